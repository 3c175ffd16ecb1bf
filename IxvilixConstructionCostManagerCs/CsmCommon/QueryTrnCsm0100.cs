/*
 * Reads and creates monthly records tied to a cost-program file ID. Each query has two overloads.
 * One takes the caller's AppDataContext so it can share a wider unit of work. The other opens its
 * own context, delegates to the first and disposes the context once results are materialized. New
 * only builds an in-memory record with defaults, and Single looks one up by file ID and fiscal
 * month.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 原価プログラム ファイル情報 月度情報のクエリユーティリティです
    /// </summary>
    public static class QueryTrnCsm0100
    {
        #region ToList メソッド

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static List<TrnCsm0100> ToList(SortType sortType, int? fileID, AppDataContext dataContext)
        {
            List<TrnCsm0100> result = null;

            // Select(item => item) turns the table into a query variable that the optional Where
            // below can reassign, without running anything against the database yet.
            var query = dataContext.Table.TrnCsm0100.Select(item => item);

            #region パラメータによる条件

            // ファイルID
            if (fileID != null)
            {
                // A null fileID skips this filter, so the months of every file are returned.
                query = query.Where(item => item.FileID == fileID);
            }
            

            #endregion

            // 並び順
            switch (sortType)
            {
                // Month is the only sort handled; any other value leaves the query with no
                // explicit order.
                case SortType.Month:
                    query = query.OrderBy(item => item.FileID).ThenBy(item => item.FiscalMonth);
                    break;                
            }

            // 結果を取得
            result = query.ToList();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        public static List<TrnCsm0100> ToList(SortType sortType, int? fileID)
        {
            List<TrnCsm0100> result = null;

            AppDataContext dataContext = new AppDataContext();

            // The list is fully built by query.ToList() inside the called overload, so it stays
            // usable after this context is disposed on the next step.
            result = ToList(sortType, fileID, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region New メソッド

        /// <summary>
        /// レコードを新規作成し、返す
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="fiscalMonth">月度</param>
        public static TrnCsm0100 New(int? fileID, int? fiscalMonth)
        {
            TrnCsm0100 result = new TrnCsm0100();

            result.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
            // A null fileID becomes -1 and a null fiscalMonth becomes 1, so New(null, null) yields
            // FileID -1 and FiscalMonth 1.
            result.FileID = fileID ?? -1;
            result.FiscalMonth = fiscalMonth ?? 1;

            return result;
        }

        #endregion

        #region Single メソッド

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="fiscalMonth">月度</param>
        /// <param name="dataContext">データコンテキスト</param>
        public static TrnCsm0100 Single(int? fileID, int? fiscalMonth, AppDataContext dataContext)
        {
            TrnCsm0100 result = null;

            var query = dataContext.Table.TrnCsm0100.Where(item => item.FileID == fileID && item.FiscalMonth == fiscalMonth);

            // SingleOrDefault returns null when no row matches the file and month pair and throws
            // if more than one does, so the pair is expected to be unique.
            result = query.SingleOrDefault();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        /// <param name="fiscalMonth">月度</param>
        public static TrnCsm0100 Single(int? fileID, int? fiscalMonth)
        {
            TrnCsm0100 result = null;

            AppDataContext dataContext = new AppDataContext();

            result = Single(fileID, fiscalMonth, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region SortType

        /// <summary>
        /// 原価プログラム ファイル情報 月度情報用のソート種別です
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// 月順
            /// </summary>
            Month = 1,            
        }
        #endregion
    }
}
