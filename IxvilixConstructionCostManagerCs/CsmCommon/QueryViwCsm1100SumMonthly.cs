/*
 * Reads rows of the ViwCsm1100SumMonthly view with an optional FileID list filter and an inclusive
 * upper month bound, ordered by FileID and SummaryMonth. The overload without a context opens its
 * own AppDataContext, runs the query and disposes the context once the list is built.
 */
namespace Ixvilix.Construction.CostManager.CsmCommon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// ViwCsm1100SumMonthly テーブルに対して簡易なクエリを行います。
    /// </summary>
    public static class QueryViwCsm1100SumMonthly
    {
        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SumMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth, AppDataContext dataContext)
        {
            List<ViwCsm1100SumMonthly> list = null;

            // Filters are added to this query and run once at ToList below, so dataContext must
            // stay open until then.
            var query = from item in dataContext.View.ViwCsm1100SumMonthly select item;

            // 案件ID
            if (fileIDs != null)
            {
                // Null skips this filter; an empty list yields no rows.
                query = from item in query where fileIDs.Contains(item.FileID) select item;
            }

            // 対象月以下
            if (targetLastMonth != null)
            {
                // Inclusive: rows for targetLastMonth itself are kept.
                query = from item in query where item.SummaryMonth <= targetLastMonth select item;
            }


            // 並び順のコンボボックスで設定したソート順別に、工事契約一覧データを並び替えます。
            switch (sortType)
            {
                // 1:案件ID
                case SortType.File:
                    // Any other SortType value leaves the rows in the view's own order.
                    query = from item in query orderby item.FileID, item.SummaryMonth select item;
                    break;
            }

            list = query.ToList();

            return list;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="fileIDs">案件 ID の一覧を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="targetLastMonth">対象月以下を指定します。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsm1100SumMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth)
        {
            var list = default(List<ViwCsm1100SumMonthly>);

            var dataContext = new AppDataContext();
            list = QueryViwCsm1100SumMonthly.ToList(sortType, fileIDs, targetLastMonth, dataContext);
            // The list is built before Dispose, so it stays usable afterwards.
            dataContext.Dispose();

            return list;
        }



        /// <summary>
        /// 明細の並び順を表します。
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// 1:案件ID, 月
            /// </summary>
            File = 1,
        }
    }
}
