/*
 * Gives each test class its own new database and drops it when the class is done. The constructor
 * first installs a new profile with a unique name into the static AppSettings, then creates the
 * database, then sets the factory and loads system settings. Loading needs the database to exist,
 * so it must come after creation. Dispose clears the connection pool and drops the database from
 * the master database.
 */
using System;
using Ixvilix.Construction.CostManager;
using Ixvilix.Construction.CostManager.CsmCommon;
using Microsoft.SqlServer.Management.Smo;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// テストクラスごとに新しい原価管理データベースを作るフィクスチャです。
    /// 使い方: テストクラスに [Collection(DatabaseFixture.Collection)] を付け、IClassFixture&lt;DatabaseFixture&gt; を受け取ります。
    /// 作成後は AppSettings.ProFile がそのデータベース (名前は CsmTest_ で始まる一意の名前、TargetFactoryID = 1) を指し、
    /// DBScript の初期データが入り、AppSettings.LoadSysSettings 済みです。クラスの終わりにデータベースを削除します。
    /// データベースは DBManagerDialog.CreateDatabase が出力フォルダーの DBScript から作ります。
    /// 接続先は SQL Server の代替 (PostgreSQL): App.config の PostgresHost/PostgresPort/PostgresUser、環境変数 CSM_PG_* が優先。
    /// AppSettings は静的なので、データベースを使うテストクラスは同じコレクションに入れて順に実行します。
    /// </summary>
    public sealed class DatabaseFixture : IDisposable
    {
        /// <summary>データベースを使うテストクラスのコレクション名</summary>
        public const string Collection = "Database";

        public DatabaseFixture()
        {
            // The true flag lets Activator call a non-public constructor.
            var profile = (AppProFile)Activator.CreateInstance(typeof(AppProFile), true);
            // The first 12 hex digits of a new GUID keep names distinct between runs.
            profile.Database.DatabaseName = "CsmTest_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DatabaseName = profile.Database.DatabaseName;
            typeof(AppSettings).GetProperty("ProFile").SetValue(null, profile);
            DBManagerDialog.CreateDatabase();
            profile.Database.TargetFactoryID = 1;
            AppSettings.LoadSysSettings();
        }

        /// <summary>このフィクスチャのデータベース名</summary>
        public string DatabaseName { get; private set; }

        /// <summary>DBManagerDialog.GetNewSmoServer と同じ設定の SMO サーバー</summary>
        public static Server NewServer()
        {
            var server = new Server(AppSettings.ProFile.Database.InstanceName);
            // Without auto-disconnect and without pooling, the server object keeps one dedicated
            // connection of its own.
            server.ConnectionContext.AutoDisconnectMode = Microsoft.SqlServer.Management.Common.AutoDisconnectMode.NoAutoDisconnect;
            server.ConnectionContext.NonPooledConnection = true;
            return server;
        }

        public void Dispose()
        {
            // Pooled connections are cleared first, because DROP DATABASE fails while connections
            // to that database are still open.
            AppDataContext.ClearPool();
            var server = NewServer();
            new Database(server, AppSettings.ProFile.Database.DatabaseNameMaster)
                .ExecuteNonQuery("DROP DATABASE [" + DatabaseName + "]");
        }
    }

    /// <summary>データベースを使うテストを順に実行するコレクション</summary>
    [CollectionDefinition(DatabaseFixture.Collection)]
    public class DatabaseCollection
    {
    }
}
