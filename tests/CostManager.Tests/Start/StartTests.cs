/*
 * Tests startup and the main window against the shared database fixture. Each test gets its own
 * temporary folder, which holds the profile and the backups, and automatic backup stays off unless
 * the test turns it on. RunMainForm shows AppMainForm inside Modal.Run, so the timer answers any
 * dialog or message that the action or the close button opens. The tests reach private controls by
 * reflection through Field. The constructor must redirect ProFilePath before it calls SaveProFile,
 * so that the save goes into the temporary folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CostManager.Tests.DatabaseTests;
using Ixvilix.Construction.CostManager;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Windows.Controls;
using Microsoft.SqlServer.Management.Smo;
using Xunit;

namespace CostManager.Tests.Start
{
    /// <summary>
    /// 起動 (ライセンスチェック)、メインウインドウ (作成・終了時の自動バックアップ・データベースの管理)、環境設定。
    /// ライセンスの代替は常に拒否するので、メインウインドウ以降はそれを直接開く。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class StartTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh folder name, and
        /// Dispose removes that folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "csm-start-" + Guid.NewGuid().ToString("N"));

        public StartTests()
        {
            Directory.CreateDirectory(_folder);
            // The property is static, so the target is null. Later saves and reads of the profile,
            // including the one in the settings test, use Settings.xml in this folder.
            typeof(AppSettings).GetProperty("ProFilePath").SetValue(null, Path.Combine(_folder, "Settings.xml"));
            AppSettings.SaveProFile();
            AppSettings.ProFile.Database.BackupFolderPath = _folder;
            // With NonBackup, closing the main window writes no .zdb. The auto-backup test
            // switches this to AlwaysBackup.
            AppSettings.ProFile.Database.BackupMode = DatabaseBackupMode.NonBackup;
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static T Field<T>(object form, string name)
        {
            // Reads a private field of the form's runtime type. If the name is wrong, GetField
            // returns null and the GetValue call throws NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>メインウインドウを開き、action の後で「システム終了」で閉じます。</summary>
        private static void RunMainForm(Action<AppMainForm> action, Action<Form> answer = null)
        {
            using (var form = new AppMainForm())
            {
                // Show, not ShowDialog, lets the action run at once on the same thread. Clicking
                // btnUnitClose last makes the close path, including any automatic backup, run
                // while the timer still answers prompts.
                Modal.Run(() =>
                {
                    form.Show();
                    action(form);
                    Field<Button>(form, "btnUnitClose").PerformClick();
                }, answer);
            }
        }

        [Fact]
        public void ライセンスの代替が拒否すると起動はメインウインドウの前で終わる()
        {
            MethodInfo checkLicense = typeof(AppMainForm).Assembly.GetType("Ixvilix.Construction.CostManager.Program")
                .GetMethod("CheckLicense", BindingFlags.NonPublic | BindingFlags.Static);
            int boxes = 0;

            // The answer counts each new modal form and closes it. The test expects exactly one
            // prompt before CheckLicense returns false.
            bool result = Modal.Run(() => (bool)checkLicense.Invoke(null, new object[] { "1.1" }), form => { boxes++; form.Close(); });

            Assert.False(result);
            Assert.Equal(1, boxes);
            Assert.False(AppSettings.License.EnabledWindows10);
        }

        [Fact]
        public void 空のサーバーでメインウインドウを開くとデータベースを作成する()
        {
            // Pooled connections would keep the database in use, and SQL Server refuses to drop a
            // database that has open connections.
            AppDataContext.ClearPool();
            new Database(DatabaseFixture.NewServer(), "master").ExecuteNonQuery("DROP DATABASE [" + AppSettings.ProFile.Database.DatabaseName + "]");
            // Starts from -1, so the later check for 1 shows that opening the window assigned the
            // factory.
            AppSettings.ProFile.Database.TargetFactoryID = -1;

            // The check runs while the window is still open, after startup has created the
            // database on the empty server.
            RunMainForm(form => Assert.True(Field<Button>(form, "btnDBBackup").Enabled));

            Assert.Equal(1, AppSettings.ProFile.Database.TargetFactoryID);
            Assert.Equal(AppSettings.ProFile.Database.DatabaseName, AppSettings.GetSysSettingsValue<string>("Database", "DBName"));
            Assert.Equal(1, AppSettings.GetSysFactory().FactoryID);
        }

        [Fact]
        public void 常にバックアップのモードで終了するとzdbを書きウインドウの位置を保存する()
        {
            AppSettings.ProFile.Database.BackupMode = DatabaseBackupMode.AlwaysBackup;

            // Bounds are set before the close button is clicked, so the location and size the
            // close path stores are these values.
            RunMainForm(form => form.Bounds = new Rectangle(30, 40, 900, 700));

            // The expected file is named DatabaseName_yyyyMMdd_Auto.zdb, using today's date,
            // inside the backup folder.
            Assert.True(File.Exists(Path.Combine(_folder, AppSettings.ProFile.Database.DatabaseName + "_" + DateTime.Today.ToString("yyyyMMdd") + "_Auto.zdb")));
            Assert.Equal(new Point(30, 40), AppSettings.ProFile.Startup.WindowLocation);
            Assert.Equal(new Size(900, 700), AppSettings.ProFile.Startup.WindowSize);
        }

        [Fact]
        public void メインウインドウからバックアップしてリストアすると元の行に戻る()
        {
            using (var dc = new AppDataContext())
            {
                // The supplier is inserted before the backup, so the backup contains it and the
                // restore can bring it back after the delete below.
                dc.InsertOnSubmit(QueryMstSupplier.New(7));
                dc.SubmitChanges();
            }
            RunMainForm(form =>
            {
                Field<Button>(form, "btnDBBackup").PerformClick();
                using (var dc = new AppDataContext())
                {
                    dc.DeleteOnSubmit(QueryMstSupplier.Single(7, dc));
                    dc.SubmitChanges();
                }
                Field<Button>(form, "btnDBRestore").PerformClick();
            }, form =>
            {
                // データベースの管理ダイアログは実行ボタン (確認と完了のメッセージがその中で開くので後で押す)、メッセージは OK
                if (form is DBManagerDialog)
                {
                    // BeginInvoke queues the click, so this tick returns first. Later ticks then
                    // answer the messages the click opens.
                    form.BeginInvoke((Action)Field<Button>(form, "btnOK").PerformClick);
                }
                else
                {
                    // On a modal form, setting DialogResult closes it with OK.
                    form.DialogResult = DialogResult.OK;
                }
            });

            Assert.True(File.Exists(DBManagerDialog.DefaultBackupFilePath));
            Assert.NotNull(QueryMstSupplier.Single(7));
        }

        [Fact]
        public void 環境設定の保存でプロファイルとシステム設定を書く()
        {
            // Loads the stored settings and keeps UnitNames, to show that saving without touching
            // it leaves it unchanged.
            AppSettings.LoadSysSettings();
            string unitNames = AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames");
            var dialog = new SettingOptionDialog();
            Modal.Run(() => dialog.ShowDialog(), form =>
            {
                Field<SfcTextBox>(form, "txtPrintCompanyName").Value = "テスト建設";
                Field<SfcTextBox>(form, "txtDatabaseBackupFolderPath").Value = Path.Combine(_folder, "backup");
                Field<Button>(form, "btnOK").PerformClick();
            });
            dialog.Dispose();

            // Reads the file back from disk, so the check proves that OK wrote the profile file
            // and not only the in-memory profile.
            Assert.Equal(Path.Combine(_folder, "backup"), SfcXml.Read<AppProFile>(AppSettings.ProFilePath, true).Database.BackupFolderPath);
            // Reloads, so the company name is read from the stored system settings.
            AppSettings.LoadSysSettings();
            Assert.Equal("テスト建設", AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"));
            // 初期データの単位名称はダイアログに収まり、触らずに保存しても減らない
            Assert.Equal(unitNames, AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames"));
        }
    }
}
