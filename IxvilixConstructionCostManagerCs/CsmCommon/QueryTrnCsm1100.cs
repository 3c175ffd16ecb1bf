/*
 * Queries and builds line records that belong to a cost-program file, each identified by file ID
 * and row index. ToList and Any apply the same optional filters on file, a date range, supplier
 * and summary text, and ToList also orders the rows. Single finds one row by file and row index,
 * SingleOrNew falls back to New when none exists, and GetNewRowIndex gives the next row index
 * within a file. Every operation has an overload taking the caller's AppDataContext and another
 * that opens, uses and disposes its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 原価プログラム 工事経費 工事契約ファイルのクエリユーティリティです
    /// </summary>
    public static class QueryTrnCsm1100
    {
        #region ToList メソッド

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static List<TrnCsm1100> ToList(SortType sortType, int? fileID, DateTime? fromDate, DateTime? toDate, int? supplierID, string summary, AppDataContext dataContext)
        {
            List<TrnCsm1100> result = null;

            // Filters are chained only for non-null arguments, so passing all nulls returns every
            // row of the table.
            var query = dataContext.Table.TrnCsm1100.Select(item => item);

            #region パラメータによる条件

            // ファイルID
            if (fileID != null)
            {
                query = query.Where(item => item.FileID == fileID);
            }

            // 契約年月日（FROM）
            if (fromDate != null)
            {
                // Both date bounds are inclusive and compare the full DateTime, so a SummaryDate
                // with a time later in the day than toDate falls outside the range.
                query = query.Where(item => item.SummaryDate >= fromDate);
            }
            // 契約年月日（TO）
            if (toDate != null)
            {
                query = query.Where(item => item.SummaryDate <= toDate);
            }

            // 業者ID
            if (supplierID != null)
            {
                query = query.Where(item => item.SupplierID == supplierID);
            }

            // 摘要
            if (summary != null)
            {
                // Only a null summary skips this filter; an empty string is still applied. The
                // match is a substring test, not an exact comparison.
                query = query.Where(item => item.Summary.Contains(summary));
            }

            // 並び順
            switch (sortType)
            {
                // Every sort either is RowIndex alone or ends with RowIndex, so rows sharing the
                // other keys still come back in a fixed order; a SortType value outside these four
                // leaves the query unordered.
                case SortType.RowIndex:
                    query = query.OrderBy(item => item.RowIndex);
                    break;

                case SortType.Date:
                    query = query
                        .OrderBy(item => item.SummaryDate)
                        .ThenBy(item => item.SupplierID)
                        .ThenBy(item => item.Summary)
                        .ThenBy(item => item.RowIndex);
                    break;

                case SortType.Supplier:
                    query = query
                        .OrderBy(item => item.SupplierID)
                        .ThenBy(item => item.SummaryDate)
                        .ThenBy(item => item.Summary)
                        .ThenBy(item => item.RowIndex);
                    break;

                // Summary ordering uses SubExpenseID rather than SupplierID as its second key.
                case SortType.Summary:
                    query = query
                        .OrderBy(item => item.Summary)
                        .ThenBy(item => item.SubExpenseID)
                        .ThenBy(item => item.SummaryDate)
                        .ThenBy(item => item.RowIndex);
                    break;
            }
            
            #endregion

            // 結果を取得
            result = query.ToList();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        public static List<TrnCsm1100> ToList(SortType sortType, int? fileID, DateTime? fromDate, DateTime? toDate, int? supplierID,string summary)
        {
            List<TrnCsm1100> result = null;

            AppDataContext dataContext = new AppDataContext();

            result = ToList(sortType, fileID, fromDate, toDate, supplierID, summary,dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region Any メソッド

        /// <summary>
        /// これらのパラメータに基づき、レコードが存在するかどうかを確認
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static bool Any(int? fileID, DateTime? fromDate, DateTime? toDate, int? supplierID, string summary, AppDataContext dataContext)
        {
            bool result = false;

            // Any applies the same filters as ToList, minus the sort; changing one chain without
            // the other would make Any report rows that ToList does not return, or the reverse.
            var query = dataContext.Table.TrnCsm1100.Select(item => item);

            #region パラメータによる条件

            // ファイルID
            if (fileID != null)
            {
                query = query.Where(item => item.FileID == fileID);
            }

            // 契約年月日（FROM）
            if (fromDate != null)
            {
                query = query.Where(item => item.SummaryDate >= fromDate);
            }
            // 契約年月日（TO）
            if (toDate != null)
            {
                query = query.Where(item => item.SummaryDate <= toDate);
            }

            // 業者ID
            if (supplierID != null)
            {
                query = query.Where(item => item.SupplierID == supplierID);
            }

            // 摘要
            if (summary != null)
            {
                query = query.Where(item => item.Summary.Contains(summary));
            }

            #endregion

            // Any() only tests for existence rather than building a list as ToList does.
            result = query.Any();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、レコードが存在するかどうかを確認
        /// </summary>
        public static bool Any(int? fileID, DateTime? fromDate, DateTime? toDate, int? supplierID, string summary)
        {
            bool result = false;

            AppDataContext dataContext = new AppDataContext();

            result = Any(fileID, fromDate, toDate, supplierID, summary, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region New メソッド

        /// <summary>
        /// レコードを新規作成し、返す
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="rowIndex">行番号</param>
        public static TrnCsm1100 New(int? fileID, int? rowIndex)
        {
            TrnCsm1100 result = new TrnCsm1100();

            result.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
            result.FileID = fileID ?? -1;
            // A null rowIndex becomes -1, the same value used for a null fileID; a usable index
            // comes from GetNewRowIndex.
            result.RowIndex = rowIndex ?? -1;

            return result;
        }

        #endregion

        #region Single メソッド

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="rowIndex">原価プログラム　ファイル情報の行番号</param>
        public static TrnCsm1100 Single(int? fileID,int? rowIndex,AppDataContext dataContext)
        {
            TrnCsm1100 result = null;

            // The file ID and row index pair identifies one row; SingleOrDefault returns null when
            // it is absent and throws if the pair is duplicated.
            var query = dataContext.Table.TrnCsm1100.Where(item => item.FileID == fileID && item.RowIndex == rowIndex);

            result = query.SingleOrDefault();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="rowIndex">原価プログラム　ファイル情報の行番号</param>
        public static TrnCsm1100 Single(int? fileID, int? rowIndex)
        {
            TrnCsm1100 result = null;

            AppDataContext dataContext = new AppDataContext();

            result = Single(fileID, rowIndex,dataContext);

            dataContext.Dispose();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得（取得できなかった場合は新規取得）
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="rowIndex">原価プログラム　ファイル情報の行番号</param>
        public static TrnCsm1100 SingleOrNew(int? fileID,int? rowIndex,AppDataContext dataContext)
        {
            TrnCsm1100 result = null;

            // The lookup uses dataContext, so the record returned is tracked by the caller's
            // context.
            result = Single(fileID, rowIndex, dataContext);

            if (result == null)
            {
                // The fallback is only constructed by New with the given IDs and the target
                // factory; nothing here inserts it into dataContext, so a non-null result does not
                // prove the row exists.
                result = New(fileID, rowIndex);
            }

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得（取得できなかった場合は新規取得）
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="rowIndex">原価プログラム　ファイル情報の行番号</param>
        public static TrnCsm1100 SingleOrNew(int? fileID, int? rowIndex)
        {
            TrnCsm1100 result = null;

            AppDataContext dataContext = new AppDataContext();

            // Because this overload disposes its own context, a record found here was loaded by a
            // context that no longer exists when it is returned.
            result = SingleOrNew(fileID,rowIndex, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region その他のユーティリティメソッド

        /// <summary>
        /// 新規の行番号（現在登録済みの最大値＋１）を返します
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static int GetNewRowIndex(int? fileID,AppDataContext dataContext)
        {
            int result = 0;

            // Only row indexes of the given file are considered, so each file numbers its rows
            // independently.
            var query = dataContext.Table.TrnCsm1100.Where(item=> item.FileID == fileID).Select(item => item.RowIndex);

            // Any is checked first because Max has no value for an empty set. For a file with rows
            // 1, 2 and 5 the result is 6, and a file with no rows gives 1.
            if (query.Any() == true)
            {
                result = query.Max() + 1;
            }
            else
            {
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// 新規の行番号（現在登録済みの最大値＋１）を返します
        /// </summary>
        public static int GetNewRowIndex(int fileID)
        {
            int result = 0;

            AppDataContext dataContext = new AppDataContext();

            // The non-nullable fileID is passed into the int? parameter, so this overload always
            // filters on a specific file.
            result = GetNewRowIndex(fileID,dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region SortType

        /// <summary>
        /// 原価プログラム 工事経費 工事契約ファイル用のソート種別です
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// 行番号
            /// </summary>
            RowIndex = 1,

            /// <summary>
            /// 年月日
            /// </summary>
            Date = 2,

            /// <summary>
            /// 業者名
            /// </summary>
            Supplier = 3,

            /// <summary>
            /// 摘要
            /// </summary>
            Summary = 4
        }
        #endregion
    }
}
