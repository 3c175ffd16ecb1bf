/*
 * Loads a construction cost file and its child rows (the 0100 monthly rows, the 0200 and 0210
 * expense rows, and the 1100 rows) into private fields, shows them on the form, and then either
 * writes the form back or deletes the file. The constructor sets up controls and editors. LoadData
 * fills _trnCsmFile and the lists according to _fileHandleMode. LoadScreen then copies those
 * fields into the controls and sheets, so LoadData must run first. SaveScreen and DeleteScreen
 * each open their own context and find the record through _trnCsmFile.FileID, and both finish by
 * clearing ControlsModified.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// 受注入力画面
    /// </summary>
    public partial class EntryCsm0100Dialog : SfcForm
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="fileHandleMode"></param>
        /// <param name="targetFile"></param>
        public EntryCsm0100Dialog(SfcForm parentForm, FileHandleMode fileHandleMode, SfcCapsular<ViwCsmFile> targetFile)
        {
            InitializeComponent();
            AdjustFormSize();

            _appMainForm = parentForm;
            _fileHandleMode = fileHandleMode;
            _target = targetFile;

            // Falls back to 1 when the setting is missing. This value caps how many
            // BudgetAmount_NN columns are filled per expense row in LoadScreen and how many are
            // saved in SaveScreen.
            _maxBudgetMonthly = AppSettings.GetSysSettingsValue<int?>("MaxRowCount", "MaxBudgetMonthly") ?? 1;

            sheBudget.Initialize(true, false);
            sheMonthly.Initialize(false, false);
            sheExpense.Initialize(false, false);
            sheExpense.InitializeComboItems<int>();

            // Placeholder row counts; LoadScreen resizes both sheets to the lengths of the loaded
            // lists.
            sheMonthly.MaxMRows = 1;
            sheExpense.MaxMRows = 1;

            cboStatus.InitializeComboItems<int>();
            cboRegisterType.InitializeComboItems<int>();

            // Stretches gboExpense upward so it starts at gboMonthly's top and grows by the gap
            // between them, then gives gboMonthly the same height. For example, monthly at Y=100
            // and expense at Y=300 with height 200 makes expense 400 high at Y=100, and monthly
            // also 400 high, so the two boxes share one area.
            gboExpense.Size = new System.Drawing.Size(gboExpense.Size.Width, gboExpense.Location.Y - gboMonthly.Location.Y + gboExpense.Size.Height);
            gboExpense.Location = gboMonthly.Location;
            gboMonthly.Size = new System.Drawing.Size(gboMonthly.Size.Width, gboExpense.Size.Height);

            cboStatus.AcceptsNull = false;
            cboRegisterType.AcceptsNull = false;
            dteConstructionPeriodStart.AcceptsNull = false;
            dteConstructionPeriodEnd.AcceptsNull = false;
            // SaveScreen never reads rdoViewType, so the view type is display state only and is
            // kept out of the form-modified flag.
            rdoViewType.SetFormModified = false;

            // Keeps an editable and a read-only NumberEditor for the budget and gross margin
            // columns, taken from the row 0 cells of sheBudget. The casts throw if those cells do
            // not hold a NumberEditor.
            _budgetEditor_Normal = (GrapeCity.Win.ElTabelle.Editors.NumberEditor)sheBudget[0, "BudgetAmount"].Editor;
            _budgetEditor_ReadOnly = (GrapeCity.Win.ElTabelle.Editors.NumberEditor)sheBudget[0, "BeforeBudgetAmount"].Editor;
            _budgetEditor_Normal.ReadOnly = false;
            _budgetEditor_ReadOnly.ReadOnly = true;
            _grossEditor_Normal = (GrapeCity.Win.ElTabelle.Editors.NumberEditor)sheBudget[0, "GrossMargin"].Editor;
            _grossEditor_ReadOnly = (GrapeCity.Win.ElTabelle.Editors.NumberEditor)sheBudget[0, "BeforeGrossMargin"].Editor;
            _grossEditor_Normal.ReadOnly = false;
            _grossEditor_ReadOnly.ReadOnly = true;

            // Gathers the data inputs, the three sheets and the orderer search, budget recalc and
            // sub-expense reset buttons. rdoViewType is left out.
            _enabledControles = new List<Control>();
            _enabledControles.Add(cboStatus);
            _enabledControles.Add(txtConstructionName);
            _enabledControles.Add(txtOutputFileName);
            _enabledControles.Add(txtConstructionSite);
            _enabledControles.Add(dteContractPeriodStart);
            _enabledControles.Add(dteContractPeriodEnd);
            _enabledControles.Add(dteConstructionPeriodStart);
            _enabledControles.Add(dteConstructionPeriodEnd);
            _enabledControles.Add(dteCompletedDate);
            _enabledControles.Add(numOrdererID);
            _enabledControles.Add(txtOrdererName);
            _enabledControles.Add(txtOrdererType);
            _enabledControles.Add(txtChargePersonName);
            _enabledControles.Add(cboRegisterType);
            _enabledControles.Add(sheBudget);
            _enabledControles.Add(sheMonthly);
            _enabledControles.Add(sheExpense);
            _enabledControles.Add(btnSeachOrderer);
            _enabledControles.Add(btnRecalcBudget);
            _enabledControles.Add(btnResetSubExpense);
        }

        /// <summary>
        /// データロード
        /// </summary>
        private void LoadData()
        {
            var context = new AppDataContext();
            // Master sub-expense list. In New mode it also decides which expense rows are created.
            _subExpenseList_Org = QueryLstSubExpense.GetBudgetList(context);

            // New builds unsaved rows with a null file ID: one monthly row for month 1, plus one
            // 0200 row and one 0210 row (fiscal month 1) for each master sub-expense.
            if (_fileHandleMode == FileHandleMode.New)
            {
                _trnCsmFile = QueryTrnCsmFile.New(null);
                _trnCsm0100List = new List<TrnCsm0100>()
                {
                    QueryTrnCsm0100.New(null, 1),
                };
                _trnCsm0200List = new List<TrnCsm0200>();
                _trnCsm0210List = new List<TrnCsm0210>();
                foreach (var subExpense in _subExpenseList_Org)
                {
                    _trnCsm0200List.Add(QueryTrnCsm0200.New(null, expenseID: subExpense.ExpenseID, subExpenseID: subExpense.SubExpenseID));
                    _trnCsm0210List.Add(QueryTrnCsm0210.New(null, expenseID: subExpense.ExpenseID, subExpenseID: subExpense.SubExpenseID, fiscalMonth: 1));
                }
                _trnCsm1100List = new List<TrnCsm1100>();

                // デフォルト値
                _trnCsmFile.RegisterType = AppSettings.GetSysSettingsValue<int?>("DefaultValue", "DefaultRegisterType");

                // In New mode the displayed expense rows follow the full master list.
                _subExpenseList_Data = QueryLstSubExpense.GetBudgetList(context);
            }
            else
            {
                // Edit and Copy both load the stored file by the target's FileID. Monthly and 0210
                // rows are sorted by month, which LoadScreen relies on when it maps list position
                // to column.
                _trnCsmFile = QueryTrnCsmFile.SingleOrNew(_target.Value.FileID, context);
                _trnCsm0100List = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, _trnCsmFile.FileID, context);
                _trnCsm0200List = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, _trnCsmFile.FileID, context);
                _trnCsm0210List = QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, _trnCsmFile.FileID, context);
                // Copy starts with no 1100 rows. Edit loads them by row index, with the four extra
                // filters passed as null.
                if (_fileHandleMode == FileHandleMode.Copy)
                {
                    _trnCsm1100List = new List<TrnCsm1100>();
                }
                else
                {
                    _trnCsm1100List = QueryTrnCsm1100.ToList(QueryTrnCsm1100.SortType.RowIndex, _trnCsmFile.FileID, null, null, null, null, context);
                }

                // For a stored file, the displayed rows come from the ExpenseID/SubExpenseID pairs
                // in its own 0200 rows, not from the current master list.
                _subExpenseList_Data = Calculation.GetUseSubExpenseList(_trnCsm0200List);
            }
            context.Dispose();
        }

        /// <summary>
        /// 画面表示処理
        /// </summary>
        private void LoadScreen()
        {
            // Redraw stays off while cells are filled one by one and is turned back on at the end
            // of this method.
            sheBudget.Redraw = false;
            sheMonthly.Redraw = false;
            sheExpense.Redraw = false;

            //// 基本情報 ////

            // ステータス
            cboStatus.Value = _trnCsmFile.Status;
            txtConstructionName.Value = _trnCsmFile.ConstructionName;
            txtOutputFileName.Value = _trnCsmFile.OutputFileName;
            txtConstructionSite.Value = _trnCsmFile.ConstructionSite;
            dteContractPeriodStart.Value = _trnCsmFile.ContractPeriodStart;
            dteContractPeriodEnd.Value = _trnCsmFile.ContractPeriodEnd;
            dteConstructionPeriodStart.Value = _trnCsmFile.ConstructionPeriodStart;
            dteConstructionPeriodEnd.Value = _trnCsmFile.ConstructionPeriodEnd;
            dteCompletedDate.Value = _trnCsmFile.CompletedDate;
            numOrdererID.Value = (decimal?)_trnCsmFile.OrdererID;

            // The orderer and orderer type names are looked up for display only; SaveScreen stores
            // just OrdererID.
            var orderer = QueryMstOrderer.SingleOrNew(_trnCsmFile.OrdererID);
            txtOrdererName.Value = orderer.OrdererName;
            txtOrdererType.Value = QueryLstOrdererType.SingleOrNew(orderer.OrdererType).OrdererTypeName;

            txtChargePersonName.Value = _trnCsmFile.ChargePersonName;
            cboRegisterType.Value = _trnCsmFile.RegisterType;

            // 表示種別
            if (_fileHandleMode == FileHandleMode.New && (_trnCsmFile.RegisterType == RegisterTypeItem.Amount))
            {
                rdoViewType.Value = 2; // 粗利
            }
            else
            {
                rdoViewType.Value = 1; // 予算
            }

            // 実行予算
            sheBudget.Cells[0, "ContractAmount"].Value = _trnCsmFile.ContractAmount;
            sheBudget.Cells[0, "BudgetAmount"].Value = _trnCsmFile.BudgetAmount;
            // Depends on the view type set just above. A new file in view type 1 gets the
            // configured default gross margin; in every other case the file's own GrossMargin is
            // kept.
            if (_fileHandleMode == FileHandleMode.New && (rdoViewType.Value == 1))
            {
                // 新規作成時で予算入力の時はデフォルト値
                sheBudget.Cells[0, "GrossMargin"].Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "DefaultGrossMargin");
            }
            else
            {
                // それ以外の時はそのままの値を設定
                sheBudget.Cells[0, "GrossMargin"].Value = _trnCsmFile.GrossMargin;
            }
            sheBudget.Cells[0, "GrossProfit"].Value = _trnCsmFile.GrossProfit;

            sheBudget.Cells[0, "BeforeContractAmount"].Value = _trnCsmFile.BeforeContractAmount;
            sheBudget.Cells[0, "BeforeBudgetAmount"].Value = _trnCsmFile.BeforeBudgetAmount;
            sheBudget.Cells[0, "BeforeGrossMargin"].Value = _trnCsmFile.BeforeGrossMargin;
            sheBudget.Cells[0, "BeforeGrossProfit"].Value = _trnCsmFile.BeforeGrossProfit;

            // 月別入金額予算
            sheMonthly.MaxMRows = _trnCsm0100List.Count;
            for (int rowIndex = 0; rowIndex < sheMonthly.MaxMRows; rowIndex++)
            {
                var trnCsm0100 = _trnCsm0100List[rowIndex];
                sheMonthly.Cells[rowIndex, "BudgetAmount"].Value = trnCsm0100.BudgetAmount;
                sheMonthly.Cells[rowIndex, "PayinginAmount"].Value = trnCsm0100.PayinginAmount;
            }
            // Runs here after the monthly fill, and again at the end once the expense rows and
            // CalcResult are done.
            CalcMonthlySheet();

            // 経費
            sheExpense.MaxMRows = _subExpenseList_Data.Count;

            for (int rowIndex = 0; rowIndex < sheExpense.MaxMRows; rowIndex++)
            {
                var subExpense = _subExpenseList_Data[rowIndex];
                // Matches on both ExpenseID and SubExpenseID. A pair with no stored row gets a
                // blank TrnCsm0200, and a duplicate pair makes SingleOrDefault throw.
                var trnCsm0200 = _trnCsm0200List.SingleOrDefault(row => row.ExpenseID == subExpense.ExpenseID && row.SubExpenseID == subExpense.SubExpenseID) ?? new TrnCsm0200();

                sheExpense.Cells[rowIndex, "ExpenseName"].Value = ExpenseItem.GetStr(subExpense.ExpenseID);
                // SubExpenseID -1 marks the expense-level row. It gets the remainder-total label
                // only when the same expense also has other sub rows; an expense that has only the
                // -1 row shows a blank sub name.
                if (subExpense.SubExpenseID != -1)
                {
                    sheExpense.Cells[rowIndex, "SubExpenseName"].Value = subExpense.SubExpenseName;
                }
                else if (_subExpenseList_Data.Count(row => row.ExpenseID == subExpense.ExpenseID) > 1)
                {
                    sheExpense.Cells[rowIndex, "SubExpenseName"].Value = "(上記以外計)";
                }
                else
                {
                    sheExpense.Cells[rowIndex, "SubExpenseName"].Value = null;
                }
                sheExpense.Cells[rowIndex, "SubExpenseAmount"].Value = trnCsm0200.SubExpenseAmount;
                sheExpense.Cells[rowIndex, "SubExpenseRate"].Value = trnCsm0200.SubExpenseRate;
                // Keeps the 0210 rows for this pair in their loaded month order.
                var budgetList = _trnCsm0210List.Where(row => row.ExpenseID == subExpense.ExpenseID && row.SubExpenseID == subExpense.SubExpenseID).ToList();

                // The column is chosen by position in budgetList, not by the row's fiscal month.
                // With _maxBudgetMonthly 3 and one stored row, BudgetAmount_01 gets its amount and
                // _02 and _03 are set to null.
                for (int subScriptIndex = 0; subScriptIndex < _maxBudgetMonthly; subScriptIndex++)
                {
                    string subScript = (subScriptIndex + 1).ToString("00");

                    if (subScriptIndex >= budgetList.Count)
                    {
                        sheExpense.Cells[rowIndex, "BudgetAmount_" + subScript].Value = null;
                    }
                    else
                    {
                        var trnCsm0210 = budgetList[subScriptIndex];
                        sheExpense.Cells[rowIndex, "BudgetAmount_" + subScript].Value = trnCsm0210.BudgetAmount;
                    }
                }
            }
            // The calculations and layout steps run only after every sheet is filled, because they
            // read the cells written above.
            CalcResult();
            CalcExpenseSheet();
            CalcExpenseSheetRate();
            CalcMonthlySheet();

            SetBudgetAmountFormat();
            SetFiscalMonthStyle(false);

            SettingRegisterLayout();

            sheBudget.Redraw = true;
            sheMonthly.Redraw = true;
            sheExpense.Redraw = true;
        }

        /// <summary>
        /// データの保存
        /// </summary>
        private void SaveScreen()
        {
            var context = new AppDataContext();

            // New and Copy get a freshly allocated file ID and a new entity, which replaces the
            // loaded one. Only the fields assigned below carry over, and no 1100 rows are written.
            if (_fileHandleMode == FileHandleMode.New || _fileHandleMode == FileHandleMode.Copy)
            {
                int fileID = QueryTrnCsmFile.GetNewFileID(context);

                _trnCsmFile = QueryTrnCsmFile.New(fileID);
                context.InsertOnSubmit(_trnCsmFile);
            }
            else if (_fileHandleMode == FileHandleMode.Edit)
            {
                // 削除
                _trnCsmFile = QueryTrnCsmFile.Single(_trnCsmFile.FileID, context);
                // Edit re-reads the file in this context and marks all of its 0100, 0200 and 0210
                // rows for deletion. Replacements are inserted below, and the single SubmitChanges
                // applies the deletes and inserts together. The 1100 rows are not touched.
                var trnCsm0100List = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, _trnCsmFile.FileID, context);
                var trnCsm0200List = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, _trnCsmFile.FileID, context);
                var trnCsm0210List = QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, _trnCsmFile.FileID, context);

                context.DeleteAllOnSubmit(trnCsm0100List);
                context.DeleteAllOnSubmit(trnCsm0200List);
                context.DeleteAllOnSubmit(trnCsm0210List);
            }

            // The casts assume the combo and number controls hold int or decimal values, or null.
            _trnCsmFile.Status = (int?)cboStatus.Value;
            _trnCsmFile.ConstructionName = txtConstructionName.Value;
            _trnCsmFile.OutputFileName = txtOutputFileName.Value;
            _trnCsmFile.ConstructionSite = txtConstructionSite.Value;
            _trnCsmFile.ContractPeriodStart = dteContractPeriodStart.Value;
            _trnCsmFile.ContractPeriodEnd = dteContractPeriodEnd.Value;
            _trnCsmFile.ConstructionPeriodStart = dteConstructionPeriodStart.Value;
            _trnCsmFile.ConstructionPeriodEnd = dteConstructionPeriodEnd.Value;
            _trnCsmFile.CompletedDate = dteCompletedDate.Value;
            _trnCsmFile.OrdererID = (int?)numOrdererID.Value;
            _trnCsmFile.ChargePersonName = txtChargePersonName.Value;
            _trnCsmFile.RegisterType = (int?)cboRegisterType.Value;

            // 実行予算額
            _trnCsmFile.ContractAmount = (decimal?)sheBudget.Cells[0, "ContractAmount"].Value;
            // The Before columns are saved too, although their editors are read-only.
            _trnCsmFile.BudgetAmount = (decimal?)sheBudget.Cells[0, "BudgetAmount"].Value;
            _trnCsmFile.GrossMargin = (decimal?)sheBudget.Cells[0, "GrossMargin"].Value;
            _trnCsmFile.GrossProfit = (decimal?)sheBudget.Cells[0, "GrossProfit"].Value;

            _trnCsmFile.BeforeContractAmount = (decimal?)sheBudget.Cells[0, "BeforeContractAmount"].Value;
            _trnCsmFile.BeforeBudgetAmount = (decimal?)sheBudget.Cells[0, "BeforeBudgetAmount"].Value;
            _trnCsmFile.BeforeGrossMargin = (decimal?)sheBudget.Cells[0, "BeforeGrossMargin"].Value;
            _trnCsmFile.BeforeGrossProfit = (decimal?)sheBudget.Cells[0, "BeforeGrossProfit"].Value;

            // 月別入金額予算
            for (int rowIndex = 0; rowIndex < sheMonthly.MaxMRows; rowIndex++)
            {
                // Fiscal month is the row position plus one, so sheet row 0 is saved as month 1.
                var trnCsm0100 = QueryTrnCsm0100.New(_trnCsmFile.FileID, rowIndex + 1);

                trnCsm0100.BudgetAmount = (decimal?)sheMonthly.Cells[rowIndex, "BudgetAmount"].Value;
                trnCsm0100.PayinginAmount = (decimal?)sheMonthly.Cells[rowIndex, "PayinginAmount"].Value;
                context.InsertOnSubmit(trnCsm0100);
            }
            // Runs after the monthly values have been read, so the saved rows hold the values from
            // before this recalculation.
            CalcMonthlySheet();

            // 経費
            for (int rowIndex = 0; rowIndex < sheExpense.MaxMRows; rowIndex++)
            {
                // Sheet rows line up index for index with _subExpenseList_Data, because LoadScreen
                // built them from that list.
                var subExpense = _subExpenseList_Data[rowIndex];

                var trnCsm0200 = QueryTrnCsm0200.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID);
                trnCsm0200.SubExpenseAmount = (decimal?)sheExpense.Cells[rowIndex, "SubExpenseAmount"].Value;
                trnCsm0200.SubExpenseRate = (decimal?)sheExpense.Cells[rowIndex, "SubExpenseRate"].Value;
                context.InsertOnSubmit(trnCsm0200);

                // The number of saved months is the smaller of the monthly row count and
                // _maxBudgetMonthly. With 5 monthly rows and a cap of 3, months 1 to 3 are saved;
                // with 2 rows, only months 1 and 2 are saved and BudgetAmount_03 is dropped.
                for (int subScriptIndex = 0; subScriptIndex < sheMonthly.MaxMRows && subScriptIndex < _maxBudgetMonthly; subScriptIndex++)
                {
                    string subScript = (subScriptIndex + 1).ToString("00");
                    var trnCsm0210 = QueryTrnCsm0210.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID, subScriptIndex + 1);
                    trnCsm0210.BudgetAmount = (decimal?)sheExpense.Cells[rowIndex, "BudgetAmount_" + subScript].Value;
                    context.InsertOnSubmit(trnCsm0210);
                }
            }

            // Nothing reaches the database before this call, so the file row, deletions and
            // inserts are committed in one batch.
            context.SubmitChanges();

            // The saved view row is read without the context and handed back to the caller through
            // _target.
            var viwCsmFile = QueryViwCsmFile.Single(_trnCsmFile.FileID);
            _target.Value = viwCsmFile;
            context.Dispose();

            // 画面の変更を未変更状態にする
            ControlsModified = false;
        }

        /// <summary>
        /// データの削除
        /// </summary>
        private void DeleteScreen()
        {
            // Finds the file row by its FileID in a new context. Only that row is marked for
            // deletion here.
            var context = new AppDataContext();
            var trnCsmFile = QueryTrnCsmFile.Single(_trnCsmFile.FileID, context);
            context.DeleteOnSubmit(trnCsmFile);
            context.SubmitChanges();
            context.Dispose();

            // 画面の変更を未変更状態にする
            ControlsModified = false;
        }
    }
}
