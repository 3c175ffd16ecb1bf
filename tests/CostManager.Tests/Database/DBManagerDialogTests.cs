/*
 * Runs the backup, restore and automatic backup of DBManagerDialog against the fixture database.
 * Each test instance gets its own temporary folder. The constructor points the profile file and
 * the backup folder there and saves the profile so a backup can include it. Dispose deletes the
 * folder. The DBVersion stored in system settings decides the restore: a 1.0 backup is restored
 * and brought to 1.1, while a backup marked 99.0 is refused and the data stays unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager;
using Ixvilix.Construction.CostManager.CsmCommon;
using Microsoft.SqlServer.Management.Smo;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// DBManagerDialog の作成・バックアップ (.zdb)・自動バックアップ・リストアを SQL Server の代替 (PostgreSQL) に対して実行する。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class DBManagerDialogTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "csm-dbmanager-" + Guid.NewGuid().ToString("N"));

        public DBManagerDialogTests()
        {
            // BackupDatabase はプロファイルのファイルをアーカイブに入れる
            Directory.CreateDirectory(_folder);
            // Set by reflection so that SaveProFile writes into this test's folder.
            typeof(AppSettings).GetProperty("ProFilePath").SetValue(null, Path.Combine(_folder, "Settings.xml"));
            AppSettings.SaveProFile();
            AppSettings.ProFile.Database.BackupFolderPath = _folder;
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Inserts the supplier when it is missing, otherwise renames it, in a context of its own.
        /// </summary>
        private static void SetSupplier(int id, string name)
        {
            using (var dc = new AppDataContext())
            {
                MstSupplier row = QueryMstSupplier.Single(id, dc);
                if (row == null)
                {
                    row = QueryMstSupplier.New(id);
                    dc.InsertOnSubmit(row);
                }
                row.SupplierName = name;
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Loads first so that saving writes back every other setting unchanged and only DBVersion
        /// differs.
        /// </summary>
        private static void SetDBVersion(string version)
        {
            AppSettings.LoadSysSettings();
            AppSettings.SetSysSettingsValue("Database", "DBVersion", version);
            AppSettings.SaveSysSettings();
        }

        [Fact]
        public void バックアップして変更したあとリストアすると元の行に戻り更新スクリプトが流れる()
        {
            string zdb = Path.Combine(_folder, "backup.zdb");
            SetDBVersion("1.0");
            SetSupplier(1, "バックアップ前");
            // 0 means the backup succeeded. The archive holds supplier 1 named バックアップ前 and
            // DBVersion 1.0.
            Assert.Equal(0, DBManagerDialog.BackupDatabase(zdb));
            SetSupplier(1, "変更後");
            SetSupplier(2, "追加");

            // After the restore only supplier 1 is left, with its old name. DBVersion reads 1.1,
            // not the 1.0 stored in the backup.
            Assert.Equal(0, DBManagerDialog.RestoreDatabase(zdb));

            Assert.Equal(new[] { "バックアップ前" }, QueryMstSupplier.ToList(QueryMstSupplier.SortType.ID, null, null).Select(r => r.SupplierName));
            AppSettings.LoadSysSettings();
            Assert.Equal("1.1", AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
        }

        [Fact]
        public void 新しいバージョンのバックアップはリストアしない()
        {
            string zdb = Path.Combine(_folder, "newer.zdb");
            SetDBVersion("99.0");
            SetSupplier(3, "バックアップ前");
            DBManagerDialog.BackupDatabase(zdb);
            SetSupplier(3, "変更後");

            // The refused restore is run through Modal.Run and returns 1. The row changed after
            // the backup keeps its new name.
            Assert.Equal(1, Modal.Run(() => DBManagerDialog.RestoreDatabase(zdb)));
            Assert.Equal("変更後", QueryMstSupplier.Single(3).SupplierName);
            // Puts DBVersion back to 1.1, because later tests in the same database read it.
            SetDBVersion("1.1");
        }

        [Fact]
        public void 自動バックアップは新しい10個を残す()
        {
            string name = AppSettings.ProFile.Database.DatabaseName;
            for (int day = 1; day <= 10; day++)
            {
                // Ten empty files named DatabaseName_yyyyMMdd_Auto.zdb, dated 1 to 10 January
                // 2000.
                File.WriteAllText(Path.Combine(_folder, name + "_200001" + day.ToString("00") + "_Auto.zdb"), "");
            }

            // One more automatic backup leaves ten files: today's file is added and the oldest,
            // 20000101, is removed.
            Assert.Equal(0, DBManagerDialog.BackupDatabaseAuto());

            var files = Directory.GetFiles(_folder, name + "_*_Auto.zdb").Select(Path.GetFileName).ToList();
            Assert.Equal(10, files.Count);
            Assert.DoesNotContain(name + "_20000101_Auto.zdb", files);
            Assert.Contains(name + "_" + DateTime.Today.ToString("yyyyMMdd") + "_Auto.zdb", files);
        }
    }
}
