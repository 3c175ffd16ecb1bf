// 代替品: SQL Server Management Objects (SMO: Microsoft.SqlServer.Smo と Microsoft.SqlServer.ConnectionInfo) の代わり。
// DBManagerDialog が呼ぶメンバーだけ。スクリプトを GO で区切り、バッチごとに代替のプロバイダー (StandInConnection) で実行する。
using System;
using System.Data;
using System.Text.RegularExpressions;
using SqlServerStandIn;

namespace Microsoft.SqlServer.Management.Common
{
    /// <summary>
    /// 接続の自動切断の方法
    /// </summary>
    public enum AutoDisconnectMode
    {
        /// <summary>
        /// Only this member is declared here, while SMO also has DisconnectIfPooled.
        /// </summary>
        NoAutoDisconnect,
    }

    /// <summary>
    /// サーバーへの接続情報
    /// </summary>
    public class ServerConnection
    {
        private StandInConnection _connection;

        internal ServerConnection(string serverInstance)
        {
            ServerInstance = serverInstance;
        }

        public string ServerInstance { get; private set; }
        /// <summary>
        /// Stored but never read in this stub, so it has no effect, whereas in SMO it controls
        /// automatic disconnection.
        /// </summary>
        public AutoDisconnectMode AutoDisconnectMode { get; set; }
        public bool NonPooledConnection { get; set; }
        public bool LoginSecure { get; set; } = true;
        public string Login { get; set; }
        public string Password { get; set; }

        /// <summary>サーバー (master) に接続します。</summary>
        public void Connect()
        {
            _connection = Open("master");
        }

        /// <summary>接続を閉じます。</summary>
        public void Disconnect()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        /// <summary>指定したデータベースへの接続を開きます。</summary>
        internal StandInConnection Open(string database)
        {
            string connectionString = "Data Source=" + ServerInstance + ";Initial Catalog=" + database + ";"
                + (LoginSecure ? "Integrated Security=True" : "User ID=" + Login + ";Password=" + Password)
                + (NonPooledConnection ? ";Pooling=False" : "");
            var connection = new StandInConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    /// <summary>
    /// SQL Server のインスタンス
    /// </summary>
    public class Server
    {
        public Server(string name)
        {
            ConnectionContext = new ServerConnection(name);
        }

        public ServerConnection ConnectionContext { get; private set; }
    }

    /// <summary>
    /// データベース
    /// </summary>
    public class Database
    {
        private readonly Server _server;
        private readonly string _name;

        public Database(Server server, string name)
        {
            _server = server;
            _name = name;
        }

        /// <summary>
        /// スクリプトを GO の行で区切り、バッチごとに実行します。
        /// </summary>
        public void ExecuteNonQuery(string sqlCommand)
        {
            using (StandInConnection connection = _server.ConnectionContext.Open(_name))
            {
                foreach (string batch in Regex.Split(sqlCommand, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0)
                    {
                        continue;
                    }
                    using (IDbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = batch;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
