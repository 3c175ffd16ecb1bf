/*
 * Fills the calculated columns of the construction dialog's monthly and per-expense grids, checks
 * its inputs, and handles loading, closing and two recalculation buttons. Monthly recorded amounts
 * are split by month from the construction period start date. The per-expense month columns are
 * summed, can overwrite the monthly budget in amount registration mode, and then feed the monthly
 * running totals. Expense rows show their difference from the planned amount, in red unless it is
 * exactly zero. The dialog validates on an OK close and then saves or deletes according to the
 * file handle mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.IO;
using GrapeCity.Win.MultiRow;
using Ixvilix.Construction.Systems.IO.Classes;
using GrapeCity.Win.ElTabelle;
using System.Drawing;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    ///**********************************************************************
    /// <summary>
    /// 工事情報入力 及び 詳細画面(ダイアログ)
    /// </summary>
    ///**********************************************************************
    public partial class EntryCsm0100Dialog : SfcForm
    {
        #region 各算出処理
        //月別計画欄の実行金額仕訳の計上月毎の金額欄の算出
        private void CalcResult()
        {
            // Month start of the construction start date; the loop clears every Result cell when
            // this has no value.
            DateTime? stdDate;
            stdDate = SfcDateTime.GetMonthStartDate(this.dteConstructionPeriodStart.Value);

            // The row count is read once, so every monthly row is processed against the same n.
            for (int i = 0, n = this.sheMonthly.MaxMRows; i < n; i++)
            {
                DateTime? monthStartDate;                                       //月編集用の日付(月始、月末の組)

                //実工期指定なしなら計上月毎の金額をクリアして終了
                if (!stdDate.HasValue)
                {
                    this.sheMonthly.Cells[i, "Result"].Value = null;
                    continue;
                }

                // Row i is the i-th month after the start month: if the start falls in month M,
                // row 2 covers month M+2.
                monthStartDate = new DateTime?(stdDate.Value.AddMonths(i));

                // When only one row exists, the check below skips it, so its Result cell keeps
                // whatever value it already had.
                DateTime? endDate   = SfcDateTime.GetMonthEndDate(monthStartDate);

                //実工期の月数が1ヶ月の場合は、算出なし
                if (n == 1) continue;

                //初月なら開始指定なし
                if (i == 0)
                {
                    // The first row has no lower bound, so amounts dated before the start month
                    // are counted in it.
                    this.sheMonthly.Cells[i, "Result"].Value =
                        Calculation.GetResultAmount(this._trnCsm1100List, null,       endDate);
                    continue;
                }

                //最終月なら終了指定なし
                if (i == n - 1)
                {
                    // The last row has no upper bound, so amounts dated after it are counted in it
                    // as well.
                    this.sheMonthly.Cells[i, "Result"].Value =
                        Calculation.GetResultAmount(this._trnCsm1100List, monthStartDate, null);
                    continue;
                }

                //当月1日～当月末日で算出
                this.sheMonthly.Cells[i, "Result"].Value =
                    Calculation.GetResultAmount(this._trnCsm1100List, monthStartDate, endDate);
            }
        }

        //月別計画欄の仕訳、過不足の算出

        private void CalcMonthlySheet()
        {
            // The running total stays null until the first non-null budget and skips null cells;
            // for 100, null, 50 the rows show 100, 100, 150, and leading null rows stay null.
            decimal? budgetAmt = null;

            for (var i = 0; i < this.sheMonthly.MaxMRows; i++)
            {
                decimal? amt = (decimal?)this.sheMonthly.Cells[i, "BudgetAmount"].Value;

                if (amt != null)
                {
                    if (budgetAmt == null) budgetAmt = 0;
                    budgetAmt = budgetAmt + amt;
                }

                // Each row gets the total up to and including itself, so the last row holds the
                // grand total.
                this.sheMonthly.Cells[i, "StackBudget"].Value = budgetAmt;
            }

            // Footer rows 1 and 2 both show the same budget grand total, formatted with thousands
            // separators.
            this.sheMonthly.ColumnFooters[1, 0].Caption = SfcString.AdjustNumber(budgetAmt, "#,###,###,##0");
            this.sheMonthly.ColumnFooters[2, 0].Caption = SfcString.AdjustNumber(budgetAmt, "#,###,###,##0");

            // Same running-total rule as the budget pass, applied to the paying-in column.
            decimal? payinginAmt = null;

            for (var i = 0; i < this.sheMonthly.MaxMRows; i++)
            {
                decimal? amt = (decimal?)this.sheMonthly.Cells[i, "PayinginAmount"].Value;

                if (amt != null)
                {
                    if (payinginAmt == null) payinginAmt = 0;
                    payinginAmt = payinginAmt + amt;
                }

                this.sheMonthly.Cells[i, "StackPayingin"].Value = payinginAmt;
            }

            this.sheMonthly.ColumnFooters[3, 0].Caption = SfcString.AdjustNumber(payinginAmt, "#,###,###,##0");
            this.sheMonthly.ColumnFooters[4, 0].Caption = SfcString.AdjustNumber(payinginAmt, "#,###,###,##0");

            // Same running-total rule, applied to the Result column that CalcResult fills.
            decimal? resultAmt = null;

            for (var i = 0; i < this.sheMonthly.MaxMRows; i++)
            {
                decimal? amt = (decimal?)this.sheMonthly.Cells[i, "Result"].Value;

                if (amt != null)
                {
                    if (resultAmt == null) resultAmt = 0;
                    resultAmt = resultAmt + amt;
                }

                this.sheMonthly.Cells[i, "StackResult"].Value = resultAmt;
            }

            this.sheMonthly.ColumnFooters[5, 0].Caption = SfcString.AdjustNumber(resultAmt, "#,###,###,##0");
            this.sheMonthly.ColumnFooters[6, 0].Caption = SfcString.AdjustNumber(resultAmt, "#,###,###,##0");
        }

        //科目別計画欄の仕訳、過不足の算出

        private void CalcExpenseSheet()
        {
            // Grand total of the planned amount per expense row; null if every row is blank.
            decimal? totalBudgetAmt = null;

            for (var i = 0; i < this.sheExpense.MaxMRows; i++)
            {
                decimal? amt = (decimal?)this.sheExpense.Cells[i, "SubExpenseAmount"].Value;

                if (amt != null)
                {
                    if (totalBudgetAmt == null) totalBudgetAmt = 0;
                    totalBudgetAmt = totalBudgetAmt + amt;
                }
            }

            // Footer column 2 is the planned amount column.
            this.sheExpense.ColumnFooters[2, 0].Caption = SfcString.AdjustNumber(totalBudgetAmt, "#,###,###,##0");

            //月別の仕訳額の集計＆予算額の再設定
            for (var i = 0; i < this.sheMonthly.MaxMRows; i++)
            {
                //実行金額仕訳の最終月を超えた月は集計しない
                if (!(i < this._maxBudgetMonthly))
                {
                    //月別の仕訳額の予算額の再設定
                    if ((int?)this.cboRegisterType.Value == RegisterTypeItem.Amount)
                    {
                        // In amount registration mode, months beyond _maxBudgetMonthly lose their
                        // budget, because no expense month column feeds them.
                        this.sheMonthly.Cells[i, "BudgetAmount"].Value = null;
                    }

                    // These months also get no footer total in the expense sheet.
                    continue;
                }

                //sheetの行index(取得専用の0～23)を出力のための1～24に変換
                string index = SfcConvert.ToString((i + 1), "00");

                // Column total across all expense rows for month i; null if every cell in that
                // column is blank.
                decimal? totalResultAmt = null;

                for (var j = 0; j < this.sheExpense.MaxMRows; j++)
                {
                    // Month columns are named with a two-digit suffix: row 0 reads BudgetAmount_01
                    // and row 11 reads BudgetAmount_12.
                    decimal? amt = (decimal?)this.sheExpense.Cells[j, "BudgetAmount_" + index].Value;

                    if (amt != null)
                    {
                        if (totalResultAmt == null) totalResultAmt = 0;
                        totalResultAmt = totalResultAmt + amt;
                    }
                }

                // Month footers start at column 5, so month index i writes footer column 5 + i.
                this.sheExpense.ColumnFooters[5 + i, 0].Caption = SfcString.AdjustNumber(totalResultAmt, "#,###,###,##0");

                //月別の仕訳額の予算額の再設定
                if ((int?)this.cboRegisterType.Value == RegisterTypeItem.Amount && i < this.sheMonthly.MaxMRows)
                {
                    // In amount registration mode the monthly budget comes from the expense column
                    // total, so CalcMonthlySheet must run after this to refresh the running
                    // totals.
                    this.sheMonthly.Cells[i, "BudgetAmount"].Value = totalResultAmt;
                }

            }

            // Sum of the per-row differences; null when every row's difference is null.
            decimal? totalDifferenceAmt = null;

            for (var i = 0; i < this.sheExpense.MaxMRows; i++)
            {
                // Sum of this expense row's month columns, limited to the first _maxBudgetMonthly
                // months.
                decimal? resultAmt = null;

                //月別の仕訳額の集計(実行金額仕訳の最終月まで)
                for (var monthIndex = 0; monthIndex < this._maxBudgetMonthly; monthIndex++)
                {
                    //sheetの行index(取得専用の0～23)を出力のための1～24に変換
                    string index = SfcConvert.ToString(monthIndex + 1, "00");

                    decimal? amt = (decimal?)this.sheExpense.Cells[i, "BudgetAmount_" + index].Value;

                    if (amt != null)
                    {
                        if (resultAmt == null) resultAmt = 0;
                        resultAmt = resultAmt + amt;
                    }
                }

                // Difference is planned minus distributed: with a planned 1000 and months of 300
                // and 500, the row shows 200.
                decimal? subAmt = (decimal?)this.sheExpense.Cells[i, "SubExpenseAmount"].Value;

                decimal? differenceAmt = null;
                // A blank planned amount gives a blank difference; a blank distribution leaves the
                // planned amount as the difference.
                if (subAmt != null)
                {
                    differenceAmt = subAmt;
                    if (resultAmt != null)
                    {
                        differenceAmt = differenceAmt - resultAmt;
                    }
                }

                this.sheExpense.Cells[i, "DifferenceAmount"].Value = differenceAmt;

                if (differenceAmt != null)
                {
                    if (totalDifferenceAmt == null) totalDifferenceAmt = 0;
                    totalDifferenceAmt = totalDifferenceAmt + differenceAmt;
                }

                // Any difference other than exactly zero shows in red, including a blank one; only
                // a zero difference uses the normal text color.
                if (differenceAmt != 0
                 || differenceAmt == null)
                {
                    this.sheExpense.Cells[i, "DifferenceAmount"].ForeColor = System.Drawing.Color.Red;

                }
                else
                {
                    this.sheExpense.Cells[i, "DifferenceAmount"].ForeColor = System.Drawing.SystemColors.WindowText;
                }
            }

            // Footer column 4 is the difference column and uses the same red-unless-zero rule as
            // the rows.
            this.sheExpense.ColumnFooters[4, 0].Caption
                = SfcString.AdjustNumber(totalDifferenceAmt, "#,###,###,##0");

            if (totalDifferenceAmt != 0
             || totalDifferenceAmt == null)
            {
                this.sheExpense.ColumnFooters[4, 0].ForeColor = System.Drawing.Color.Red;

            }
            else
            {
                this.sheExpense.ColumnFooters[4, 0].ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Fills each expense row's rate and the total rate against the overall budget.
        /// </summary>
        private void CalcExpenseSheetRate()
        {
            // The before-change budget is the base whenever any before-change cell in the budget
            // sheet is filled, even if BeforeBudgetAmount itself is blank.
            decimal? budgetAmt
                = this.IsUseBeforeBudget() ? (decimal?)this.sheBudget.Cells[0, "BeforeBudgetAmount"].Value
                                           : (decimal?)this.sheBudget.Cells[0, "BudgetAmount"].Value;

            decimal? totalAmt = null;

            for (var i = 0; i < this.sheExpense.MaxMRows; i++)
            {
                decimal? amt = (decimal?)this.sheExpense.Cells[i, "SubExpenseAmount"].Value;

                // The rate is left to Calculation.CalcBudgetAmountRate with the same base for
                // every row.
                decimal? rate = Calculation.CalcBudgetAmountRate(budgetAmt, amt);

                this.sheExpense.Cells[i, "SubExpenseRate"].Value = rate;

                if (amt != null)
                {
                    if (totalAmt == null) totalAmt = 0;
                    totalAmt = totalAmt + amt;
                }
            }

            // The footer rate is computed from the summed amounts, not by adding the row rates.
            decimal? totalRate = Calculation.CalcBudgetAmountRate(budgetAmt, totalAmt);

            // Footer rate is shown with two decimals and no thousands separator.
            this.sheExpense.ColumnFooters[3, 0].Caption
                = SfcString.AdjustNumber(totalRate, "##0.00");
        }

        //実行予算の有無判断
        private bool IsUseBeforeBudget()
        {
            // True if any of the four before-change cells in row 0 of the budget sheet has a
            // value.
            return this.sheBudget.Cells[0, "BeforeBudgetAmount"].Value != null
                || this.sheBudget.Cells[0, "BeforeContractAmount"].Value != null
                || this.sheBudget.Cells[0, "BeforeGrossMargin"].Value != null
                || this.sheBudget.Cells[0, "BeforeGrossProfit"].Value != null;
        }

        /// <summary>
        /// True only when every monthly BudgetAmount cell is null; a row holding zero counts as
        /// filled.
        /// </summary>
        private bool IsBlankMonthlyBudget()
        {
            bool result = true;

            for (int i = 0; i < this.sheMonthly.MaxMRows; i++)
            {
                if (this.sheMonthly.Cells[i, "BudgetAmount"].Value != null)
                {
                    result = false;

                    break;
                }
            }

            return result;
        }

        //初月開始日～月末日の月数を返却する

        private int GetConstructionMonthCount()
        {
            // Defaults to 1 when either date is missing or the start month is after the end month.
            int countResult = 1;

            DateTime? startDate = this.dteConstructionPeriodStart.Value;

            if (startDate != null)
            {
                DateTime? endDate = this.dteConstructionPeriodEnd.Value;

                if (endDate != null)
                {
                    DateTime? stdStartDate = SfcDateTime.GetMonthStartDate(this.dteConstructionPeriodStart.Value);
                    DateTime? stdEndDate   = SfcDateTime.GetMonthStartDate(this.dteConstructionPeriodEnd.Value);

                    if (stdStartDate <= stdEndDate)
                    {
                        int monthDiff    = stdEndDate.Value.Month - stdStartDate.Value.Month;
                        int yearDiff     = stdEndDate.Value.Year  - stdStartDate.Value.Year;

                        // Day parts are dropped by moving both dates to their month start: start
                        // in November, end in February of the next year gives 1*12 + (2-11) + 1 =
                        // 4 months.
                        countResult = (yearDiff * 12) + monthDiff + 1;
                    }
                }
            }

            return countResult;
        }
        #endregion

        #region 妥当性チェック
        /// <summary>
        /// Checks run in order and each one runs only while valid is still OK, so just the first
        /// failure shows a message and moves focus to its control.
        /// </summary>
        private DialogResult CheckValidity()
        {
            DialogResult valid = DialogResult.OK;

            //工事名必須入力チェック
            if (valid == DialogResult.OK && this.txtConstructionName.Value == null)
            {
                SfcMessageBox.Show("工事名が設定されていません。",
                                         SfcMessageBoxStyle.Warning
                                       | SfcMessageBoxStyle.OK
                                       | SfcMessageBoxStyle.DefaultButton1);

                valid = DialogResult.Cancel;
                this.txtConstructionName.Select();
            }

            //出力ファイル名必須入力チェック
            if (valid == DialogResult.OK && this.txtOutputFileName.Value == null)
            {
                SfcMessageBox.Show("出力ファイル名が設定されていません。",
                                         SfcMessageBoxStyle.Warning
                                       | SfcMessageBoxStyle.OK
                                       | SfcMessageBoxStyle.DefaultButton1);

                valid = DialogResult.Cancel;
                this.txtOutputFileName.Select();
            }

            //契約工期書式チェック
            if (valid == DialogResult.OK)
            {
                // Order of the contract dates is checked only when both are filled; a blank date
                // passes.
                if (this.dteContractPeriodStart.Value != null && this.dteContractPeriodEnd.Value != null)
                {
                    if (this.dteContractPeriodStart.Value > this.dteContractPeriodEnd.Value)
                    {
                        SfcMessageBox.Show("契約工期が正しくありません。",
                                                 SfcMessageBoxStyle.Warning
                                               | SfcMessageBoxStyle.OK
                                               | SfcMessageBoxStyle.DefaultButton1);

                        valid = DialogResult.Cancel;
                        this.dteContractPeriodStart.Select();
                    }
                }
            }

            //実工期書式チェック
            if (valid == DialogResult.OK)
            {
                // Same both-dates-filled rule for the actual construction period; equal start and
                // end dates pass.
                if (this.dteConstructionPeriodStart.Value != null
                 && this.dteConstructionPeriodEnd.Value != null)
                {
                    if (this.dteConstructionPeriodStart.Value > this.dteConstructionPeriodEnd.Value)
                    {
                        SfcMessageBox.Show("実工期が正しくありません。",
                                                 SfcMessageBoxStyle.Warning
                                               | SfcMessageBoxStyle.OK
                                               | SfcMessageBoxStyle.DefaultButton1);

                        valid = DialogResult.Cancel;
                        this.dteConstructionPeriodStart.Select();
                    }
                }
            }

            //発注者必須チェック
            if (valid == DialogResult.OK)
            {
                if (this.numOrdererID.Value == null)
                {
                    SfcMessageBox.Show("発注者IDが設定されていません。",
                                             SfcMessageBoxStyle.Warning
                                           | SfcMessageBoxStyle.OK
                                           | SfcMessageBoxStyle.DefaultButton1);

                    valid = DialogResult.Cancel;
                    this.numOrdererID.Select();
                }
            }

            //発注者コード存在チェック
            if (valid == DialogResult.OK)
            {
                // Runs only after the required check passed, so the ID given to the master lookup
                // is never null here.
                if (QueryMstOrderer.Single((int?)this.numOrdererID.Value) == null)
                {
                    SfcMessageBox.Show("発注者IDが発注者マスタに存在しません。",
                                             SfcMessageBoxStyle.Warning
                                           | SfcMessageBoxStyle.OK
                                           | SfcMessageBoxStyle.DefaultButton1);

                    valid = DialogResult.Cancel;
                    this.numOrdererID.Select();
                }
            }

            return valid;
        }
        #endregion

        #region フォームイベント
        /// <summary>
        /// フォーム Loadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
            //データ読込
            this.LoadData();

            //レイアウト
            this.SettingScreenLayout();

            //画面読込
            this.LoadScreen();

            // The dialog copies the main window's bounds so it opens over it.
            if (this._appMainForm.WindowState == FormWindowState.Normal)
            {
                this.Size = this._appMainForm.Size;
                // Location is copied only if the size was taken unchanged, for example when not
                // limited by minimum or maximum size.
                if (this.Size == this._appMainForm.Size) this.Location = this._appMainForm.Location;
            }
            else
            {
                // RestoreBounds holds the main window's normal-state bounds while it is minimized
                // or maximized, so restoring this dialog lands on that rectangle.
                this.Location = this._appMainForm.RestoreBounds.Location;
                this.Size     = this._appMainForm.RestoreBounds.Size;
            }

            // Window state is applied last so the bounds set above serve as this dialog's restore
            // bounds.
            this.WindowState = this._appMainForm.WindowState;
        }

        /// <summary>
        /// A cancel with unsaved edits asks whether to save: Yes turns the close into OK so the
        /// save path below runs, No closes without saving, and Cancel keeps the dialog open.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            //中断時の確認
            if (this.DialogResult == DialogResult.Cancel && this.ControlsModified)
            {
                var result
                    = SfcMessageBox.Show("内容が変更されています。保存しますか？",
                                               SfcMessageBoxStyle.Question
                                             | SfcMessageBoxStyle.YesNoCancel
                                             | SfcMessageBoxStyle.DefaultButton1);

                switch (result)
                {
                    case DialogResult.Yes:    this.DialogResult = DialogResult.OK; break;
                    case DialogResult.Cancel: e.Cancel = true;                     break;
                }
            }

            //書式チェック
            if (this.DialogResult == DialogResult.OK)
            {
                // Failed validation cancels the close so the user can correct the input;
                // CheckValidity has already shown the message.
                if (this.CheckValidity() == DialogResult.OK)
                {
                    // Both windows are repainted before the wait cursor so the screen is up to
                    // date during a long save.
                    this.Refresh();
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;

                    // New, Edit and Copy all save the screen, Delete removes it, and any other
                    // mode closes without either.
                    switch (this._fileHandleMode)
                    {
                        case FileHandleMode.New: this.SaveScreen();                                      break;
                        case FileHandleMode.Edit: this.SaveScreen();                                      break;
                        case FileHandleMode.Copy:   this.SaveScreen();                                      break;
                        case FileHandleMode.Delete: this.DeleteScreen();                                    break;
                    }

                    this.Cursor = Cursors.Default;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnSeachOrderer_Click(object sender, EventArgs e)
        {
            // A null result means no orderer was chosen, and the current ID is left unchanged.
            MstOrderer mstOrderer = QueryMstOrderer.ShowSearchDialog(null);

            if (mstOrderer != null)
            {
                this.numOrdererID.Value = mstOrderer.OrdererID;
                
                // Setting the value in code does not run the modified handler, so it is called
                // here; ControlsModified makes a later cancel ask about saving.
                this.control_ValueModified(this.numOrdererID, new EventArgs());
                this.ControlsModified = true;

                // Focus moves past the current control, as it would after typing the ID.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion

        #region ボタンイベント
        private void btnRecalcBudget_Click(object sender, EventArgs e)
        {
            // Switches to view type 1 before asking, so the affected sheet is visible when the
            // user confirms.
            if (this.rdoViewType.Value != 1)
            {
                this.rdoViewType.Value = 1;
                this.control_ValueModified(this.rdoViewType, null);
            }

            DialogResult result = SfcMessageBox.Show("実行金額から全体計画欄の予算を設定します。よろしいですか？"
                                                , SfcMessageBoxStyle.Question
                                                | SfcMessageBoxStyle.OKCancel
                                                | SfcMessageBoxStyle.DefaultButton2);

            if (result != DialogResult.OK) return;

            // Redrawing is suspended so the three sheets repaint once after all recalculations.
            this.sheBudget.Redraw = false;
            this.sheMonthly.Redraw = false;
            this.sheExpense.Redraw = false;

            // The order matters: the expense pass can overwrite monthly budgets in amount mode,
            // and the monthly running totals are rebuilt last from those values.
            this.CalcMonthlyBudget();

            this.CalcExpenseSheet();
            this.CalcExpenseSheetRate();

            this.CalcMonthlySheet();

            //セルフォーマットを再設定
            this.SetBudgetAmountFormat();

            this.sheBudget.Redraw = true;
            this.sheMonthly.Redraw = true;
            this.sheExpense.Redraw = true;

            // Marks the dialog as changed so cancelling will offer to save the recalculated
            // budget.
            this.ControlsModified = true;
        }

        private void btnResetSubExpense_Click(object sender, EventArgs e)
        {
            // Switches to view type 2 before asking, for the same reason as the budget button.
            if (this.rdoViewType.Value != 2)
            {
                this.rdoViewType.Value = 2;
                this.control_ValueModified(this.rdoViewType, null);
            }

            DialogResult result = SfcMessageBox.Show("科目別計画欄を科目設定から再設定します。よろしいですか？"
                                                , SfcMessageBoxStyle.Question
                                                | SfcMessageBoxStyle.OKCancel
                                                | SfcMessageBoxStyle.DefaultButton2);

            if (result != DialogResult.OK) return;

            // Only the expense sheet is rebuilt here, so only it has its redraw suspended.
            this.sheExpense.Redraw = false;

            //各科目の画面表示の再読込
            this.ResetSubExpense();

            this.sheExpense.Redraw = true;

            // Marks the dialog as changed so cancelling will offer to save the reset expense rows.
            this.ControlsModified = true;
        }
        #endregion
    }
}
