/*
 * Saves a construction ledger with its orderer, monthly plans and ledger lines in one context,
 * then reads it back through the ViwCsmFile view and the Query* lists. Each test calls
 * SaveConstruction, which takes a fresh ID from GetNewFileID, so the three tests share the class
 * database without key clashes. The edit test deletes plan rows and inserts new rows with the same
 * keys in one context. The delete test removes only the header row and expects the dependent plan
 * and ledger rows to disappear with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.CostManager.CsmCommon;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// 工事台帳 (TrnCsmFile) と計画・元帳の保存と読み込み: AppDataContext と Query* を通して SQL Server の代替へ。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class ConstructionQueryTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>発注者 1 件と、3 か月の計画・科目別計画・元帳 2 行を持つ工事台帳を 1 回の SubmitChanges で保存します。</summary>
        private static int SaveConstruction()
        {
            using (var dc = new AppDataContext())
            {
                // The orderer type and orderer 7 are inserted only when type 2 is missing, because
                // a second call in the same database would repeat those keys. Orderer 7 is taken
                // to exist whenever type 2 does.
                if (QueryLstOrdererType.Single(2, dc) == null)
                {
                    LstOrdererType type = QueryLstOrdererType.New(2);
                    type.OrdererTypeName = "民間";
                    dc.InsertOnSubmit(type);
                    MstOrderer orderer = QueryMstOrderer.New(7);
                    orderer.OrdererType = 2;
                    orderer.OrdererName = "佐藤不動産";
                    dc.InsertOnSubmit(orderer);
                }

                // The new ID is read through dc before anything is inserted, so it is the next
                // free ID in the database.
                int fileID = QueryTrnCsmFile.GetNewFileID(dc);
                TrnCsmFile file = QueryTrnCsmFile.New(fileID);
                file.ConstructionName = "駅前ビル新築工事";
                file.OrdererID = 7;
                file.ConstructionPeriodStart = new DateTime(2024, 4, 1);
                file.ConstructionPeriodEnd = new DateTime(2024, 6, 30);
                // Eight decimal places, compared exactly after reading back through the view.
                file.ContractAmount = 123456789.12345678m;
                dc.InsertOnSubmit(file);
                for (int month = 1; month <= 3; month++)
                {
                    TrnCsm0100 plan = QueryTrnCsm0100.New(fileID, month);
                    plan.BudgetAmount = month * 1000m;
                    dc.InsertOnSubmit(plan);
                    // Each month also gets a TrnCsm0210 row keyed (fileID, 1, -1, month), and a
                    // single TrnCsm0200 row with (fileID, 1, -1) follows. No fields are set on
                    // these rows.
                    dc.InsertOnSubmit(QueryTrnCsm0210.New(fileID, 1, -1, month));
                }
                dc.InsertOnSubmit(QueryTrnCsm0200.New(fileID, 1, -1));
                for (int row = 1; row <= 2; row++)
                {
                    TrnCsm1100 line = QueryTrnCsm1100.New(fileID, row);
                    // Row 1 is dated 10 April with amount 5000; row 2 is dated 20 April with
                    // amount 10000.
                    line.SummaryDate = new DateTime(2024, 4, 10 * row);
                    line.Summary = row == 1 ? "生コンクリート打設" : "鉄筋加工";
                    line.Amount = 5000m * row;
                    dc.InsertOnSubmit(line);
                }
                // Header, plans and ledger rows are written together in this one SubmitChanges.
                dc.SubmitChanges();
                return fileID;
            }
        }

        [Fact]
        public void 工事台帳を計画と元帳付きで保存し一覧と一件で読む()
        {
            int fileID = SaveConstruction();

            ViwCsmFile view = QueryViwCsmFile.Single(fileID);
            Assert.Equal("佐藤不動産", view.OrdererName);
            Assert.Equal("民間", view.OrdererTypeName);
            Assert.Equal(123456789.12345678m, view.ContractAmount);
            // 工期が期間に重なるものだけ、発注者区分で絞り込み
            Assert.Contains(fileID, QueryViwCsmFile.ToList(QueryViwCsmFile.SortType.ConstructionPeriod, new DateTime(2024, 6, 1), new DateTime(2024, 12, 31), 2, null, null).Select(r => r.FileID));
            // The work period April–June does not overlap July–December, and with no other filter
            // nothing is returned.
            Assert.Empty(QueryViwCsmFile.ToList(QueryViwCsmFile.SortType.ID, new DateTime(2024, 7, 1), new DateTime(2024, 12, 31), null, null, null));
            // Plans come back in month order with month × 1000 as the budget: 1000, 2000, 3000.
            Assert.Equal(new[] { 1000m, 2000m, 3000m }, QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID).Select(r => r.BudgetAmount.Value));
            // Only row 1's summary contains "コンクリ", so the summary filter matches a substring, not
            // the whole text.
            Assert.Equal(new[] { 1 }, QueryTrnCsm1100.ToList(QueryTrnCsm1100.SortType.Date, fileID, null, null, null, "コンクリ").Select(r => r.RowIndex));
            // Rows 1 and 2 exist, so the next row index is 3.
            Assert.Equal(3, QueryTrnCsm1100.GetNewRowIndex(fileID));
        }

        [Fact]
        public void 工事台帳の編集は計画を同じキーで削除して入れ直す()
        {
            int fileID = SaveConstruction();

            // EntryCsm0100Dialog.SaveScreen の編集と同じ: 読んだ行を削除し、同じキーの新しい行を 1 回の SubmitChanges で挿入
            using (var dc = new AppDataContext())
            {
                // The rows are read through dc so that dc tracks them and can delete them.
                List<TrnCsm0100> old = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, dc);
                dc.DeleteAllOnSubmit(old);
                TrnCsm0100 plan = QueryTrnCsm0100.New(fileID, 1);
                plan.BudgetAmount = 9999m;
                dc.InsertOnSubmit(plan);
                // 呼び出し側のコンテキストで読んだ見出しと元帳の行は、そのコンテキストの SubmitChanges で保存される
                QueryTrnCsmFile.SingleOrNew(fileID, dc).ConstructionName = "駅前ビル増築工事";
                QueryTrnCsm1100.SingleOrNew(fileID, 1, dc).Amount = 6000m;
                dc.SubmitChanges();
            }

            // Only the re-inserted month 1 row remains. Months 2 and 3 were deleted and not put
            // back.
            Assert.Equal(new[] { 9999m }, QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID).Select(r => r.BudgetAmount.Value));
            Assert.Equal("駅前ビル増築工事", QueryTrnCsmFile.Single(fileID).ConstructionName);
            Assert.Equal(6000m, QueryTrnCsm1100.Single(fileID, 1).Amount);
        }

        [Fact]
        public void 工事台帳を削除すると計画と元帳も消える()
        {
            int fileID = SaveConstruction();

            using (var dc = new AppDataContext())
            {
                // The row is fetched through dc because DeleteOnSubmit needs a row tracked by that
                // context.
                dc.DeleteOnSubmit(QueryTrnCsmFile.Single(fileID, dc));
                dc.SubmitChanges();
            }

            // Only the header was deleted. The checks below expect its plans, subject plans and
            // ledger rows to be gone as well.
            Assert.Null(QueryTrnCsmFile.Single(fileID));
            Assert.Empty(QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID));
            Assert.Empty(QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, fileID));
            Assert.False(QueryTrnCsm1100.Any(fileID, null, null, null, null));
        }
    }
}
