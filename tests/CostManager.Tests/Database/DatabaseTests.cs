/*
 * Checks the database that DBScript created: it exists, holds factory 1, its two date functions
 * give the expected month boundaries, and the system settings the program reads are present. The
 * second test changes one setting, adds a new section and key, saves, reloads, and reads both
 * back.
 */
using System;
using Ixvilix.Construction.CostManager.CsmCommon;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// DBScript で作ったデータベースとシステム設定の保存。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class DatabaseTests : IClassFixture<DatabaseFixture>
    {
        [Fact]
        public void スクリプトで作ったデータベースに工場1とプログラムが読む設定が入っている()
        {
            using (var dc = new AppDataContext())
            {
                Assert.True(dc.DatabaseExists);
                Assert.Equal(1, AppSettings.GetSysFactory(dc).FactoryID);
                // With offset 0, the month end of 10 February 2024 13:00 is 29 February (leap
                // year) with the time dropped.
                Assert.Equal(new DateTime(2024, 2, 29), dc.Function.GetMonthEndDate(new DateTime(2024, 2, 10, 13, 0, 0), 0));
                // With offset 2, the month start of 20 November 2024 is two months later, 1
                // January 2025, across the year change.
                Assert.Equal(new DateTime(2025, 1, 1), dc.Function.GetMonthStartDate(new DateTime(2024, 11, 20), 2));
            }
            // DBName in settings equals the name the fixture gave the database.
            Assert.Equal(AppSettings.ProFile.Database.DatabaseName, AppSettings.GetSysSettingsValue<string>("Database", "DBName"));
            Assert.Equal("1.1", AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
            Assert.Equal(24, AppSettings.GetSysSettingsValue<int?>("MaxRowCount", "MaxBudgetMonthly"));
            foreach (string key in new[] { "OrdererMasterScreen", "OrdererSearchScreen", "SupplierMasterScreen", "SupplierSearchScreen", "SummaryMasterScreen", "SummarySearchScreen", "Csm1100SearchScreen" })
            {
                Assert.NotNull(AppSettings.GetSysSettingsValue<int?>("DefaultSortType", key));
            }
            Assert.NotNull(AppSettings.GetSysSettingsValue<string>("Database", "SQLVersion"));
            Assert.NotNull(AppSettings.GetSysSettingsValue<int?>("Print", "PrintDateFormatType"));
            Assert.NotNull(AppSettings.GetSysSettingsValue<int?>("DefaultValue", "DefaultRegisterType"));
            Assert.NotNull(AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames"));
        }

        [Fact]
        public void システム設定の変更と新しいキーを保存して読み直す()
        {
            AppSettings.SetSysSettingsValue("Print", "PrintCompanyName", "山田建設株式会社");
            // Section Test and key NewKey are not in the script, so SetSysSettingsValue must
            // create them for the value to survive SaveSysSettings and LoadSysSettings.
            AppSettings.SetSysSettingsValue<int?>("Test", "NewKey", 5);
            AppSettings.SaveSysSettings();
            AppSettings.LoadSysSettings();

            Assert.Equal("山田建設株式会社", AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"));
            Assert.Equal(5, AppSettings.GetSysSettingsValue<int?>("Test", "NewKey"));
        }
    }
}
