// 代替品: SQL Server の接続 (SqlConnection) の代わり。
// "Data Source=(local)\SFCSQL2008;Initial Catalog=…;Integrated Security=True" (または User ID と Password) を受け取り、
// インスタンスをこのマシンの PostgreSQL サーバーへ、データベースを同名の PostgreSQL データベースへ対応させる。
// master は PostgreSQL の保守用データベース postgres になる。
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// SQL Server の接続文字列で PostgreSQL に接続する接続
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        private string _connectionString = string.Empty;
        private string _dataSource = string.Empty;
        private string _database = string.Empty;
        private string _password;
        private bool _pooling = true;
        private NpgsqlConnection _inner;

        public StandInConnection()
        {
        }

        public StandInConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal NpgsqlConnection Inner
        {
            get { return _inner; }
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? string.Empty;
                var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                // Data Source is kept only for DataSource: ToNpgsql takes the host and port from
                // settings, so unlike SqlConnection the instance named here does not pick the
                // server.
                _dataSource = Get(builder, "Data Source");
                _database = Get(builder, "Initial Catalog");
                // User ID and Integrated Security are not read, so the user name always comes from
                // settings or is postgres, while SqlConnection logs in with them.
                _password = builder.ContainsKey("Password") ? Get(builder, "Password") : null;
                _pooling = !builder.ContainsKey("Pooling") || Convert.ToBoolean(builder["Pooling"]);
            }
        }

        public override string Database
        {
            get { return _database; }
        }

        public override string DataSource
        {
            get { return _dataSource; }
        }

        /// <summary>SQL Server 2008 R2 と名乗る (LINQ to SQL が SQL Server 2008 の方言を選ぶ)。</summary>
        public override string ServerVersion
        {
            // Fixed even while closed, whereas SqlConnection reports the connected server's
            // version and throws when the connection is closed.
            get { return "10.50.1600"; }
        }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.State; }
        }

        public override void Open()
        {
            if (_inner == null)
            {
                _inner = new NpgsqlConnection(ToNpgsql(_database));
            }
            _inner.Open();
        }

        public override void Close()
        {
            if (_inner != null)
            {
                _inner.Close();
            }
        }

        /// <summary>
        /// Also works when closed, only changing the name used by the next Open, whereas
        /// SqlConnection.ChangeDatabase throws unless the connection is open.
        /// </summary>
        public override void ChangeDatabase(string databaseName)
        {
            bool open = State == ConnectionState.Open;
            Close();
            if (_inner != null)
            {
                _inner.Dispose();
                _inner = null;
            }
            _database = databaseName;
            if (open)
            {
                Open();
            }
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, _inner.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
            {
                _inner.Dispose();
                _inner = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// この接続文字列のプールされた接続をクリアします (SqlConnection.ClearPool と同じ形)。
        /// </summary>
        public static void ClearPool(StandInConnection connection)
        {
            using (var npgsql = new NpgsqlConnection(connection.ToNpgsql(connection._database)))
            {
                NpgsqlConnection.ClearPool(npgsql);
            }
        }

        /// <summary>
        /// 指定したデータベースへの Npgsql 接続文字列を作ります。
        /// </summary>
        internal string ToNpgsql(string database)
        {
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = Setting("PostgresHost", "CSM_PG_HOST") ?? "localhost",
                Port = int.Parse(Setting("PostgresPort", "CSM_PG_PORT") ?? "55432"),
                Username = Setting("PostgresUser", "CSM_PG_USER") ?? "postgres",
                Database = PgDatabaseName(database),
                Pooling = _pooling,
            };
            if (_password != null)
            {
                builder.Password = _password;
            }
            return builder.ConnectionString;
        }

        /// <summary>SQL Server のデータベース名を PostgreSQL のデータベース名にします (master は postgres)。</summary>
        internal static string PgDatabaseName(string database)
        {
            return string.Equals(database, "master", StringComparison.OrdinalIgnoreCase) ? "postgres" : database;
        }

        /// <summary>環境変数が優先、なければ App.config の appSettings。</summary>
        internal static string Setting(string key, string environmentVariable)
        {
            string value = Environment.GetEnvironmentVariable(environmentVariable);
            if (string.IsNullOrEmpty(value))
            {
                value = ConfigurationManager.AppSettings[key];
            }
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static string Get(DbConnectionStringBuilder builder, string key)
        {
            object value;
            return builder.TryGetValue(key, out value) ? Convert.ToString(value) : string.Empty;
        }
    }
}
