/*
 * Shows the order-type records from the database in an editable sheet, lets the user add and
 * remove rows, and writes the whole list back in one submit when the dialog closes with OK.
 * Form_Load fills the sheet through SetSheet and clears the modified flag. Row deletion rebuilds
 * the sheet from GetRow values. On closing, CheckValidity stops at the first bad row, and only
 * then does SaveScreen read the non-blank rows through GetSheet and sync the table to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit4000
{
    /// <summary>発注者区分設定Dialog</summary>
    /// <remarks>
    /// 発注者区分(LstOrdererType)を設定します。
    /// 一覧で直接編集し、保存で一括して登録します。
    /// </remarks>
    public partial class SettingOrdererTypeDialog : SfcForm
    {
        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        public SettingOrdererTypeDialog()
        {
            InitializeComponent();
            AdjustFormSize();

            //シート初期化
            this.sheOrdererType.Initialize(escapeUnit: false, localize: false);
            // The name is shown in the 76-pixel description column of the orderer type combos,
            // so it is kept to five full-width characters.
            this.sheOrdererType.TCells["OrdererTypeName"].InputLength = 10;
            // The designer leaves one row in the sheet; this clears it so the sheet shows nothing
            // until Form_Load fills it.
            this.sheOrdererType.MaxMRows = 0;
        }

        #endregion

        #region メソッド

        /// <summary>発注者区分リストをシートに表示</summary>
        /// <param name="list">表示する発注者区分リスト</param>
        private void SetSheet(List<LstOrdererType> list)
        {
            // Drawing is paused while cells are written and resumed at the end. An empty list
            // leaves the sheet with zero rows.
            this.sheOrdererType.Redraw = false;
            this.sheOrdererType.MaxMRows = list.Count;
            for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
            {
                var item = list[rowIndex];
                // -1 is the code New gives when none is set, so it is shown as blank.
                this.sheOrdererType.Cells[rowIndex, "OrdererTypeID"].Value = item.OrdererTypeID == -1 ? (decimal?)null : item.OrdererTypeID;
                this.sheOrdererType.Cells[rowIndex, "OrdererTypeName"].Value = item.OrdererTypeName;
            }
            this.sheOrdererType.Redraw = true;
        }

        /// <summary>シートの内容を発注者区分リストとして取得(空白行は除く)</summary>
        /// <returns>発注者区分リスト(区分コード未入力は -1)</returns>
        private List<LstOrdererType> GetSheet()
        {
            var list = new List<LstOrdererType>();
            // Rows where both the code and the name are empty are dropped, so rows added but never
            // filled in are not saved.
            for (int rowIndex = 0; rowIndex < this.sheOrdererType.MaxMRows; rowIndex++)
            {
                if (!this.IsBlankRow(rowIndex))
                {
                    list.Add(this.GetRow(rowIndex));
                }
            }
            return list;
        }

        /// <summary>シートの1行を発注者区分として取得</summary>
        /// <param name="rowIndex">行</param>
        /// <returns>発注者区分(区分コード未入力は -1)</returns>
        private LstOrdererType GetRow(int rowIndex)
        {
            // The cell value is unboxed as decimal? before narrowing to int?, so the code cell
            // must hold a decimal or null. An empty code reaches New as null.
            var item = QueryLstOrdererType.New((int?)(decimal?)this.sheOrdererType.Cells[rowIndex, "OrdererTypeID"].Value);
            item.OrdererTypeName = ToText(this.sheOrdererType.Cells[rowIndex, "OrdererTypeName"].Value);
            return item;
        }

        /// <summary>空白行の判定</summary>
        private bool IsBlankRow(int rowIndex)
        {
            return this.sheOrdererType.Cells[rowIndex, "OrdererTypeID"].Value == null
                && ToText(this.sheOrdererType.Cells[rowIndex, "OrdererTypeName"].Value) == null;
        }

        /// <summary>空文字を null として文字列を取得</summary>
        private static string ToText(object value)
        {
            // Anything that is not a string, as well as an empty string, comes back as null. For
            // example, "" gives null and "A" gives "A".
            string text = value as string;
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>リスト操作ボタンの判定</summary>
        private void HandleButtonSetting()
        {
            // Called after load and after each add or delete, so the delete button follows the
            // current row count.
            this.btnRowDelete.Enabled = this.sheOrdererType.MRows.Count.ToBoolean();
        }

        /// <summary>入力検査</summary>
        private DialogResult CheckValidity()
        {
            DialogResult result = DialogResult.OK;
            var codes = new List<int>();

            // Rows are checked top to bottom, so only the first fault is shown and the cursor is
            // moved to it.
            for (int rowIndex = 0; rowIndex < this.sheOrdererType.MaxMRows && result == DialogResult.OK; rowIndex++)
            {
                // Blank rows are skipped here, as in GetSheet, so they never raise a warning.
                if (this.IsBlankRow(rowIndex)) continue;

                string message = null;
                string key = null;
                // The checks run in order: missing code, then duplicate code, then missing name,
                // and the first match sets the message. For rows with codes 1, 2, 1, the third row
                // is flagged as a duplicate. The first row keeps its code, because codes only
                // holds rows that passed every check.
                var code = (int?)(decimal?)this.sheOrdererType.Cells[rowIndex, "OrdererTypeID"].Value;
                if (code == null)
                {
                    message = "発注者区分コードが設定されていません。";
                    key = "OrdererTypeID";
                }
                else if (codes.Contains(code.Value))
                {
                    message = "発注者区分コードが重複しています。";
                    key = "OrdererTypeID";
                }
                else if (ToText(this.sheOrdererType.Cells[rowIndex, "OrdererTypeName"].Value) == null)
                {
                    message = "発注者区分名が設定されていません。";
                    key = "OrdererTypeName";
                }

                if (message != null)
                {
                    SfcMessageBox.Show(message, SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK);
                    result = DialogResult.Cancel;
                    // The failing row and cell are made active and the sheet gets focus, so the
                    // user lands on the cell the message refers to.
                    this.sheOrdererType.ActiveMRowIndex = rowIndex;
                    this.sheOrdererType.ActiveCellKey = key;
                    this.sheOrdererType.Select();
                }
                else
                {
                    codes.Add(code.Value);
                }
            }

            return result;
        }

        /// <summary>画面の保存</summary>
        private void SaveScreen()
        {
            var list = this.GetSheet();
            // The existing records are read through this same context, so they are tracked and can
            // be deleted or updated by this submit.
            var dataContext = new AppDataContext();

            // Codes no longer on the screen are deleted; a changed code is a delete of the old
            // code and an insert of the new one.
            foreach (var item in QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID, dataContext))
            {
                // Rows are matched by code alone. If the table holds 1, 2 and 3 and the screen
                // holds 1 (renamed) and 4, then 2 and 3 are deleted, 1 gets its new name and 4 is
                // inserted.
                if (!list.Any(row => row.OrdererTypeID == item.OrdererTypeID))
                {
                    dataContext.DeleteOnSubmit(item);
                }
            }

            foreach (var row in list)
            {
                // A null result means the code is not yet in the table, so a new record is created
                // and queued for insert.
                var item = QueryLstOrdererType.Single(row.OrdererTypeID, dataContext);
                if (item == null)
                {
                    item = QueryLstOrdererType.New(row.OrdererTypeID);
                    dataContext.InsertOnSubmit(item);
                }
                item.OrdererTypeName = row.OrdererTypeName;
            }

            // The deletes, inserts and name changes are all sent together here.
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
            //発注者区分リスト取得(コード順)
            this.SetSheet(QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID));
            // With no records the sheet has no rows, so no active row is set.
            if (this.sheOrdererType.MRows.Count > 0)
            {
                this.sheOrdererType.ActiveMRowIndex = 0;
            }
            this.HandleButtonSetting();
            // This is cleared after the sheet is filled, so writing the loaded values does not
            // count as a user change.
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
                // Closing by the cancel button, by Escape or by the title-bar close also reaches
                // this point with a Cancel result, so each of them prompts when there are unsaved
                // edits. Answering No leaves the result as Cancel and skips the save block below.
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

            if (this.DialogResult == DialogResult.OK)
            {
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // The form is repainted before the wait cursor appears and the save blocks the
                    // thread.
                    this.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    this.SaveScreen();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // A failed check keeps the dialog open, and the warning has already been shown
                    // and the bad cell made active.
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
                this.sheOrdererType.MaxMRows = this.sheOrdererType.MaxMRows + 1;
                // For example, with 3 rows the sheet grows to 4 and row index 3 becomes active.
                this.sheOrdererType.ActiveMRowIndex = this.sheOrdererType.MaxMRows - 1;
            }
            if (sender == this.btnRowDelete)
            {
                // The sheet is rebuilt without the active row; the database changes only on save.
                int rowIndex = this.sheOrdererType.ActiveMRowIndex;
                var list = new List<LstOrdererType>();
                for (int index = 0; index < this.sheOrdererType.MaxMRows; index++)
                {
                    if (index != rowIndex)
                    {
                        // GetRow is used rather than GetSheet, so blank rows other than the
                        // deleted one stay on the sheet.
                        list.Add(this.GetRow(index));
                    }
                }
                this.SetSheet(list);
                if (this.sheOrdererType.MRows.Count > 0)
                {
                    // The same index stays active, limited to the last row. Deleting row 4 of 5
                    // rows leaves 4 rows with row 3 active.
                    this.sheOrdererType.ActiveMRowIndex = Math.Min(rowIndex, this.sheOrdererType.MRows.Count - 1);
                }
            }
            // Both buttons mark the dialog as changed, which makes a later cancel ask whether to
            // save.
            this.ControlsModified = true;
            this.HandleButtonSetting();
            this.sheOrdererType.Select();
        }

        #endregion
    }
}
