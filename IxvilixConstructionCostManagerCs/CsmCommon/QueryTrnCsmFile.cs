/*
 * Queries, creates and selects cost-program file header records. ToList builds a database query
 * from an optional construction-period window, orderer and status, and orders it by one of five
 * sort types. It then materializes the query and only afterwards narrows the results by orderer
 * type in memory, using the orderer master list from QueryMstOrderer. Any reuses ToList,
 * SingleOrNew falls back to New, GetNewFileID gives the next ID, and ShowSearchDialog passes the
 * search defaults to a dialog and returns the record it chose. Each operation has an overload
 * taking the caller's AppDataContext and one that owns a short-lived context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 原価プログラム ファイル情報のクエリユーティリティです
    /// </summary>
    public static class QueryTrnCsmFile
    {
        #region ToList メソッド

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static List<TrnCsmFile> ToList(SortType sortType, DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status, AppDataContext dataContext)
        {
            List<TrnCsmFile> result = null;

            var query = dataContext.Table.TrnCsmFile.Select(item => item);

            #region パラメータによる条件

            // 工期（FROM）
            if (constructionDateFrom != null && constructionDateTo == null)
            {
                // With only a start bound, a file passes when either its period start or its
                // period end is on or after constructionDateFrom.
                query = query.Where(item =>
                    item.ConstructionPeriodStart >= constructionDateFrom ||
                    item.ConstructionPeriodEnd >= constructionDateFrom);
            }
            // 工期（TO）
            else if (constructionDateFrom == null && constructionDateTo != null)
            {
                // With only an end bound, a file passes when either its period start or its period
                // end is on or before constructionDateTo.
                query = query.Where(item =>
                     item.ConstructionPeriodStart <= constructionDateTo ||
                     item.ConstructionPeriodEnd <= constructionDateTo);
            }
            // 工期（FROM - TO）
            else if (constructionDateFrom != null && constructionDateTo != null)
            {
                // With both bounds this is an overlap test: a file is excluded only if it starts
                // after the window ends or ends before the window starts. For a window of days 10
                // to 20, a period of days 5 to 12 passes, while a period of days 21 to 30 fails
                // because its start is after day 20.
                query = query.Where(item =>
                    !(item.ConstructionPeriodStart > constructionDateTo ||
                    item.ConstructionPeriodEnd < constructionDateFrom));
            }

            // 発注者
            if (ordererID != null)
            {
                // ordererType is not used in this database filter; it is applied after the query
                // runs, further down.
                query = query.Where(item => item.OrdererID == ordererID);
            }

            // ステータス
            if (status != null)
            {
                query = query.Where(item => item.Status == status);
            }

            #endregion

            // 並び順
            switch (sortType)
            {
                case SortType.ID:
                    query = query.OrderBy(item => item.FileID);
                    break;

                // Every sort except ID puts higher Status values first, then orders by its own key
                // and ends with FileID so that ties keep a fixed order; a sort value outside these
                // five leaves the query unordered.
                case SortType.Status:
                    query = query
                        .OrderByDescending(item => item.Status)
                        .ThenBy(item => item.FileID);
                    break;

                case SortType.ContractPeriod:
                    query = query
                        .OrderByDescending(item => item.Status)
                        .ThenBy(item => item.ContractPeriodStart)
                        .ThenBy(item => item.FileID);
                    break;

                case SortType.ConstructionPeriod:
                    query = query
                        .OrderByDescending(item => item.Status)
                        .ThenBy(item => item.ConstructionPeriodStart)
                        .ThenBy(item => item.FileID);
                    break;

                case SortType.Orderer:
                    query = query
                        .OrderByDescending(item => item.Status)
                        .ThenBy(item => item.OrdererID)
                        .ThenBy(item => item.FileID);
                    break;                
            }

            // The query runs here, so the orderer-type filter below works on the loaded list and
            // keeps the order already set.
            result = query.ToList();

            if (ordererType != null)
            {
                // Collects the IDs of the orderers whose master records match ordererType, using
                // the same dataContext.
                List<int> ordererIDList =
                    QueryMstOrderer.ToList(QueryMstOrderer.SortType.ID, ordererType, null, null, dataContext)
                        .Select(row => row.OrdererID)
                        .ToList();

                // Files with a null OrdererID are compared as -1, so they are dropped unless that
                // ID list contains -1.
                result = result.Where(row => ordererIDList.Contains(row.OrdererID ?? -1)).ToList();
            }

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、条件に合致するレコードのリストを取得
        /// </summary>
        public static List<TrnCsmFile> ToList(SortType sortType, DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status)
        {
            List<TrnCsmFile> result = null;

            AppDataContext dataContext = new AppDataContext();

            result = ToList(sortType, constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region Any メソッド

        /// <summary>
        /// これらのパラメータに基づき、レコードが存在するかどうかを確認
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static bool Any(DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status, AppDataContext dataContext)
        {
            // Goes through the full ToList rather than a separate query because the orderer-type
            // filter exists only in memory there. SortType.ID only fills the parameter, since
            // order does not affect the result of Any.
            return (ToList(SortType.ID, constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext).Any());
        }

        /// <summary>
        /// これらのパラメータに基づき、レコードが存在するかどうかを確認
        /// </summary>
        public static bool Any(DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status)
        {
            bool result = false;

            AppDataContext dataContext = new AppDataContext();

            result = Any(constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region New メソッド

        /// <summary>
        /// レコードを新規作成し、返す
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        public static TrnCsmFile New(int? fileID)
        {
            TrnCsmFile result = new TrnCsmFile();

            result.FactoryID = AppSettings.ProFile.Database.TargetFactoryID;
            // A null fileID becomes -1; GetNewFileID supplies a real ID.
            result.FileID = fileID ?? -1;
            // New files start with status Begining and register type Amount. Their construction
            // period is filled from today's date through SfcDateTime's month start and end
            // helpers.
            result.Status = CsmStatusItem.Begining;

            result.RegisterType = RegisterTypeItem.Amount;
            result.ConstructionPeriodStart = SfcDateTime.GetMonthStartDate(DateTime.Today);
            result.ConstructionPeriodEnd = SfcDateTime.GetMonthEndDate(DateTime.Today);

            return result;
        }

        #endregion

        #region Single メソッド

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        public static TrnCsmFile Single(int? fileID, AppDataContext dataContext)
        {
            TrnCsmFile result = null;

            var query = dataContext.Table.TrnCsmFile.Where(item => item.FileID == fileID);

            result = query.SingleOrDefault();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        public static TrnCsmFile Single(int? fileID)
        {
            TrnCsmFile result = null;

            AppDataContext dataContext = new AppDataContext();

            result = Single(fileID, dataContext);

            dataContext.Dispose();

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得（取得できなかった場合は新規取得）
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        public static TrnCsmFile SingleOrNew(int? fileID, AppDataContext dataContext)
        {
            TrnCsmFile result = null;

            // The lookup uses dataContext, so the record returned is tracked by the caller's
            // context.
            result = Single(fileID, dataContext);

            if (result == null)
            {
                // The fallback from New is only built in memory; it is not added to dataContext
                // here.
                result = New(fileID);
            }

            return result;
        }

        /// <summary>
        /// これらのパラメータに基づき、対応するレコードを取得（取得できなかった場合は新規取得）
        /// </summary>
        /// <param name="fileID">原価プログラム ファイルID</param>
        public static TrnCsmFile SingleOrNew(int? fileID)
        {
            TrnCsmFile result = null;

            AppDataContext dataContext = new AppDataContext();

            // Disposing this overload's own context after the lookup means a found record is
            // returned after the context that loaded it is gone.
            result = SingleOrNew(fileID, dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region コントロールメソッド

        /// <summary>
        /// 検索用のダイアログを表示し、選択された結果のレコードを返す
        /// </summary>
        public static TrnCsmFile ShowSearchDialog(
            DateTime? defaultFromDate,
            DateTime? defaultToDate,
            int? defaultOrdererType,
            int? defaultOrdererID,
            int? defaultStatus,
            int? defaultSortType)
        {
            TrnCsmFile result = null;

            SearchCsmFileDialog dialog = new SearchCsmFileDialog(
                defaultFromDate,
                defaultToDate,
                defaultOrdererType,
                defaultOrdererID,
                defaultStatus,
                defaultSortType);

            // ShowDialog blocks until the dialog closes, so SearchResult is read only after the
            // user has finished searching, and before Dispose releases the dialog.
            dialog.ShowDialog();

            result = dialog.SearchResult;

            dialog.Dispose();

            return result;
        }

        #endregion

        #region その他のユーティリティメソッド

        /// <summary>
        /// 新規の原価プログラム ID（現在登録済みの最大値＋１）を返します
        /// </summary>
        /// <param name="dataContext">接続するデータコンテキスト</param>
        public static int GetNewFileID(AppDataContext dataContext)
        {
            int result = 0;

            // IDs are taken over the whole table with no factory or status filter, so all rows
            // share one numbering. With IDs 3 and 7 present the next ID is 8, and an empty table
            // gives 1. The Any check comes first because Max has no value for an empty set.
            var query = dataContext.Table.TrnCsmFile.Select(item => item.FileID);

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
        /// 新規の原価プログラム ID（現在登録済みの最大値＋１）を返します
        /// </summary>
        public static int GetNewFileID()
        {
            int result = 0;

            AppDataContext dataContext = new AppDataContext();

            result = GetNewFileID(dataContext);

            dataContext.Dispose();

            return result;
        }

        #endregion

        #region SortType

        /// <summary>
        /// 原価プログラム ファイル情報用のソート種別です
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// ID順
            /// </summary>
            ID = 1,

            /// <summary>
            /// ステータス
            /// </summary>
            Status = 2,

            /// <summary>
            /// 契約期間
            /// </summary>
            ContractPeriod = 3,

            /// <summary>
            /// 工期
            /// </summary>
            ConstructionPeriod = 4,

            /// <summary>
            /// 発注者
            /// </summary>
            Orderer = 5
        }
        #endregion
    }
}
