namespace Ixvilix.Construction.CostManager.CsmCommon
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// ViwCsmFile テーブルに対して簡易なクエリを行います。
    /// </summary>
    public static class QueryViwCsmFile
    {
        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="constructionDateFrom">工期の起点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="constructionDateTo">工期の終点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererType">注文者区分を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererID">注文者 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="status">ステータスを指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsmFile> ToList(SortType sortType, DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status, AppDataContext dataContext)
        {
            // The dataContext is not disposed here; the caller owns it and the query runs against
            // it only when ToList is called at the end.
            List<ViwCsmFile> list = null;

            // Every filter and sort below only composes this query; nothing reaches the database
            // until the final ToList, so the clauses are combined into one statement.
            var query = from item in dataContext.View.ViwCsmFile select item;

            // 工期起点から
            if (constructionDateFrom.HasValue && !constructionDateTo.HasValue)
            {
                // With only a start date, a row matches if its start or its end falls on or after
                // it. For example, a project from 1 March to 30 April matches a start date of 1
                // April through its end date.
                query = from item in query
                        where item.ConstructionPeriodStart >= constructionDateFrom || item.ConstructionPeriodEnd >= constructionDateFrom
                        select item;
            }
            // 工期終点まで
            else if (!constructionDateFrom.HasValue && constructionDateTo.HasValue)
            {
                // With only an end date, a row matches if its start or its end falls on or before
                // it. In LINQ to SQL a null period column makes that comparison false, so such a
                // side cannot match on its own.
                query = from item in query
                        where item.ConstructionPeriodStart <= constructionDateTo || item.ConstructionPeriodEnd <= constructionDateTo
                        select item;
            }
            // 工期期間
            else if (constructionDateFrom.HasValue && constructionDateTo.HasValue)
            {
                // This is the standard overlap test: a row is excluded only when it starts after
                // the range or ends before it. For example, a project from 1 to 31 March overlaps
                // a range from 15 March to 10 April.
                query = from item in query
                        where !(item.ConstructionPeriodStart > constructionDateTo || item.ConstructionPeriodEnd < constructionDateFrom)
                        select item;
            }

            // 発注者ID
            if (ordererID.HasValue)
            {
                // Comparing with a nullable value here keeps rows whose OrdererID is null from
                // matching a given ordererID.
                query = from item in query
                        where item.OrdererID == ordererID
                        select item;
            }

            // 案件ステータス
            if (status.HasValue)
            {
                query = from item in query
                        where item.Status == status
                        select item;
            }

            // 並び順のコンボボックスで設定したソート順別に、工事契約一覧データを並び替えます。
            switch (sortType)
            {
                // 1:案件ID
                case SortType.ID:
                    // FileID is the last key in every case, so equal leading keys always come back
                    // in a fixed order.
                    query = from item in query orderby item.FileID select item;
                    break;
                // 2:ステータス
                case SortType.Status:
                    // Status descends in every ordering except ID, so higher status values come
                    // first before the secondary key is applied.
                    query = from item in query orderby item.Status descending, item.FileID select item;
                    break;
                // 3:契約期間
                case SortType.ContractPeriod:
                    query = from item in query orderby item.Status descending, item.ContractPeriodStart, item.FileID select item;
                    break;
                // 4:工期
                case SortType.ConstructionPeriod:
                    query = from item in query orderby item.Status descending, item.ConstructionPeriodStart, item.FileID select item;
                    break;
                // 5:注文者
                case SortType.Orderer:
                    query = from item in query orderby item.Status descending, item.OrdererID, item.FileID select item;
                    break;
            }

            // フィルター（注文者区分）
            if (ordererType != null)
            {
                // Orderer IDs for the category are loaded first with a separate query on the same
                // context, so they arrive as an in-memory list. An empty category gives an empty
                // list, and then no rows are returned.
                List<int> ordererIDList = (from row in QueryMstOrderer.ToList(QueryMstOrderer.SortType.ID, ordererType, null, null, dataContext) select row.OrdererID).ToList();
                // A null OrdererID is mapped to -1 so that rows with no orderer never match;
                // Contains is translated to SQL IN with the list values. Applying this filter
                // after the orderby still sorts the rows, because everything is composed into one
                // SQL statement.
                query = from row in query where ordererIDList.Contains(row.OrdererID ?? -1) select row;
            }

            // The query runs here, while dataContext is still open.
            list = query.ToList();

            return list;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。
        /// </summary>
        /// <param name="sortType">いずれかの順序に従って返します。</param>
        /// <param name="constructionDateFrom">工期の起点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="constructionDateTo">工期の終点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererType">注文者区分を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererID">注文者 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="status">ステータスを指定します。（制限なしの場合は null を指定してください。）</param>
        /// <returns>テーブルから一致するすべての行を返します。</returns>
        public static List<ViwCsmFile> ToList(SortType sortType, DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status)
        {
            var list = default(List<ViwCsmFile>);

            // The context is created and disposed here only; if the inner call throws, Dispose is
            // skipped.
            var dataContext = new AppDataContext();
            list = QueryViwCsmFile.ToList(sortType, constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext);
            dataContext.Dispose();

            return list;
        }



        /// <summary>
        /// 指定された条件でテーブルから 1 つでも行が取得できるかどうかを示す値を返します。
        /// </summary>
        /// <param name="constructionDateFrom">工期の起点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="constructionDateTo">工期の終点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererType">注文者区分を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererID">注文者 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="status">ステータスを指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致する行が少なくとも 1 つ存在する場合は true。存在しない場合は false。</returns>
        public static bool Any(DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status, AppDataContext dataContext)
        {
            // This loads and sorts every matching row only to test whether any exists.
            return QueryViwCsmFile.ToList(SortType.ID, constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext).Any();
        }


        /// <summary>
        /// 指定された条件でテーブルから 1 つでも行が取得できるかどうかを示す値を返します。
        /// </summary>
        /// <param name="constructionDateFrom">工期の起点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="constructionDateTo">工期の終点を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererType">注文者区分を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="ordererID">注文者 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="status">ステータスを指定します。（制限なしの場合は null を指定してください。）</param>
        /// <returns>テーブルから一致する行が少なくとも 1 つ存在する場合は true。存在しない場合は false。</returns>
        public static bool Any(DateTime? constructionDateFrom, DateTime? constructionDateTo, int? ordererType, int? ordererID, int? status)
        {
            var isExist = default(bool);

            var dataContext = new AppDataContext();
            isExist = QueryViwCsmFile.Any(constructionDateFrom, constructionDateTo, ordererType, ordererID, status, dataContext);
            dataContext.Dispose();

            return isExist;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。テーブルの行数が 0 の場合は null。2 以上の場合は例外が発生します。
        /// </summary>
        /// <param name="fileID">案件 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <param name="dataContext">使用するデータコンテキストを指定してください。</param>
        /// <returns>テーブルから一致する行が最大 1 つ存在する場合は、その行。存在しない場合は null。</returns>
        public static ViwCsmFile Single(int? fileID, AppDataContext dataContext)
        {
            var single = default(ViwCsmFile);

            // When fileID is null, LINQ to SQL compares using IS NULL; SingleOrDefault throws if
            // more than one row matches.
            var query = from item in dataContext.View.ViwCsmFile where item.FileID == fileID select item;
            single = query.SingleOrDefault();

            return single;
        }


        /// <summary>
        /// テーブルに対してクエリを行い、結果を返します。テーブルの行数が 0 の場合は null。2 以上の場合は例外が発生します。
        /// </summary>
        /// <param name="fileID">案件 ID を指定します。（制限なしの場合は null を指定してください。）</param>
        /// <returns>テーブルから一致する行が最大 1 つ存在する場合は、その行。存在しない場合は null。</returns>
        public static ViwCsmFile Single(int? fileID)
        {
            var single = default(ViwCsmFile);

            var dataContext = new AppDataContext();
            single = QueryViwCsmFile.Single(fileID, dataContext);
            dataContext.Dispose();

            return single;
        }






        /// <summary>
        /// 明細の並び順を表します。
        /// </summary>
        public enum SortType
        {
            /// <summary>
            /// 1:案件ID
            /// </summary>
            ID = 1,

            /// <summary>
            /// 2:ステータス
            /// </summary>
            Status = 2,

            /// <summary>
            ///  3:契約期間
            /// </summary>
            ContractPeriod = 3,

            /// <summary>
            ///  4:工期
            /// </summary>
            ConstructionPeriod = 4,

            /// <summary>
            ///  5:発注者
            /// </summary>
            Orderer = 5,
        }
    }
}
