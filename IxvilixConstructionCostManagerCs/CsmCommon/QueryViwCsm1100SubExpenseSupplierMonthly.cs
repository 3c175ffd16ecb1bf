/*
 * Reads rows of the supplier-by-month view from an AppDataContext, optionally narrows them to
 * given file IDs and to months up to a cutoff, and returns them as a sorted list. The query is
 * ordered in the database, materialized, then re-sorted in memory by file, the
 * ExpenseItem.GetSortNo value and expense ID. The three-argument overload creates its own context
 * and disposes it once the list is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Ixvilix.Construction.Controls;
using Ixvilix.Construction.Systems.DB;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 業者別・月別集計ビュー。
    /// </summary>
    public static class QueryViwCsm1100SubExpenseSupplierMonthly
    {
        /// <summary>
        /// ソートの種類。
        /// </summary>
        public enum SortType
        {
            /// <summary>工事・伝票順。</summary>
            File = 1,
        }


        /// <summary>
        /// List型に変換する。
        /// </summary>
        public static List<ViwCsm1100SubExpenseSupplierMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth, AppDataContext dataContext)
        {
            List<ViwCsm1100SubExpenseSupplierMonthly> retValue = null;

            var result
                = from item in dataContext.View.ViwCsm1100SubExpenseSupplierMonthly
                  select item;

            if (fileIDs != null)
            {
                // A null list skips this filter, while an empty list matches no rows.
                result = result.Where(item => fileIDs.Contains(item.FileID));
            }
            if (targetLastMonth != null)
            {
                // Keeps months on or before the cutoff, inclusive; null sets no upper limit.
                result = result.Where(item => item.SummaryMonth <= targetLastMonth);
            }

            // Any sortType other than File leaves the query unordered and also skips the in-memory
            // sort below.
            switch (sortType)
            {
                case SortType.File:
                    result = result
                        .OrderBy(item => item.FileID)
                        .ThenBy(item => item.ExpenseID)
                        .ThenBy(item => item.SubExpenseID)
                        .ThenBy(item => item.SupplierID)
                        .ThenBy(item => item.SummaryMonth);
                    break;
            }
            // Runs the query here, so later steps work on an in-memory list.
            retValue = result.ToList();

            // 他ビュー等を参照していると、ここで並べ直しが必要。
            switch (sortType)
            {
                case SortType.File:
                    // LINQ OrderBy is stable, so rows tied on these keys keep the sub-expense,
                    // supplier and month order from the query.
                    retValue = retValue
                        .OrderBy(row => row.FileID)
                        .ThenBy(row => ExpenseItem.GetSortNo(row.ExpenseID))       //工事原価枝番順
                        .ThenBy(row => row.ExpenseID).ToList();                     //工事原価順
                    break;
            }
            return retValue;
        }
        public static List<ViwCsm1100SubExpenseSupplierMonthly> ToList(SortType sortType, List<int> fileIDs, DateTime? targetLastMonth)
        {
            List<ViwCsm1100SubExpenseSupplierMonthly> retValue = null;
            AppDataContext dataContext = new AppDataContext();
            retValue = ToList(sortType, fileIDs, targetLastMonth, dataContext);
            // The list is fully built before disposal, so it stays usable after the context is
            // gone.
            dataContext.Dispose();
            return retValue;
        }
    }
}
