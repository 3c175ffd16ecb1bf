/*
 * Drives the construction ledger entry dialog end to end against the shared test database, opening
 * it from the construction list unit the way a user would. The constructor seeds the masters once,
 * then opens a fresh list unit on a new main form for each test. Each test creates its own
 * construction with NewConstruction or AddLine, opens the dialog through OpenLedger, works on it
 * inside a callback, and checks the stored lines with Lines or the monthly views. Private controls
 * and lists are reached by reflection through Field, so a renamed field breaks these tests at run
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CostManager.Tests.DatabaseTests;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmUnit1010;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace CostManager.Tests.Entry1100
{
    /// <summary>
    /// 工事元帳入力 (EntryCsm1100Dialog): 工事台帳一覧 (unit 1010) の「工事元帳入力」から開き、利用者と同じ操作で明細を入力・複写・保存します。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class EntryCsm1100DialogTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        /// <summary>
        /// The host form that owns the list unit; Dispose closes and disposes it, so every test
        /// gets its own.
        /// </summary>
        private readonly SfcForm _mainForm;
        private readonly AppUnitFrame1010 _unit;

        public EntryCsm1100DialogTests()
        {
            // 科目・仕入先・細目のマスタ (科目は科目設定、仕入先は仕入先マスタ、細目は細目マスタが保存する形で)
            using (var dc = new AppDataContext())
            {
                // Seeding runs only when sub-expense 1 is missing, because the database fixture is
                // shared across the collection and the rows stay between tests. The suppliers and
                // the summary entry are assumed to exist whenever sub-expense 1 does.
                if (QueryLstSubExpense.Single(1, dc) == null)
                {
                    LstSubExpense subExpense = QueryLstSubExpense.New(1);
                    subExpense.ExpenseID = 1;
                    subExpense.SubExpenseName = "型枠";
                    subExpense.SubExpenseSortNo = 1;
                    subExpense.UseBudget = 1;
                    dc.InsertOnSubmit(subExpense);
                    MstSupplier supplier = QueryMstSupplier.New(5);
                    supplier.SupplierName = "田中商店";
                    dc.InsertOnSubmit(supplier);
                    supplier = QueryMstSupplier.New(6);
                    supplier.SupplierName = "山本建材";
                    dc.InsertOnSubmit(supplier);
                    dc.SubmitChanges();
                    // The first test picks this summary entry and expects its line to get unit m2
                    // and sub-expense 1, with amount 2 × 3,500 = 7,000.
                    QueryMstSummary.SaveSummary("型枠工", 1, "m2", 3500m);
                }
            }
            _mainForm = new SfcForm { Size = new System.Drawing.Size(1200, 700) };
            _unit = new AppUnitFrame1010(_mainForm);
            _unit.Open(_mainForm);
            _mainForm.Show();
        }

        public void Dispose()
        {
            _mainForm.Close();
            _mainForm.Dispose();
        }

        /// <summary>工期 2024/4〜6 の工事台帳 (月別計画つき) を作ります。</summary>
        private static int NewConstruction(string name)
        {
            using (var dc = new AppDataContext())
            {
                int fileID = QueryTrnCsmFile.GetNewFileID(dc);
                TrnCsmFile file = QueryTrnCsmFile.New(fileID);
                file.ConstructionName = name;
                file.OutputFileName = name;
                file.ConstructionPeriodStart = new DateTime(2024, 4, 1);
                file.ConstructionPeriodEnd = new DateTime(2024, 6, 30);
                dc.InsertOnSubmit(file);
                // Three monthly plan rows, months 1 to 3, one for each month from April to June,
                // so the edit dialog's monthly sheet later has three rows.
                for (int month = 1; month <= 3; month++)
                {
                    dc.InsertOnSubmit(QueryTrnCsm0100.New(fileID, month));
                }
                dc.SubmitChanges();
                return fileID;
            }
        }

        private static T Field<T>(object target, string name)
        {
            // Reads a private instance field by name. If the name is wrong, GetField returns null
            // and the call fails with a NullReferenceException rather than an assertion message.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>利用者と同じくセルに打ち込んで確定します (シートの ValueModified が起きる)。</summary>
        private static void Type(SfcSheet sheet, int mrow, string key, string text)
        {
            // The sheet hosts exactly one DataGridView; Single throws if there are none or
            // several.
            var grid = sheet.Controls.OfType<DataGridView>().Single();
            sheet.ActiveMRowIndex = mrow;
            sheet.ActiveCellKey = key;
            // BeginEdit(true) selects the current content, so the assigned text replaces it. The
            // assertion fails the test when the cell cannot enter edit mode, for example when it
            // is read-only.
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            // EndEdit must succeed for the typed text to be committed to the sheet.
            Assert.True(grid.EndEdit());
        }

        /// <summary>一覧で工事を選び「工事元帳入力」を押し、開いた画面で answer を行います (answer の中の失敗はテストの失敗にします)。</summary>
        private void OpenLedger(int fileID, Action<Form> answer)
        {
            // Searching first reloads _fileList, so a construction just inserted into the database
            // appears in it.
            Field<SfcButton>(_unit, "btnSearch").PerformClick();
            var fileList = Field<List<ViwCsmFile>>(_unit, "_fileList");
            // FindIndex returns -1 when the construction is not in the reloaded list.
            Field<SfcSheet>(_unit, "sheDataList").ActiveMRowIndex = fileList.FindIndex(f => f.FileID == fileID);
            Exception error = null;
            // The click opens the ledger dialog modally, and the callback works on that dialog
            // while it is open.
            Modal.Run(() => Field<SfcButton>(_unit, "btnOpenEntry1100").PerformClick(), form =>
            {
                try
                {
                    answer(form);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept. Closing the form ends the modal dialog, so
                    // the click returns instead of waiting on a dialog nobody will close.
                    error = error ?? ex;
                    form.Close();
                }
            });
            // The failure is rethrown after the modal run, with the callback's exception as the
            // inner exception, so the test reports the original assertion.
            if (error != null) throw new Exception("answer", error);
        }

        /// <summary>一覧の行 (マスタのリスト) を選んで OK を押します。</summary>
        private static void Pick<T>(Form form, string sheet, string list, Func<T, bool> match)
        {
            // T must be the element type of the dialog's private list, or the cast fails.
            // FindIndex gives -1 when no row matches.
            Field<SfcSheet>(form, sheet).ActiveMRowIndex = Field<List<T>>(form, list).FindIndex(r => match(r));
            Field<SfcButton>(form, "btnOK").PerformClick();
        }

        /// <summary>元帳の明細 (行番号:仕入先:細目:単位:科目:金額) を登録順で読みます。</summary>
        private static string[] Lines(int fileID)
        {
            // Rows are sorted by row index. A null supplier, unit or sub-expense becomes empty
            // text in the concatenation, so "1:5:生コン:::3000" means no unit and no sub-expense. The
            // amount is printed without decimals.
            return QueryTrnCsm1100.ToList(QueryTrnCsm1100.SortType.RowIndex, fileID, null, null, null, null)
                .Select(r => r.RowIndex + ":" + r.SupplierID + ":" + r.Summary + ":" + r.UnitName + ":" + r.SubExpenseID + ":" + r.Amount.Value.ToString("0")).ToArray();
        }

        /// <summary>工事に明細を登録します (前に保存した元帳)。</summary>
        private static void AddLine(int fileID, int rowIndex, int? supplierID, string summary, decimal amount)
        {
            using (var dc = new AppDataContext())
            {
                TrnCsm1100 line = QueryTrnCsm1100.New(fileID, rowIndex);
                // The date is 5 April plus the row index, so rows 1 and 2 fall on 6 and 7 April,
                // inside the construction period. Each line is submitted in its own context.
                line.SummaryDate = new DateTime(2024, 4, 5 + rowIndex);
                line.SupplierID = supplierID;
                line.Summary = summary;
                line.Amount = amount;
                dc.InsertOnSubmit(line);
                dc.SubmitChanges();
            }
        }

        [Fact]
        public void 入力した明細を保存すると月別集計と工事台帳の実績に出る()
        {
            int fileID = NewConstruction("駅前ビル新築工事");

            OpenLedger(fileID, form =>
            {
                var sheet = Field<SfcSheet>(form, "sheItemList");
                // Row 0 gets no unit and no sub-expense. Its amount comes from quantity 3 × unit
                // price 1,000 = 3,000.
                Type(sheet, 0, "SummaryDate", "2024/04/10");
                Type(sheet, 0, "SupplierID", "5");
                Type(sheet, 0, "Summary", "生コン");
                Type(sheet, 0, "Quantity", "3");
                Type(sheet, 0, "UnitPrice", "1000");
                // 2 行目: 仕入先と細目をマスタの検索から選ぶ (細目の単位・単価・科目が写る)
                Type(sheet, 1, "SummaryDate", "2024/05/20");
                // Row 1 types only the date and the quantity. The expected data shows supplier 6
                // and the summary's unit, price and sub-expense landing on this active row after
                // the two searches.
                Type(sheet, 1, "Quantity", "2");
                Modal.Run(() => Field<SfcButton>(form, "btnSearchItemSupplier").PerformClick(), f => Pick<MstSupplier>(f, "sheMasterList", "_masterList", r => r.SupplierID == 6));
                Modal.Run(() => Field<SfcButton>(form, "btnSearchItemSummary").PerformClick(), f => Pick<MstSummary>(f, "sheMasterList", "_masterList", r => r.SummaryName == "型枠工"));
                Type(sheet, 2, "SummaryDate", "2024/06/01");
                Type(sheet, 2, "Summary", "足場");
                Type(sheet, 2, "UnitName", "式");
                // Row 2 types the amount 2,500 directly and the sub-expense by its name, which is
                // stored as ID 1.
                Type(sheet, 2, "Amount", "2500");
                Type(sheet, 2, "SubExpenseID", "型枠");
                // OK saves and closes the dialog. The assertions below read the database after the
                // modal run has returned.
                Field<SfcButton>(form, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "1:5:生コン:::3000", "2:6:型枠工:m2:1:7000", "3::足場:式:1:2500" }, Lines(fileID));
            // 入力した細目は細目マスタに登録される
            Assert.True(QueryMstSummary.Any("足場", "式", null, 1));
            // With dates of 10 April, 20 May and 1 June, the monthly totals are 3,000, 7,000 and
            // 2,500 in month order. The per-sub-expense view has only May and June for sub-expense
            // 1, because row 0 has no sub-expense.
            Assert.Equal(new[] { 3000m, 7000m, 2500m }, QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, new List<int> { fileID }, null).Select(r => r.SumAmount.Value));
            Assert.Equal(new[] { 7000m, 2500m }, QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File, new List<int> { fileID }, null).Where(r => r.SubExpenseID == 1).Select(r => r.SumAmount.Value));

            // 工事台帳・計画 (編集) の月別計画の実績
            decimal?[] results = null;
            // The edit dialog opens for the row that OpenLedger selected in the list.
            Modal.Run(() => Field<SfcButton>(_unit, "btnFileEdit").PerformClick(), form =>
            {
                var monthly = Field<SfcSheet>(form, "sheMonthly");
                // Every monthly row is read, so the array has one entry per month of the
                // three-month period.
                results = Enumerable.Range(0, monthly.MaxMRows).Select(i => (decimal?)monthly.Cells[i, "Result"].Value).ToArray();
                form.Close();
            });
            Assert.Equal(new decimal?[] { 3000m, 7000m, 2500m }, results);
        }

        [Fact]
        public void データ参照で他の工事の明細を仕入先ありとなしで複写する()
        {
            int sourceID = NewConstruction("複写元工事");
            AddLine(sourceID, 1, 5, "生コン", 1000m);
            AddLine(sourceID, 2, 6, "鉄筋", 2000m);
            int fileID = NewConstruction("複写先工事");

            OpenLedger(fileID, form =>
            {
                // The first pass copies without suppliers and the second with them. Copied lines
                // are numbered after the existing ones, so the second pass produces row 3.
                foreach (bool withSupplier in new[] { false, true })
                {
                    Modal.Run(() => Field<SfcButton>(form, "btnReference").PerformClick(), search =>
                    {
                        // 複写元の工事を工事検索から選ぶ
                        Modal.Run(() => Field<SfcButton>(search, "btnSearchFile").PerformClick(), f => Pick<ViwCsmFile>(f, "sheDataList", "_fileList", r => r.FileID == sourceID));
                        var grid = Field<SfcSheet>(search, "sheItemList").Controls.OfType<DataGridView>().Single();
                        // 仕入先なしは 2 行とも、仕入先ありは 2 行目だけ
                        grid.ClearSelection();
                        grid.Rows[1].Selected = true;
                        grid.Rows[0].Selected = !withSupplier;
                        // The check box holds 1 or 0 rather than a bool.
                        Field<SelriniaCheckBox>(search, "chkCopyWithSupplier").Value = withSupplier ? 1 : 0;
                        Field<SfcButton>(search, "btnOK").PerformClick();
                    });
                }
                Field<SfcButton>(form, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "1::生コン:::1000", "2::鉄筋:::2000", "3:6:鉄筋:::2000" }, Lines(fileID));
        }

        [Fact]
        public void 日付のない明細と仕入先マスタにない仕入先は保存しない()
        {
            int fileID = NewConstruction("保存検査工事");
            var messages = new List<string>();
            // Each message box's private text is recorded and the box is closed, which hands
            // control back to the entry dialog.
            Action<Form> answerMessage = box =>
            {
                messages.Add(Field<string>(box, "msgbox_text"));
                box.Close();
            };

            OpenLedger(fileID, form =>
            {
                var sheet = Field<SfcSheet>(form, "sheItemList");
                Type(sheet, 0, "Summary", "生コン");
                // With only a summary typed, OK stops on the missing date and the dialog stays
                // open.
                Modal.Run(() => Field<SfcButton>(form, "btnOK").PerformClick(), answerMessage);
                Type(sheet, 0, "SummaryDate", "2024/04/10");
                // Supplier 999 is not one of the seeded suppliers 5 and 6, so the next OK stops on
                // the supplier check.
                Type(sheet, 0, "SupplierID", "999");
                Modal.Run(() => Field<SfcButton>(form, "btnOK").PerformClick(), answerMessage);
                // 画面は開いたまま。キャンセルで閉じ、保存の確認に「いいえ」
                Modal.Run(() => Field<SfcButton>(form, "btnCancel").PerformClick(), Modal.Answer(DialogResult.No));
            });

            Assert.Equal(new[] { "日付が入力されていません。", "仕入先コードが仕入先マスタに存在しません。" }, messages);
            // No line reaches the database: both save attempts were refused, and the save question
            // on cancel was answered No.
            Assert.Empty(Lines(fileID));
        }

        [Fact]
        public void 工事元帳印刷は明細を1210のシートに書いて表計算で開く()
        {
            int fileID = NewConstruction("印刷工事");
            AddLine(fileID, 1, 5, "生コン", 1000m);
            AddLine(fileID, 2, null, "鉄筋", 2000m);
            // A unique temporary folder keeps this run's workbook and log apart from other runs.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "csm-entry1100-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            // The default save location comes from this process-wide setting, which stays pointing
            // at the folder after the test.
            AppSettings.ProFile.Excel.OutputFolderPath = folder;

            string log = System.IO.Path.Combine(folder, "excel.log");
            // 表計算プログラムの代替 (開いたブックを記録する)
            Environment.SetEnvironmentVariable("CSM_EXCEL_APP", System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin/excel-standin")));
            Environment.SetEnvironmentVariable("CSM_EXCEL_LOG", log);

            // 保存先は既定 (出力フォルダーの「工事元帳_ 工事名.xlsx」) のまま「保存」
            OpenLedger(fileID, form =>
            {
                // The save dialog's accept button is pressed with the default name unchanged. The
                // entry dialog is then closed explicitly.
                Modal.Run(() => Field<SfcButton>(form, "btnOutputExcel").PerformClick(), save => ((Button)save.AcceptButton).PerformClick());
                form.Close();
            });

            string path = System.IO.Path.Combine(folder, "工事元帳_ 印刷工事.xlsx");
            using (var package = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("工事元帳", sheet.Name);
                Assert.Equal(new object[] { "田中商店", "生コン", 1000.0, null, "鉄筋", 2000.0, 3000.0 },
                    new[] { "B7", "C7", "G7", "B8", "C8", "G8", "G9" }.Select(cell => sheet.Cells[cell].Value is decimal ? (object)(double)(decimal)sheet.Cells[cell].Value : sheet.Cells[cell].Value));
            }
            // The log can appear after the dialog returns, so it is polled up to 50 times at 100
            // ms intervals, about five seconds, before it is read.
            for (int wait = 0; wait < 50 && !System.IO.File.Exists(log); wait++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // The log must begin with the full path of the saved workbook.
            Assert.StartsWith(path, System.IO.File.ReadAllText(log));
            // Only the log variable is cleared; CSM_EXCEL_APP stays set for the rest of the
            // process.
            Environment.SetEnvironmentVariable("CSM_EXCEL_LOG", null);
            // 保存ダイアログが最後に開いたフォルダーは消さない (Mono では同じプロセスの次のファイルダイアログが止まる)
        }
    }
}
