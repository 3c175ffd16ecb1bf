/*
 * Shows the sub-expense list in an editable grid and writes the whole list to the database when
 * the dialog closes with OK. Form_Load reads the list in display order, and SetSheet fills one row
 * per item and colours it by its expense. Edits, row adds and row deletes change only the sheet.
 * On closing, CheckValidity stops at the first faulty row; if every row passes, SaveScreen matches
 * the non-blank rows to the table by sub-expense code and deletes, updates and inserts in one
 * submit. GetRow is the one place where cells become LstSubExpense items, and both saving and row
 * deletion use it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit4000
{
    /// <summary>科目設定Dialog</summary>
    /// <remarks>
    /// 工事実行(直接工事費～その他管理費)ごとの科目(LstSubExpense)を設定します。
    /// 一覧で直接編集し、保存で一括して登録します。
    /// </remarks>
    public partial class SettingSubExpenseDialog : SfcForm
    {
        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public SettingSubExpenseDialog()
        {
            InitializeComponent();
            AdjustFormSize();

            //シート初期化
            this.sheSubExpense.Initialize(escapeUnit: false, localize: false);
            this.sheSubExpense.InitializeComboItems<int>();
            // Reads the editor of the ExpenseID column, so it must run after the sheet is
            // initialized.
            this.InitializeComboItemsExpense();
            // The sheet starts with no rows, so the row count later comes only from SetSheet or
            // the add button.
            this.sheSubExpense.MaxMRows = 0;
        }

        /// <summary>工事実行コンボ初期化</summary>
        private void InitializeComboItemsExpense()
        {
            //工事実行の一覧(表示順)からコンボアイテムを作成し、シートに設定
            var combo = (GrapeCity.Win.ElTabelle.Editors.SuperiorComboEditor)this.sheSubExpense[0, "ExpenseID"].Editor;
            // Each item shows the expense name and stores the int ID in the cell, which
            // SetRowColor and GetRow unbox directly as int?.
            combo.Items.Clear();
            foreach (int expenseID in ExpenseItem.ToList())
            {
                var item = new GrapeCity.Win.ElTabelle.Editors.ComboItem();
                item.Content = ExpenseItem.GetStr(expenseID);
                item.Value = expenseID;
                combo.Items.Add(item);
            }
        }

        #endregion

        #region メソッド

        /// <summary>科目リストをシートに表示</summary>
        /// <param name="list">表示する科目リスト</param>
        private void SetSheet(List<LstSubExpense> list)
        {
            // Repainting is off while every cell is written, so the sheet redraws once after the
            // loop.
            this.sheSubExpense.Redraw = false;
            // The row count follows the list, so rows from an earlier fill are dropped and an
            // empty list leaves zero rows.
            this.sheSubExpense.MaxMRows = list.Count;
            for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
            {
                var item = list[rowIndex];
                this.sheSubExpense.Cells[rowIndex, "ExpenseID"].Value = item.ExpenseID;
                // -1 is the code New gives when none is set, so it is shown as blank.
                this.sheSubExpense.Cells[rowIndex, "SubExpenseID"].Value = item.SubExpenseID == -1 ? (decimal?)null : item.SubExpenseID;
                this.sheSubExpense.Cells[rowIndex, "SubExpenseName"].Value = item.SubExpenseName;
                // Numeric cells must hold decimal, because GetRow and CheckValidity unbox them
                // through (decimal?); a boxed int there would fail that cast.
                this.sheSubExpense.Cells[rowIndex, "SubExpenseSortNo"].Value = (decimal?)item.SubExpenseSortNo;
                // Any value other than 1, null included, is shown unchecked.
                this.sheSubExpense.Cells[rowIndex, "UseBudget"].Value = item.UseBudget == 1 ? 1 : 0;
                // Runs after the ExpenseID cell is written, because the colour is read back from
                // that cell.
                this.SetRowColor(rowIndex);
            }
            this.sheSubExpense.Redraw = true;
        }

        /// <summary>シートの内容を科目リストとして取得(空白行は除く)</summary>
        /// <returns>科目リスト(科目コード未入力は -1)</returns>
        private List<LstSubExpense> GetSheet()
        {
            var list = new List<LstSubExpense>();
            // Rows added with the add button but left empty are skipped here, so they are neither
            // saved nor checked.
            for (int rowIndex = 0; rowIndex < this.sheSubExpense.MaxMRows; rowIndex++)
            {
                if (!this.IsBlankRow(rowIndex))
                {
                    list.Add(this.GetRow(rowIndex));
                }
            }
            return list;
        }

        /// <summary>シートの1行を科目として取得</summary>
        /// <param name="rowIndex">行</param>
        /// <returns>科目(科目コード未入力は -1)</returns>
        private LstSubExpense GetRow(int rowIndex)
        {
            // A blank code cell passes null to New; a filled one goes from decimal to int?.
            var item = QueryLstSubExpense.New((int?)(decimal?)this.sheSubExpense.Cells[rowIndex, "SubExpenseID"].Value);
            item.ExpenseID = (int?)this.sheSubExpense.Cells[rowIndex, "ExpenseID"].Value;
            // A cleared name comes back as null, not as an empty string.
            item.SubExpenseName = ToText(this.sheSubExpense.Cells[rowIndex, "SubExpenseName"].Value);
            item.SubExpenseSortNo = (int?)(decimal?)this.sheSubExpense.Cells[rowIndex, "SubExpenseSortNo"].Value;
            // UseBudget is never left null: 1 gives the item its own budget line, 0 folds it into
            // 「(上記以外計)」.
            item.UseBudget = (int?)this.sheSubExpense.Cells[rowIndex, "UseBudget"].Value == 1 ? 1 : 0;
            return item;
        }

        /// <summary>空白行の判定(チェック欄以外が未入力)</summary>
        private bool IsBlankRow(int rowIndex)
        {
            // The UseBudget box is ignored, so a row with only that box ticked still counts as
            // blank.
            return this.sheSubExpense.Cells[rowIndex, "ExpenseID"].Value == null
                && this.sheSubExpense.Cells[rowIndex, "SubExpenseID"].Value == null
                && ToText(this.sheSubExpense.Cells[rowIndex, "SubExpenseName"].Value) == null
                && this.sheSubExpense.Cells[rowIndex, "SubExpenseSortNo"].Value == null;
        }

        /// <summary>行の背景色を工事実行の色に設定</summary>
        private void SetRowColor(int rowIndex)
        {
            // The cell holds the combo's int value, or null for a row with no expense.
            var expenseID = (int?)this.sheSubExpense.Cells[rowIndex, "ExpenseID"].Value;
            // GetColor gives Color.Empty for a blank or unknown expense; such rows stay white.
            Color color = ExpenseColors.GetColor(expenseID ?? 0);
            if (color.IsEmpty) color = SystemColors.Window;
            foreach (string key in new string[] { "ExpenseID", "SubExpenseID", "SubExpenseName", "SubExpenseSortNo", "UseBudget" })
            {
                this.sheSubExpense.Cells[rowIndex, key].BackColor = color;
            }
        }

        /// <summary>空文字を null として文字列を取得</summary>
        private static string ToText(object value)
        {
            // Non-string values give null through the as cast, so they count as empty too.
            string text = value as string;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>リスト操作ボタンの判定</summary>
        private void HandleButtonSetting()
        {
            this.btnRowDelete.Enabled = this.sheSubExpense.MRows.Count.ToBoolean();
        }

        /// <summary>入力検査</summary>
        private DialogResult CheckValidity()
        {
            DialogResult result = DialogResult.OK;
            // Holds the codes of rows that passed. For codes 10, 20 and 10 in that order, the
            // third row is the one flagged as a duplicate.
            var codes = new List<int>();

            // Rows are checked top to bottom, so only the first fault is shown and the cursor is
            // moved to it.
            for (int rowIndex = 0; rowIndex < this.sheSubExpense.MaxMRows && result == DialogResult.OK; rowIndex++)
            {
                if (this.IsBlankRow(rowIndex)) continue;

                string message = null;
                string key = null;
                var code = (int?)(decimal?)this.sheSubExpense.Cells[rowIndex, "SubExpenseID"].Value;
                // Checks run in this order and stop at the first hit, so a row with neither code
                // nor name reports the missing code.
                if (code == null)
                {
                    message = "科目コードが設定されていません。";
                    key = "SubExpenseID";
                }
                else if (codes.Contains(code.Value))
                {
                    message = "科目コードが重複しています。";
                    key = "SubExpenseID";
                }
                else if (this.sheSubExpense.Cells[rowIndex, "ExpenseID"].Value == null)
                {
                    message = "項目が設定されていません。";
                    key = "ExpenseID";
                }
                else if (ToText(this.sheSubExpense.Cells[rowIndex, "SubExpenseName"].Value) == null)
                {
                    message = "科目名が設定されていません。";
                    key = "SubExpenseName";
                }

                if (message != null)
                {
                    SfcMessageBox.Show(message, SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK);
                    // Cancel also ends the loop through its condition, so later rows are not
                    // checked.
                    result = DialogResult.Cancel;
                    this.sheSubExpense.ActiveMRowIndex = rowIndex;
                    this.sheSubExpense.ActiveCellKey = key;
                    this.sheSubExpense.Select();
                }
                else
                {
                    // Only codes from rows that passed are recorded.
                    codes.Add(code.Value);
                }
            }

            return result;
        }

        /// <summary>画面の保存</summary>
        private void SaveScreen()
        {
            // Blank rows are left out here; CheckValidity has already run, so every remaining code
            // is set and unique.
            var list = this.GetSheet();
            // Deletes, updates and inserts share this one context, so they all go to the database
            // in the single submit below.
            var dataContext = new AppDataContext();

            // Codes no longer on the screen are deleted; a changed code is a delete of the old
            // code and an insert of the new one.
            foreach (var item in QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.ID, dataContext))
            {
                // A stored row whose code appears on no sheet row is deleted.
                if (!list.Any(row => row.SubExpenseID == item.SubExpenseID))
                {
                    dataContext.DeleteOnSubmit(item);
                }
            }

            foreach (var row in list)
            {
                // Looks up the stored row with the same code in this context. A null result means
                // the code is new, so a fresh item is inserted; otherwise the existing row is
                // updated in place.
                var item = QueryLstSubExpense.Single(row.SubExpenseID, dataContext);
                if (item == null)
                {
                    item = QueryLstSubExpense.New(row.SubExpenseID);
                    dataContext.InsertOnSubmit(item);
                }
                item.ExpenseID = row.ExpenseID;
                item.SubExpenseName = row.SubExpenseName;
                item.SubExpenseSortNo = row.SubExpenseSortNo;
                item.UseBudget = row.UseBudget;
            }

            // Sends all the queued deletes, inserts and updates together.
            dataContext.SubmitChanges();
            dataContext.Dispose();
        }

        #endregion

        #region イベント

        /// <summary>Form_Loadイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Load(object sender, EventArgs e)
        {
            //科目リスト取得(工事実行・表示順の順)
            this.SetSheet(QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.View));
            // An empty list leaves no row to make active.
            if (this.sheSubExpense.MRows.Count > 0)
            {
                this.sheSubExpense.ActiveMRowIndex = 0;
            }
            this.HandleButtonSetting();
            // Clears the flag after the first fill, so closing without edits does not bring up the
            // save prompt.
            this.ControlsModified = false;
        }

        /// <summary>Form_Closingイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Yes switches the result to OK, so the OK block below checks and saves in this same
            // pass; No closes without saving; Cancel keeps the dialog open.
            if (this.DialogResult == DialogResult.Cancel && this.ControlsModified)
            {
                // If the answer is No, neither case matches: the result stays Cancel and the
                // dialog closes without saving.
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

            // Reached by the OK button or by Yes above.
            if (this.DialogResult == DialogResult.OK)
            {
                // When a check fails, the dialog stays open with the cursor already on the faulty
                // cell.
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // Repaints before the wait cursor so the form is drawn during the save.
                    this.Refresh();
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

        /// <summary>行追加・行削除ボタンのClickイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void btnRowHandler_Click(object sender, EventArgs e)
        {
            if (sender == this.btnRowAdd)
            {
                // A new blank row is added at the end and made active.
                this.sheSubExpense.MaxMRows = this.sheSubExpense.MaxMRows + 1;
                // The new row has no expense yet, so it gets the Window colour.
                this.SetRowColor(this.sheSubExpense.MaxMRows - 1);
                this.sheSubExpense.ActiveMRowIndex = this.sheSubExpense.MaxMRows - 1;
            }
            if (sender == this.btnRowDelete)
            {
                // The sheet is rebuilt without the active row; the database changes only on save.
                int rowIndex = this.sheSubExpense.ActiveMRowIndex;
                var list = new List<LstSubExpense>();
                for (int index = 0; index < this.sheSubExpense.MaxMRows; index++)
                {
                    if (index != rowIndex)
                    {
                        // Blank rows are kept as well. Their -1 code goes back to a blank cell in
                        // SetSheet, so they come through the rebuild still blank.
                        list.Add(this.GetRow(index));
                    }
                }
                this.SetSheet(list);
                if (this.sheSubExpense.MRows.Count > 0)
                {
                    // Keeps the cursor at the same position, or on the last row when the deleted
                    // row was the last one. Example: deleting index 2 of 3 rows leaves 2 rows, so
                    // the active row is Math.Min(2, 1) = 1.
                    this.sheSubExpense.ActiveMRowIndex = Math.Min(rowIndex, this.sheSubExpense.MRows.Count - 1);
                }
            }
            // Both buttons mark the dialog as changed, so closing with Cancel then asks whether to
            // save.
            this.ControlsModified = true;
            this.HandleButtonSetting();
            this.sheSubExpense.Select();
        }

        /// <summary>シートの値変更イベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void sheSubExpense_ValueModified(object sender, EventArgs e)
        {
            // A changed expense recolours its row.
            if (this.sheSubExpense.ActiveCellKey == "ExpenseID")
            {
                // Edits to other columns leave the colour as it is.
                this.SetRowColor(this.sheSubExpense.ActiveMRowIndex);
            }
        }

        #endregion
    }
}
