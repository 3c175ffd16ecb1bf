/*
 * Reads the monthly aggregate views over the ledger lines of file 1. xUnit creates a new instance
 * for each test, so the constructor runs every time but seeds only once, returning early when file
 * 1 already exists in the class database. The six seeded lines cover a subject missing from the
 * subject master, a NULL supplier, a NULL amount, a NULL date, and a time at the very end of
 * April.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.CostManager.CsmCommon;
using Xunit;

namespace CostManager.Tests.DatabaseTests
{
    /// <summary>
    /// 工事元帳の月別集計ビュー (DBScript の CreateView と GetMonthStartDate) を Query* で読む。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class ViewTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// File filter passed to every view query. Only file 1 is seeded.
        /// </summary>
        private readonly List<int> _fileIDs = new List<int> { 1 };

        public ViewTests()
        {
            using (var dc = new AppDataContext())
            {
                if (QueryTrnCsmFile.Single(1, dc) != null)
                {
                    return;
                }
                LstSubExpense subExpense = QueryLstSubExpense.New(1);
                subExpense.ExpenseID = 1;
                subExpense.SubExpenseName = "材料費";
                dc.InsertOnSubmit(subExpense);
                MstSupplier supplier = QueryMstSupplier.New(3);
                supplier.SupplierName = "田中商店";
                dc.InsertOnSubmit(supplier);
                dc.InsertOnSubmit(QueryTrnCsmFile.New(1));
                // 科目 2 は科目マスタにない、金額 NULL の行と日付 NULL の行もある
                var lines = new[]
                {
                    new { Date = (DateTime?)new DateTime(2024, 4, 5), Sub = 1, Supplier = (int?)3, Amount = (decimal?)1000m },
                    new { Date = (DateTime?)new DateTime(2024, 4, 20, 15, 30, 0), Sub = 1, Supplier = (int?)3, Amount = (decimal?)500m },
                    new { Date = (DateTime?)new DateTime(2024, 4, 30, 23, 59, 59), Sub = 1, Supplier = (int?)null, Amount = (decimal?)250m },
                    new { Date = (DateTime?)new DateTime(2024, 5, 1), Sub = 2, Supplier = (int?)3, Amount = (decimal?)300m },
                    new { Date = (DateTime?)new DateTime(2024, 6, 1), Sub = 1, Supplier = (int?)3, Amount = (decimal?)null },
                    new { Date = (DateTime?)null, Sub = 1, Supplier = (int?)3, Amount = (decimal?)70m },
                };
                for (int i = 0; i < lines.Length; i++)
                {
                    // Row indexes are 1 to 6 in array order.
                    TrnCsm1100 line = QueryTrnCsm1100.New(1, i + 1);
                    line.SummaryDate = lines[i].Date;
                    line.SubExpenseID = lines[i].Sub;
                    line.SupplierID = lines[i].Supplier;
                    line.Amount = lines[i].Amount;
                    dc.InsertOnSubmit(line);
                }
                dc.SubmitChanges();
            }
        }

        [Fact]
        public void 月別集計は計上日の月の初日ごとに合計し対象月までに絞る()
        {
            // A null target month means no month limit. The second query stops at May 2024.
            var all = QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, _fileIDs, null);
            var toMay = QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, _fileIDs, new DateTime(2024, 5, 1));

            // 月のない行が先頭 (SQL Server と同じく NULL は昇順で先)、金額がすべて NULL の月は NULL
            Assert.Equal(new DateTime?[] { null, new DateTime(2024, 4, 1), new DateTime(2024, 5, 1), new DateTime(2024, 6, 1) }, all.Select(r => r.SummaryMonth));
            // April is 1000 + 500 + 250 = 1750, including the 23:59:59 row. May is 300. June has
            // only a NULL amount and sums to NULL. The undated row gives 70.
            Assert.Equal(new decimal?[] { 70m, 1750m, 300m, null }, all.Select(r => r.SumAmount));
            // With May as the limit, June and the undated row are left out.
            Assert.Equal(new decimal?[] { 1750m, 300m }, toMay.Select(r => r.SumAmount));
        }

        [Fact]
        public void 科目別と業者別の月別集計は科目名と仕入先名を付ける()
        {
            // Subjects up to May: April's subject 1 sums to 1750 with its name 材料費. May's subject
            // 2 sums to 300 with empty expense and name, because it is not in the subject master.
            var subExpense = QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File, _fileIDs, new DateTime(2024, 5, 1));
            // Suppliers up to April: 1000 + 500 = 1500 for 田中商店, and 250 for the row without a
            // supplier, whose name is empty.
            var supplier = QueryViwCsm1100SubExpenseSupplierMonthly.ToList(QueryViwCsm1100SubExpenseSupplierMonthly.SortType.File, _fileIDs, new DateTime(2024, 4, 1));

            Assert.Equal(new[] { "1:1:材料費:1750", ":2::300" },
                subExpense.OrderBy(r => r.SummaryMonth).Select(r => r.ExpenseID + ":" + r.SubExpenseID + ":" + r.SubExpenseName + ":" + r.SumAmount.Value.ToString("0")));
            // The strings are sorted in the test, so the check does not depend on the order of
            // rows from the view.
            Assert.Equal(new[] { ":250", "田中商店:1500" },
                supplier.Select(r => r.SupplierName + ":" + r.SumAmount.Value.ToString("0")).OrderBy(s => s));
        }
    }
}
