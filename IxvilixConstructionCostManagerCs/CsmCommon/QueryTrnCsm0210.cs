/*
 * Reads and creates TrnCsm0210 rows, keyed by file, expense code, sub-expense code and fiscal
 * month. It follows the same pattern as the TrnCsm0200 helpers. Each ToList and Single has one
 * form that uses an AppDataContext from the caller and one that opens and disposes its own. ToList
 * reorders the fetched rows in memory by file, ExpenseItem.GetSortNo rank and expense code. New
 * fills an unsaved row, taking the factory ID from AppSettings.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// Keeps no state of its own. The data context is either passed in or created and disposed
    /// within one call.
    /// </summary>
    public static class QueryTrnCsm0210
    {
        public enum SortType
        {
            /// <summary>
            /// This is the only sort type. Other values skip the database orderby, but the
            /// in-memory ranking still applies.
            /// </summary>
            Month = 1
        }

        public static List<TrnCsm0210> ToList(SortType sortType, int? fileID, AppDataContext dataContext)
        {
            List<TrnCsm0210> data = null;
                
            var query = from item in dataContext.Table.TrnCsm0210 select item;
            
            // A null fileID returns rows for every file.
            if (fileID != null)
            {
                query = from item in query where item.FileID == fileID select item;
            }
            
            switch (sortType)
            {
                case SortType.Month:
                    // The database orders by sub-expense and month as well. These inner keys
                    // survive only because the in-memory sort below is stable.
                    query = from item in query orderby item.FileID, item.ExpenseID, item.SubExpenseID, item.FiscalMonth select item;
                    break;
            }

            data = query.ToList();
            // Ties on file, rank and expense code keep the database's SubExpenseID and FiscalMonth
            // order. Within one file, code 3 rows (rank 2) precede code 2 rows (rank 3).
            data = data.OrderBy(row => row.FileID)
                       .ThenBy(row => ExpenseItem.GetSortNo(row.ExpenseID))
                       .ThenBy(row => row.ExpenseID).ToList();

            return data;
        }

        public static List<TrnCsm0210> ToList(SortType sortType, int? fileID)
        {
            List<TrnCsm0210> data = null;

            // The rows are read into the list before disposal, so the result stays usable.
            using (var dataContext = new AppDataContext())
            {
                data = ToList(sortType, fileID, dataContext);
            }

            return data;
        }

        public static TrnCsm0210 New(int? fileID, int? expenseID, int? subExpenseID, int? fiscalMonth)
        {
            var result = new TrnCsm0210();
            result.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
            // Null key arguments become -1.
            result.FileID = fileID == null ? -1 : (int)fileID;
            result.ExpenseID = expenseID == null ? -1 : (int)expenseID;
            result.SubExpenseID = subExpenseID == null ? -1 : (int)subExpenseID;
            // A null fiscalMonth becomes 1 instead of -1.
            result.FiscalMonth = fiscalMonth == null ? 1 : (int)fiscalMonth;
            return result;
        }

        public static TrnCsm0210 Single(int? fileID, int? expenseID, int? subExpenseID, int? fiscalMonth, AppDataContext dataContext)
        {
            TrnCsm0210 result = null;
            var query = (from item in dataContext.Table.TrnCsm0210
                             where
                                 item.FileID == fileID 
                                 &&
                                 item.ExpenseID == expenseID 
                                 &&
                                 item.SubExpenseID == subExpenseID
                                 &&
                                 item.FiscalMonth == fiscalMonth
                             select item);
            // Returns null for no match and throws for more than one. The four keys are expected
            // to pick at most one row.
            result = query.SingleOrDefault();   
            return result;
        }

        public static TrnCsm0210 Single(int? fileID, int? expenseID, int? subExpenseID, int? fiscalMonth)
        {
            TrnCsm0210 result = null;
            // The context lives only for this lookup and is disposed before the row is returned.
            using (AppDataContext dataContext = new AppDataContext())
            {
                result = Single(fileID, expenseID, subExpenseID, fiscalMonth, dataContext);
            }
            return result;
        }
    }
}
