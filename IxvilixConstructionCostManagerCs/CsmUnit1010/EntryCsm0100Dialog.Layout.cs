/*
 * Configures the monthly amount registration dialog's screen state. SettingScreenLayout sets the
 * mode label, the Delete-mode buttons, whether the listed controls are enabled, and the footer
 * colours. SettingRegisterLayout switches which budget cells (amount or gross margin) can be
 * edited, and picks whether the monthly or the expense group is shown. SetFiscalMonthStyle resizes
 * the monthly sheet to the construction period's month count, clears newly added rows, relabels
 * each row's month, and shows or hides one expense column per month.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// 月別金額登録画面
    /// </summary>
    public partial class EntryCsm0100Dialog : SfcForm
    {
        #region メソッド

        /// <summary>
        /// 画面レイアウトを設定
        /// </summary>
        private void SettingScreenLayout()
        {
            // Stays false for Delete and for any mode the switch does not list, so those modes
            // leave every control in _enabledControles disabled.
            Boolean screenEnabled = false;

            // 画面処理モードを設定
            switch (this._fileHandleMode)
            {
                case FileHandleMode.New:
                    this.lblHandleMode.Text = "【新規作成】";
                    screenEnabled = true;
                    break;
                case FileHandleMode.Copy:
                    this.lblHandleMode.Text = "【複写新規】";
                    screenEnabled = true;
                    break;
                case FileHandleMode.Edit:
                    this.lblHandleMode.Text = "【編集】";
                    screenEnabled = true;
                    break;
                case FileHandleMode.Delete:
                    this.lblHandleMode.Text = "【削除】";
                    screenEnabled = false;
                    break;
                default:
                    break;
            }

            // In Delete mode, Save becomes a plain centred "OK" button with no image, and focus
            // goes to Cancel so a stray Enter does not confirm the deletion.
            if (this._fileHandleMode == FileHandleMode.Delete)
            {
                this.lblDeleteMessage.Visible = true;
                this.btnSave.Text = "OK";
                this.btnSave.Image = null;
                this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
                this.btnSave.TextImageRelation = TextImageRelation.Overlay;
                this.btnCancel.Select();
            }

            foreach (Control control in this._enabledControles)
            {
                control.Enabled = screenEnabled;
            }

            // Read-only screens grey the editable footer cells too, because footers are not
            // covered by the control-level Enabled switch above.
            if (screenEnabled == false)
            {
                // Redraw is suspended on both sheets during the bulk colour changes and restored
                // afterwards, so the sheets repaint once rather than once per cell.
                this.sheMonthly.Redraw = false;
                this.sheExpense.Redraw = false;

                #region 出来高金額

                this.sheMonthly.ColumnFooters[0 + 1, 0].BackColor = AppColors.Disable;
                this.sheMonthly.ColumnFooters[0 + 2, 0].BackColor = AppColors.Disable;
                this.sheMonthly.ColumnFooters[0 + 3, 0].BackColor = AppColors.Disable;
                this.sheMonthly.ColumnFooters[0 + 4, 0].BackColor = AppColors.Disable;
                this.sheMonthly.ColumnFooters[0 + 5, 0].BackColor = AppColors.Disable;
                this.sheMonthly.ColumnFooters[0 + 6, 0].BackColor = AppColors.Disable;

                #endregion 出来高金額

                #region お支払い状況

                // Expense footers from column 2 onward are greyed: columns 2 to 4 here, then every
                // month column from index 5 up to MaxColumns - 1.
                this.sheExpense.ColumnFooters[0 + 2, 0].BackColor = AppColors.Disable;
                this.sheExpense.ColumnFooters[0 + 3, 0].BackColor = AppColors.Disable;
                this.sheExpense.ColumnFooters[0 + 4, 0].BackColor = AppColors.Disable;

                for (Int32 i = 0 + 5; i < this.sheExpense.MaxColumns; i++)
                {
                    this.sheExpense.ColumnFooters[i, 0].BackColor = AppColors.Disable;
                }
                #endregion お支払い状況

                this.sheMonthly.Redraw = true;
                this.sheExpense.Redraw = true;
            }
        }

        /// <summary>
        /// 入力区分による画面レイアウトを設定
        /// </summary>
        private void SettingRegisterLayout()
        {
            // Amount and Margin modes are mirror images. One pair of fields is editable and white,
            // and the other pair is read-only and coloured. A value matching neither leaves the
            // current styling as it is.
            if ((Int32?)this.cboRegisterType.Value == RegisterTypeItem.Amount)
            {
                this.rdoViewType.Enabled = true;
                this.sheBudget.Cells[0, "BudgetAmount"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "BudgetAmount2"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "BeforeBudgetAmount"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "BeforeBudgetAmount2"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "GrossMargin"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "GrossMargin2"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "BeforeGrossMargin"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "BeforeGrossMargin2"].BackColor = AppColors.ReadOnly;
                this.sheBudget[0, "BudgetAmount"].Editor = _budgetEditor_Normal;
                this.sheBudget[0, "BeforeBudgetAmount"].Editor = _budgetEditor_Normal;
                this.sheBudget[0, "GrossMargin"].Editor = _grossEditor_ReadOnly;
                this.sheBudget[0, "BeforeGrossMargin"].Editor = _grossEditor_ReadOnly;
                // In Amount mode, the per-month budget column is read-only across all monthly rows
                // from 0 to MaxMRows - 1.
                this.sheMonthly[0, "BudgetAmount", this.sheMonthly.MaxMRows - 1, "BudgetAmount"].Editor = _budgetEditor_ReadOnly;
                this.sheMonthly[0, "BudgetAmount", this.sheMonthly.MaxMRows - 1, "BudgetAmount"].BackColor = AppColors.ReadOnly;

                // In Delete mode the two recalculation buttons keep whatever enabled state they
                // already have.
                if (this._fileHandleMode != FileHandleMode.Delete)
                {
                    this.btnRecalcBudget.Enabled = false;
                    this.btnResetSubExpense.Enabled = true;
                }
            }
            else if ((Int32?)this.cboRegisterType.Value == RegisterTypeItem.Margin)
            {
                // Margin mode locks the view selector and forces it to 1, so the check below
                // always shows the monthly group in this mode.
                this.rdoViewType.Enabled = false;
                this.rdoViewType.Value = 1;
                this.sheBudget.Cells[0, "BudgetAmount"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "BudgetAmount2"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "BeforeBudgetAmount"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "BeforeBudgetAmount2"].BackColor = AppColors.ReadOnly;
                this.sheBudget.Cells[0, "GrossMargin"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "GrossMargin2"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "BeforeGrossMargin"].BackColor = SystemColors.Window;
                this.sheBudget.Cells[0, "BeforeGrossMargin2"].BackColor = SystemColors.Window;
                this.sheBudget[0, "BudgetAmount"].Editor = _budgetEditor_ReadOnly;
                this.sheBudget[0, "BeforeBudgetAmount"].Editor = _budgetEditor_ReadOnly;
                this.sheBudget[0, "GrossMargin"].Editor = _grossEditor_Normal;
                this.sheBudget[0, "BeforeGrossMargin"].Editor = _grossEditor_Normal;
                // In Margin mode the per-month budget amounts become editable, so the user can
                // enter monthly figures directly.
                this.sheMonthly[0, "BudgetAmount", this.sheMonthly.MaxMRows - 1, "BudgetAmount"].Editor = _budgetEditor_Normal;
                this.sheMonthly[0, "BudgetAmount", this.sheMonthly.MaxMRows - 1, "BudgetAmount"].BackColor = SystemColors.Window;

                if (this._fileHandleMode != FileHandleMode.Delete)
                {
                    this.btnRecalcBudget.Enabled = true;
                    this.btnResetSubExpense.Enabled = false;
                }
            }

            // A view value of 1 shows the monthly group and 2 shows the expense group. A null or
            // other value leaves both groups' visibility unchanged.
            if (this.rdoViewType.Value == 1 && rdoViewType.Value.HasValue)
            {
                this.gboMonthly.Visible = true;
                this.gboExpense.Visible = false;
            }
            else if (this.rdoViewType.Value == 2 && rdoViewType.Value.HasValue)
            {
                this.gboExpense.Visible = true;
                this.gboMonthly.Visible = false;
            }
        }

        /// <summary>
        /// 期首日の変更に合わせて月数を再設定する
        /// </summary>
        /// <param name="resetRow">行リセットフラグ</param>
        public void SetFiscalMonthStyle(Boolean resetRow)
        {
            // Normalised start of the construction period. Each monthly row's month is derived
            // from it by passing the row index as the offset.
            DateTime? constructionPeriodStart = this.dteConstructionPeriodStart.Value.GetMonthStartDate();

            Int32 totalMRows = this.sheMonthly.MaxMRows;
            Int32 newMRows = totalMRows;

            #region 工事月行再作成

            // When resetRow is false, the row count is kept and only the month labels and expense
            // columns below are refreshed.
            if (resetRow == true)
            {
                newMRows = this.GetConstructionMonthCount();

                this.sheMonthly.MaxMRows = newMRows;

                #region 詳細部分

                // Only growth is handled here. For example, going from 6 to 9 rows clears rows 6,
                // 7 and 8. Shrinking clears nothing.
                if (newMRows > totalMRows)
                {
                    for (Int32 masterRow = totalMRows; masterRow < newMRows; masterRow++)
                    {
                        // Rows at or beyond _maxBudgetMonthly have no matching expense column, so
                        // clearing stops there.
                        if (!(masterRow < this._maxBudgetMonthly))
                        {
                            break;
                        }

                        this.sheMonthly.Cells[masterRow, "BudgetAmount"].Value = null;

                        this.sheMonthly.Cells[masterRow, "StackBudget"].Value = null;

                        this.sheMonthly.Cells[masterRow, "PayinginAmount"].Value = null;

                        this.sheMonthly.Cells[masterRow, "StackPayingin"].Value = null;

                        this.sheMonthly.Cells[masterRow, "Result"].Value = null;

                        this.sheMonthly.Cells[masterRow, "StackResult"].Value = null;

                        // Turns a zero-based row into a two-digit month key. Row 0 gives "01" and
                        // row 11 gives "12", which select expense columns such as
                        // "BudgetAmount_01".
                        String indexString = SfcConvert.ToString((masterRow + 1), "00");
                        if (masterRow <= this._maxBudgetMonthly)
                        {
                            // The month column is cleared in every expense row, so new months
                            // start with no carried-over amounts.
                            for (Int32 rowNo = 0; rowNo < this.sheExpense.MaxMRows; rowNo++)
                            {
                                this.sheExpense.Cells[rowNo, "BudgetAmount_" + indexString].Value = null;
                            }
                        }
                    }
                }
                #endregion 詳細部分

            }
            else
            {
                newMRows = this.sheMonthly.MaxMRows;
            }

            #endregion 工事月行再作成

            #region 出来高金額

            // Without a start date, every Month cell is blanked instead of being filled with a
            // computed month.
            for (Int32 rowNo = 0; rowNo < newMRows; rowNo++)
            {
                if (constructionPeriodStart == null)
                {
                    this.sheMonthly.Cells[rowNo, "Month"].Value = null;
                }
                else
                {
                    this.sheMonthly.Cells[rowNo, "Month"].Value = constructionPeriodStart.GetMonthStartDate(rowNo);
                }
            }
            #endregion 出来高金額

            #region お支払い状況

            // Month columns in the expense sheet start at index 5, so month n lives in column 5 +
            // n. Each of the _maxBudgetMonthly columns is either shown or hidden.
            for (Int32 monthNo = 0; monthNo < this._maxBudgetMonthly; monthNo++)
            {
                // Columns past the construction period, or any column when there is no start date,
                // get width 0 and a read-only editor. For example, with 24 columns and newMRows
                // 10, columns 5 to 14 are shown and 15 to 28 are hidden.
                if (constructionPeriodStart == null || monthNo >= newMRows)
                {
                    this.sheExpense.ColumnHeaders[5 + monthNo, 0].Caption = null;
                    this.sheExpense.SetColumnWidth((5 + monthNo), 0);
                    this.sheExpense[0, (5 + monthNo), 0, this.sheExpense.MaxMRows - 1, (5 + monthNo), 0].Editor = _budgetEditor_ReadOnly;
                }
                else
                {
                    // The header shows the column's month as "yyyy/MM", using the same offset rule
                    // as the monthly rows. The column gets the standard width and an editable
                    // editor.
                    this.sheExpense.ColumnHeaders[5 + monthNo, 0].Caption = SfcConvert.ToString(constructionPeriodStart.GetMonthStartDate(monthNo).Value, "yyyy/MM");
                    this.sheExpense.SetColumnWidth((5 + monthNo), _Col_ExpenseWidth);
                    this.sheExpense[0, (5 + monthNo), 0, this.sheExpense.MaxMRows - 1, (5 + monthNo), 0].Editor = _budgetEditor_Normal;
                }
            }
            #endregion お支払い状況
        }

        #endregion メソッド
    }
}
