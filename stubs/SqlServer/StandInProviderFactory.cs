// 代替品: SQL Server の ADO.NET プロバイダー (System.Data.SqlClient) の代わり。
// SQL Server の接続文字列と T-SQL を受け取り、PostgreSQL (Npgsql) へ渡す。
using System.Data.Common;

namespace SqlServerStandIn
{
    /// <summary>
    /// SQL Server の代替プロバイダーのファクトリ (DbProviderFactories に登録して使う)。
    /// </summary>
    public sealed class StandInProviderFactory : DbProviderFactory
    {
        /// <summary>DbProviderFactories が参照する唯一のインスタンス</summary>
        public static readonly StandInProviderFactory Instance = new StandInProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }
}
