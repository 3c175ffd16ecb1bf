/*
 * Starts the cost manager desktop application and runs a fixed start-up sequence before the main
 * window opens. The sequence checks the environment, blocks a second instance, loads the profile,
 * offers an optional database restore, reads the stored database version, checks the license and
 * upgrades the database, in that order. Any step that fails returns from Main, so later steps
 * never run. Exceptions from start-up and from the UI thread both reach one handler, which reports
 * them, logs them to the Windows event log and exits.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Ixvilix.Construction.CostManager.CsmCommon;

using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.License;
using Ixvilix.Construction.Systems.Utility;


namespace Ixvilix.Construction.CostManager
{
    internal static class Program
    {
        /// <summary>
        ///  アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The handler covers exceptions raised on the UI thread once the message loop is
                // running. Exceptions thrown earlier in Main are caught by the surrounding catch
                // and sent to the same handler.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

                // A false result means first-run setup was needed, so the application stops here
                // even when setup succeeded.
                if (!InitApplicationEnvironment())
                {
                    return;
                }

                // Holding Shift at start-up skips this check and allows a second instance.
                if (DuplicateProcessExists())
                {
                    return;
                }

                string dbVersion;

                // プロファイル情報を読み込む
                AppSettings.LoadProFile();

                // スプラッシュスクリーンを表示する
                ShowRestoreDialog();

                SplashScreen.ShowSplash();

                // An empty string here means the database or its version row was not found.
                dbVersion = GetDatabaseVersion();

                // ライセンスチェック
                if (!CheckLicense(dbVersion))
                {
                    // This result is also false when the license passes but the Windows version is
                    // rejected.
                    return;
                }

                // データベースをバージョンアップ
                UpdateDatabase(dbVersion);


                // Run blocks until the main form closes. The profile is saved only on this normal
                // path and not after an exception.
                Application.Run(new AppMainForm());

                // プロファイル情報を保存する
                AppSettings.SaveProFile();
            }
            catch (Exception ex)
            {
                // The sender is null because the handler is called directly rather than raised as
                // an event.
                Application_ThreadException(null, new ThreadExceptionEventArgs(ex));
            }
        }

        /// <summary>
        /// Ctrlキーが押されている場合にバックアップ・リストアダイアログを開く
        /// </summary>
        private static void ShowRestoreDialog()
        {
            // The restore dialog opens only while Control is held as the application starts.
            // Without Control, start-up continues straight on.
            if ((SfcKeyboard.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
            {
                // データベースのバックアップ・リストア
                using (DBManagerDialog dlg = new DBManagerDialog(DBManageMode.Restore))
                {
                    dlg.ShowInTaskbar = true;
                    dlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    dlg.ShowDialog();
                }

            }
        }

        /// <summary>
        /// データベースバージョンを取得する
        /// </summary>
        static string GetDatabaseVersion()
        {
            // The empty default is what CheckLicense receives and what makes UpdateDatabase do
            // nothing.
            string result = "";
            using (AppDataContext dataContext = new AppDataContext())
            {
                if (dataContext.DatabaseExists)
                {
                    var data = from item in dataContext.Table.SysSettings
                               where item.SectionName == "Database" && item.KeyName == "DBVersion"
                               select item;
                    // SingleOrDefault returns null when no row matches and throws when several
                    // rows match. Such an exception ends up in Main's catch.
                    SysSettings dbVersionSetting = data.SingleOrDefault<SysSettings>();
                    if (dbVersionSetting != null)
                    {
                        result = dbVersionSetting.KeyValue;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ライセンスチェック処理
        /// </summary>
        static bool CheckLicense(string dbVersion)
        {
            SfcAssemblyInfo assemblyInfo = SfcAssemblyInfo.EntryAssembly;

            // ソフト名
            string productName = @"CostManager";
            // フォーマットされたソフトのバージョン
            // productVersion = 1.00.0000.0000
            string productVersion = SfcString.Format("{0:0}.{1:0}.{2:0000}.{3:0000}", assemblyInfo.FileVersion.Major, assemblyInfo.FileVersion.Minor, assemblyInfo.FileVersion.Build, assemblyInfo.FileVersion.Revision);

            SfcActivationModule loginObj = new SfcActivationModule();
            bool licenseResult = loginObj.CheckLicense(productName, productVersion, dbVersion);

            // ライセンスオブジェクトを取得
            AppSettings.License.SoftwareInfomation = loginObj.GetSoftwareInfomation(productName);

            // 認証できた場合
            if (licenseResult)
            {
                // The check depends on enum ordering. Windows 10 is allowed only when the license
                // enables it, any later version is refused, and earlier versions pass.
                if ((SfcEnvironment.OSVersion == SfcWindowsVersion.Win10 && !AppSettings.License.EnabledWindows10) ||
                    SfcEnvironment.OSVersion > SfcWindowsVersion.Win10)
                {
                    SfcMessageBox.Show(@"Windows のバージョンが動作要件を満たしていないため起動できません。", SfcMessageBoxStyle.Stop);
                    licenseResult = false;
                }
            }
            return licenseResult;
        }

        /// <summary>
        /// データベースを更新する
        /// </summary>
        static void UpdateDatabase(string dbVersion)
        {
            // データベースバージョンが取得できた場合は、データベースをバージョンアップする
            if (!string.IsNullOrEmpty(dbVersion))
            {
                DBManagerDialog.UpdateDatabase(AppSettings.ProFile.Database.DatabaseName, dbVersion);
            }
        }

        /// <summary>
        /// プロセスの多重起動をチェックする
        /// </summary>
        static bool DuplicateProcessExists()
        {
            bool result = false;
            // Shift held means the duplicate check is bypassed and false is returned.
            if ((SfcKeyboard.ModifierKeys & System.Windows.Forms.Keys.Shift) != System.Windows.Forms.Keys.Shift)
            {
                if (SfcDiagnostics.IsProcessDuplicate())
                {
                    SfcMessageBox.Show(@"このアプリケーションは既に起動されています。", SfcMessageBoxStyle.Warning);
                    result = true;
                }
            }
            return result;
        }

        static bool InitApplicationEnvironment()
        {
            bool result = true;

            if (!SfcDiagnostics.CheckAppEnvironmentOK())
            {
                // Set before either branch runs, so both setup and a restart attempt end this
                // process's start-up.
                result = false;
                string message = string.Empty;

                if (SfcDiagnostics.IsAdministrators())
                {
                    message = @"このアプリケーションは最初の使用のためシステムの構築を行います。";
                    SfcMessageBox.Show(message, SfcMessageBoxStyle.Information);

                    SfcDiagnostics.InitAppEnvironment();

                    message = @"システムの構築が完了しました。アプリケーションを再起動してください。";
                    SfcMessageBox.Show(message, SfcMessageBoxStyle.Information);
                }
                else
                {
                    message = @"このアプリケーションは最初の使用のためシステムの構築を行います。" + "\n" + "システムの構築には管理者権限が必要です。管理者権限で再起動しますか？";
                    // Cancel leaves the environment unchanged, and the application simply exits.
                    if (SfcMessageBox.Show(message, SfcMessageBoxStyle.OKCancel) == DialogResult.OK)
                    {
                        if (!SfcDiagnostics.RestratRunAs())
                        {
                            SfcMessageBox.Show(@"再起動が失敗しました。", SfcMessageBoxStyle.Stop);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Shows the error and writes message, source and stack trace to the Application event log
        /// under the product name, then asks the application to exit.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Windows エラーメッセージ
            string message = string.Empty;
            message += e.Exception.Message + "\n\n";
            message += @"アプリケーションで、ハンドルされていない例外が発生しました。" + "\n";
            message += @"エラー情報をイベント ログに記録し、システムを強制終了します。";
            SfcMessageBox.Show(message, SfcMessageBoxStyle.Stop);

            // Windows イベント ログ記録（エラー情報をログ記録する)
            string source = SfcAssemblyInfo.EntryAssembly.ProductName;
            string logMessage = string.Empty;
            logMessage += "Message:\n";
            logMessage += "   " + e.Exception.Message + "\n";
            logMessage += "Source:\n";
            logMessage += "   " + e.Exception.Source + "\n";
            logMessage += "Stack Trace:\n";
            logMessage += e.Exception.StackTrace;
            EventLog.WriteEntry(source, logMessage, EventLogEntryType.Error);
            Application.Exit();
        }
    }
}
