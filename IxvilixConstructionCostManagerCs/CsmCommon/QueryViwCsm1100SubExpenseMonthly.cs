/*
 * Reads rows of the ViwCsm1100SubExpenseMonthly view through an AppDataContext and, for report
 * 1010, totals them. ToList adds optional FileID and month filters and a database ordering to the
 * query, materializes the rows, then reorders them in memory by the ExpenseItem sort number.
 * ToReport1010 takes those rows plus the sub-expense master list. It keeps totals per sub-expense
 * only for construction-cost sub-expenses flagged with UseBudget 1, and totals everything else per
 * file and expense. The overloads without a context create one, run the query and dispose it; the
 * overloads taking a context leave its lifetime to the caller.
 */
namespace Ixvilix.Construction.CostManager.CsmCommon
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// ViwCsm1100SubExpenseMonthly テーブルに対して簡易なクエリを行います。
    /// </summary>
    public static class QueryViwCsm1100SubExpenseMonthly
    {
        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SubExpenseMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth, AppDataContext dataContext)
        {
            List<ViwCsm1100SubExpenseMonthly> list = null;

            // Only builds the query; nothing runs against the view until ToList below, so
            // dataContext must stay open until then.
            var query = from item in dataContext.View.ViwCsm1100SubExpenseMonthly select item;

            // 案件ID
            if (fileIDs != null)
            {
                // A null list skips this filter, while an empty list matches no rows.
                query = from item in query where fileIDs.Contains(item.FileID) select item;
            }

            // 対象月以下
            if (targetLastMonth != null)
            {
                // The bound is inclusive: rows whose month equals targetLastMonth are kept.
                query = from item in query where item.SummaryMonth <= targetLastMonth select item;
            }


            // 並び順のコンボボックスで設定したソート順別に、工事契約一覧データを並び替えます。
            switch (sortType)
            {
                // 1:案件ID
                case SortType.File:
                    query = from item in query orderby item.FileID, item.ExpenseID, item.SubExpenseID, item.SummaryMonth select item;
                    break;
            }

            list = query.ToList();

            switch (sortType)
            {
                // 1:案件ID
                case SortType.File:
                    // Enumerable.OrderBy is stable, so rows tied on FileID, sort number and
                    // ExpenseID keep the SubExpenseID and SummaryMonth order from the query's
                    // orderby above; without that orderby, ties would follow whatever order the
                    // view returns.
                    list = list.OrderBy(row => row.FileID).ThenBy(row => ExpenseItem.GetSortNo(row.ExpenseID)).ThenBy(row => row.ExpenseID).ToList();
                    break;
            }

            return list;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SubExpenseMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth)
        {
            var list = default(List<ViwCsm1100SubExpenseMonthly>);

            var dataContext = new AppDataContext();
            list = QueryViwCsm1100SubExpenseMonthly.ToList(sortType, fileIDs, targetLastMonth, dataContext);
            // The list is already materialized, so disposing the context here leaves it usable.
            dataContext.Dispose();

            return list;
        }

        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。（帳票1010用）
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SubExpenseMonthly> ToReport1010(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth, AppDataContext dataContext)
        {
            var list = new List<ViwCsm1100SubExpenseMonthly>();

            // The sub-expense master list is read through the same context as the view rows below.
            var subExpernses = QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.View, dataContext);
            var viw = ToList(sortType, fileIDs, targetLastMonth, dataContext);

            // （仮設材）工事原価で請求する仮設材
            var subExpernseTargets = (from row in subExpernses where row.ExpenseID == ExpenseItem.ConstructionCost && row.UseBudget == 1 select row.SubExpenseID).ToList();

            // Groups rows by FileID, ExpenseID and SubExpenseID held in a new
            // ViwCsm1100SubExpenseMonthly key, so rows merge only as far as that type's Equals and
            // GetHashCode treat matching field values as equal; each group becomes one row with
            // SummaryMonth null.
            Func<IEnumerable<ViwCsm1100SubExpenseMonthly>, IEnumerable<ViwCsm1100SubExpenseMonthly>> setDetail = list2 =>
                from row in list2
                group row by new ViwCsm1100SubExpenseMonthly()
                {
                    FileID = row.FileID,
                    ExpenseID = row.ExpenseID,
                    SubExpenseID = row.SubExpenseID
                } into row
                select new ViwCsm1100SubExpenseMonthly()
                {
                    // SumAmount is null when every row in the group is null, and otherwise the sum
                    // of the non-null values: 100, null and 50 give 150, while only nulls give
                    // null rather than the 0 that Sum alone would return.
                    FileID = row.Key.FileID,
                    ExpenseID = row.Key.ExpenseID,
                    SubExpenseID = row.Key.SubExpenseID,
                    SumAmount = row.Any(row2 => row2.SumAmount.HasValue) ? row.Sum(row2 => row2.SumAmount) : null,
                    SummaryMonth = null
                } into row
                select row;


            // （仮設材）工事原価で請求する仮設材
            list.AddRange(
                setDetail(from row in viw where row.ExpenseID == ExpenseItem.ConstructionCost && subExpernseTargets.Contains(row.SubExpenseID ?? -1) select row).ToList()
            );

            // 仮設材以外の経費、および工事原価で請求しない仮設材（経費項目別に集計）
            list.AddRange(
                setDetail(from row in viw where row.ExpenseID != ExpenseItem.ConstructionCost || !subExpernseTargets.Contains(row.SubExpenseID ?? -1) select new ViwCsm1100SubExpenseMonthly() { FileID = row.FileID, ExpenseID = row.ExpenseID, SumAmount = row.SumAmount }).ToList()
            );

            // Rows for the flagged construction-cost sub-expenses come first, then the per-expense
            // totals. The second projection leaves SubExpenseID unset, so those rows group by
            // FileID and ExpenseID only. A null SubExpenseID becomes -1 in both tests and so
            // counts as flagged only if the targets contain -1.
            return list;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SubExpenseMonthly> ToReport1010(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth)
        {
            var list = default(List<ViwCsm1100SubExpenseMonthly>);

            var dataContext = new AppDataContext();
            list = QueryViwCsm1100SubExpenseMonthly.ToReport1010(sortType, fileIDs, targetLastMonth, dataContext);
            // As in the ToList overload, the returned list is complete before Dispose.
            dataContext.Dispose();

            return list;
        }


        /// <summary>
        /// 明細の並び順を表します。
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// 1:案件ID, 経費項目ID, サブ経費項目, 月
            /// </summary>
            File = 1,
        }
    }
}
