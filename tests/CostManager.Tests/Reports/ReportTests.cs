/*
 * Exercises the report dialogs and one ledger page writer against a seeded construction file, then
 * opens the written workbooks with EPPlus and checks cells, sheet names and named ranges. The
 * constructor points CSM_EXCEL_APP at a program under a stubs directory and CSM_EXCEL_LOG at a log
 * in a per-test temporary folder. It then takes the file ID from Seed, which inserts its rows once
 * per process. ClickOutput presses a dialog's output button and either answers the save dialog
 * with a path or records message boxes. OpenSaved waits until the launched program's log names
 * that path before opening the workbook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;
using Ixvilix.Construction.CostManager.CsmUnit1010;
using Ixvilix.Construction.Systems.IO;
using CostManager.Tests.DatabaseTests;
using OfficeOpenXml;
using Xunit;

namespace CostManager.Tests.Reports
{
    /// <summary>
    /// 帳票 (工事台帳一覧表 1010、工事台帳 1110・1120、集計表 1130～1170、工事元帳 1210):
    /// 各ダイアログの出力ボタンから保存先を選んでブックを作り、表計算プログラムの代替 (stubs/bin/excel-standin) で開く。
    /// </summary>
    [Collection(DatabaseFixture.Collection)]
    public class ReportTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        /// <summary>
        /// xUnit constructs the class for each test, so every test writes into its own folder,
        /// which Dispose removes.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "csm-reports-" + Guid.NewGuid().ToString("N"));
        private readonly string _excelLog;
        private readonly List<string> _messages = new List<string>();
        private readonly int _fileID;

        public ReportTests()
        {
            Directory.CreateDirectory(_folder);
            _excelLog = Path.Combine(_folder, "excel.log");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test output directory until a parent contains stubs; the loop relies
            // on such a parent existing.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                // The trailing separator is trimmed because GetDirectoryName of a path ending in a
                // separator returns that same directory, and the loop would not climb.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            // Environment variables are process-wide, so these stay set for later tests as well.
            Environment.SetEnvironmentVariable("CSM_EXCEL_APP", Path.Combine(root, "stubs", "bin", "excel-standin"));
            Environment.SetEnvironmentVariable("CSM_EXCEL_LOG", _excelLog);
            _fileID = Seed();
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Static, so the construction file is inserted once and every later instance reuses the
        /// same ID.
        /// </summary>
        private static int? _seededFileID;

        /// <summary>
        /// 科目 4 件 (直接工事費の「土工事」と予算外の「雑工事」、共通仮設費の「仮設」、現場管理費の予算外「現場経費」)、発注者・仕入先、
        /// 2024 年 4～6 月の計画と、工事台帳の入力 (EntryCsm0100Dialog) と同じく予算外の科目を経費ごとの -1 にまとめた科目別計画、
        /// 元帳 4 行 (4 月 土工事 1000、5 月 雑工事 2000・現場経費 500、6 月 仮設 3000) を持つ施工中の工事台帳を一度だけ保存します。
        /// </summary>
        private static int Seed()
        {
            if (_seededFileID != null)
            {
                return _seededFileID.Value;
            }
            using (var dc = new AppDataContext())
            {
                // The arguments are code, expense item, name and budget flag: codes 1 and 3 use
                // the budget, codes 2 and 4 do not.
                AddSubExpense(dc, 1, 1, "土工事", 1);
                AddSubExpense(dc, 2, 1, "雑工事", 0);
                AddSubExpense(dc, 3, 2, "仮設", 1);
                AddSubExpense(dc, 4, 3, "現場経費", 0);
                LstOrdererType type = QueryLstOrdererType.New(2);
                type.OrdererTypeName = "民間";
                dc.InsertOnSubmit(type);
                // Orderer 7 has type 2, which the list report test filters on.
                MstOrderer orderer = QueryMstOrderer.New(7);
                orderer.OrdererType = 2;
                orderer.OrdererName = "佐藤不動産";
                dc.InsertOnSubmit(orderer);
                MstSupplier supplier = QueryMstSupplier.New(5);
                supplier.SupplierName = "山田建材";
                dc.InsertOnSubmit(supplier);

                // The file ID is issued by the query class before any row refers to it.
                int fileID = QueryTrnCsmFile.GetNewFileID(dc);
                TrnCsmFile file = QueryTrnCsmFile.New(fileID);
                file.ConstructionName = "駅前ビル新築工事";
                file.OutputFileName = "駅前ビル";
                file.ConstructionSite = "駅前";
                file.OrdererID = 7;
                file.ConstructionPeriodStart = new DateTime(2024, 4, 1);
                file.ConstructionPeriodEnd = new DateTime(2024, 6, 30);
                // A contract of 100000 and a budget of 80000 match the stored profit of 20000 and
                // margin of 20 percent; nothing here computes them.
                file.ContractAmount = 100000m;
                file.BudgetAmount = 80000m;
                file.GrossProfit = 20000m;
                file.GrossMargin = 20m;
                dc.InsertOnSubmit(file);
                // Each pair is an expense item and a sub-expense, with -1 for that item's
                // non-budget sub-expenses. Amounts scale with the item: the pair (2, 3) plans
                // 20000, and its budget for month 3 is 1000 × 2 × 3 = 6000.
                foreach (var sub in new[] { new[] { 1, 1 }, new[] { 1, -1 }, new[] { 2, 3 }, new[] { 3, -1 } })
                {
                    TrnCsm0200 plan = QueryTrnCsm0200.New(fileID, sub[0], sub[1]);
                    plan.SubExpenseAmount = 10000m * sub[0];
                    dc.InsertOnSubmit(plan);
                    // Months are numbered 1 to 3 across the construction period.
                    for (int month = 1; month <= 3; month++)
                    {
                        TrnCsm0210 monthly = QueryTrnCsm0210.New(fileID, sub[0], sub[1], month);
                        monthly.BudgetAmount = 1000m * sub[0] * month;
                        dc.InsertOnSubmit(monthly);
                    }
                }
                // The whole-file plan per month: budgets 10000, 20000 and 30000, and payments
                // 20000, 40000 and 60000 for months 1 to 3.
                for (int month = 1; month <= 3; month++)
                {
                    TrnCsm0100 plan = QueryTrnCsm0100.New(fileID, month);
                    plan.BudgetAmount = 10000m * month;
                    plan.PayinginAmount = 20000m * month;
                    dc.InsertOnSubmit(plan);
                }
                int row = 1;
                // Each triple is calendar month, sub-expense code and amount; the four amounts
                // total 6500, and 3500 of it falls before month 6.
                foreach (var line in new[] { new[] { 4, 1, 1000 }, new[] { 5, 2, 2000 }, new[] { 5, 4, 500 }, new[] { 6, 3, 3000 } })
                {
                    TrnCsm1100 item = QueryTrnCsm1100.New(fileID, row);
                    // The day is 10 plus the row number, so row 1 falls on the 11th and row 4 on
                    // the 14th, which gives distinct dates.
                    item.SummaryDate = new DateTime(2024, line[0], 10 + row);
                    item.SupplierID = 5;
                    item.Summary = "明細" + row;
                    item.Quantity = 1;
                    item.UnitPrice = line[2];
                    item.Amount = line[2];
                    item.SubExpenseID = line[1];
                    dc.InsertOnSubmit(item);
                    row++;
                }
                // Everything goes in one SubmitChanges, and the ID is cached only after it
                // returns.
                dc.SubmitChanges();
                _seededFileID = fileID;
                return fileID;
            }
        }

        /// <summary>
        /// The sort number equals the code, so views sorted by it follow code order within an
        /// expense item.
        /// </summary>
        private static void AddSubExpense(AppDataContext dc, int id, int expenseID, string name, int useBudget)
        {
            LstSubExpense sub = QueryLstSubExpense.New(id);
            sub.ExpenseID = expenseID;
            sub.SubExpenseName = name;
            sub.SubExpenseSortNo = id;
            sub.UseBudget = useBudget;
            dc.InsertOnSubmit(sub);
        }

        /// <summary>
        /// ダイアログを表示し、出力ボタンを押します。保存先のダイアログには path を入れて保存を押し、
        /// メッセージボックスは文字を _messages に控えて閉じます。
        /// </summary>
        private void ClickOutput(Form dialog, string path)
        {
            // Showing the dialog and pumping messages once lets its load handlers fill the
            // controls before the output button is clicked.
            dialog.Show();
            Application.DoEvents();
            // Read by reflection from the concrete dialog type; each output dialog used here names
            // its button btnOutput.
            Button button = (Button)dialog.GetType().GetField("btnOutput", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            Modal.Run(button.PerformClick, form =>
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // Message boxes are recorded and closed; with a null path the tests expect only
                // these and no save dialog.
                if (text != null)
                {
                    _messages.Add((string)text.GetValue(form));
                    form.Close();
                    return;
                }
                // 保存ダイアログ (Mono): 「ファイル名」はフォルダーの ComboBox 派生でない最後の ComboBox
                ComboBox fileName = (ComboBox)Descendants(form).Last(c => c.GetType() == typeof(ComboBox));
                fileName.Text = path;
                // AcceptButton is the dialog's default button, pressed instead of searching for a
                // button by its text.
                form.AcceptButton.PerformClick();
            });
        }

        /// <summary>
        /// Depth-first with each parent before its children, so Last in ClickOutput returns the
        /// final match in that order.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        private ExcelPackage OpenSaved(string path)
        {
            // 代替のプログラムは別プロセスで動くので、記録が出るまで待つ
            for (int i = 0; i < 50 && !(File.Exists(_excelLog) && File.ReadAllText(_excelLog).Contains(path)); i++)
            {
                // At most 50 waits of 100 ms; the loop ends early once the log names the path.
                System.Threading.Thread.Sleep(100);
            }
            // The joined messages become the failure text, so a refused export shows why no file
            // was written.
            Assert.True(File.Exists(path), string.Join("/", _messages));
            Assert.Contains(path, File.ReadAllText(_excelLog));
            // The caller disposes the returned package.
            return new ExcelPackage(new FileInfo(path));
        }

        private static T Field<T>(Form dialog, string name)
        {
            // Looks only at fields found from the dialog's runtime type, without walking base
            // types as a separate step.
            return (T)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        [Fact]
        public void 工事台帳一覧表ダイアログは検索条件の工事と経費別の実行額を書く()
        {
            string path = Path.Combine(_folder, "一覧.xlsx");
            // Only orderer type 2 is selected, which matches the seeded orderer.
            using (var dialog = new OutputExcel010Dialog(new OutputExcel010Dialog.SearchTarget { OrdererType = 2 }))
            {
                ClickOutput(dialog, path);
            }

            using (ExcelPackage package = OpenSaved(path))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("工事台帳一覧表", sheet.Name);
                Assert.Equal("区　分：民間", sheet.Cells["A2"].Value);
                // 完工の欄は消え、施工中の 1 件が 7 行目に入る。直接工事費は「土工事」と予算外の「(その他計)」
                Assert.Equal(new object[] { "仕掛", "駅前ビル新築工事", "佐藤不動産" }, new[] { "A7", "B7", "C7" }.Select(a => sheet.Cells[a].Value));
                Assert.Equal(new object[] { "土工事", "(その他計)", "直接計", "現場管理費", "共通仮設費" }, new[] { "P6", "Q6", "R6", "S6", "T6" }.Select(a => sheet.Cells[a].Value));
                // L7 is the total actual of 6500; under direct costs 1000 and the non-budget 2000
                // make 3000, followed by management 500 and temporary 3000.
                Assert.Equal(new object[] { 6500d, 1000d, 2000d, 3000d, 500d, 3000d }, new[] { "L7", "P7", "Q7", "R7", "S7", "T7" }.Select(a => sheet.Cells[a].Value));
            }
        }

        [Fact]
        public void 工事台帳ダイアログは台帳と計画実績のシートを書く()
        {
            string path = Path.Combine(_folder, "台帳.xlsx");
            // Built for the seeded file ID.
            using (var dialog = new OutputExcel020Dialog(_fileID))
            {
                ClickOutput(dialog, path);
            }

            using (ExcelPackage package = OpenSaved(path))
            {
                // ひな形のシートは消える
                Assert.Equal(new[] { "工事台帳", "工事計画・実績" }, package.Workbook.Worksheets.Select(s => s.Name));
                ExcelWorksheet ledger = package.Workbook.Worksheets["工事台帳"];
                Assert.Equal(new object[] { "駅前ビル新築工事", "駅前", "佐藤不動産", 100000d, 80000d }, new[] { "B4", "B6", "B10", "B14", "B15" }.Select(a => ledger.Cells[a].Value));
                // Date cells are read with GetValue because the raw cell value need not be a
                // DateTime.
                Assert.Equal(new DateTime(2024, 6, 30), ledger.Cells["D9"].GetValue<DateTime>());
                // 3 か月の計画と実績 (累計)、合計行
                ExcelWorksheet plan = package.Workbook.Worksheets["工事計画・実績"];
                // Row 13 holds the first month, so row 15 is the third month.
                Assert.Equal(new DateTime(2024, 6, 1), plan.Cells["A15"].GetValue<DateTime>());
                // Actuals F13 1000 and F14 2500 are the first month and the second (2000 + 500);
                // G15 6500 is the running total at the third month.
                Assert.Equal(new object[] { 10000d, 60000d, 1000d, 2500d, 6500d, "合計", 6500d }, new[] { "B13", "C15", "F13", "F14", "G15", "A16", "F16" }.Select(a => plan.Cells[a].Value));
            }
        }

        [Fact]
        public void 集計表ダイアログは対象月までの集計と科目別のシートを書く()
        {
            string path = Path.Combine(_folder, "集計.xlsx");
            using (var dialog = new OutputExcel030Dialog(_fileID))
            {
                dialog.Show();
                // The target month is the second month of the period.
                Field<Ixvilix.Construction.Windows.Controls.SfcDateBox>(dialog, "dteTargetMonth").Value = new DateTime(2024, 5, 1);
                var expenses = Field<Ixvilix.Construction.Windows.Controls.SfcSheet>(dialog, "sheExpenseList");
                // Checks every expense row so that the per-sub-expense sheets are written.
                for (int i = 0; i < expenses.MaxMRows; i++)
                {
                    expenses.Cells[i, "Checked"].Value = 1;
                }
                ClickOutput(dialog, path);
            }

            using (ExcelPackage package = OpenSaved(path))
            {
                var sheets = package.Workbook.Worksheets;
                Assert.Equal(new[] { "工事台帳", "工事計画・実績", "月別工事精算書", "月別工事進捗表", "月別工事進捗表(積上)", "科目明細書", "月別費用・累計集計",
                    "進捗_1_土工事", "進捗_直接工事費 他", "進捗_現場管理費", "進捗_3_仮設" }, sheets.Select(s => s.Name));
                // 対象月 (5 月) の後の 6 月の仮設 3000 は入らない
                Assert.Equal("対 象 月：2024年05月", sheets["月別工事精算書"].Cells["A6"].Value);
                // 3500 is 1000 + 2000 + 500, the ledger lines up to the target month.
                Assert.Equal(new object[] { "(上記以外計)", 2000d, "支出計", 3500d }, new[] { "B13", "D13", "B17", "O17" }.Select(a => sheets["月別工事精算書"].Cells[a].Value));
                Assert.Equal(3500d, sheets["科目明細書"].Cells["N13"].Value);
                Assert.Equal(3500d, sheets["月別費用・累計集計"].Cells["O7"].Value);
                // 積上げの予算外の行は経費ごと: (直工 他) は直接工事費の -1 だけ、現場管理費は現場管理費の -1 だけ
                ExcelWorksheet stack = sheets["月別工事進捗表(積上)"];
                // V45 6000 is the direct cost -1 row over three months, 1000 + 2000 + 3000; V46
                // 18000 is the management -1 row, 3000 + 6000 + 9000.
                Assert.Equal(new object[] { "(直工 他)", 6000d, 2000d, "現場管理費", 18000d, 500d }, new[] { "J45", "V45", "X45", "J46", "V46", "X46" }.Select(a => stack.Cells[a].Value));
                // 科目別: 各月は前月までの累計、最後の月は合計
                ExcelWorksheet sub = sheets["進捗_直接工事費 他"];
                Assert.Equal(new object[] { null, 1000d, 6000d, 10000d, null, 2000d }, new[] { "B7", "C7", "D7", "H7", "C9", "D9" }.Select(a => sub.Cells[a].Value));
            }
        }

        [Fact]
        public void 工事元帳のページは仕入先の元帳行と合計を書く()
        {
            string path = Path.Combine(_folder, "元帳.xlsx");
            // Works on a copy of the template in the temporary folder, so the template itself
            // stays unchanged.
            File.Copy(Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF1200.xlsx"), path);
            var excel = new SfcExcelIO();
            excel.Open(path);
            // Sorted by date for the seeded file with 5 in the supplier position; the other
            // filters are null.
            new OutputExcel1000(excel).OutputPage1210(QueryTrnCsm1100.SortType.Date, _fileID, null, null, 5, null, null);
            // The workbook is read back only after Close.
            excel.Close(true);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["工事元帳"];
                Assert.Equal(new object[] { "工　事：駅前ビル新築工事", "仕入先：山田建材" }, new[] { "A3", "A5" }.Select(a => sheet.Cells[a].Value));
                // ひな形の 3 行に 1 行足して 4 行、合計はその下
                Assert.Equal("'工事元帳'!$A$7:$I$10", sheet.Names["DataArea00"].Address);
                // The first data row is the earliest ledger line, dated the 11th.
                Assert.Equal(new DateTime(2024, 4, 11), sheet.Cells["A7"].GetValue<DateTime>());
                // H10 holds the last row's sub-expense, and G11 holds the total of 6500 under the
                // four rows.
                Assert.Equal(new object[] { "山田建材", "明細1", 1000d, "土工事", "仮設", 6500d }, new[] { "B7", "C7", "G7", "H7", "H10", "G11" }.Select(a => sheet.Cells[a].Value));
            }
        }

        [Fact]
        public void 出力対象がないとき各ダイアログは保存先を聞かずに断る()
        {
            // A Completed status excludes the seeded in-progress file, so the list dialog has no
            // data.
            using (var list = new OutputExcel010Dialog(new OutputExcel010Dialog.SearchTarget { Status = CsmStatusItem.Completed }))
            using (var ledger = new OutputExcel020Dialog(_fileID))
            using (var summary = new OutputExcel030Dialog(_fileID))
            {
                ClickOutput(list, null);
                ledger.Show();
                var pages = Field<Ixvilix.Construction.Windows.Controls.SfcSheet>(ledger, "shePageList");
                // Unchecking every page in row 0 leaves nothing selected.
                pages.Cells[0, "1110"].Value = 0;
                pages.Cells[0, "1120"].Value = 0;
                ClickOutput(ledger, null);
                summary.Show();
                pages = Field<Ixvilix.Construction.Windows.Controls.SfcSheet>(summary, "shePageList");
                foreach (string key in new[] { "1110", "1120", "1130", "1140", "1150", "1160", "1170" })
                {
                    pages.Cells[0, key].Value = 0;
                }
                ClickOutput(summary, null);
            }

            // In order: the list dialog, then the ledger dialog, then the summary dialog.
            Assert.Equal(new[] { "出力対象となるデータがありません。", "出力対象となる帳票が選択されていません。", "出力対象となる帳票が選択されていません。" }, _messages);
        }
    }
}
