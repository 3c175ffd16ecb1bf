/*
 * Holds application settings in nested category objects, and the internal constructor fills each
 * one with defaults. The database and OLE DB categories store template strings containing %Name%
 * tokens. Their getters and Get…String methods build the final strings on every call by running
 * string.Replace with current property values, so later changes to InstanceName, DatabaseName or
 * ProviderName show up in the next result. The logical file names and physical paths are computed
 * once in the constructor from the default database name, so they do not follow a later change of
 * DatabaseName. The connection-string parsing properties read the template itself, not the
 * filled-in string.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>アプリケーション設定ファイルを操作</summary>
    public class AppProFile
    {
        #region データベース接続文字列等

        /// <summary>
        /// Placeholder tokens embedded in the templates below. Replace swaps every occurrence, so
        /// each token stands for exactly one property wherever it appears.
        /// </summary>
        private const string _baseInstanceName = "%InstanceName%";
        private const string _baseDatabaseName = "%DatabaseName%";
        private const string _baseBackupFilePath = "%BackupFilePath%";
        private const string _baseLogicalFileName = "%LogicalFileName%";
        private const string _baseLogicalLogFileName = "%LogicalLogFileName%";
        private const string _basePhysicalFilePath = "%PhysicalFilePath%";
        private const string _basePhysicalLogFilePath = "%PhysicalLogFilePath%";
        private const string _baseProviderName = "%ProviderName%";
        private const string _baseDatabaseFilePath = "%DatabaseFilePath%";

        #endregion データベース接続文字列等

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        internal AppProFile()
        {
            this.Startup = new StartupCategory();
            // The default window fills the primary screen's working area, which is the screen
            // minus the taskbar, in the Normal state.
            this.Startup.WindowLocation = SystemInformation.WorkingArea.Location;
            this.Startup.WindowSize = SystemInformation.WorkingArea.Size;
            this.Startup.WindowState = FormWindowState.Normal;

            this.Database = new DatabaseCategory();
            // The placeholders stay in the stored template. With the defaults, ConnectionString
            // yields "Data Source=(local)\SFCSQL2008;Initial Catalog=CostManagerDB;Integrated
            // Security=True".
            this.Database.BaseConnectionString = "Data Source=" + _baseInstanceName + ";Initial Catalog=" + _baseDatabaseName + ";Integrated Security=True";
            // INIT overwrites any backup sets already in the target file and SKIP bypasses SQL
            // Server's expiration checks. GetBackupSqlString fills in the database name and file
            // path.
            this.Database.BaseBackupSqlString = "BACKUP DATABASE " + _baseDatabaseName + " TO DISK = " + _baseBackupFilePath + " WITH INIT, SKIP";
            // The restore template relocates the logical data and log files to the configured
            // physical paths. REPLACE lets it overwrite an existing database of the same name.
            this.Database.BaseRestoreSqlString = "RESTORE DATABASE " + _baseDatabaseName + " FROM DISK = " + _baseBackupFilePath + " WITH "
                + "MOVE " + _baseLogicalFileName + " TO " + _basePhysicalFilePath + ", "
                + "MOVE " + _baseLogicalLogFileName + " TO " + _basePhysicalLogFilePath + ", "
                + "REPLACE";
            this.Database.InstanceName = @"(local)\SFCSQL2008";
            // GetDirectoryName goes one level up, so the server-side I/O folder is a sibling of
            // the app data folder, not a child of it.
            this.Database.IoShareFolderPathOfServer = Path.Combine(Path.GetDirectoryName(AppSettings.AppDataFolderPath), "SQLFileIO");
            // While the client path is null, AllowFileIO is false for any instance not named with
            // a "(local)" prefix.
            this.Database.IoShareFolderPathOfClient = null;
            this.Database.DatabaseName = "CostManagerDB";
            // With the default name, the logical names become "CostManagerDB" and
            // "CostManagerDB_log". These are derived here once and are not recomputed if
            // DatabaseName changes later.
            this.Database.LogicalFileName = this.Database.DatabaseName;
            this.Database.LogicalLogFileName = this.Database.DatabaseName + "_log";
            // This produces <AppDataFolderPath>\CostManagerDB.mdf, and the next line produces
            // …\CostManagerDB_log.ldf.
            this.Database.PhysicalFilePath = Path.Combine(AppSettings.AppDataFolderPath, this.Database.LogicalFileName + ".mdf");
            this.Database.PhysicalLogFilePath = Path.Combine(AppSettings.AppDataFolderPath, this.Database.LogicalLogFileName + ".ldf");
            this.Database.CommandTimeout = 60;
            this.Database.BackupMode = DatabaseBackupMode.QueryBackup;
            this.Database.BackupFolderPath = Path.Combine(AppSettings.AppDataFolderPath, "DBBackup");
            this.Database.TargetFactoryID = -1;

            this.OleDb = new OleDbCategory();
            // GetConnectionString fills this template by substituting ProviderName and a
            // caller-supplied file path.
            this.OleDb.BaseConnectionString = "Provider=" + _baseProviderName + ";Data Source=" + _baseDatabaseFilePath;
            this.OleDb.ProviderName = "Microsoft.ACE.OLEDB.12.0";

            this.Excel = new ExcelCategory();
            this.Excel.OutputFolderPath = Path.Combine(AppSettings.AppDataFolderPath, "OutputExcel");

            this.ScreenControl = new ScreenControlCategory();
            this.ScreenControl.DefaultSearchFileFromDate = null;
            this.ScreenControl.DefaultSearchFileToDate = null;
            this.ScreenControl.DefaultSearchOrdererType = null;
            this.ScreenControl.DefaultSearchOrdererID = null;
            this.ScreenControl.DefaultSearchStatus = 0;
            this.ScreenControl.DefaultSearchSortType = 2;
        }

        #endregion コンストラクタ

        #region プロパティ

        /// <summary>アプリ基本</summary>
        public StartupCategory Startup { get; set; }

        /// <summary>データベース接続情報</summary>
        public DatabaseCategory Database { get; set; }

        /// <summary>OLEDB接続情報</summary>
        public OleDbCategory OleDb { get; set; }

        /// <summary>Excel出力情報</summary>
        public ExcelCategory Excel { get; set; }

        /// <summary>画面コントロール情報</summary>
        public ScreenControlCategory ScreenControl { get; set; }

        #endregion プロパティ

        #region クラス/StartupCategory

        /// <summary>アプリ基本</summary>
        public class StartupCategory
        {
            /// <summary>コンストラクタ</summary>
            internal StartupCategory()
            {
            }

            /// <summary>起動時の位置(タスクバーを除く全画面範囲)</summary>
            public Point WindowLocation { get; set; }

            /// <summary>起動時のサイズ(タスクバーを除く全画面範囲)</summary>
            public Size WindowSize { get; set; }

            /// <summary>起動時のウィンドウ状態</summary>
            public FormWindowState WindowState { get; set; }
        }

        #endregion クラス/StartupCategory

        #region クラス/DatabaseCategory

        /// <summary>データベース接続情報</summary>
        public class DatabaseCategory
        {
            /// <summary>コンストラクタ</summary>
            internal DatabaseCategory()
            {
            }

            /// <summary>ベースになる接続文字列</summary>
            public string BaseConnectionString { get; set; }

            /// <summary>ベースになるバックアップ用SQL文</summary>
            public string BaseBackupSqlString { get; set; }

            /// <summary>ベースになるリストア用SQL文</summary>
            public string BaseRestoreSqlString { get; set; }

            /// <summary>SQLインスタンス名</summary>
            public string InstanceName { get; set; }

            /// <summary>クライアントPCにマウントした場合のI/Oフォルダパス(サーバーPC上のパス)</summary>
            public string IoShareFolderPathOfServer { get; set; }

            /// <summary>クライアントPCにマウントした場合のI/Oフォルダパス(クライアントPC上のパス)</summary>
            public string IoShareFolderPathOfClient { get; set; }

            /// <summary>データベース名</summary>
            public string DatabaseName { get; set; }

            /// <summary>データベース名(ファイル)</summary>
            public string LogicalFileName { get; set; }

            /// <summary>データベース名(ログファイル)</summary>
            public string LogicalLogFileName { get; set; }

            /// <summary>データベース格納フォルダ</summary>
            public string PhysicalFilePath { get; set; }

            /// <summary>データベース格納フォルダ(ログファイル)</summary>
            public string PhysicalLogFilePath { get; set; }

            /// <summary>クエリのタイムアウト(秒)</summary>
            public int CommandTimeout { get; set; }

            /// <summary>DBバックアップ方式</summary>
            public DatabaseBackupMode BackupMode { get; set; }

            /// <summary>DBバックアップフォルダ</summary>
            public string BackupFolderPath { get; set; }

            /// <summary>工場ID</summary>
            public int TargetFactoryID { get; set; }

            /// <summary>DB がローカル PC 上にあるか判定する</summary>
            public bool IsLocalInstance
            {
                get
                {
                    // Only a "(local)" prefix counts, compared ignoring case under the current
                    // culture. The default "(local)\SFCSQL2008" gives true, while "localhost", "."
                    // or a machine name give false. A null InstanceName throws.
                    bool result = this.InstanceName.StartsWith("(local)", StringComparison.CurrentCultureIgnoreCase);
                    return result;
                }
            }

            /// <summary>DBがファイルI/O可能な状態にあるか判定する</summary>
            public bool AllowFileIO
            {
                get
                {
                    // File I/O is allowed for a local instance. For a remote one it is allowed
                    // only when both the server-side and client-side share paths are set, since
                    // files must be reachable from both machines.
                    bool result = false;
                    if (this.IsLocalInstance)
                    {
                        result = true;
                    }
                    else if (this.IoShareFolderPathOfServer != null && this.IoShareFolderPathOfClient != null)
                    {
                        result = true;
                    }
                    return result;
                }
            }

            /// <summary>IntegratedSecurity</summary>
            public bool IntegratedSecurity
            {
                get
                {
                    bool result = false;
                    // This parses BaseConnectionString, not ConnectionString. The first
                    // "Integrated Security" key ends the loop, and only the value "True" (any
                    // case) gives true. With the default template the result is true, and a
                    // template without the key gives false.
                    string[] parts = this.BaseConnectionString.Split(';');
                    string[] subparts;
                    foreach (string part in parts)
                    {
                        // Parts that do not split into exactly two pieces, such as empty segments
                        // or values containing '=', are skipped and can never match.
                        subparts = part.Split('=');
                        if (subparts.Length == 2 && subparts[0].Trim().Equals("Integrated Security", StringComparison.OrdinalIgnoreCase))
                        {
                            if (subparts[1].Trim().Equals("True", StringComparison.OrdinalIgnoreCase))
                            {
                                result = true;
                            }
                            break;
                        }
                    }
                    return result;
                }
            }

            /// <summary>UserID</summary>
            public string UserID
            {
                get
                {
                    string result = string.Empty;
                    string[] parts = this.BaseConnectionString.Split(';');
                    string[] subparts;
                    foreach (string part in parts)
                    {
                        subparts = part.Split('=');
                        // The key must be spelled "User ID", ignoring case and surrounding spaces.
                        // Other spellings of the key are not recognised, and the default template
                        // has no such key, so the result is the empty string.
                        if (subparts.Length == 2 && subparts[0].Trim().Equals("User ID", StringComparison.OrdinalIgnoreCase))
                        {
                            result = subparts[1].Trim();
                            break;
                        }
                    }
                    return result;
                }
            }

            /// <summary>Password</summary>
            public string Password
            {
                get
                {
                    string result = string.Empty;
                    string[] parts = this.BaseConnectionString.Split(';');
                    string[] subparts;
                    foreach (string part in parts)
                    {
                        subparts = part.Split('=');
                        // Parsing matches UserID: the first "Password" key wins and its value is
                        // trimmed. The default template has no Password key, so the result is
                        // empty.
                        if (subparts.Length == 2 && subparts[0].Trim().Equals("Password", StringComparison.OrdinalIgnoreCase))
                        {
                            result = subparts[1].Trim();
                            break;
                        }
                    }
                    return result;
                }
            }

            /// <summary>マスター用データベース名</summary>
            public string DatabaseNameMaster
            {
                get
                {
                    // ConnectionStringMaster substitutes this fixed name in place of DatabaseName
                    // when filling the catalog placeholder.
                    return "master";
                }
            }

            /// <summary>接続文字列を取得する</summary>
            public string ConnectionString
            {
                get
                {
                    // The tokens are distinct, so the order of the two replacements does not
                    // change the result. Tokens missing from a user-edited template are simply
                    // left out, without an error.
                    string result = this.BaseConnectionString;
                    result = result.Replace(_baseInstanceName, this.InstanceName);
                    result = result.Replace(_baseDatabaseName, this.DatabaseName);
                    return result;
                }
            }

            /// <summary>接続文字列を取得する(マスター用)</summary>
            public string ConnectionStringMaster
            {
                get
                {
                    // This is the same substitution as ConnectionString, except the catalog
                    // becomes master. A connection built from it therefore does not depend on the
                    // application database existing on the server.
                    string result = this.BaseConnectionString;
                    result = result.Replace(_baseInstanceName, this.InstanceName);
                    result = result.Replace(_baseDatabaseName, this.DatabaseNameMaster);
                    return result;
                }
            }

            /// <summary>任意のオプションを埋め込んだSQL文を生成して返す</summary>
            public string GetCreateSqlString(string baseCreateSqlScript)
            {
                // The caller supplies a script containing the placeholder tokens. The database
                // name is inserted as given, while the logical names and physical paths pass
                // through SfcSqlString.SanitizeSQL first. Tokens the script does not contain are
                // ignored.
                string result = baseCreateSqlScript;
                result = result.Replace(_baseDatabaseName, this.DatabaseName);
                result = result.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(this.LogicalFileName));
                result = result.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(this.PhysicalFilePath));
                result = result.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(this.LogicalLogFileName));
                result = result.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(this.PhysicalLogFilePath));
                return result;
            }

            /// <summary>バックアップ用SQL文を生成して返す</summary>
            public string GetBackupSqlString(string backupFilePath)
            {
                // Only the database name and backup file path are substituted. The path is passed
                // through SanitizeSQL and the database name is inserted as given.
                string result = this.BaseBackupSqlString;
                result = result.Replace(_baseDatabaseName, this.DatabaseName);
                result = result.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                return result;
            }

            /// <summary>リストア用SQL文を生成して返す</summary>
            public string GetRestoreSqlString(string backupFilePath)
            {
                // All six tokens are filled. The physical paths come from this object's
                // properties, so the restored files land where these settings say, whatever paths
                // the database used when the backup was taken.
                string result = this.BaseRestoreSqlString;
                result = result.Replace(_baseDatabaseName, this.DatabaseName);
                result = result.Replace(_baseBackupFilePath, SfcSqlString.SanitizeSQL(backupFilePath));
                result = result.Replace(_baseLogicalFileName, SfcSqlString.SanitizeSQL(this.LogicalFileName));
                result = result.Replace(_basePhysicalFilePath, SfcSqlString.SanitizeSQL(this.PhysicalFilePath));
                result = result.Replace(_baseLogicalLogFileName, SfcSqlString.SanitizeSQL(this.LogicalLogFileName));
                result = result.Replace(_basePhysicalLogFilePath, SfcSqlString.SanitizeSQL(this.PhysicalLogFilePath));
                return result;
            }
        }

        #endregion クラス/DatabaseCategory

        #region クラス/OleDbCategory

        /// <summary>OLEDB接続情報</summary>
        public class OleDbCategory
        {
            /// <summary>コンストラクタ</summary>
            internal OleDbCategory()
            {
            }

            /// <summary>ベースになる接続文字列</summary>
            public string BaseConnectionString { get; set; }

            /// <summary>プロバイダ</summary>
            public string ProviderName { get; set; }

            /// <summary>接続文字列を取得する</summary>
            public string GetConnectionString(string databaseFilePath)
            {
                // The file path is inserted unchanged. With the defaults and "data.accdb", the
                // result is "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=data.accdb".
                string result = this.BaseConnectionString;
                result = result.Replace(_baseProviderName, this.ProviderName);
                result = result.Replace(_baseDatabaseFilePath, databaseFilePath);
                return result;
            }
        }

        #endregion クラス/OleDbCategory

        #region クラス/ExcelCategory

        /// <summary>Excel出力情報</summary>
        public class ExcelCategory
        {
            /// <summary>コンストラクタ</summary>
            internal ExcelCategory()
            {
            }

            /// <summary>生成したExcelファイルの出力先フォルダ</summary>
            public string OutputFolderPath { get; set; }

            /// <summary>Excelテンプレートが格納されているフォルダ</summary>
            public string TemplateFolderPath
            {
                get
                {
                    // This is recomputed on every read from the entry assembly's folder. There is
                    // no setter, so templates are always looked up under "ExcelTemplate" next to
                    // the executable's assembly.
                    return Path.Combine(SfcAssemblyInfo.EntryAssembly.FolderPath, "ExcelTemplate");
                }
            }
        }

        #endregion クラス/ExcelCategory

        #region クラス/ScreenControlCategory

        /// <summary>画面コントロール情報</summary>
        public class ScreenControlCategory
        {
            /// <summary>コンストラクタ</summary>
            internal ScreenControlCategory()
            {
            }

            /// <summary>見積ファイル取得範囲(From) 初期値</summary>
            public DateTime? DefaultSearchFileFromDate { get; set; }

            /// <summary>見積ファイル取得範囲(To) 初期値</summary>
            public DateTime? DefaultSearchFileToDate { get; set; }

            /// <summary>発注者(種類) 初期値</summary>
            public int? DefaultSearchOrdererType { get; set; }

            /// <summary>発注者 初期値</summary>
            public int? DefaultSearchOrdererID { get; set; }

            /// <summary>ステータス 初期値</summary>
            public int? DefaultSearchStatus { get; set; }

            /// <summary>並び順 初期値</summary>
            public int? DefaultSearchSortType { get; set; }
        }

        #endregion クラス/ScreenControlCategory
    }
}
