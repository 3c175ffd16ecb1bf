/*
 * Edits the ledger lines of one construction file in a sheet and saves them in one batch.
 * _dataList holds one TrnCsm1100 per sheet row, in the same order, with blank lines kept at the
 * end. Edits are read from the sheet into the list with GetItemListRow, recalculated, and redrawn
 * through ItemModified, which also records the line for summary registration and sets the modified
 * flag. Searching, printing and closing ask to save through ConfirmSave or Form_Closing. Saving
 * runs CheckValidity and then SaveScreen, which deletes, updates and inserts lines against the row
 * numbers captured by the last RefreshItemList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// 工事元帳入力画面
    /// </summary>
    /// <remarks>
    /// 一つの工事の元帳明細(TrnCsm1100)を入力します。
    /// 検索条件(日付・仕入先・細目・表示順)で絞り込んだ明細を一覧で直接編集し、保存で一括して登録します。
    /// 一覧の最後には常に空白行を用意し、空白行への入力で明細を追加します。
    /// </remarks>
    public partial class EntryCsm1100Dialog : SfcForm
    {
        #region フィールド

        /// <summary>親フォーム</summary>
        private SfcForm _appMainForm;

        /// <summary>対象の工事</summary>
        private TrnCsmFile _targetFile;

        /// <summary>画面の明細リスト(シートの行と同じ順。最後は空白行)</summary>
        private List<TrnCsm1100> _dataList;

        /// <summary>読み込んだ明細の行番号(画面から消えた明細は保存で削除)</summary>
        private List<int> _loadRowIndexList;

        /// <summary>入力・複写した明細(保存で細目マスタに登録)</summary>
        private List<TrnCsm1100> _enteredList;

        /// <summary>明細の変更フラグ</summary>
        /// <remarks>
        /// The search conditions are input controls too, so ControlsModified would also be set by
        /// them; only changes to the lines set this flag.
        /// </remarks>
        private bool _itemListModified;

        /// <summary>Excel出力先フォルダ</summary>
        private string _outputFolderPath;

        /// <summary>Excel出力ファイル名</summary>
        private string _outputFileName;

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <param name="parentForm">親フォーム</param>
        /// <param name="fileID">工事のファイルID</param>
        public EntryCsm1100Dialog(SfcForm parentForm, int fileID)
        {
            InitializeComponent();
            AdjustFormSize();

            // The parent form is kept so Form_Load can copy its bounds and Form_Closing can
            // repaint it.
            this._appMainForm = parentForm;
            this._targetFile = QueryTrnCsmFile.Single(fileID);

            //シート初期化
            this.sheItemList.Initialize(escapeUnit: false, localize: false);
            // The two methods below fill the combo editors of the unit and sub-expense columns.
            this.sheItemList.InitializeComboItems<int>();
            // Both read the editors of the combo columns, so they must run after the sheet is
            // initialized.
            this.InitializeComboItemsUnitName();
            this.InitializeComboItemsSubExpense();
            // Zero rows until Form_Load runs the first search.
            this.sheItemList.MaxMRows = 0;

            // Clears the values set in InitializeComponent, so the dialog opens with no search
            // conditions.
            this.dteFromDate.Value = null;
            this.dteToDate.Value = null;
            this.numSupplierID.Value = null;
            this.txtSupplierName.Value = null;
            this.txtSummary.Value = null;
            // The bar starts hidden; btnOutputExcel_Click shows it only while the workbook is
            // written.
            this.pbrOutput.Step = 1;
            this.pbrOutput.Visible = false;
        }

        /// <summary>単位コンボ初期化</summary>
        private void InitializeComboItemsUnitName()
        {
            // The unit choices come from the system setting as CSV text.
            var unitNames = AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames");
            // Only the first CSV row is used, and each field becomes one unit choice.
            List<List<string>> parsedCsv = SfcCsv.ToCsvList(unitNames, false);
            // Content and Value are both the unit text, so a chosen cell value is the same string
            // that GetItemListRow stores in UnitName.
            var combo = (GrapeCity.Win.ElTabelle.Editors.SuperiorComboEditor)this.sheItemList[0, "UnitName"].Editor;
            combo.Items.Clear();
            // With no parsed rows the combo stays empty, and units can then only come from
            // existing lines or the summary dialog.
            if (parsedCsv.Count > 0)
            {
                foreach (var unitName in parsedCsv[0])
                {
                    var item = new GrapeCity.Win.ElTabelle.Editors.ComboItem();
                    item.Content = unitName;
                    item.Value = unitName;
                    combo.Items.Add(item);
                }
            }
        }

        /// <summary>科目コンボ初期化</summary>
        private void InitializeComboItemsSubExpense()
        {
            var combo = (GrapeCity.Win.ElTabelle.Editors.SuperiorComboEditor)this.sheItemList[0, "SubExpenseID"].Editor;
            combo.Items.Clear();
            // Content shows the sub-expense name, while Value is the ID that SetItemListRow and
            // GetItemListRow move between the cell and SubExpenseID.
            foreach (var subExpense in QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.View))
            {
                var item = new GrapeCity.Win.ElTabelle.Editors.ComboItem();
                item.Content = subExpense.SubExpenseName;
                item.Value = subExpense.SubExpenseID;
                combo.Items.Add(item);
            }
        }

        #endregion

        #region 明細リスト

        /// <summary>検索条件で明細を読み込み、一覧を表示し直します</summary>
        /// <param name="highlightPosition">表示後に選択する行</param>
        private void RefreshItemList(HighlightPosition highlightPosition)
        {
            // The same search conditions are later passed to QueryTrnCsm1100.Any and
            // OutputPage1210 when printing, so screen and print select the same lines.
            this._dataList = QueryTrnCsm1100.ToList((QueryTrnCsm1100.SortType)this.rdoSortType.Value.Value, this._targetFile.FileID, this.dteFromDate.Value, this.dteToDate.Value, (int?)this.numSupplierID.Value, this.txtSummary.Value);
            // Captured before SetItemListSheet adds blank lines, so it holds only the row numbers
            // of stored lines; SaveScreen deletes any of them that are gone from the screen.
            this._loadRowIndexList = this._dataList.Select(row => row.RowIndex).ToList();
            // Each search starts a new entered list, so summaries are registered only for lines
            // entered or copied since then.
            this._enteredList = new List<TrnCsm1100>();
            this.SetItemListSheet(highlightPosition);
            // Cleared after the sheet is drawn, so writing the cells here does not count as a
            // change.
            this._itemListModified = false;
        }

        /// <summary>明細リストを一覧に表示します(空白行を補います)</summary>
        /// <param name="highlightPosition">表示後に選択する行</param>
        private void SetItemListSheet(HighlightPosition highlightPosition)
        {
            // HighlightPosition.Keep matches neither case below, so this earlier active row is
            // used again.
            int activeIndex = this.sheItemList.ActiveMRowIndex;

            this.AddBlankRows();
            this.sheItemList.Redraw = false;
            // MaxMRows is set to the list size before writing, so every row index written below
            // exists in the sheet.
            this.sheItemList.MaxMRows = this._dataList.Count;
            for (int rowIndex = 0; rowIndex < this._dataList.Count; rowIndex++)
            {
                this.SetItemListRow(rowIndex);
            }
            this.sheItemList.Redraw = true;

            switch (highlightPosition)
            {
                case HighlightPosition.First:
                    activeIndex = 0;
                    break;
                case HighlightPosition.Last:
                    // The last line that is not blank, so copied lines end up in view.
                    activeIndex = this._dataList.FindLastIndex(row => !IsBlankRow(row));
                    break;
            }
            // There are always blank rows, so the sheet is never empty.
            this.sheItemList.ActiveMRowIndex = Math.Max(0, Math.Min(activeIndex, this._dataList.Count - 1));
        }

        /// <summary>明細の最後に空白行を補います(RowCount.BlankRowCount 行)</summary>
        private void AddBlankRows()
        {
            // Only trailing blank lines are counted; a blank line between filled lines does not
            // count toward the required number.
            int blankCount = 0;
            for (int rowIndex = this._dataList.Count - 1; rowIndex >= 0 && IsBlankRow(this._dataList[rowIndex]); rowIndex--)
            {
                blankCount++;
            }
            // Blank lines have the row number -1 until they are saved.
            for (; blankCount < RowCount.BlankRowCount; blankCount++)
            {
                // Each added line is an unsaved TrnCsm1100 for this file, so the list always ends
                // with at least RowCount.BlankRowCount blank lines.
                this._dataList.Add(QueryTrnCsm1100.New(this._targetFile.FileID, null));
            }
        }

        /// <summary>空白行を補い、増えた行だけを一覧に追加します</summary>
        private void AppendBlankRows()
        {
            this.AddBlankRows();
            int rowCount = this.sheItemList.MaxMRows;
            // When no lines were added the sheet is left as it is; otherwise only the new rows are
            // written, which avoids redrawing the whole sheet after each edit.
            if (rowCount != this._dataList.Count)
            {
                this.sheItemList.MaxMRows = this._dataList.Count;
                for (int rowIndex = rowCount; rowIndex < this._dataList.Count; rowIndex++)
                {
                    this.SetItemListRow(rowIndex);
                }
            }
        }

        /// <summary>明細1行を一覧に表示します</summary>
        private void SetItemListRow(int rowIndex)
        {
            var row = this._dataList[rowIndex];
            this.sheItemList.Cells[rowIndex, "SummaryDate"].Value = row.SummaryDate;
            // The supplier column holds a decimal, so the ID is converted here and back through
            // decimal? in GetItemListRow.
            this.sheItemList.Cells[rowIndex, "SupplierID"].Value = (decimal?)row.SupplierID;
            // SingleOrNew yields an object for any code, so a supplier code missing from the
            // master does not stop the row from being drawn.
            this.sheItemList.Cells[rowIndex, "SupplierName"].Value = row.SupplierID == null ? null : QueryMstSupplier.SingleOrNew(row.SupplierID).SupplierName;
            this.sheItemList.Cells[rowIndex, "Summary"].Value = row.Summary;
            this.sheItemList.Cells[rowIndex, "Quantity"].Value = row.Quantity;
            this.sheItemList.Cells[rowIndex, "UnitName"].Value = row.UnitName;
            this.sheItemList.Cells[rowIndex, "UnitPrice"].Value = row.UnitPrice;
            this.sheItemList.Cells[rowIndex, "Amount"].Value = row.Amount;
            this.sheItemList.Cells[rowIndex, "SubExpenseID"].Value = row.SubExpenseID;
            this.sheItemList.Cells[rowIndex, "Memo"].Value = row.Memo;
        }

        /// <summary>一覧の1行を明細に取り込みます</summary>
        private void GetItemListRow(int rowIndex)
        {
            var row = this._dataList[rowIndex];
            // Reads every input column of the row into the list item, overwriting what the list
            // held; callers call it before using a row so unsaved cell edits are not lost.
            row.SummaryDate = (DateTime?)this.sheItemList.Cells[rowIndex, "SummaryDate"].Value;
            row.SupplierID = (int?)(decimal?)this.sheItemList.Cells[rowIndex, "SupplierID"].Value;
            // Text columns pass through ToText, so a cleared cell becomes null and the row can
            // again count as blank.
            row.Summary = ToText(this.sheItemList.Cells[rowIndex, "Summary"].Value);
            row.Quantity = (decimal?)this.sheItemList.Cells[rowIndex, "Quantity"].Value;
            row.UnitName = ToText(this.sheItemList.Cells[rowIndex, "UnitName"].Value);
            row.UnitPrice = (decimal?)this.sheItemList.Cells[rowIndex, "UnitPrice"].Value;
            row.Amount = (decimal?)this.sheItemList.Cells[rowIndex, "Amount"].Value;
            row.SubExpenseID = (int?)this.sheItemList.Cells[rowIndex, "SubExpenseID"].Value;
            row.Memo = ToText(this.sheItemList.Cells[rowIndex, "Memo"].Value);
        }

        /// <summary>空白行(明細の入力項目がすべて未入力)の判定</summary>
        private static bool IsBlankRow(TrnCsm1100 row)
        {
            // Every input column must be null; an empty string would make the row count as filled,
            // which is why text cells are read through ToText.
            return row.SummaryDate == null
                && row.SupplierID == null
                && row.Summary == null
                && row.Quantity == null
                && row.UnitName == null
                && row.UnitPrice == null
                && row.Amount == null
                && row.SubExpenseID == null
                && row.Memo == null;
        }

        /// <summary>空文字を null として文字列を取得</summary>
        private static string ToText(object value)
        {
            // Anything that is not a string also gives null.
            string text = value as string;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>明細を変更したときの共通処理</summary>
        /// <param name="rowIndex">変更した行</param>
        /// <param name="wasBlank">変更前は空白行だったか</param>
        private void ItemModified(int rowIndex, bool wasBlank)
        {
            // Callers pass wasBlank as measured before the sheet values were read into the row,
            // since afterwards the row is no longer blank.
            var row = this._dataList[rowIndex];
            // A new line takes the supplier of the search conditions, as copied lines do.
            if (wasBlank && row.SupplierID == null)
            {
                row.SupplierID = (int?)this.numSupplierID.Value;
            }
            // Redrawn because the supplier default above or a calculation by the caller may have
            // changed values that the sheet does not yet show.
            this.SetItemListRow(rowIndex);
            // Contains keeps a line edited several times from being listed more than once.
            if (!this._enteredList.Contains(row))
            {
                this._enteredList.Add(row);
            }
            this._itemListModified = true;
            // Filling the last blank row makes it non-blank, so a new blank row is added at the
            // end.
            this.AppendBlankRows();
        }

        /// <summary>金額の計算</summary>
        /// <param name="row">明細</param>
        /// <param name="calculationMode">計算方法</param>
        private static void CalcAmount(TrnCsm1100 row, CalculationMode calculationMode)
        {
            switch (calculationMode)
            {
                case CalculationMode.Normal:
                    // 数量×単価=金額
                    Calculation.CalcAmount1100(row);
                    break;
                case CalculationMode.Reverse:
                    // 金額÷数量=単価。The unit price is left as it is while the quantity is
                    // blank or 0.
                    if (row.Amount != null && row.Quantity != null && row.Quantity != 0)
                    {
                        // For example, an amount of 1000 with a quantity of 8 gives a unit price
                        // of 125.
                        row.UnitPrice = SfcMath.Round(row.Amount / row.Quantity, 2);
                    }
                    break;
            }
        }

        #endregion

        #region 入力検査・保存

        /// <summary>入力検査</summary>
        private DialogResult CheckValidity()
        {
            DialogResult result = DialogResult.OK;

            // The loop stops at the first invalid line, so lines after it are not read from the
            // sheet in this pass.
            for (int rowIndex = 0; rowIndex < this._dataList.Count && result == DialogResult.OK; rowIndex++)
            {
                // Reading the row here makes the list match the sheet before SaveScreen, which
                // uses only _dataList.
                this.GetItemListRow(rowIndex);
                var row = this._dataList[rowIndex];
                // Blank rows are skipped and never saved.
                if (IsBlankRow(row)) continue;

                string message = null;
                string key = null;
                // The monthly views and the ledger print group lines by their date.
                if (row.SummaryDate == null)
                {
                    message = "日付が入力されていません。";
                    key = "SummaryDate";
                }
                else if (row.SupplierID != null && QueryMstSupplier.Single(row.SupplierID) == null)
                {
                    message = "仕入先コードが仕入先マスタに存在しません。";
                    key = "SupplierID";
                }

                if (message != null)
                {
                    SfcMessageBox.Show(message, SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK | SfcMessageBoxStyle.DefaultButton1);
                    result = DialogResult.Cancel;
                    // Focus moves to the offending cell so the user can correct it straight away.
                    this.sheItemList.ActiveMRowIndex = rowIndex;
                    this.sheItemList.ActiveCellKey = key;
                    this.sheItemList.Select();
                }
            }

            return result;
        }

        /// <summary>画面の保存</summary>
        private void SaveScreen()
        {
            // Blank lines, including filled lines cleared back to blank, are left out of the save.
            var saveList = this._dataList.Where(row => !IsBlankRow(row)).ToList();
            // Deletes, updates and inserts are all queued on this one context and sent with a
            // single SubmitChanges.
            var dataContext = new AppDataContext();

            // Lines read in but no longer on the screen (deleted rows or rows cleared to blank)
            // are deleted.
            foreach (int rowIndex in this._loadRowIndexList)
            {
                // A loaded row number that matches no line still on the screen marks a line to
                // delete.
                if (!saveList.Any(row => row.RowIndex == rowIndex))
                {
                    var item = QueryTrnCsm1100.Single(this._targetFile.FileID, rowIndex, dataContext);
                    if (item != null)
                    {
                        dataContext.DeleteOnSubmit(item);
                    }
                }
            }

            // New lines (row number -1) are numbered from the current maximum plus one, in screen
            // order.
            int newRowIndex = QueryTrnCsm1100.GetNewRowIndex(this._targetFile.FileID, dataContext);
            foreach (var row in saveList)
            {
                // Lines read from the database are found by their row number and updated in place.
                var item = QueryTrnCsm1100.Single(this._targetFile.FileID, row.RowIndex, dataContext);
                // A line with no stored match is inserted as a new record with the next free row
                // number; for example, with a current maximum of 50, two new lines become 51 and
                // 52.
                if (item == null)
                {
                    item = QueryTrnCsm1100.New(this._targetFile.FileID, newRowIndex++);
                    dataContext.InsertOnSubmit(item);
                }
                item.SummaryDate = row.SummaryDate;
                item.SupplierID = row.SupplierID;
                item.Summary = row.Summary;
                item.Quantity = row.Quantity;
                item.UnitName = row.UnitName;
                item.UnitPrice = row.UnitPrice;
                item.Amount = row.Amount;
                item.SubExpenseID = row.SubExpenseID;
                item.Memo = row.Memo;
            }

            // The in-memory lines keep their old row numbers after this; callers that stay open
            // call RefreshItemList to read them back.
            dataContext.SubmitChanges();
            dataContext.Dispose();

            // 入力した細目を細目マスタに登録(既にあれば使用日を更新)
            var summaryList = this._enteredList
                .Where(row => row.Summary != null && saveList.Contains(row))
                .Select(row => new { row.Summary, row.SubExpenseID, row.UnitName, row.UnitPrice })
                .Distinct();
            foreach (var summary in summaryList)
            {
                QueryMstSummary.SaveSummary(summary.Summary, summary.SubExpenseID, summary.UnitName, summary.UnitPrice);
            }

            this._itemListModified = false;
        }

        /// <summary>明細が変更されていれば、保存するかを確認します</summary>
        /// <returns>続けてよい場合 true</returns>
        private bool ConfirmSave()
        {
            // Returns true when nothing was changed, and also when the user answers No, in which
            // case the edits are not saved.
            bool result = true;
            if (this._itemListModified)
            {
                switch (SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.Question | SfcMessageBoxStyle.YesNoCancel | SfcMessageBoxStyle.DefaultButton1))
                {
                    case DialogResult.Yes:
                        if (this.CheckValidity() == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.SaveScreen();
                            // Read back, so the new lines carry their row numbers.
                            this.RefreshItemList(HighlightPosition.Keep);
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // A failed check keeps the edits on screen and stops the caller, with
                            // focus left on the cell CheckValidity selected.
                            result = false;
                        }
                        break;
                    case DialogResult.Cancel:
                        result = false;
                        break;
                }
            }
            return result;
        }

        #endregion

        #region イベント

        /// <summary>Form_Loadイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Load(object sender, EventArgs e)
        {
            // The sort type is set before RefreshItemList, which reads it.
            this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "Csm1100SearchScreen");
            // Shows the parts at index 0 and 1 of the construction name, joined by a space.
            this.txtConstructionName.Value = Calculation.GetStrintRow(this._targetFile.ConstructionName, 0) + " " + Calculation.GetStrintRow(this._targetFile.ConstructionName, 1);
            this.RefreshItemList(HighlightPosition.First);

            this._outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
            // The default file name is built from the file's OutputFileName; the user may change
            // it in the save dialog.
            this._outputFileName = "工事元帳_ " + this._targetFile.OutputFileName + ".xlsx";

            // The dialog copies the main window's bounds, as the ledger dialog does.
            if (this._appMainForm.WindowState == FormWindowState.Normal)
            {
                this.Size = this._appMainForm.Size;
                if (this.Size == this._appMainForm.Size) this.Location = this._appMainForm.Location;
            }
            else
            {
                // RestoreBounds gives the position and size the main window would have when
                // restored, so the dialog keeps them while it matches the main window's state.
                this.Location = this._appMainForm.RestoreBounds.Location;
                this.Size = this._appMainForm.RestoreBounds.Size;
            }
            this.WindowState = this._appMainForm.WindowState;
        }

        /// <summary>Form_Closingイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Yes switches the result to OK, so the OK block below checks and saves in this same
            // pass; No closes without saving; Cancel keeps the dialog open.
            if (this.DialogResult == DialogResult.Cancel && this._itemListModified)
            {
                switch (SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.Question | SfcMessageBoxStyle.YesNoCancel | SfcMessageBoxStyle.DefaultButton1))
                {
                    case DialogResult.Yes:
                        this.DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }

            // Reached both when OK was pressed and after Yes above; a failed check cancels the
            // close so the user can correct the line.
            if (this.DialogResult == DialogResult.OK)
            {
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // The dialog is shown without an owner, so the main window is repainted
                    // instead.
                    this.Refresh();
                    this._appMainForm.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.SaveScreen();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>「検索」ボタンのClickイベントの実装です</summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Cancel, or a save that fails its check, leaves the current lines on screen; No drops
            // the edits, since the search reads the lines again.
            if (!this.ConfirmSave()) return;
            this.RefreshItemList(HighlightPosition.First);
            this.sheItemList.Select();
        }

        /// <summary>検索条件の仕入先「参照」ボタンのClickイベントの実装です</summary>
        private void btnSeachSupplier_Click(object sender, EventArgs e)
        {
            // The supplier chosen here is a search condition; new and copied lines also take it as
            // their default supplier.
            var supplier = QueryMstSupplier.ShowSearchDialog(null);
            if (supplier != null)
            {
                this.numSupplierID.Value = supplier.SupplierID;
                // Called directly so the supplier name follows the code chosen in the dialog.
                this.control_ValueModified(this.numSupplierID, new EventArgs());
                // Moves focus past the supplier code to the next control.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>仕入先IDが変更されたら、仕入先名を表示し直す。</summary>
        private void control_ValueModified(object sender, EventArgs e)
        {
            if (sender == this.numSupplierID)
            {
                // SingleOrNew gives an object for an empty or unknown code as well.
                this.txtSupplierName.Value = QueryMstSupplier.SingleOrNew((int?)this.numSupplierID.Value).SupplierName;
            }
        }

        /// <summary>明細の「仕入先」「細目」参照ボタンのClickイベントの実装です</summary>
        private void btnSearchItem_Click(object sender, EventArgs e)
        {
            int rowIndex = this.sheItemList.ActiveMRowIndex;
            // The row is read from the sheet first, so values typed but not yet saved are kept and
            // the blank check sees the current state.
            this.GetItemListRow(rowIndex);
            var row = this._dataList[rowIndex];
            bool wasBlank = IsBlankRow(row);

            if (sender == this.btnSearchItemSupplier)
            {
                var supplier = QueryMstSupplier.ShowSearchDialog(null);
                // Closing the search without a choice leaves the row as it was read.
                if (supplier == null) return;
                row.SupplierID = supplier.SupplierID;
            }
            if (sender == this.btnSearchItemSummary)
            {
                // 細目マスタを検索モードで開き、選んだ細目の単位・単価・科目を明細に写す
                var dialog = new MstSummaryDialog(true, row.Summary);
                DialogResult result = dialog.ShowDialog(this);
                // The result is read before Dispose, and is used only when the dialog returned OK.
                MstSummary summary = dialog.SearchResult;
                dialog.Dispose();
                if (result != DialogResult.OK) return;

                row.Summary = summary.SummaryName;
                row.UnitName = summary.UnitName;
                row.UnitPrice = summary.UnitPrice;
                row.SubExpenseID = summary.SubExpenseID;
                // The new unit price comes from the summary, so the amount is recalculated from
                // quantity and unit price.
                CalcAmount(row, CalculationMode.Normal);
            }

            // Both buttons end here, so the row is redrawn, recorded as entered and marked
            // modified.
            this.ItemModified(rowIndex, wasBlank);
            this.sheItemList.Select();
        }

        /// <summary>「行削除」ボタンのClickイベントの実装です</summary>
        private void btnRowDelete_Click(object sender, EventArgs e)
        {
            // The line leaves the screen only; the database changes on save.
            int rowIndex = this.sheItemList.ActiveMRowIndex;
            // Every row is read first because SetItemListSheet rewrites all cells from the list,
            // which would undo unsaved edits in other rows.
            for (int index = 0; index < this._dataList.Count; index++)
            {
                this.GetItemListRow(index);
            }
            // Removing a trailing blank row is harmless, since SetItemListSheet adds blank rows
            // back as needed.
            this._dataList.RemoveAt(rowIndex);
            this.SetItemListSheet(HighlightPosition.Keep);
            this._itemListModified = true;
            this.sheItemList.Select();
        }

        /// <summary>「データ参照」ボタンのClickイベントの実装です</summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            // 他の工事(既定はこの工事)の明細を選んで複写する
            var dialog = new SearchCsm1100Dialog(this._targetFile.FileID, (int?)this.numSupplierID.Value);
            DialogResult result = dialog.ShowDialog(this);
            // The result and the copy option are read before the dialog is disposed.
            List<TrnCsm1100> searchResult = dialog.SearchResult;
            bool isCopyWithSupplier = dialog.IsCopyWithSupplier;
            dialog.Dispose();
            // Nothing changes when the dialog is cancelled or no lines were chosen.
            if (result != DialogResult.OK || searchResult.Count == 0) return;

            // Rows are read first, as in row deletion, so unsaved edits survive the full redraw.
            for (int index = 0; index < this._dataList.Count; index++)
            {
                this.GetItemListRow(index);
            }
            // The copies go after the last line, ahead of the blank rows.
            this._dataList.RemoveAll(row => IsBlankRow(row));
            foreach (var source in searchResult)
            {
                // Each copy is a new unsaved line, so SaveScreen inserts it with a new row number
                // and never touches the source line.
                var row = QueryTrnCsm1100.New(this._targetFile.FileID, null);
                row.SummaryDate = source.SummaryDate;
                // Without the supplier, the copies take the supplier of the search conditions.
                row.SupplierID = isCopyWithSupplier ? source.SupplierID : (int?)this.numSupplierID.Value;
                row.Summary = source.Summary;
                row.Quantity = source.Quantity;
                row.UnitName = source.UnitName;
                row.UnitPrice = source.UnitPrice;
                row.Amount = source.Amount;
                row.SubExpenseID = source.SubExpenseID;
                row.Memo = source.Memo;
                this._dataList.Add(row);
                // Copies are recorded as entered so their summaries are registered in the summary
                // master on save.
                this._enteredList.Add(row);
            }
            // HighlightPosition.Last selects the last copied line, and SetItemListSheet adds the
            // blank rows back after it.
            this.SetItemListSheet(HighlightPosition.Last);
            this._itemListModified = true;
            this.sheItemList.Select();
        }

        /// <summary>「工事元帳印刷」ボタンのClickイベントの実装です</summary>
        private void btnOutputExcel_Click(object sender, EventArgs e)
        {
            // The print reads the saved lines, so unsaved changes are saved (or dropped) first.
            if (!this.ConfirmSave()) return;

            // The print takes the current search conditions.
            var sortType = (QueryTrnCsm1100.SortType)this.rdoSortType.Value.Value;
            int? supplierID = (int?)this.numSupplierID.Value;
            // When the current conditions match no stored line, no file is created.
            if (!QueryTrnCsm1100.Any(this._targetFile.FileID, this.dteFromDate.Value, this.dteToDate.Value, supplierID, this.txtSummary.Value))
            {
                SfcMessageBox.Show("出力対象となるデータがありません。", SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK);
                return;
            }

            string initialFilePath = Path.Combine(this._outputFolderPath, this._outputFileName);
            string defaultExt = "xlsx";
            string filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*";
            // A null path means the user cancelled the save dialog.
            string outputPath = SfcFile.SaveDialog(initialFilePath, defaultExt, filter, true);
            if (outputPath == null) return;
            // The chosen folder and name become the default for the next print from this screen.
            this._outputFolderPath = Path.GetDirectoryName(outputPath);
            this._outputFileName = Path.GetFileName(outputPath);

            // Excelひな形を写す
            string templatePath = Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF1200.xlsx");
            try
            {
                // The template is copied over any file at the chosen path; any failure, such as
                // the file being open in Excel, shows the warning and stops the print.
                File.Copy(templatePath, outputPath, true);
            }
            catch
            {
                SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。", SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK);
                return;
            }

            // OutputPage1210 steps the bar once per printed line.
            this.pbrOutput.Minimum = 0;
            // The maximum is the number of filled lines on screen.
            this.pbrOutput.Maximum = this._dataList.Count(row => !IsBlankRow(row));
            this.pbrOutput.Value = 0;
            this.pbrOutput.Visible = true;
            // The form is disabled while the workbook is written, so no edits or clicks can run in
            // between.
            this.Enabled = false;
            this.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            var excelIO = new SfcExcelIO();
            excelIO.Open(outputPath);
            var outputExcel = new OutputExcel1000(excelIO);
            outputExcel.OutputPage1210(sortType, this._targetFile.FileID, this.dteFromDate.Value, this.dteToDate.Value, supplierID, this.txtSummary.Value, this.pbrOutput);
            this.pbrOutput.Refresh();
            // The workbook is closed before Excel is started on it below.
            excelIO.Close(true);

            this.pbrOutput.Visible = false;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;

            // エクセルを起動する
            System.Diagnostics.Process.Start(SfcExcelIO.AppName, outputPath.Quoting());
        }

        /// <summary>一覧の値変更イベントの実装です</summary>
        private void sheItemList_ValueModified(object sender, EventArgs e)
        {
            int rowIndex = this.sheItemList.ActiveMRowIndex;
            var row = this._dataList[rowIndex];
            // Measured before GetItemListRow, since afterwards the row holds the new value and
            // would no longer count as blank, and ItemModified would then skip the supplier
            // default.
            bool wasBlank = IsBlankRow(row);
            this.GetItemListRow(rowIndex);

            // The edited column decides the way of calculation: quantity or unit price gives the
            // amount, and the amount gives the unit price.
            switch (this.sheItemList.ActiveCellKey)
            {
                case "Quantity":
                case "UnitPrice":
                    // For example, a quantity of 3 at a unit price of 200 recalculates the amount
                    // from these two values.
                    CalcAmount(row, CalculationMode.Normal);
                    break;
                case "Amount":
                    CalcAmount(row, CalculationMode.Reverse);
                    break;
            }
            // Edits to other columns skip the calculation but are still redrawn, recorded and
            // marked modified.
            this.ItemModified(rowIndex, wasBlank);
        }

        #endregion
    }
}
