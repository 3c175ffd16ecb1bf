// 代替品: SQL Server のトランザクション (SqlTransaction) の代わり。Npgsql のトランザクションを包み、
// Connection には代替の接続を返す (LINQ to SQL の SubmitChanges が照合する)。
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// 代替の接続で開始したトランザクション
    /// </summary>
    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection _connection;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal NpgsqlTransaction Inner { get; private set; }

        protected override DbConnection DbConnection
        {
            // Still returns the connection after Commit or Rollback, while
            // SqlTransaction.Connection returns null then.
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
