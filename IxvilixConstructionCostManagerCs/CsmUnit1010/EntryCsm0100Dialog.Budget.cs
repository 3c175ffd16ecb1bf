/*
 * Rebuilds the dialog's expense and monthly budget rows from what is on the sheets, and keeps the
 * budget summary row in sheBudget in step with them. ResetSubExpense reads the current sheExpense
 * rows through _subExpenseList_Data and builds a fresh set of rows for _subExpenseList_Org. It
 * then copies the entered values onto that set, adding values whose entry is no longer listed into
 * the expense's catch-all row (SubExpenseID -1), redraws the sheet and recalculates. The other
 * methods read and write sheBudget row 0, using either its "Before" columns or its current ones,
 * fill a default gross margin, and recompute the budget and margin. They also spread the budget
 * over the monthly rows and turn the budget cell and the footer totals red when they disagree.
 */
namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
	using GrapeCity.Win.ElTabelle;
	using Ixvilix.Construction.CostManager.CsmCommon;
	using Ixvilix.Construction.Systems.Utility;
	using Ixvilix.Construction.Windows.Controls;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public partial class EntryCsm0100Dialog : SfcForm
	{
		#region 経費の初期化

		/// <summary>
		/// 経費項目を再作成し、リセットする
		/// </summary>
		public void ResetSubExpense()
		{
			// 編集データ作成
			List<TrnCsm0200> dataList0200 = new List<TrnCsm0200>();
			List<TrnCsm0210> dataList0210 = new List<TrnCsm0210>();
			// Each sheet row is paired with _subExpenseList_Data by index, so that list must still
			// describe the rows on the sheet and hold at least MaxMRows entries when this runs.
			for (int subExpenseRow = 0; subExpenseRow < this.sheExpense.MaxMRows; subExpenseRow++)
			{
				LstSubExpense subExpense = _subExpenseList_Data[subExpenseRow];

				// 経費
				TrnCsm0200 trnCsm0200 = QueryTrnCsm0200.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID);
				// The unboxing casts need each cell to hold a decimal or null; any other boxed
				// type throws InvalidCastException.
				trnCsm0200.SubExpenseAmount = (decimal?)this.sheExpense.Cells[subExpenseRow, "SubExpenseAmount"].Value;
				trnCsm0200.SubExpenseRate = (decimal?)this.sheExpense.Cells[subExpenseRow, "SubExpenseRate"].Value;
				dataList0200.Add(trnCsm0200);

				// 月次
				int monthlyRows = this.sheMonthly.MaxMRows;
				for (int monthlyRow = 0; monthlyRow < monthlyRows; monthlyRow++)
				{
					// Month capture stops at _maxBudgetMonthly even if sheMonthly has more rows,
					// and a null limit captures no months at all; with a limit of 12, months 1 to
					// 12 are read.
					if (_maxBudgetMonthly == null || monthlyRow >= _maxBudgetMonthly)
					{
						break;
					}
					// Formats the month as two digits ("01" to "12") to build the BudgetAmount_NN
					// column names.
					string fiscalMonth = SfcConvert.ToString(monthlyRow + 1, "00");
					TrnCsm0210 trnCsm0210 = QueryTrnCsm0210.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID, monthlyRow + 1);
					trnCsm0210.BudgetAmount = (decimal?)this.sheExpense.Cells[subExpenseRow, "BudgetAmount_" + fiscalMonth].Value;
					dataList0210.Add(trnCsm0210);
				}
			}

			// 経費リスト再作成
			_trnCsm0200List = new List<TrnCsm0200>();
			// Both field lists are replaced by blank rows, one per entry in _subExpenseList_Org
			// and one per month for each, before any captured values are merged in.
			_trnCsm0210List = new List<TrnCsm0210>();
			foreach (LstSubExpense subExpense in _subExpenseList_Org)
			{
				// 経費
				TrnCsm0200 trnCsm0200 = QueryTrnCsm0200.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID);
				_trnCsm0200List.Add(trnCsm0200);

				// 月次
				int monthlyRows = this.sheMonthly.MaxMRows;
				for (int monthlyRow = 0; monthlyRow < monthlyRows; monthlyRow++)
				{
					if (_maxBudgetMonthly == null || monthlyRow >= _maxBudgetMonthly)
					{
						break;
					}

					TrnCsm0210 trnCsm0210 = QueryTrnCsm0210.New(_trnCsmFile.FileID, subExpense.ExpenseID, subExpense.SubExpenseID, monthlyRow + 1);
					_trnCsm0210List.Add(trnCsm0210);
				}
			}

			// 編集データマージ（配列走査中に実行しない）
			foreach (TrnCsm0200 source in dataList0200)
			{
				// データリスト走査⇒存在する場合は編集データ設定
				if (this._trnCsm0200List.Any(row => row.SubExpenseID == source.SubExpenseID && row.ExpenseID == source.ExpenseID) == true)
				{
					// Single throws if the new list holds two rows with the same expense and
					// sub-expense key.
					TrnCsm0200 target = this._trnCsm0200List.Single(row => row.SubExpenseID == source.SubExpenseID && row.ExpenseID == source.ExpenseID);
					// On the catch-all row, values are added instead of assigned, because entries
					// that were dropped may already have been added into it. If its own value is
					// 100 and a dropped entry's is 50, it ends at 150 in either order.
					if (target.SubExpenseID == -1)
					{
						// Lifted decimal? addition gives null when the target is null, so the
						// target starts at 0 when a value arrives. With both null it stays null.
						if (source.SubExpenseAmount != null && target.SubExpenseAmount == null)
						{
							target.SubExpenseAmount = 0;
							target.SubExpenseRate = 0;
						}
						target.SubExpenseAmount = target.SubExpenseAmount + (source.SubExpenseAmount ?? 0);
						target.SubExpenseRate = target.SubExpenseRate + (source.SubExpenseRate ?? 0);
					}
					else
					{
						target.SubExpenseAmount = source.SubExpenseAmount;
						target.SubExpenseRate = source.SubExpenseRate;
					}
				}

				// データリスト走査⇒存在しなかった場合は上記以外計に対して加算
				else if (this._trnCsm0200List.SingleOrDefault(row => row.SubExpenseID == -1 && row.ExpenseID == source.ExpenseID) != null)
				{
					TrnCsm0200 target = this._trnCsm0200List.SingleOrDefault(row => row.SubExpenseID == -1 && row.ExpenseID == source.ExpenseID);
					if (source.SubExpenseAmount != null && target.SubExpenseAmount == null)
					{
						target.SubExpenseAmount = 0;
						target.SubExpenseRate = 0;
					}
					target.SubExpenseAmount = target.SubExpenseAmount + (source.SubExpenseAmount ?? 0);
					target.SubExpenseRate = target.SubExpenseRate + (source.SubExpenseRate ?? 0);
				}
			}

			// 編集データマージ（配列走査中に実行しない）
			foreach (TrnCsm0210 source in dataList0210)
			{
				// データリスト走査⇒存在する場合は編集データ設定
				if (this._trnCsm0210List.Any(row => row.SubExpenseID == source.SubExpenseID && row.ExpenseID == source.ExpenseID) == true)
				{
					// Any matches on expense and sub-expense only, but Single also matches
					// FiscalMonth. It throws unless the new list has exactly one row for that
					// month.
					TrnCsm0210 target = this._trnCsm0210List.Single(row => row.SubExpenseID == source.SubExpenseID && row.ExpenseID == source.ExpenseID && row.FiscalMonth == source.FiscalMonth);
					if (target.SubExpenseID == -1)
					{
						if (source.BudgetAmount != null && target.BudgetAmount == null)
						{
							target.BudgetAmount = 0;
						}
						target.BudgetAmount = target.BudgetAmount + (source.BudgetAmount ?? 0);
					}
					else
					{
						target.BudgetAmount = source.BudgetAmount;
					}
				}

				// データリスト走査⇒存在しなかった場合は上記以外計に対して加算
				else if (this._trnCsm0210List.SingleOrDefault(row => row.SubExpenseID == -1 && row.ExpenseID == source.ExpenseID && row.FiscalMonth == source.FiscalMonth) != null)
				{
					// Monthly amounts for dropped entries fold into the catch-all row of the same
					// expense and month, with the same null-to-zero start as above.
					TrnCsm0210 target = this._trnCsm0210List.SingleOrDefault(row => row.SubExpenseID == -1 && row.ExpenseID == source.ExpenseID && row.FiscalMonth == source.FiscalMonth);
					if (source.BudgetAmount != null && target.BudgetAmount == null)
					{
						target.BudgetAmount = 0;
					}
					target.BudgetAmount = target.BudgetAmount + (source.BudgetAmount ?? 0);
				}
			}

			// 最終版作成
			this._subExpenseList_Data = this._subExpenseList_Org.ToList();

			// シートに配置
			this.sheExpense.Redraw = false;
			// Row count now follows the rebuilt list, so rows for dropped entries disappear from
			// the sheet.
			this.sheExpense.MaxMRows = this._subExpenseList_Org.Count;
			for (int subExpenseRow = 0; subExpenseRow < this.sheExpense.MaxMRows; subExpenseRow++)
			{
				// 個別設定
				LstSubExpense subExpense = _subExpenseList_Org[subExpenseRow];
				// If no record exists for the row, a new TrnCsm0200 is written instead, so the row
				// is filled from a blank record rather than failing.
				TrnCsm0200 trnCsm0200 = _trnCsm0200List.SingleOrDefault(row => row.ExpenseID == subExpense.ExpenseID && row.SubExpenseID == subExpense.SubExpenseID);
				if (trnCsm0200 == null)
				{
					trnCsm0200 = new TrnCsm0200();
				}

				// 項目名
				this.sheExpense.Cells[subExpenseRow, "ExpenseName"].Value = ExpenseItem.GetStr(subExpense.ExpenseID);

				// 内訳
				if (subExpense.SubExpenseID != -1)
				{
					this.sheExpense.Cells[subExpenseRow, "SubExpenseName"].Value = subExpense.SubExpenseName;
				}
				else
				{
					// The "(上記以外計)" label is shown only when the expense has other entries besides
					// the catch-all; a lone catch-all row gets no sub-name.
					if (_subExpenseList_Org.Count(row => row.ExpenseID == subExpense.ExpenseID) > 1)
					{
						this.sheExpense.Cells[subExpenseRow, "SubExpenseName"].Value = "(上記以外計)";
					}
					else
					{
						this.sheExpense.Cells[subExpenseRow, "SubExpenseName"].Value = null;
					}
				}

				// 経費
				this.sheExpense.Cells[subExpenseRow, "SubExpenseAmount"].Value = trnCsm0200.SubExpenseAmount;
				this.sheExpense.Cells[subExpenseRow, "SubExpenseRate"].Value = trnCsm0200.SubExpenseRate;

				// 経費内訳
				List<TrnCsm0210> items = _trnCsm0210List.Where(row => row.ExpenseID == subExpense.ExpenseID && row.SubExpenseID == subExpense.SubExpenseID).ToList();
				// A null _maxBudgetMonthly makes the comparison false, so no month columns are
				// written.
				for (int subExpenseDetailRow = 0; subExpenseDetailRow < this._maxBudgetMonthly; subExpenseDetailRow++)
				{
					string fiscalMonth = SfcConvert.ToString(subExpenseDetailRow + 1, "00");
					// Items were added in month order from 1, so index n holds month n+1. Months
					// past the item count are cleared.
					if (subExpenseDetailRow < items.Count)
					{
						TrnCsm0210 trnCsm0210 = items[subExpenseDetailRow];
						this.sheExpense.Cells[subExpenseRow, "BudgetAmount_" + fiscalMonth].Value = trnCsm0210.BudgetAmount;
					}
					else
					{
						this.sheExpense.Cells[subExpenseRow, "BudgetAmount_" + fiscalMonth].Value = null;
					}
				}
			}

			// 計算
			this.CalcExpenseSheet();
			this.CalcExpenseSheetRate();
			this.CalcMonthlySheet();
			// SetBudgetAmountFormat compares the budget with the footer totals, so it runs after
			// the recalculations.
			this.SetBudgetAmountFormat();
			this.sheExpense.Redraw = true;
		}

		#endregion

		#region 外部アクセス

		/// <summary>
		/// 工事情報を取得する
		/// </summary>
		/// <param name="isBefore">工事変更前の値を使う</param>
		/// <returns>工事情報</returns>
		public Calculation.Budget GetUseBudget(bool isBefore)
		{
			// Every value comes from row 0 of sheBudget, the Before* columns when isBefore is
			// true; the casts need decimal or null cells.
			Calculation.Budget budget = new Calculation.Budget();
			if (isBefore)
			{
				budget.ContractAmount = (decimal?)sheBudget.Cells[0, "BeforeContractAmount"].Value;
				budget.BudgetAmount = (decimal?)sheBudget.Cells[0, "BeforeBudgetAmount"].Value;
				budget.GrossProfit = (decimal?)sheBudget.Cells[0, "BeforeGrossProfit"].Value;
				budget.GrossMargin = (decimal?)sheBudget.Cells[0, "BeforeGrossMargin"].Value;
			}
			else
			{
				budget.ContractAmount = (decimal?)sheBudget.Cells[0, "ContractAmount"].Value;
				budget.BudgetAmount = (decimal?)sheBudget.Cells[0, "BudgetAmount"].Value;
				budget.GrossProfit = (decimal?)sheBudget.Cells[0, "GrossProfit"].Value;
				budget.GrossMargin = (decimal?)sheBudget.Cells[0, "GrossMargin"].Value;
			}
			return budget;
		}

		/// <summary>
		/// 工事情報を設定する
		/// </summary>
		/// <param name="budget">工事情報</param>
		/// <param name="isBefore">工事変更前の値を使う</param>
		public void SetUseBudget(Calculation.Budget budget, bool isBefore)
		{
			// This mirrors GetUseBudget column for column, so a Get, calculate, Set round trip
			// writes back to the same cells.
			if (isBefore)
			{
				sheBudget.Cells[0, "BeforeContractAmount"].Value = budget.ContractAmount;
				sheBudget.Cells[0, "BeforeBudgetAmount"].Value = budget.BudgetAmount;
				sheBudget.Cells[0, "BeforeGrossProfit"].Value = budget.GrossProfit;
				sheBudget.Cells[0, "BeforeGrossMargin"].Value = budget.GrossMargin;
			}
			else
			{
				sheBudget.Cells[0, "ContractAmount"].Value = budget.ContractAmount;
				sheBudget.Cells[0, "BudgetAmount"].Value = budget.BudgetAmount;
				sheBudget.Cells[0, "GrossProfit"].Value = budget.GrossProfit;
				sheBudget.Cells[0, "GrossMargin"].Value = budget.GrossMargin;
			}
		}

		/// <summary>
		/// 粗利率の初期値を反映する
		/// </summary>
		public void SetDefaultGrossMargin(bool isBefore)
		{
			string target = isBefore ? "BeforeGrossMargin" : "GrossMargin";
			// An existing margin is never overwritten; the default fills an empty cell only in
			// Margin register mode.
			if (sheBudget.Cells[0, target].Value == null)
			{
				if ((int?)cboRegisterType.Value == RegisterTypeItem.Margin)
				{
					// If the setting yields null, the cell simply stays empty.
					decimal? defaultMargin = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "DefaultGrossMargin");
					sheBudget.Cells[0, target].Value = defaultMargin;
				}
			}
		}

		/// <summary>
		/// 工事金額の色付けを行う
		/// </summary>
		public void SetBudgetAmountFormat()
		{
			// The budget is checked against both footers. With a budget of 1,000,000, a monthly
			// total of 1,000,000 and an expense total of 950,000, the budget cell and the expense
			// footer turn red while the monthly footer stays normal.
			bool isBefore = this.IsUseBeforeBudget();
			bool budgetMatchesTotals = true;
			bool monthlyTotalMatches = true;
			bool expenseTotalMatches = true;
			Calculation.Budget budget = this.GetUseBudget(isBefore);
			string monthlyTotalText = (string)this.sheMonthly.ColumnFooters[1, 0].Value;
			string expenseTotalText = (string)this.sheExpense.ColumnFooters[2, 0].Value;
			// The monthly check is skipped when the footer is empty or no budget is set, which
			// leaves both flags at their matching state.
			if (string.IsNullOrEmpty(monthlyTotalText) == false && budget.BudgetAmount != null)
			{
				// budgetMatchesTotals marks the budget cell that is in use, and it turns red if either
				// footer total differs from the budget. monthlyTotalMatches and expenseTotalMatches
				// mark which footer is the one that disagrees.
				if (budget.BudgetAmount != SfcConvert.ToDecimal(monthlyTotalText) || budget.BudgetAmount == null)
				{
					budgetMatchesTotals = false;
					monthlyTotalMatches = false;
				}
			}
			// The expense total is compared only when the register type is not Margin, including
			// when no type is selected.
			if (((int?)cboRegisterType.Value != RegisterTypeItem.Margin || cboRegisterType.Value == null) && string.IsNullOrEmpty(expenseTotalText) == false)
			{
				if (budget.BudgetAmount != null)
				{
					if (budget.BudgetAmount != SfcConvert.ToDecimal(expenseTotalText) || budget.BudgetAmount == null)
					{
						budgetMatchesTotals = false;
						expenseTotalMatches = false;
					}
				}
			}
			// Only the budget cell in use can turn red; the other one is reset to the normal text
			// color each time.
			if (isBefore)
			{
				sheBudget.Cells[0, "BudgetAmount"].ForeColor = SystemColors.ControlText;
				sheBudget.Cells[0, "BeforeBudgetAmount"].ForeColor = budgetMatchesTotals ? SystemColors.ControlText : Color.Red;
			}
			else
			{
				sheBudget.Cells[0, "BudgetAmount"].ForeColor = budgetMatchesTotals ? SystemColors.ControlText : Color.Red;
				sheBudget.Cells[0, "BeforeBudgetAmount"].ForeColor = SystemColors.ControlText;
			}
			this.sheMonthly.ColumnFooters[1, 0].ForeColor = monthlyTotalMatches ? SystemColors.ControlText : Color.Red;
			this.sheExpense.ColumnFooters[2, 0].ForeColor = expenseTotalMatches ? SystemColors.ControlText : Color.Red;
		}

		#endregion

		#region 計算

		/// <summary>
		/// 予算、予定利益、利益率の計算を行う
		/// </summary>
		private void CalcBudget()
		{
			// Pass 0 computes the current figures and pass 1 the "before" figures, each read,
			// calculated and written back to its own columns.
			for (int cnt = 0; cnt < 2; cnt++)
			{
				bool isBefore = cnt == 0 ? false : true;
				Calculation.Budget budget = this.GetUseBudget(isBefore);
				// Amount mode derives the margin from the amounts. Any other value, null included,
				// derives the budget amount from the margin.
				if ((int?)this.cboRegisterType.Value == RegisterTypeItem.Amount)
				{
					Calculation.CalcGrossMarginFromAmount(budget);
				}
				else
				{
					Calculation.CalcBudgetAmountFromMargin(budget);
				}
				this.SetUseBudget(budget, isBefore);
			}
		}

		/// <summary>
		/// 月次予算の計算を行う
		/// </summary>
		private void CalcMonthlyBudget()
		{
			bool isBefore = IsUseBeforeBudget();
			Calculation.Budget budget = this.GetUseBudget(isBefore);
			// The budget in use is split into one value per monthly row by
			// Calculation.CalcMonthlyBudget.
			List<decimal?> list = Calculation.CalcMonthlyBudget(budget.BudgetAmount, this.sheMonthly.MaxMRows);
			int row = 0;
			// Values fill the BudgetAmount column from row 0 down in the order the list returns
			// them.
			foreach (decimal? value in list)
			{
				this.sheMonthly.Cells[row, "BudgetAmount"].Value = value;
				row++;
			}
		}

		#endregion
	}
}
