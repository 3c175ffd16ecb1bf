/*
 * Drives the master and setting dialogs through the main form's buttons against the shared test
 * database, as a user would. Each test instance shows its own main form and disposes it
 * afterwards; controls and private lists are reached by reflection through Get and Click. Most
 * dialogs go through Modal.Run with a handler built by Enter. That handler fills the dialog,
 * presses OK and records every message box text in _messages, then either retries once or cancels
 * a refused dialog. The tests then compare the recorded messages, the on-screen lists and the rows
 * read back through the Query classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CostManager.Tests.DatabaseTests;
using Ixvilix.Construction.CostManager;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmUnit1010;
using Ixvilix.Construction.CostManager.CsmUnit3000;
using Ixvilix.Construction.CostManager.CsmUnit4000;
using Ixvilix.Construction.Windows.Controls;
using OfficeOpenXml;
using Xunit;

namespace CostManager.Tests.Masters
{
    /// <summary>
    /// マスタ (発注者 3010・仕入先 3020・細目) と区分設定 (科目設定・発注者区分) を、メイン画面のボタンから利用者と同じ手順で操作する。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class MasterDialogTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh main form; units
        /// opened from it are read back through its private _unitFrame field.
        /// </summary>
        private readonly AppMainForm _main = new AppMainForm();
        /// <summary>
        /// Message box texts in the order they appeared, filled by the handlers that Enter builds
        /// and compared as a whole at the end of each test.
        /// </summary>
        private readonly List<string> _messages = new List<string>();

        public MasterDialogTests()
        {
            // The form must be shown first because PerformClick does nothing on a button that
            // cannot be selected, and buttons on a hidden form cannot be.
            _main.Show();
        }

        public void Dispose()
        {
            _main.Dispose();
        }

        /// <summary>
        /// Reads a non-public instance field by name, walking from the runtime type up through its
        /// base types, because reflection on a derived type does not return private fields declared
        /// in a base class. The first match wins; if no type in the chain has the field,
        /// MissingFieldException names the runtime type.
        /// </summary>
        private static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Click(object owner, string button)
        {
            // Clicks through the real button so the form runs its own handlers, including
            // validation and message boxes.
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// 開いたダイアログに fill で入力して保存を押す。メッセージボックスは文言を記録して閉じ、
        /// 拒まれたダイアログには retry を行って保存を押す (省くとキャンセルで閉じる)。
        /// </summary>
        private Action<Form> Enter(Action<Form> fill, Action<Form> retry = null)
        {
            // Shared by every call of the returned handler: it holds the edit dialog now open, and
            // null means no dialog is in progress or the last one was cancelled.
            Form dialog = null;
            return form =>
            {
                // Forms that have a msgbox_text field are treated as message boxes; any other form
                // is taken as the dialog to fill.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // This branch must come before recording, otherwise the prompt raised after a
                // cancel would land in _messages and break the exact message comparisons.
                if (text != null && dialog == null)
                {
                    // キャンセルで閉じるときの「保存しますか？」には「いいえ」
                    form.DialogResult = DialogResult.No;
                    return;
                }
                if (text != null)
                {
                    // Refusal texts are kept in arrival order; the tests compare the whole list,
                    // so an extra or missing message fails them.
                    _messages.Add((string)text.GetValue(form));
                    form.Close();
                    // メッセージボックスが閉じてダイアログの FormClosing が終わってから次の操作をする
                    Form refused = dialog;
                    // A Windows Forms timer ticks on the UI thread, so the retry and the second OK
                    // click run in the dialog's message loop; the 100 ms interval only sets how
                    // often it checks.
                    var later = new System.Windows.Forms.Timer { Interval = 100 };
                    later.Tick += (sender, e) =>
                    {
                        if (form.Visible)
                        {
                            return;
                        }
                        // Disposed on the first tick that finds the box hidden, so the follow-up
                        // step runs once per refusal.
                        later.Dispose();
                        if (retry == null)
                        {
                            // Clearing dialog first makes any prompt the cancel raises take the No
                            // branch above instead of being recorded.
                            dialog = null;
                            refused.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            // The retry runs once: it is cleared before the second OK, so a second
                            // refusal of the same dialog takes the cancel path.
                            retry(refused);
                            retry = null;
                            Click(refused, "btnOK");
                        }
                    };
                    later.Start();
                    return;
                }
                // The first non-message form becomes the tracked dialog, and later message boxes
                // and the retry refer to it.
                dialog = form;
                // BeginInvoke posts filling and OK to the dialog's message loop instead of doing
                // them inside this call.
                form.BeginInvoke(new Action(() =>
                {
                    fill(form);
                    Click(form, "btnOK");
                }));
            };
        }

        /// <summary>
        /// Opens a unit with a main form button and returns the frame the main form keeps in
        /// _unitFrame; callers cast it to the unit type they expect.
        /// </summary>
        private SfcFrame OpenUnit(string button)
        {
            Click(_main, button);
            return Get<SfcFrame>(_main, "_unitFrame");
        }

        /// <summary>
        /// Inserts an orderer type row directly through its own data context so later dialogs can
        /// choose it.
        /// </summary>
        private static void AddOrdererType(int id, string name)
        {
            using (var dc = new AppDataContext())
            {
                LstOrdererType row = QueryLstOrdererType.New(id);
                row.OrdererTypeName = name;
                dc.InsertOnSubmit(row);
                dc.SubmitChanges();
            }
        }

        [Fact]
        public void 発注者を作成_編集_削除すると一覧に出入りし_重複コードと無い区分は拒まれる()
        {
            // Type 1 must exist for the new orderer to pass the type check; type 9 is left absent
            // for the refusal case.
            AddOrdererType(1, "官公庁");
            var unit = (AppUnitFrame3010)OpenUnit("btnUnitOpen3010");
            // Re-read on each call so the asserts see the list as the unit holds it after each
            // dialog closes.
            List<MstOrderer> list() => Get<List<MstOrderer>>(unit, "_masterList");

            Modal.Run(() => Click(unit, "btnMasterNew"), Enter(form =>
            {
                Get<SfcNumberBox>(form, "numOrdererID").Value = 5;
                Get<SfcComboBox>(form, "cboOrdererTypeID").Value = 1;
                Get<SfcTextBox>(form, "txtOrdererName").Value = "山田工務店";
            }));
            Assert.Equal("山田工務店", list().Single().OrdererName);
            // OrdererType holds the chosen type code, read back from the database rather than from
            // the list.
            Assert.Equal(1, QueryMstOrderer.Single(5).OrdererType);

            // 複写新規で同じコードは保存しない
            Modal.Run(() => Click(unit, "btnMasterCopy"), Enter(form => Get<SfcNumberBox>(form, "numOrdererID").Value = 5));
            // 一覧のダブルクリックで編集: 無い区分は拒まれ、直すと保存する
            Modal.Run(() => unit.GetType().GetMethod("sheMasterList_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(unit, new object[] { null, null }),
                Enter(form =>
                {
                    // In edit mode only the name and the type change; type 9 does not exist, so
                    // the first OK is refused and the retry sets type 1 before the second OK.
                    Get<SfcTextBox>(form, "txtOrdererName").Value = "山田建設";
                    Get<SfcComboBox>(form, "cboOrdererTypeID").Value = 9;
                }, form => Get<SfcComboBox>(form, "cboOrdererTypeID").Value = 1));
            // The first text comes from the copy with the duplicate code 5, which has no retry and
            // is cancelled; the second comes from type 9 in the edit, which the retry corrects.
            Assert.Equal(new[] { "発注者コードが重複しています。", "発注者区分が存在しません。" }, _messages);
            Assert.Equal("山田建設", list().Single().OrdererName);
            Assert.Equal("山田建設", QueryMstOrderer.Single(5).OrdererName);

            // The form opened by the delete button is handled like the other dialogs: nothing to
            // fill, then OK.
            Modal.Run(() => Click(unit, "btnMasterDelete"), Enter(form => { }));
            Assert.Empty(list());
            Assert.Null(QueryMstOrderer.Single(5));
            // With the list empty there is no row to edit, so the edit button is expected to be
            // disabled.
            Assert.False(Get<Button>(unit, "btnMasterEdit").Enabled);
        }

        [Fact]
        public void 仕入先マスタの一覧印刷は検索結果をブックに書いてExcelで開く()
        {
            // A folder unique to each run keeps the exported workbook and the log apart from other
            // runs.
            string folder = Path.Combine(Path.GetTempPath(), "csm-masters-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "excel.log");
            // The previous values are kept so they can be put back afterwards, because environment
            // variables are process-wide.
            string excelApp = Environment.GetEnvironmentVariable("CSM_EXCEL_APP");
            string excelLog = Environment.GetEnvironmentVariable("CSM_EXCEL_LOG");
            // The program path is built relative to the test output directory, five levels up.
            Environment.SetEnvironmentVariable("CSM_EXCEL_APP", Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin/excel-standin")));
            Environment.SetEnvironmentVariable("CSM_EXCEL_LOG", log);
            // The export writes into this folder, and the save dialog proposes its default file
            // name there.
            AppSettings.ProFile.Excel.OutputFolderPath = folder;
            using (var dc = new AppDataContext())
            {
                foreach (var name in new[] { "田中商店", "佐藤建材", "田中工業" })
                {
                    // Codes are the current row count plus one, and each row is submitted before
                    // the next count, so on an empty table the three suppliers get 1, 2 and 3.
                    MstSupplier row = QueryMstSupplier.New(dc.Table.MstSupplier.Count() + 1);
                    row.SupplierName = name;
                    dc.InsertOnSubmit(row);
                    dc.SubmitChanges();
                }
            }
            var unit = (AppUnitFrame3020)OpenUnit("btnUnitOpen3020");
            // The name filter matches part of the name: the first and third suppliers contain it
            // and the second does not, which gives two result rows.
            Get<SfcTextBox>(unit, "txtSupplierName").Value = "田中";
            Click(unit, "btnSearch");

            // 名前を付けて保存 (出力フォルダーの既定のファイル名のまま保存)
            Modal.Run(() => Click(unit, "btnOutputExcel"), form => form.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick());

            // This is the default file name the export proposed; the save dialog was accepted
            // without changing it.
            string path = Path.Combine(folder, "仕入先マスタ一覧.xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["仕入先マスタ一覧"];
                // Two results fill rows 6 and 7, so the named data area spans columns A to E of
                // those two rows.
                Assert.Equal("'仕入先マスタ一覧'!$A$6:$E$7", sheet.Names["DataArea00"].Address);
                Assert.Equal(new object[] { 1d, 1d, "田中商店" }, new[] { sheet.Cells["A6"].Value, sheet.Cells["B6"].Value, sheet.Cells["C6"].Value });
                Assert.Equal("田中工業", sheet.Cells["C7"].Value);
            }
            // The launched program runs in its own process, so the test waits up to 50 × 100 ms
            // for its log to appear.
            for (int wait = 0; wait < 50 && !File.Exists(log); wait++)
            {
                Thread.Sleep(100);
            }
            // The log is expected to begin with the full path of the saved workbook.
            Assert.StartsWith(path, File.ReadAllText(log));
            Environment.SetEnvironmentVariable("CSM_EXCEL_APP", excelApp);
            Environment.SetEnvironmentVariable("CSM_EXCEL_LOG", excelLog);
            // 保存ダイアログが最後に開いたフォルダーは消さない (Mono では同じプロセスの次のファイルダイアログが止まる)
        }

        [Fact]
        public void 細目は同じ内容を二度登録できず_検索モードは選んだ細目を返す()
        {
            // Set inside the nested handler and read after Modal.Run returns.
            int count = 0;
            Modal.Run(() => Click(_main, "btnDialogMstSummary"), form =>
            {
                // Only the summary dialog is driven; any other form that reaches this handler is
                // left alone.
                if (form is MstSummaryDialog)
                {
                    // Posted so that the nested Modal.Run calls start from inside the summary
                    // dialog's own message loop.
                    form.BeginInvoke(new Action(() =>
                    {
                        // The same name, unit and price are entered twice: the first is saved, and
                        // the second is refused and, lacking a retry, cancelled.
                        for (int i = 0; i < 2; i++)
                        {
                            // Enter is called on each pass, so each entry dialog gets its own
                            // tracked state.
                            Modal.Run(() => Click(form, "btnMasterNew"), Enter(entry =>
                            {
                                Get<SfcTextBox>(entry, "txtSummaryName").Value = "型枠工";
                                Get<SfcComboBox>(entry, "cboUnitName").Value = "m2";
                                Get<SfcNumberBox>(entry, "numUnitPrice").Value = 3500;
                            }));
                        }
                        // Counted before closing, while the dialog still holds its list.
                        count = Get<List<MstSummary>>(form, "_masterList").Count;
                        form.Close();
                    }));
                }
            });
            Assert.Equal(1, count);
            Assert.Equal(new[] { "この細目は既に登録されています。" }, _messages);

            // Exactly one row must exist in the table, not just in the list.
            MstSummary saved = QueryMstSummary.ToList(QueryMstSummary.SortType.ID, null).Single();
            Assert.Equal(new object[] { "型枠工", "m2", 3500m }, new object[] { saved.SummaryName, saved.UnitName, saved.UnitPrice });
            // Built directly with true and a filter text that is a prefix of the saved name; OK
            // then takes the only matching row.
            var search = new MstSummaryDialog(true, "型枠");
            Modal.Run(() => search.ShowDialog(_main), form => Click(form, "btnOK"));
            Assert.Equal(saved.SummaryID, search.SearchResult.SummaryID);
            // Choosing a row this way also stamps its UsedDate in the database.
            Assert.NotNull(QueryMstSummary.Single(saved.SummaryID).UsedDate);
            search.Dispose();
        }

        [Fact]
        public void 発注者区分は重複コードを拒み_保存で画面の一覧どおりに追加_更新_削除する()
        {
            using (var dc = new AppDataContext())
            {
                // Starts from an empty type table so only types 1 and 2 exist, whatever earlier
                // tests inserted.
                dc.DeleteAllOnSubmit(dc.Table.LstOrdererType.ToList());
                dc.SubmitChanges();
            }
            AddOrdererType(1, "官公庁");
            AddOrdererType(2, "民間");
            Modal.Run(() => Click(_main, "btnSettingOrdererType"), Enter(form =>
            {
                var sheet = Get<SfcSheet>(form, "sheOrdererType");
                // Row 0 is type 1; deleting it moves type 2 to row 0, and the added row becomes
                // row 1.
                sheet.ActiveMRowIndex = 0;
                Click(form, "btnRowDelete");
                Click(form, "btnRowAdd");
                sheet.Cells[0, "OrdererTypeName"].Value = "民間企業";
                // Code 2 repeats row 0, so the first OK is refused; the retry changes it to 3.
                sheet.Cells[1, "OrdererTypeID"].Value = 2m;
                sheet.Cells[1, "OrdererTypeName"].Value = "個人";
            }, form => Get<SfcSheet>(form, "sheOrdererType").Cells[1, "OrdererTypeID"].Value = 3m));

            Assert.Equal(new[] { "発注者区分コードが重複しています。" }, _messages);
            // Saving follows the sheet: type 1 is deleted, type 2 renamed and type 3 added, read
            // back in code order as code plus name.
            Assert.Equal(new[] { "2民間企業", "3個人" }, QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID).Select(t => t.OrdererTypeID + t.OrdererTypeName));
        }

        [Fact]
        public void 科目設定は項目の無い科目を拒み_保存した科目を項目の表示順で読み戻す()
        {
            Modal.Run(() => Click(_main, "btnSettingSubExpense"), Enter(form =>
            {
                var sheet = Get<SfcSheet>(form, "sheSubExpense");
                // Two empty rows; row 0 gets a code and a name but no expense item, which the
                // first OK refuses.
                Click(form, "btnRowAdd");
                Click(form, "btnRowAdd");
                sheet.Cells[0, "SubExpenseID"].Value = 201m;
                sheet.Cells[0, "SubExpenseName"].Value = "仮設材";
                sheet.Cells[1, "ExpenseID"].Value = ExpenseItem.ManagementCost;
                sheet.Cells[1, "SubExpenseID"].Value = 301m;
                sheet.Cells[1, "SubExpenseName"].Value = "現場経費";
                // Only row 1 uses the budget; row 0 keeps 0, so the read-back strings end in 1 and
                // 0.
                sheet.Cells[1, "UseBudget"].Value = 1;
            }, form => Get<SfcSheet>(form, "sheSubExpense").Cells[0, "ExpenseID"].Value = ExpenseItem.TemporaryCost));

            // The retry gave row 0 the temporary cost item, so the second OK saved both rows.
            Assert.Equal(new[] { "項目が設定されていません。" }, _messages);
            // 現場管理費 (3) は共通仮設費 (2) より前に並ぶ
            Assert.Equal(new[] { "301現場経費1", "201仮設材0" },
                QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.View).Select(s => s.SubExpenseID + s.SubExpenseName + s.UseBudget));
        }
    }
}
