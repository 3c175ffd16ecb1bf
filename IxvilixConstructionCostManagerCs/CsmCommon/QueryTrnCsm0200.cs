/*
 * Reads and creates TrnCsm0200 rows, each keyed by file, expense code and sub-expense code. ToList
 * and Single come in two forms. One runs inside an AppDataContext passed in by the caller. The
 * other opens its own context, calls the first form, and disposes the context before returning.
 * ToList orders rows by file, then by the ExpenseItem.GetSortNo rank, then by expense code. New
 * builds an unsaved row carrying the factory ID from AppSettings.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// Keeps no state of its own. Every database read goes through the AppDataContext supplied or
    /// created for that call.
    /// </summary>
    public static class QueryTrnCsm0200
    {
        public enum SortType
        {
            /// <summary>
            /// This is the only sort type. Any other value skips the database orderby, but the
            /// in-memory sort below still runs.
            /// </summary>
            Normal = 1
        }

        public static List<TrnCsm0200> ToList(SortType sortType, int? fileID, AppDataContext dataContext)
        {
            List<TrnCsm0200> data = null;
                
            // The query is built lazily, and nothing is read until query.ToList.
            var query = from item in dataContext.Table.TrnCsm0200 select item;
            
            // A null fileID leaves the filter off, so rows for every file are returned.
            if (fileID != null)
            {
                query = from item in query where item.FileID == fileID select item;
            }
            
            switch (sortType)
            {
                case SortType.Normal:
                    query = from item in query orderby item.FileID, item.ExpenseID, item.SubExpenseID select item;
                    break;
            }

            // GetSortNo is an ordinary method, so the category ranking runs in memory on the
            // fetched list.
            data = query.ToList();
            // Enumerable.OrderBy is stable, so rows tied on file, rank and expense code keep the
            // SubExpenseID order from the database sort. Within one file, code 3 rows (rank 2)
            // come before code 2 rows (rank 3).
            data = data.OrderBy(row => row.FileID)
                       .ThenBy(row => ExpenseItem.GetSortNo(row.ExpenseID))
                       .ThenBy(row => row.ExpenseID).ToList();
            
            return data;
        }

        public static List<TrnCsm0200> ToList(SortType sortType, int? fileID)
        {
            List<TrnCsm0200> data = null;

            // The list is fully built before the context is disposed, so it can still be used
            // after the method returns.
            using (var dataContext = new AppDataContext())
            {
                data = ToList(sortType, fileID, dataContext);
            }

            return data;
        }

        public static TrnCsm0200 New(int? fileID, int? expenseID, int? subExpenseID)
        {
            var result = new TrnCsm0200();
            result.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
            // A null argument becomes -1 in the matching key column.
            result.FileID = fileID == null ? -1 : (int)fileID;
            result.ExpenseID = expenseID == null ? -1 : (int)expenseID;
            result.SubExpenseID = subExpenseID == null ? -1 : (int)subExpenseID;
            return result;
        }

        public static TrnCsm0200 Single(int? fileID, int? expenseID, int? subExpenseID, AppDataContext dataContext)
        {
            TrnCsm0200 result = null;
            var query = (from item in dataContext.Table.TrnCsm0200
                             where
                                 item.FileID == fileID 
                                 &&
                                 item.ExpenseID == expenseID 
                                 &&
                                 item.SubExpenseID == subExpenseID
                             select item);
            // Returns null when no row matches and throws when more than one does. The three keys
            // are therefore expected to identify at most one row.
            result = query.SingleOrDefault();   
            return result;
        }

        public static TrnCsm0200 Single(int? fileID, int? expenseID, int? subExpenseID)
        {
            TrnCsm0200 result = null;
            using (AppDataContext dataContext = new AppDataContext())
            {
                result = Single(fileID, expenseID, subExpenseID, dataContext);
            }
            return result;
        }
    }
}
