/*
 * Exercises the master tables through AppDataContext and Query*. It covers orderer search and
 * ordering, editing and deleting a supplier, SaveSummary reusing or adding a summary, and
 * GetBudgetList folding subjects not used in budgets. Each test writes its own IDs (orderers
 * 10–12, supplier 5, subjects 1–3) so the tests do not collide within the class database.
 */
using System;
using System.Linq;
using Ixvilix.Construction.CostManager.CsmCommon;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// マスタ (発注者・仕入先・細目・科目) の保存と読み込み: AppDataContext と Query* を通して SQL Server の代替へ。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class MasterQueryTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Builds an unsaved orderer of type 1. The caller inserts it.
        /// </summary>
        private static MstOrderer Orderer(int id, string name, string kana, DateTime? usedDate)
        {
            MstOrderer row = QueryMstOrderer.New(id);
            row.OrdererType = 1;
            row.OrdererName = name;
            row.OrdererKana = kana;
            row.UsedDate = usedDate;
            return row;
        }

        [Fact]
        public void 発注者を保存して名前とカナで検索し使用日順に並べる()
        {
            using (var dc = new AppDataContext())
            {
                // Names 10 and 12 contain abc in different cases. Orderer 11 has no used date.
                dc.InsertOnSubmit(Orderer(10, "ABC建設", "エービーシー", new DateTime(2024, 5, 1, 10, 0, 0)));
                dc.InsertOnSubmit(Orderer(11, "山田工務店", "ヤマダ", null));
                dc.InsertOnSubmit(Orderer(12, "abc開発", "エーケー", new DateTime(2024, 6, 1)));
                dc.SubmitChanges();
            }

            // 名前は部分一致で大文字小文字を区別しない、カナは前方一致
            Assert.Equal(new[] { 10, 12 }, QueryMstOrderer.ToList(QueryMstOrderer.SortType.ID, 1, "Abc", null).Select(r => r.OrdererID));
            // The kana prefix エー matches エービーシー (10) and エーケー (12) but not ヤマダ.
            Assert.Equal(new[] { 10, 12 }, QueryMstOrderer.ToList(QueryMstOrderer.SortType.ID, null, null, "エー").Select(r => r.OrdererID));
            // 使用日の新しい順、未使用 (NULL) は最後 (SQL Server と同じ)
            Assert.Equal(new[] { 12, 10, 11 }, QueryMstOrderer.ToList(QueryMstOrderer.SortType.UsedDate, null, null, null).Select(r => r.OrdererID));
            // Single without a context reads the saved row in a context of its own.
            Assert.Equal("山田工務店", QueryMstOrderer.Single(11).OrdererName);
        }

        [Fact]
        public void 仕入先を編集して削除する()
        {
            using (var dc = new AppDataContext())
            {
                MstSupplier row = QueryMstSupplier.New(5);
                row.SupplierName = "田中商店";
                dc.InsertOnSubmit(row);
                dc.SubmitChanges();
            }
            using (var dc = new AppDataContext())
            {
                // 更新の WHERE は全列の元の値 (NULL を含む) と比べる
                MstSupplier row = QueryMstSupplier.Single(5, dc);
                // Kana and used date are still NULL at this point, so the update must match rows
                // whose original values are NULL.
                row.SupplierKana = "タナカ";
                row.UsedDate = new DateTime(2024, 7, 8, 9, 10, 11);
                dc.SubmitChanges();
            }
            Assert.Equal("タナカ", QueryMstSupplier.Single(5).SupplierKana);
            using (var dc = new AppDataContext())
            {
                dc.DeleteOnSubmit(QueryMstSupplier.Single(5, dc));
                dc.SubmitChanges();
            }
            // After the delete, Single returns null, not an exception.
            Assert.Null(QueryMstSupplier.Single(5));
        }

        [Fact]
        public void 細目の保存は同じ内容なら使用日を更新し違えば新しい番号で追加する()
        {
            // The first two calls pass the same name, unit and price, so the second returns the
            // existing summary. The third changes only the price, 3500 to 3600, and gets the next
            // number.
            MstSummary first = QueryMstSummary.SaveSummary("型枠工", null, "m2", 3500m);
            MstSummary same = QueryMstSummary.SaveSummary("型枠工", null, "m2", 3500m);
            MstSummary other = QueryMstSummary.SaveSummary("型枠工", null, "m2", 3600m);

            Assert.Equal(first.SummaryID, same.SummaryID);
            Assert.Equal(first.SummaryID + 1, other.SummaryID);
            Assert.True(QueryMstSummary.Any("型枠工", "m2", 3500m, null));
            Assert.False(QueryMstSummary.Any("型枠工", "m2", 3500m, 1));
        }

        [Fact]
        public void 予算用の科目一覧は使用しない科目を経費ごとの上記以外にまとめる()
        {
            using (var dc = new AppDataContext())
            {
                // Subject 1 is used in budgets. Subjects 2 (expense 1) and 3 (expense 2) are not.
                foreach (var item in new[] { new { ID = 1, Expense = 1, Use = 1 }, new { ID = 2, Expense = 1, Use = 0 }, new { ID = 3, Expense = 2, Use = 0 } })
                {
                    LstSubExpense row = QueryLstSubExpense.New(item.ID);
                    row.ExpenseID = item.Expense;
                    row.SubExpenseName = "科目" + item.ID;
                    row.SubExpenseSortNo = item.ID;
                    row.UseBudget = item.Use;
                    dc.InsertOnSubmit(row);
                }
                dc.SubmitChanges();
            }

            var list = QueryLstSubExpense.GetBudgetList();

            // Subject 1 stays as itself. Unused subject 2 becomes the -1 entry of expense 1 and
            // subject 3 the -1 entry of expense 2, giving one -1 entry per expense that has unused
            // subjects.
            Assert.Equal(new[] { "1:1", "1:-1", "2:-1" }, list.Select(r => r.ExpenseID + ":" + r.SubExpenseID));
        }
    }
}
