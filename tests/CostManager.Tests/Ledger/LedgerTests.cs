/*
 * Drives the construction list unit and the construction ledger and plan dialog from the main
 * form, as a user would, against the shared test database. The constructor seeds orderer types,
 * orderers and sub-expenses once. Helpers then open the unit, type into controls and cells, and
 * answer message boxes, and each test checks what was saved through the query classes. Focus is
 * moved on after each typed value, as a user's Tab would. Every modal dialog is handled inside a
 * Modal.Run callback that must close it. Get reads private fields by reflection, so the tests
 * depend on the dialogs' field names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CostManager.Tests.DatabaseTests;
using Ixvilix.Construction.CostManager;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmUnit1010;
using Ixvilix.Construction.Windows.Controls;
using Xunit;

namespace CostManager.Tests.Ledger
{
    /// <summary>
    /// 工事台帳一覧 (AppUnitFrame1010) と工事台帳・計画 (EntryCsm0100Dialog) を、メイン画面から利用者と同じ操作で動かす。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class LedgerTests : IClassFixture<DatabaseFixture>
    {
        public LedgerTests()
        {
            using (var dc = new AppDataContext())
            {
                // Seeding is skipped once orderer type 1 exists, because the shared database keeps
                // its rows between tests.
                if (QueryLstOrdererType.Single(1, dc) != null)
                {
                    return;
                }
                // 発注者区分 1 官公庁 / 2 民間 と、その発注者 1 / 2
                foreach (var t in new[] { Tuple.Create(1, "官公庁", "国土交通省"), Tuple.Create(2, "民間", "佐藤不動産") })
                {
                    LstOrdererType type = QueryLstOrdererType.New(t.Item1);
                    type.OrdererTypeName = t.Item2;
                    dc.InsertOnSubmit(type);
                    MstOrderer orderer = QueryMstOrderer.New(t.Item1);
                    orderer.OrdererType = t.Item1;
                    orderer.OrdererName = t.Item3;
                    dc.InsertOnSubmit(orderer);
                }
                // 科目設定 (SettingSubExpenseDialog の保存と同じ): 直接工事費に 材料費・労務費、現場管理費は (上記以外計) のみ
                foreach (var s in new[] { Tuple.Create(101, 1, "材料費", 1), Tuple.Create(102, 1, "労務費", 1), Tuple.Create(301, 3, "現場経費", 0) })
                {
                    LstSubExpense sub = QueryLstSubExpense.New(s.Item1);
                    sub.ExpenseID = s.Item2;
                    sub.SubExpenseName = s.Item3;
                    sub.SubExpenseSortNo = s.Item1;
                    sub.UseBudget = s.Item4;
                    dc.InsertOnSubmit(sub);
                }
                dc.SubmitChanges();
            }
        }

        #region 操作

        private static T Get<T>(object owner, string name)
        {
            // A wrong field name makes GetField return null, and the call then fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>メイン画面を開き、工事台帳一覧を開く</summary>
        private static AppUnitFrame1010 OpenUnit(out AppMainForm main)
        {
            main = new AppMainForm();
            main.Show();
            // Clicking the button creates the unit frame, which the main form keeps in its
            // _unitFrame field.
            Get<Button>(main, "btnUnitOpen1010").PerformClick();
            return Get<AppUnitFrame1010>(main, "_unitFrame");
        }

        /// <summary>入力欄にフォーカスを置いて文字を入れ、次のコントロールへ移る</summary>
        private static void Type(Control control, string text)
        {
            control.Select();
            control.Text = text;
            // The arguments move forward, stop only on tab stops, include nested controls and wrap
            // around, as a Tab press would.
            control.FindForm().SelectNextControl(control, true, true, true, true);
        }

        /// <summary>コンボの項目を選んで次のコントロールへ移る (-1 は文字を消したとき)</summary>
        private static void Pick(ComboBox combo, int index)
        {
            combo.Select();
            // SelectedIndex -1 clears the selection, as when the user erases the text.
            combo.SelectedIndex = index;
            combo.FindForm().SelectNextControl(combo, true, true, true, true);
        }

        private static void Radio(SfcRadioGroup group, int index)
        {
            // The index counts only the group's RadioButton children, in Controls order;
            // PerformClick checks that button.
            group.Controls.OfType<RadioButton>().ElementAt(index).PerformClick();
        }

        /// <summary>シートのセルに文字を入れて確定する</summary>
        private static void TypeCell(SfcSheet sheet, int mrow, string key, string text)
        {
            var grid = sheet.Controls.OfType<DataGridView>().Single();
            grid.Select();
            // The grid column is looked up by the sheet key, so keys and grid column names must
            // match. The key is passed to the assertion to show which cell failed; EndEdit's
            // result is not checked.
            grid.CurrentCell = grid[key, mrow];
            Assert.True(grid.BeginEdit(true), key);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>ボタンを押し、出たメッセージに result で答えて、その文言を返す</summary>
        private static string Click(Button button, DialogResult result)
        {
            string message = null;
            Modal.Run(() => button.PerformClick(), form =>
            {
                message = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The message text is read first; setting DialogResult then closes the modal box
                // with that answer.
                form.DialogResult = result;
            });
            return message;
        }

        /// <summary>一覧のボタンで工事台帳・計画を開き、edit で操作する</summary>
        private static void Entry(AppUnitFrame1010 unit, string button, Action<EntryCsm0100Dialog> edit)
        {
            // The cast fails if the button opens any other kind of form.
            Modal.Run(() => Get<Button>(unit, button).PerformClick(), form => edit((EntryCsm0100Dialog)form));
        }

        private static List<string> Names(AppUnitFrame1010 unit)
        {
            // Names come from the list the unit currently holds, in display order.
            return Get<List<ViwCsmFile>>(unit, "_fileList").Select(f => f.ConstructionName).ToList();
        }

        #endregion

        [Fact]
        public void 工事台帳を予算と計画付きで作成し複写し編集して削除する()
        {
            AppMainForm main;
            AppUnitFrame1010 unit = OpenUnit(out main);
            // This count is compared again at the end, after both new constructions have been
            // deleted.
            int before = Names(unit).Count;

            // 新規: 実行金額から入力 (粗利益率は金額から)、科目別計画の月別額の合計が全体計画の予算になる
            Entry(unit, "btnFileNew", dialog =>
            {
                Type(Get<Control>(dialog, "txtConstructionName"), "駅前ビル新築工事");
                Type(Get<Control>(dialog, "dteConstructionPeriodStart"), "2024/04/01");
                Type(Get<Control>(dialog, "dteConstructionPeriodEnd"), "2024/06/30");
                Type(Get<Control>(dialog, "numOrdererID"), "2");
                var budget = Get<SfcSheet>(dialog, "sheBudget");
                // A contract of 1,000,000 and a budget of 800,000 give a gross profit of 200,000
                // and a margin of 20 %.
                TypeCell(budget, 0, "ContractAmount", "1000000");
                TypeCell(budget, 0, "BudgetAmount", "800000");
                Assert.Equal(20m, (decimal?)budget.Cells[0, "GrossMargin"].Value);
                Assert.Equal(200000m, (decimal?)budget.Cells[0, "GrossProfit"].Value);
                // Radio index 1 shows the sub-expense plan sheet. It lists the two budget
                // sub-expenses and a last row, with no name, for everything else.
                Radio(Get<SfcRadioGroup>(dialog, "rdoViewType"), 1);
                var expense = Get<SfcSheet>(dialog, "sheExpense");
                Assert.Equal(new object[] { "材料費", "労務費", null }, Enumerable.Range(0, expense.MaxMRows).Select(r => expense.Cells[r, "SubExpenseName"].Value));
                // Each entry is row:key:value. Materials total 500,000, split 100,000, 200,000 and
                // 200,000; labour totals 300,000, split 100,000 each month.
                foreach (var cell in new[] { "0:SubExpenseAmount:500000", "0:BudgetAmount_01:100000", "0:BudgetAmount_02:200000", "0:BudgetAmount_03:200000",
                                             "1:SubExpenseAmount:300000", "1:BudgetAmount_01:100000", "1:BudgetAmount_02:100000", "1:BudgetAmount_03:100000" })
                {
                    string[] parts = cell.Split(':');
                    TypeCell(expense, int.Parse(parts[0]), parts[1], parts[2]);
                }
                // 500,000 / 800,000 = 62.5 %. The footer of column 2 shows the sum 800,000 as
                // text, and the monthly sheet's cumulative budget in month 3 is also 800,000.
                Assert.Equal(62.5m, (decimal?)expense.Cells[0, "SubExpenseRate"].Value);
                Assert.Equal("800,000", (string)expense.ColumnFooters[2, 0].Value);
                Assert.Equal(800000m, (decimal?)Get<SfcSheet>(dialog, "sheMonthly").Cells[2, "StackBudget"].Value);
                Get<Button>(dialog, "btnSave").PerformClick();
            });
            // The new construction is the last one when sorted by ID.
            ViwCsmFile file = QueryViwCsmFile.ToList(QueryViwCsmFile.SortType.ID, null, null, null, null, null).Last();
            Assert.Equal(new object[] { "駅前ビル新築工事", "佐藤不動産", 800000m, 20m }, new object[] { file.ConstructionName, file.OrdererName, file.BudgetAmount, file.GrossMargin });
            // Each monthly budget is the sum across sub-expenses: 100,000 + 100,000 = 200,000,
            // then 200,000 + 100,000 = 300,000 twice.
            Assert.Equal(new[] { 200000m, 300000m, 300000m }, QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, file.FileID).Select(r => r.BudgetAmount.Value));
            // Ordered by sub-expense ID, the rest row (-1) comes first and has no amount.
            Assert.Equal(new decimal?[] { null, 500000m, 300000m }, QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, file.FileID).OrderBy(r => r.SubExpenseID).Select(r => r.SubExpenseAmount));
            Assert.Equal(800000m, QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, file.FileID).Sum(r => r.BudgetAmount ?? 0));
            Assert.Equal("駅前ビル新築工事", Names(unit).Last());

            // 複写新規: 予算と計画を引き継いで別の番号で保存
            Entry(unit, "btnFileCopy", dialog =>
            {
                Type(Get<Control>(dialog, "txtConstructionName"), "駅前ビル新築工事 (2期)");
                Get<Button>(dialog, "btnSave").PerformClick();
            });
            // The copy is saved under the next ID and keeps the budget and all three monthly rows.
            ViwCsmFile copy = QueryViwCsmFile.Single(file.FileID + 1);
            Assert.Equal(800000m, copy.BudgetAmount);
            Assert.Equal(3, QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, copy.FileID).Count);

            // 編集: 粗利益率から入力に変え、率から実行予算を求め、月別予算を再計算する (計画は同じキーで削除・挿入)
            Get<SfcSheet>(unit, "sheDataList").ActiveMRowIndex = Names(unit).IndexOf("駅前ビル新築工事");
            Entry(unit, "btnFileEdit", dialog =>
            {
                // Register type index 1 switches input to the margin. 25 % of 1,000,000 leaves a
                // budget of 750,000, and the saved RegisterType is 2.
                Pick(Get<ComboBox>(dialog, "cboRegisterType"), 1);
                var budget = Get<SfcSheet>(dialog, "sheBudget");
                TypeCell(budget, 0, "GrossMargin", "25");
                Assert.Equal(750000m, (decimal?)budget.Cells[0, "BudgetAmount"].Value);
                // After an OK to the confirmation, recalculating spreads 750,000 over the three
                // months as 250,000 each.
                Assert.Equal("実行金額から全体計画欄の予算を設定します。よろしいですか？", Click(Get<Button>(dialog, "btnRecalcBudget"), DialogResult.OK));
                Get<Button>(dialog, "btnSave").PerformClick();
            });
            file = QueryViwCsmFile.Single(file.FileID);
            Assert.Equal(new object[] { 2, 750000m, 250000m }, new object[] { file.RegisterType, file.BudgetAmount, file.GrossProfit });
            Assert.Equal(new[] { 250000m, 250000m, 250000m }, QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, file.FileID).Select(r => r.BudgetAmount.Value));

            // 削除: 確認の表示を OK で確定
            foreach (int fileID in new[] { file.FileID, copy.FileID })
            {
                Get<SfcSheet>(unit, "sheDataList").ActiveMRowIndex = Get<List<ViwCsmFile>>(unit, "_fileList").FindIndex(f => f.FileID == fileID);
                Entry(unit, "btnFileDelete", dialog =>
                {
                    Assert.True(Get<Control>(dialog, "lblDeleteMessage").Visible);
                    Get<Button>(dialog, "btnSave").PerformClick();
                });
                Assert.Null(QueryTrnCsmFile.Single(fileID));
            }
            Assert.Equal(before, Names(unit).Count);
            // The deleted construction's monthly sub-expense plan rows are gone as well.
            Assert.Empty(QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, file.FileID));
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void 科目設定から再設定すると予算から外した細目の額を上記以外計に足す()
        {
            // 現場経費 (301) がまだ予算の科目だったころに保存した工事: 計画は 現場経費 200,000 と空の (上記以外計)
            int fileID;
            using (var dc = new AppDataContext())
            {
                fileID = QueryTrnCsmFile.GetNewFileID(dc);
                TrnCsmFile file = QueryTrnCsmFile.New(fileID);
                file.ConstructionName = "倉庫改修工事";
                file.OrdererID = 1;
                dc.InsertOnSubmit(file);
                dc.InsertOnSubmit(QueryTrnCsm0100.New(fileID, 1));
                foreach (int subExpenseID in new[] { 301, -1 })
                {
                    TrnCsm0200 expense = QueryTrnCsm0200.New(fileID, 3, subExpenseID);
                    TrnCsm0210 monthly = QueryTrnCsm0210.New(fileID, 3, subExpenseID, 1);
                    // The chained assignment gives both rows 200,000 for sub-expense 301 and null
                    // for the rest row (-1).
                    expense.SubExpenseAmount = monthly.BudgetAmount = subExpenseID == 301 ? 200000m : (decimal?)null;
                    dc.InsertOnSubmit(expense);
                    dc.InsertOnSubmit(monthly);
                }
                dc.SubmitChanges();
            }
            AppMainForm main;
            AppUnitFrame1010 unit = OpenUnit(out main);
            Get<SfcSheet>(unit, "sheDataList").ActiveMRowIndex = Get<List<ViwCsmFile>>(unit, "_fileList").FindIndex(f => f.FileID == fileID);

            Entry(unit, "btnFileEdit", dialog =>
            {
                // After the reset, 301 is no longer listed because it is not a budget sub-expense.
                // Its 200,000 is added to the rest row, both as the total and in month 1.
                Assert.Equal("科目別計画欄を科目設定から再設定します。よろしいですか？", Click(Get<Button>(dialog, "btnResetSubExpense"), DialogResult.OK));
                var expense = Get<SfcSheet>(dialog, "sheExpense");
                Assert.Equal(new object[] { "材料費", "労務費", null }, Enumerable.Range(0, expense.MaxMRows).Select(r => expense.Cells[r, "SubExpenseName"].Value));
                Assert.Equal(new decimal?[] { 200000m, 200000m }, new[] { (decimal?)expense.Cells[2, "SubExpenseAmount"].Value, (decimal?)expense.Cells[2, "BudgetAmount_01"].Value });
                // The reset counts as a change, so Cancel asks whether to save; the test answers
                // No.
                Assert.Equal("内容が変更されています。保存しますか？", Click(Get<Button>(dialog, "btnCancel"), DialogResult.No));
            });
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void 保存の前に入力の誤りを一つずつ断り取消では保存を尋ねる()
        {
            AppMainForm main;
            AppUnitFrame1010 unit = OpenUnit(out main);
            int before = QueryViwCsmFile.ToList(QueryViwCsmFile.SortType.ID, null, null, null, null, null).Count;

            Entry(unit, "btnFileNew", dialog =>
            {
                var save = Get<Button>(dialog, "btnSave");
                // Each save attempt reports only the first error, in this order: name, output file
                // name, contract period, construction period, missing orderer, unknown orderer.
                // The dialog stays open so the next field can be fixed.
                Assert.Equal("工事名が設定されていません。", Click(save, DialogResult.OK));
                Type(Get<Control>(dialog, "txtConstructionName"), "県道改良工事");
                // The output file name is cleared explicitly so that its check is reached.
                Type(Get<Control>(dialog, "txtOutputFileName"), "");
                Assert.Equal("出力ファイル名が設定されていません。", Click(save, DialogResult.OK));
                Type(Get<Control>(dialog, "txtOutputFileName"), "県道改良");
                Type(Get<Control>(dialog, "dteContractPeriodStart"), "2024/05/01");
                // An end date before the start is rejected: here 30 April against a start of 1
                // May.
                Type(Get<Control>(dialog, "dteContractPeriodEnd"), "2024/04/30");
                Assert.Equal("契約工期が正しくありません。", Click(save, DialogResult.OK));
                Type(Get<Control>(dialog, "dteContractPeriodEnd"), "2024/09/30");
                Type(Get<Control>(dialog, "dteConstructionPeriodStart"), "2024/10/01");
                Type(Get<Control>(dialog, "dteConstructionPeriodEnd"), "2024/06/30");
                Assert.Equal("実工期が正しくありません。", Click(save, DialogResult.OK));
                Type(Get<Control>(dialog, "dteConstructionPeriodStart"), "2024/05/01");
                Assert.Equal("発注者IDが設定されていません。", Click(save, DialogResult.OK));
                // Orderer 9 is not one of the seeded orderers 1 and 2.
                Type(Get<Control>(dialog, "numOrdererID"), "9");
                Assert.Equal("発注者IDが発注者マスタに存在しません。", Click(save, DialogResult.OK));
                Assert.Equal("内容が変更されています。保存しますか？", Click(Get<Button>(dialog, "btnCancel"), DialogResult.No));
            });

            // The count is unchanged, so none of the attempts saved anything.
            Assert.Equal(before, QueryViwCsmFile.ToList(QueryViwCsmFile.SortType.ID, null, null, null, null, null).Count);
            main.Close();
            main.Dispose();
        }

        private static void AddFile(string name, int ordererID, DateTime start, DateTime end, int status)
        {
            using (var dc = new AppDataContext())
            {
                // Each call uses its own context and a new file ID.
                TrnCsmFile file = QueryTrnCsmFile.New(QueryTrnCsmFile.GetNewFileID(dc));
                file.ConstructionName = name;
                file.OrdererID = ordererID;
                file.ConstructionPeriodStart = start;
                file.ConstructionPeriodEnd = end;
                file.Status = status;
                dc.InsertOnSubmit(file);
                dc.SubmitChanges();
            }
        }

        [Fact]
        public void 一覧を実工期と発注者区分と発注者と状態で絞り順序で並べ条件を次回に残す()
        {
            // A has private orderer 2 and runs April to June. B has orderer 1, runs August to
            // December and has status 2. C has orderer 1 and runs May to mid June. D has orderer 2
            // and runs January to March. All but B have status 1.
            AddFile("A", 2, new DateTime(2024, 4, 1), new DateTime(2024, 6, 30), 1);
            AddFile("B", 1, new DateTime(2024, 8, 1), new DateTime(2024, 12, 20), 2);
            AddFile("C", 1, new DateTime(2024, 5, 1), new DateTime(2024, 6, 15), 1);
            AddFile("D", 2, new DateTime(2024, 1, 9), new DateTime(2024, 3, 31), 1);
            AppMainForm main;
            AppUnitFrame1010 unit = OpenUnit(out main);
            var search = Get<Button>(unit, "btnSearch");
            // find searches again and joins the names into one string, so each assertion reads the
            // whole list at once.
            Func<string> find = () => { search.PerformClick(); return string.Concat(Names(unit)); };
            // The default order puts B, with status 2, first, then the status 1 files A, C and D.
            Assert.Equal("BACD", string.Concat(Names(unit)));

            // 実工期: 期間に重なるもの
            Type(Get<Control>(unit, "dteFromDate"), "2024/07/01");
            Type(Get<Control>(unit, "dteToDate"), "2024/12/31");
            // Only B overlaps July to December, because A ends on 30 June.
            Assert.Equal("B", find());
            Type(Get<Control>(unit, "dteFromDate"), "");
            Type(Get<Control>(unit, "dteToDate"), "");
            // 発注者区分
            Pick(Get<ComboBox>(unit, "cboOrdererTypeID"), 1);
            Assert.Equal("民間", Get<Control>(unit, "txtOrdererTypeName").Text);
            Assert.Equal("AD", find());
            Pick(Get<ComboBox>(unit, "cboOrdererTypeID"), -1);
            // 発注者: 発注者検索で選ぶ
            Modal.Run(() => Get<Button>(unit, "btnSeachOrderer").PerformClick(), form =>
            {
                // Row 0 of the orderer search is orderer 1, which keeps B and C.
                Get<SfcSheet>(form, "sheMasterList").ActiveMRowIndex = 0;
                Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal("国土交通省", Get<Control>(unit, "txtOrdererName").Text);
            Assert.Equal("BC", find());
            Type(Get<Control>(unit, "numOrdererID"), "");
            // 状態
            Radio(Get<SfcRadioGroup>(unit, "rdoStatus"), 2);
            // Index 2 keeps only B, with status 2; index 1 keeps the status 1 files.
            Assert.Equal("B", find());
            Radio(Get<SfcRadioGroup>(unit, "rdoStatus"), 1);
            Assert.Equal("ACD", find());
            // 順序: 実工期順、発注者コード順 (状態の降順のあと)
            Radio(Get<SfcRadioGroup>(unit, "rdoStatus"), 0);
            Radio(Get<SfcRadioGroup>(unit, "rdoSortType"), 1);
            // By period after status: B, then D from January, A from 1 April, C from 1 May. By
            // orderer code: B, then C with orderer 1, before A and D with orderer 2.
            Assert.Equal("BDAC", find());
            Radio(Get<SfcRadioGroup>(unit, "rdoSortType"), 2);
            Assert.Equal("BCAD", find());

            // 印刷のダイアログが開く
            var opened = new List<string>();
            foreach (string button in new[] { "btnOutputExcel010", "btnOutputExcel020", "btnOutputExcel030" })
            {
                // Each print button opens its own dialog, which is closed unused.
                Modal.Run(() => Get<Button>(unit, button).PerformClick(), form => { opened.Add(form.GetType().Name); form.Close(); });
            }
            Assert.Equal(new[] { "OutputExcel010Dialog", "OutputExcel020Dialog", "OutputExcel030Dialog" }, opened);

            // 閉じると検索条件がプロファイルに残り、次に開くと戻る
            Type(Get<Control>(unit, "dteFromDate"), "2024/05/01");
            Radio(Get<SfcRadioGroup>(unit, "rdoStatus"), 1);
            main.Close();
            // Closing the main form writes the from date, the status and the sort type into the
            // profile.
            Assert.Equal(new object[] { new DateTime(2024, 5, 1), 1, 5 }, new object[] { AppSettings.ProFile.ScreenControl.DefaultSearchFileFromDate, AppSettings.ProFile.ScreenControl.DefaultSearchStatus, AppSettings.ProFile.ScreenControl.DefaultSearchSortType });
            Get<Button>(main, "btnUnitOpen1010").PerformClick();
            unit = Get<AppUnitFrame1010>(main, "_unitFrame");
            // Reopened with the saved conditions (from 1 May, status 1, orderer order), the list
            // is C then A. D ends before May, and B has status 2.
            Assert.Equal("CA", string.Concat(Names(unit)));

            // 工事の検索 (SearchCsmFileDialog) も同じ条件で絞り、選んだ工事を返す
            TrnCsmFile picked = Modal.Run(() => QueryTrnCsmFile.ShowSearchDialog(null, null, 2, null, 0, 4), form =>
            {
                Get<SfcSheet>(form, "sheDataList").ActiveMRowIndex = 1;
                Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal("A", picked.ConstructionName);
            main.Close();
            main.Dispose();
        }
    }
}
