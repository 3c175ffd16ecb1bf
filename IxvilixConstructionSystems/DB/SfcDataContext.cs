/*
 * Owns one ADO.NET connection and the typed LINQ to SQL DataContext built on it. Both are created
 * together in the constructor and disposed together. Derived classes supply the table, view,
 * procedure and function groups; each group is built on first access and given this instance's
 * context through Attach, so every query and SubmitChanges call goes through the same context. The
 * static ClearPool and CheckExists make their own short-lived connections and do not need an
 * instance.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Reflection;
using System.Threading;

namespace Ixvilix.Construction.Systems.DB
{
    /// <summary>
    /// 型付き DataContext を包むデータコンテキストの基底クラスです。
    /// 接続はアプリケーション構成ファイルの appSettings "DbProviderName" が示す ADO.NET プロバイダーで作成します。
    /// </summary>
    /// <typeparam name="TDataContext">LINQ to SQL の型付き DataContext</typeparam>
    public abstract class SfcDataContext<TDataContext> : IDisposable
        where TDataContext : DataContext
    {
        /// <summary>
        /// Created in the constructor and disposed in Dispose, after the context that uses it.
        /// </summary>
        private readonly DbConnection _connection;
        private readonly TDataContext _dataContext;
        /// <summary>
        /// The four groups stay null until their property is first read.
        /// </summary>
        private SfcDbEntity<TDataContext> _table;
        private SfcDbEntity<TDataContext> _view;
        private SfcDbEntity<TDataContext> _procedure;
        private SfcDbEntity<TDataContext> _function;

        /// <summary>
        /// 接続文字列を指定してデータコンテキストを作成します。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        protected SfcDataContext(string connectionString)
        {
            _connection = CreateConnection(connectionString);
            // TDataContext needs a public constructor that takes the connection; otherwise
            // Activator throws here.
            _dataContext = (TDataContext)Activator.CreateInstance(typeof(TDataContext), (IDbConnection)_connection);
        }

        /// <summary>
        /// 型付き DataContext
        /// </summary>
        protected TDataContext DataContext
        {
            get { return _dataContext; }
        }

        /// <summary>
        /// コマンドのタイムアウト (秒)
        /// </summary>
        public int CommandTimeout
        {
            // Seconds, passed straight through to the inner context.
            get { return _dataContext.CommandTimeout; }
            set { _dataContext.CommandTimeout = value; }
        }

        /// <summary>
        /// データベースが存在するかどうか
        /// </summary>
        public bool DatabaseExists
        {
            // Each read asks the database again; the result is not cached.
            get { return _dataContext.DatabaseExists(); }
        }

        /// <summary>
        /// テーブル
        /// </summary>
        public SfcDbEntity<TDataContext> Table
        {
            // Built and attached on the first read; every later read returns that same instance.
            get { return _table ?? (_table = Attach(CreateDbEntityTable())); }
        }

        /// <summary>
        /// ビュー
        /// </summary>
        public SfcDbEntity<TDataContext> View
        {
            get { return _view ?? (_view = Attach(CreateDbEntityView())); }
        }

        /// <summary>
        /// ストアドプロシージャ
        /// </summary>
        public SfcDbEntity<TDataContext> Procedure
        {
            get { return _procedure ?? (_procedure = Attach(CreateDbEntityProcedure())); }
        }

        /// <summary>
        /// ファンクション
        /// </summary>
        public SfcDbEntity<TDataContext> Function
        {
            get { return _function ?? (_function = Attach(CreateDbEntityFunction())); }
        }

        /// <summary>テーブルの実体を作成します。</summary>
        protected abstract SfcDbEntity<TDataContext> CreateDbEntityTable();

        /// <summary>ビューの実体を作成します。</summary>
        protected abstract SfcDbEntity<TDataContext> CreateDbEntityView();

        /// <summary>ストアドプロシージャの実体を作成します。</summary>
        protected abstract SfcDbEntity<TDataContext> CreateDbEntityProcedure();

        /// <summary>ファンクションの実体を作成します。</summary>
        protected abstract SfcDbEntity<TDataContext> CreateDbEntityFunction();

        /// <summary>
        /// SQL コマンドを直接実行します。
        /// </summary>
        /// <param name="command">SQL コマンド</param>
        /// <param name="parameters">パラメーター</param>
        /// <returns>影響を受けた行数</returns>
        public int ExecuteCommand(string command, params object[] parameters)
        {
            // LINQ to SQL fills the {0}, {1}, … placeholders in the command from parameters as
            // command parameters.
            return _dataContext.ExecuteCommand(command, parameters);
        }

        /// <summary>
        /// 変更をデータベースに送信します。
        /// </summary>
        public void SubmitChanges()
        {
            // Sends all changes the inner context is tracking, including those made through the
            // entity groups.
            _dataContext.SubmitChanges();
        }

        /// <summary>
        /// データコンテキストと接続を破棄します。
        /// </summary>
        public void Dispose()
        {
            // The context is released first, then the connection under it.
            _dataContext.Dispose();
            _connection.Dispose();
        }

        /// <summary>
        /// 接続文字列に対応するプールされた接続をすべてクリアします。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        public static void ClearPool(string connectionString)
        {
            // A throwaway connection of the configured provider, used only to find the provider's
            // type and as the argument; it is never opened.
            using (DbConnection connection = CreateConnection(connectionString))
            {
                // プロバイダーの静的メソッド ClearPool(接続) を呼び出します (SqlConnection.ClearPool と同じ形)。
                MethodInfo method = connection.GetType().GetMethod("ClearPool", BindingFlags.Public | BindingFlags.Static, null, new Type[] { connection.GetType() }, null);
                // A provider without such a method is skipped with no error.
                if (method != null)
                {
                    method.Invoke(null, new object[] { connection });
                }
            }
        }

        /// <summary>
        /// データベースに接続できるようになるまで待ちます (既定 30 秒)。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        public static void CheckExists(string connectionString)
        {
            CheckExists(connectionString, 30);
        }

        /// <summary>
        /// データベースに接続できるようになるまで待ちます。
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        /// <param name="timeoutSeconds">待つ秒数</param>
        /// <exception cref="TimeoutException">時間内に接続できなかった場合</exception>
        public static void CheckExists(string connectionString, int timeoutSeconds)
        {
            // Polls about every half second until the deadline. With the default 30 seconds that
            // is about 60 attempts, plus the time each attempt takes.
            DateTime limit = DateTime.Now.AddSeconds(timeoutSeconds);
            while (true)
            {
                using (DbConnection connection = CreateConnection(connectionString))
                using (DataContext dataContext = new DataContext(connection))
                {
                    if (dataContext.DatabaseExists())
                    {
                        return;
                    }
                }
                // The deadline is checked only after an attempt, so even a timeout of 0 makes one
                // attempt.
                if (DateTime.Now >= limit)
                {
                    throw new TimeoutException("データベースに接続できません。");
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// 構成ファイルの "DbProviderName" のプロバイダーで接続を作成します。
        /// </summary>
        private static DbConnection CreateConnection(string connectionString)
        {
            // GetFactory throws when the "DbProviderName" setting is missing or names a provider
            // that is not registered.
            DbProviderFactory factory = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["DbProviderName"]);
            DbConnection connection = factory.CreateConnection();
            // The connection is not opened here; LINQ to SQL opens it when it needs to.
            connection.ConnectionString = connectionString;
            return connection;
        }

        private SfcDbEntity<TDataContext> Attach(SfcDbEntity<TDataContext> entity)
        {
            // Gives the group the shared context through SfcDbEntity's internal setter.
            entity.DataContext = _dataContext;
            return entity;
        }
    }
}
