/*
 * Backs up, restores, creates and upgrades the application's SQL Server database, and drives those
 * jobs from a small dialog. The constructor sets the mode to Backup or Restore. When the OK button
 * closes the dialog, Form_Closing asks for confirmation and then calls BackupDatabase or
 * RestoreDatabase with the path shown in txtFilePath. A backup is a zip holding three files from a
 * temporary folder: the .bak database backup, a DatabaseInfo XML and a copy of the settings file.
 * A restore unpacks that zip, checks the DatabaseInfo and restores the .bak, then UpdateDatabase
 * runs any upgrade scripts the restored version still needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Text;
using Microsoft.SqlServer.Management.Smo;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager {
    /// <summary>
    /// データベースの管理ダイアログ画面
    /// </summary>
    public partial class DBManagerDialog : Ixvilix.Construction.Windows.Controls.SfcForm {
        #region private変数

        /// <summary>
        /// データベースの管理モード
        /// </summary>
        private DBManageMode _dbManageMode;
        #endregion   

        #region DataBase処理

        /// <summary>
        /// データベースの管理情報
        /// </summary>
        public class DatabaseInfo {
            #region プロパティ

            /// <summary>
            /// バックアップを行った日時
            /// </summary>
            public DateTime BackupTime { get; set; }

            /// <summary>
            /// データベースの管理モード
            /// </summary>
            public DBManageMode DBManageMode { get; set; }

            /// <summary>
            /// データベース名
            /// </summary>
            public string DBName { get; set; }

            /// <summary>
            /// データベースのバージョン
            /// </summary>
            public string DBVersion { get; set; }

            /// <summary>
            /// SQLバージョン
            /// </summary>
            public string SQLVersion { get; set; }
            #endregion

        }

        /// <summary>
        /// デフォルトのバックアップファイルパス
        /// </summary>
        public static string DefaultBackupFilePath {
            // Built from the configured backup folder and the database name, e.g. DatabaseName
            // "CostDB" gives "<BackupFolderPath>\CostDB.zdb".
            get {
                string filePath;
                filePath = AppSettings.ProFile.Database.BackupFolderPath;
                filePath = Path.Combine(filePath, AppSettings.ProFile.Database.DatabaseName + ".zdb");
                return filePath;
            }
        }

        /// <summary>
        /// データベースを作成する
        /// </summary>
        public static void CreateDatabase() {
            bool isExists;
            var dlgResult = DialogResult.OK;

            // The context is opened only to read DatabaseExists and is disposed before SMO
            // connects, so it holds no connection to the database while it is recreated.
            using(var appDC = new AppDataContext()) {
                isExists = appDC.DatabaseExists;
            }
            // An existing database is only overwritten after the user confirms; with no database,
            // dlgResult stays OK and creation goes ahead without asking.
            if(isExists) {
                string message = string.Empty;
                message += "データベース（" + AppSettings.ProFile.Database.DatabaseName + "）は既に存在します。\n";
                message += "このまま続行すると、保存されてるデータは全て削除され、\n";
                message += "データベースが初期化されます。よろしいですか？";
                dlgResult = SfcMessageBox.Show(message, SfcMessageBoxStyle.OKCancel | SfcMessageBoxStyle.Warning);
            }

            if(dlgResult == DialogResult.OK) {
                Server smoServer = DBManagerDialog.GetNewSmoServer();
                // GetNewSmoServer turns off auto-disconnect, so this one connection serves all the
                // scripts below until the explicit Disconnect.
                smoServer.ConnectionContext.Connect();

                string scriptPath = Path.Combine(SfcAssemblyInfo.EntryAssembly.FolderPath, "DBScript");
                string scriptText = null;

                // Clears pooled connections first, so an idle pooled connection does not keep the
                // database in use while the create script runs against it.
                AppDataContext.ClearPool();
                var dbMaster = new Database(smoServer, AppSettings.ProFile.Database.DatabaseNameMaster);
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_CreateDatabase.sql"), Encoding.UTF8);
                // The create script runs against the master database, passed through
                // GetCreateSqlString, because the target database cannot be the context for its
                // own creation.
                dbMaster.ExecuteNonQuery(AppSettings.ProFile.Database.GetCreateSqlString(scriptText));
                AppDataContext.CheckExists();

                // The remaining scripts run against the new database in a fixed order: functions,
                // tables, views, then the initial data.
                var db = new Database(smoServer, AppSettings.ProFile.Database.DatabaseName);
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_CreateFunction.sql"), Encoding.UTF8);
                db.ExecuteNonQuery(scriptText);
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_CreateTable.sql"), Encoding.UTF8);
                db.ExecuteNonQuery(scriptText);
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_CreateView.sql"), Encoding.UTF8);
                db.ExecuteNonQuery(scriptText);
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_InsertInitializeData.sql"), Encoding.UTF8);
                db.ExecuteNonQuery(scriptText);

                smoServer.ConnectionContext.Disconnect();
            }
        }

        /// <summary>
        /// データベースを自動バックアップ
        /// </summary>
        /// <returns>0: 正常終了, 1: エラー終了</returns>
        public static int BackupDatabaseAuto() {
            int result = 0;
            string folderPath = AppSettings.ProFile.Database.BackupFolderPath;
            // Auto backups are named DatabaseName_yyyyMMdd_Auto.zdb, which gives at most one name
            // per calendar day.
            string zdbFileName = AppSettings.ProFile.Database.DatabaseName + "_" + SfcConvert.ToString(DateTime.Today, "yyyyMMdd") + "_Auto.zdb";
            string zdbFilePath = Path.Combine(folderPath, zdbFileName);

            // The result of the backup is returned to the caller, but the pruning below runs
            // whatever that result is.
            result = BackupDatabase(zdbFilePath);

            // Each '?' matches exactly one character, so the eight of them match the yyyyMMdd part
            // of the auto-backup names.
            string zdbPattern = AppSettings.ProFile.Database.DatabaseName + "_????????_Auto.zdb";
            string[] zdbFilePaths = Directory.GetFiles(folderPath, zdbPattern);
            // With a shared prefix and a fixed-width yyyyMMdd part, sorting the names in
            // descending order puts the newest backup first.
            List<string> zdbFileList = zdbFilePaths.OrderByDescending(item => item).ToList();
            // Keeps the ten newest auto backups and deletes the rest; e.g. with 12 files, indices
            // 10 and 11, the two oldest, are deleted.
            for(int i = 10; i < zdbFileList.Count; i++) {
                File.Delete(zdbFileList[i]);
            }
            return result;
        }

        /// <summary>
        /// データベースをバックアップ
        /// </summary>
        /// <param name="zdbFilePath">バックアップファイルのパス</param>
        /// <returns>0: 正常終了, 1: エラー終了</returns>
        public static int BackupDatabase(string zdbFilePath) {
            // Returns 0 on success, and 1 after a warning box when the destination drive is not
            // ready or cannot be written.
            int result = 0;

            // 一時フォルダ
            string tempFolderPath = SfcFolder.GetTempFolderPath();

            // 各ファイルのパス
            string dbFilePath = Path.Combine(tempFolderPath, "Database.bak");
            // These three fixed names are the entries inside the .zdb; RestoreDatabase expects the
            // same names after extracting.
            string dbInfoFilePath = Path.Combine(tempFolderPath, "Database.xml");
            string settingFilePath = Path.Combine(tempFolderPath, "Settings.xml");

            // backup先フォルダの作成
            SfcFolder.CreateFolder(Path.GetDirectoryName(zdbFilePath));
            // 準備状態かどうか
            if(!SfcDrive.IsReadReady(Path.GetDirectoryName(zdbFilePath))) {
                SfcMessageBox.Show("バックアップ先のドライブが準備されていません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                result = 1;
            }
            // 書き込み禁止状態かどうか
            else if(!SfcDrive.IsWriteReady(Path.GetDirectoryName(zdbFilePath))) {
                SfcMessageBox.Show("バックアップ先のドライブが書き込み禁止状態です。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                result = 1;
            }

            else {
                // The context is disposed right after reading the settings rows, before the backup
                // connection to master is opened.
                var appDC = new AppDataContext();

                // Each of DBName, DBVersion and SQLVersion must appear exactly once in the
                // Database section; Single throws on a missing or a repeated key.
                var settingList = appDC.Table.SysSettings.Where(item => item.SectionName == "Database").ToList();
                appDC.Dispose();

                // 情報ファイルの出力
                SfcXml.Write(new DBManagerDialog.DatabaseInfo {
                    BackupTime = SfcDateTime.NowWithoutMillisecond,
                    DBManageMode = DBManageMode.Backup,
                    DBName = settingList.Single(item => item.KeyName == "DBName").KeyValue,
                    DBVersion = settingList.Single(item => item.KeyName == "DBVersion").KeyValue,
                    SQLVersion = settingList.Single(item => item.KeyName == "SQLVersion").KeyValue
                }, dbInfoFilePath);

                // データベースのバックアップ
                using(var masterDC = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster)) {
                    // Local
                    if(AppSettings.ProFile.Database.IsLocalInstance) {
                        // バックアップ内容
                        masterDC.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlString(dbFilePath));
                    }
                    // Remote
                    else {
                        // For a remote server, the server writes the backup to the share through
                        // its own path, and the client reads the same file through its own path to
                        // that share.
                        string fileName = Path.GetFileName(dbFilePath);
                        string filePathOfServer = Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, fileName);
                        string filePathOfClient = Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, fileName);

                        // バックアップ内容
                        masterDC.ExecuteCommand(AppSettings.ProFile.Database.GetBackupSqlString(filePathOfServer));
                        // Moves the backup out of the share into the temporary folder so it can be
                        // zipped with the other files, and leaves nothing behind on the share.
                        File.Copy(filePathOfClient, dbFilePath, true);
                        File.Delete(filePathOfClient);
                    }
                }
                // The application settings file goes into the archive as Settings.xml next to the
                // backup and the info file.
                File.Copy(AppSettings.ProFilePath, settingFilePath, true);
                {
                    // 各ファイルを圧縮
                    string[] filePaths = new string[] { dbFilePath, dbInfoFilePath, settingFilePath };
                    // All three files are zipped into the target path chosen by the user, or built
                    // by BackupDatabaseAuto.
                    SfcZip.Compress(filePaths, zdbFilePath);
                }
            }
            // The temporary folder is removed on success and after a failed drive check alike.
            SfcFolder.DeleteFolder(tempFolderPath);

            return result;
        }

        /// <summary>
        /// データベースをリストア
        /// </summary>
        /// <param name="zdbFilePath">バックアップファイルのパス</param>
        /// <returns>0: 正常終了, 1: エラー終了</returns>
        public static int RestoreDatabase(string zdbFilePath) {
            int result = 0;

            // Uses the same temporary layout as BackupDatabase, so the extracted entries are found
            // under the same three names.
            string tempFolderPath = SfcFolder.GetTempFolderPath();
            string dbFilePath = Path.Combine(tempFolderPath, "Database.bak");
            string dbInfoFilePath = Path.Combine(tempFolderPath, "Database.xml");
            string settingFilePath = Path.Combine(tempFolderPath, "Settings.xml");

            Version sysVersion = null;
            Version dbVersion = null;

            // 準備状態かどうか
            if(!SfcDrive.IsReadReady(Path.GetDirectoryName(zdbFilePath))) {
                SfcMessageBox.Show("バックアップ先のドライブが準備されていません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                result = 1;
            }
            // ファイルの存在チェック
            else if(!File.Exists(zdbFilePath)) {
                SfcMessageBox.Show("バックアップファイルが存在しません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                result = 1;
            }
            else {
                // ファイルを解凍し、一時フォルダに保存
                SfcZip.Extract(zdbFilePath, tempFolderPath);

                // The info file tells where the archive came from and at which schema version it
                // was taken; its DBVersion string must parse as a System.Version.
                DBManagerDialog.DatabaseInfo dbInfo = SfcXml.Read<DBManagerDialog.DatabaseInfo>(dbInfoFilePath);
                dbVersion = new Version(dbInfo.DBVersion);

                SfcAssemblyInfo sysInfo = SfcAssemblyInfo.EntryAssembly;
                sysVersion = sysInfo.FileVersion;

                // バックアップファイルの精度をバックアップ時点の精度に調整（アップデート後はパッチ以下の変更を無視するため）
                dbVersion = new Version(dbVersion.Major, dbVersion.Minor);
                // Only major and minor are compared, e.g. a backup at 1.0.3 and a system at 1.0.7
                // both become 1.0 and count as the same version.
                sysVersion = new Version(sysVersion.Major, sysVersion.Minor);

                // バックアップで作成されたファイルでない、または別のデータベースのファイル
                if(dbInfo.DBManageMode != DBManageMode.Backup || dbInfo.DBName != AppSettings.ProFile.Database.DatabaseName) {
                    // Rejects archives not written by a backup, or taken from a database with a
                    // different name than the configured one.
                    SfcMessageBox.Show("このファイルは本システム用のバックアップファイルではありません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                    result = 1;
                }
                // バックアップファイルの方が新しいのでインポートできない
                else if(dbVersion > sysVersion) {
                    // A backup from a newer schema cannot be used, e.g. backup 1.2 against system
                    // 1.1; an older or equal one is allowed.
                    SfcMessageBox.Show("このファイルは本システムのバージョンより新しいため利用できません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                    result = 1;
                }
                else {
                    // Pooled connections are cleared so none of them keeps the database in use
                    // while the restore replaces it.
                    AppDataContext.ClearPool();
                    // データベースのリストア
                    var appDC = new AppDataContext(AppSettings.ProFile.Database.ConnectionStringMaster);
                    // Local
                    if(AppSettings.ProFile.Database.IsLocalInstance) {
                        appDC.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlString(dbFilePath));
                    }
                    // Remote
                    else {
                        string fileName = Path.GetFileName(dbFilePath);
                        string filePathOfServer = Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfServer, fileName);
                        string filePathOfClient = Path.Combine(AppSettings.ProFile.Database.IoShareFolderPathOfClient, fileName);
                        // For a remote server, the .bak is copied into the share through the
                        // client path and restored by the server from its own path to the same
                        // file, then deleted.
                        File.Copy(dbFilePath, filePathOfClient, true);
                        appDC.ExecuteCommand(AppSettings.ProFile.Database.GetRestoreSqlString(filePathOfServer));
                        File.Delete(filePathOfClient);
                    }
                    appDC.Dispose();
                    // CheckExists follows the restore, just as it follows creation in
                    // CreateDatabase.
                    AppDataContext.CheckExists();

                    // The untruncated DBVersion from the archive is passed on; UpdateDatabase
                    // truncates it to major.minor itself.
                    UpdateDatabase(AppSettings.ProFile.Database.DatabaseName, dbInfo.DBVersion);
                }
            }
            // The extracted files are removed whether the restore succeeded or was rejected.
            SfcFolder.DeleteFolder(tempFolderPath);
            return result;
        }
        #endregion

        #region Update処理

        public static void UpdateDatabase(string databaseName, string databaseVersion) {
            SfcAssemblyInfo sysInfo = SfcAssemblyInfo.EntryAssembly;
            Version dbVersion = new Version(databaseVersion);
            Version sysVersion = sysInfo.FileVersion;

            // バックアップファイルの精度をバックアップ時点の精度に調整（アップデート後はパッチ以下の変更を無視するため）
            dbVersion = new Version(dbVersion.Major, dbVersion.Minor);
            // Both versions are cut to major.minor, so patch and build differences never trigger
            // an upgrade.
            sysVersion = new Version(sysVersion.Major, sysVersion.Minor);

            // バックアップ時点のほうが新しければアップデートはありえないので終了
            if(dbVersion >= sysVersion) {
                return;
            }

            // Upgrade scripts run in one SMO connection, which stays open until the Disconnect at
            // the end.
            Server smoServer = DBManagerDialog.GetNewSmoServer();
            smoServer.ConnectionContext.Connect();
            var db = new Database(smoServer, databaseName);

            string scriptPath = Path.Combine(sysInfo.FolderPath, "DBScript");
            string scriptText = null;

            // Each upgrade step runs only when the database is older than that step's version;
            // e.g. a 1.0 database with a 1.1 system runs the v1.1 script.
            if(dbVersion < new Version(1, 1)) {
                scriptText = SfcText.Read(Path.Combine(scriptPath, "CostManager_UpdateDatabase_v1.1.sql"), Encoding.UTF8);
                db.ExecuteNonQuery(scriptText);
            }
            smoServer.ConnectionContext.Disconnect();
        }
        #endregion

        #region private関数

        /// <summary>
        /// 新しいSMOオブジェクトを取得
        /// </summary>
        private static Server GetNewSmoServer() {
            var smoServer = new Server(AppSettings.ProFile.Database.InstanceName);
            // NoAutoDisconnect keeps the connection open between ExecuteNonQuery calls, and the
            // non-pooled connection is really closed on Disconnect.
            smoServer.ConnectionContext.AutoDisconnectMode = Microsoft.SqlServer.Management.Common.AutoDisconnectMode.NoAutoDisconnect;
            smoServer.ConnectionContext.NonPooledConnection = true;
            smoServer.ConnectionContext.LoginSecure = AppSettings.ProFile.Database.IntegratedSecurity;
            // With integrated security the Windows login is used; otherwise the configured user ID
            // and password are set.
            if(!smoServer.ConnectionContext.LoginSecure) {
                smoServer.ConnectionContext.Login = AppSettings.ProFile.Database.UserID;
                smoServer.ConnectionContext.Password = AppSettings.ProFile.Database.Password;
            }
            return smoServer;
        }

        /// <summary>
        /// 妥当性チェック
        /// </summary>
        private DialogResult CheckValidity() {
            var result = DialogResult.OK;

            // Backup and restore both need file access, so they stop here with Cancel when
            // AllowFileIO is false.
            if(result == DialogResult.OK && !AppSettings.ProFile.Database.AllowFileIO) {
                SfcMessageBox.Show("リモートデータベースに対して実行することはできません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Warning);
                result = DialogResult.Cancel;
            }
            if(result == DialogResult.OK) {
                string message = lblTitle.Text + "を実行します。よろしいですか？";
                // A restore asks with a warning icon since it replaces the current database; a
                // backup asks with an information icon. For any other mode, result stays OK.
                switch(_dbManageMode) {
                    case DBManageMode.Backup:
                        result = SfcMessageBox.Show(message, SfcMessageBoxStyle.OKCancel | SfcMessageBoxStyle.Information);
                        break;
                    case DBManageMode.Restore:
                        result = SfcMessageBox.Show(message, SfcMessageBoxStyle.OKCancel | SfcMessageBoxStyle.Warning);
                        break;
                }
            }
            return result;
        }
        #endregion

        #region Constructor & Event

        /// <summary>
        /// データベースの管理ダイアログ画面─コンストラクタ
        /// </summary>
        /// <param name="dbManageMode">データベースの管理モード</param>
        public DBManagerDialog(DBManageMode dbManageMode) {
            InitializeComponent();

            _dbManageMode = dbManageMode;

            // Backup and Restore change only the title, its color and the message; both modes use
            // the same labels for the target and the file.
            switch(_dbManageMode) {
                case DBManageMode.Backup:
                    lblTitle.Text = "データベースのバックアップ";
                    lblTitle.BackColor = Color.LightSkyBlue;
                    lblMessage.Text = "現在のデータベ－スをバックアップします。\r\n";
                    lblMessage.Text += "バックアップした内容は「データベースのリストア」機能で復元することが出来ます。";
                    lblTargetInfo.Text = "対象のデータベース";
                    lblFilePath.Text = "バックアップファイル";
                    break;
                case DBManageMode.Restore:
                    lblTitle.Text = "データベースのリストア";
                    lblTitle.BackColor = Color.Pink;
                    lblMessage.Text = "データベ－スのバックアップファイルからデータベースを復元します。\r\n";
                    lblMessage.Text += "現在のデータベ－スは削除され、復元されたデータベースに置き換わります。";
                    lblTargetInfo.Text = "対象のデータベース";
                    lblFilePath.Text = "バックアップファイル";
                    break;
            }
        }

        /// <summary>
        /// ロード・イベント
        /// </summary>
        private void Form_Load(object sender, EventArgs e) {
            // The target box shows the entry assembly's description, and the path box starts from
            // DefaultBackupFilePath.
            SfcAssemblyInfo assemblyInfo = SfcAssemblyInfo.EntryAssembly;
            txtTargetInfo.Value = assemblyInfo.Description + " データベース";
            txtFilePath.Value = DefaultBackupFilePath;
        }

        /// <summary>
        /// 終了・イベント
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e) {
            // The job runs only when the OK button closed the dialog; the Cancel button or the
            // window close box lets it close with nothing done.
            if(this.DialogResult == DialogResult.OK) {
                if(CheckValidity() == DialogResult.OK) {
                    // Repaints this dialog and its owner before the long job, so they are drawn
                    // while the UI thread is busy.
                    this.Refresh();
                    if(this.Owner != null) {
                        this.Owner.Refresh();
                    }
                    this.Cursor = Cursors.WaitCursor;
                    int result = 0;

                    switch(_dbManageMode) {
                        case DBManageMode.Backup:
                            result = DBManagerDialog.BackupDatabase(txtFilePath.Value);
                            break;
                        case DBManageMode.Restore:
                            result = DBManagerDialog.RestoreDatabase(txtFilePath.Value);
                            break;
                    }
                    this.Cursor = Cursors.Default;
                    if(result == 0) {
                        SfcMessageBox.Show(lblTitle.Text + "が完了しました。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Information);
                    }
                    else {
                        // A failed job keeps the dialog open so the user can change the path and
                        // try again; declining the confirmation does the same.
                        e.Cancel = true;
                    }
                }
                else {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region ファイル処理

        /// <summary>
        /// ファイル変更ボタン・クリック
        /// </summary>
        private void btnFilePath_Click(object sender, EventArgs e) {
            // The current path seeds the file dialog, and .zdb is the default extension and the
            // first filter.
            string initialFileName = txtFilePath.Value;
            string defaultExt = "zdb";
            string filter = "バックアップファイル (*.zdb)|*.zdb|全てのファイル (*.*)|*.*";
            string filePath = null;

            // A backup asks for a file to save, and a restore asks for an existing file to open.
            switch(_dbManageMode) {
                case DBManageMode.Backup:
                    filePath = SfcFile.SaveDialog(initialFileName, defaultExt, filter, true);
                    break;
                case DBManageMode.Restore:
                    filePath = SfcFile.OpenDialog(initialFileName, defaultExt, filter, true);
                    break;
            }
            // A null result means the dialog was cancelled, so the previous path is kept.
            if(filePath != null) {
                txtFilePath.Value = filePath;
            }
        }
        #endregion

    }
}
