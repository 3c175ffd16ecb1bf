// 代替品: SQL Server の BACKUP DATABASE / RESTORE DATABASE / DB_ID の代わり。
// 指定されたファイルに PostgreSQL の pg_dump で書き出し、pg_restore で戻す。
using System;
using System.Diagnostics;
using System.IO;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// データベースのバックアップとリストア
    /// </summary>
    internal static class BackupRestore
    {
        private const string PgBin = "/usr/lib/postgresql/15/bin";

        /// <summary>BACKUP DATABASE 名前 TO DISK = ファイル</summary>
        internal static void Backup(string database, string file, StandInConnection connection)
        {
            // Unlike SQL Server's BACKUP DATABASE, which writes a SQL Server backup set, this
            // writes a PostgreSQL custom-format archive (-Fc), which pg_restore reads and SQL
            // Server's RESTORE does not.
            Run("pg_dump", "-Fc -f " + Arg(file) + " -d " + Arg(StandInConnection.PgDatabaseName(database)), connection);
        }

        /// <summary>RESTORE DATABASE 名前 FROM DISK = ファイル WITH REPLACE: 作り直して中身を戻します。</summary>
        internal static void Restore(string database, string file, StandInConnection connection)
        {
            string name = TSqlTranslator.Quote(StandInConnection.PgDatabaseName(database));
            NpgsqlConnection.ClearAllPools();
            // WITH (FORCE) ends other sessions on the database before dropping it, whereas SQL
            // Server's RESTORE fails when it cannot get exclusive access.
            Execute("DROP DATABASE IF EXISTS " + name + " WITH (FORCE)", connection);
            Execute("CREATE DATABASE " + name, connection);
            Run("pg_restore", "--no-owner --exit-on-error -d " + Arg(StandInConnection.PgDatabaseName(database)) + " " + Arg(file), connection);
        }

        /// <summary>DB_ID(名前) IS NOT NULL</summary>
        internal static bool DatabaseExists(string database, StandInConnection connection)
        {
            using (var command = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @name", connection.Inner))
            {
                command.Parameters.AddWithValue("name", StandInConnection.PgDatabaseName(database));
                return command.ExecuteScalar() != null;
            }
        }

        private static void Execute(string sql, StandInConnection connection)
        {
            using (var command = new NpgsqlCommand(sql, connection.Inner))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>PostgreSQL のツールを接続先のサーバーに対して実行します。</summary>
        private static void Run(string tool, string arguments, StandInConnection connection)
        {
            var server = new NpgsqlConnectionStringBuilder(connection.ToNpgsql("master"));
            string path = Path.Combine(PgBin, tool);
            var info = new ProcessStartInfo(File.Exists(path) ? path : tool)
            {
                Arguments = "-h " + Arg(server.Host) + " -p " + server.Port + " -U " + Arg(server.Username) + " " + arguments,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            if (server.Password != null)
            {
                info.EnvironmentVariables["PGPASSWORD"] = server.Password;
            }
            using (Process process = Process.Start(info))
            {
                process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(tool + ": " + error);
                }
            }
        }

        private static string Arg(string value)
        {
            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
