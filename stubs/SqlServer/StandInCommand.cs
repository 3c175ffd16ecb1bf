// 代替品: SQL Server のコマンド (SqlCommand) の代わり。受け取った T-SQL を TSqlTranslator で PostgreSQL の SQL にして
// Npgsql で実行する。結果の読み取りは Npgsql のデータリーダーをそのまま返す。
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// 代替のコマンド
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        private readonly StandInParameterCollection _parameters = new StandInParameterCollection();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// ToNpgsql never reads this, so StoredProcedure text is run as translated SQL, unlike
        /// SqlCommand, which calls the named procedure.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Empty, unlike SqlCommand.Cancel, which tries to stop a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Empty, unlike SqlCommand.Prepare, which prepares the command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new StandInParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (NpgsqlCommand command = ToNpgsql())
            {
                return command.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (NpgsqlCommand command = ToNpgsql())
            {
                return command.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ToNpgsql().ExecuteReader(behavior);
        }

        /// <summary>
        /// T-SQL を翻訳して Npgsql のコマンドを作ります。
        /// </summary>
        private NpgsqlCommand ToNpgsql()
        {
            var connection = (StandInConnection)DbConnection;
            var command = new NpgsqlCommand(TSqlTranslator.Translate(CommandText, connection), connection.Inner);
            command.CommandTimeout = CommandTimeout;
            var transaction = DbTransaction as StandInTransaction;
            if (transaction != null)
            {
                command.Transaction = transaction.Inner;
            }
            foreach (StandInParameter parameter in _parameters.Items)
            {
                command.Parameters.Add(parameter.ToNpgsql());
            }
            return command;
        }
    }
}
