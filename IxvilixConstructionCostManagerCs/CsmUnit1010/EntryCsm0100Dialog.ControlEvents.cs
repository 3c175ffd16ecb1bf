/*
 * Handles value changes, cell moves and focus leaving for the cost management dialog.
 * control_ValueModified branches on the sender. Header fields fill in derived fields such as the
 * output file name and the orderer details. Period, register type, view type and sheet edits pause
 * redraw on the affected sheets, rerun layout and recalculation, then resume redraw.
 * sfcSheet_LeaveCell rewrites or cancels keyboard moves: on the budget sheet it limits them to the
 * cells allowed by the register type, and on the monthly and expense sheets it wraps them across
 * rows and columns. sfcControle_Leave sets the budget sheet's active cell when focus leaves
 * certain controls, using the boundary keys from GetFirstCellKey and GetLastCellKey.
 */
using System;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using GrapeCity.Win.Input;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
	/// <summary>
	/// 原価管理ダイアログクラス
	/// </summary>
	public partial class EntryCsm0100Dialog : SfcForm
	{
		/// <summary>
		/// コントロールの【ValueModified】イベント<br />
		/// <br />
		/// [説　　明] 各コントロールの【ValueModified】イベント<br />
		/// </summary>
		/// <param name="sender">Object型</param>
		/// <param name="e">EventArgs型</param>
		private void control_ValueModified(System.Object sender, System.EventArgs e)
		{
			// The file name is filled in only while the output file name is null, so a name
			// already entered is never overwritten; newlines in the construction name become
			// spaces and characters invalid in file names are removed.
			if (sender == this.txtConstructionName)
			{
				// 出力ファイル名が入力されていない場合
				if (this.txtOutputFileName.Value == null)
				{
					// 工事名称をファイル名として設定
					string fileName = InvalidChars.Replace((this.txtConstructionName.Value ?? "").Replace("\n", " "), InvalidCharsType.FileName, "");
					this.txtOutputFileName.Value = SfcString.AdjustString(fileName, 40, 1);
				}
			}
			else if (sender == this.dteConstructionPeriodStart
				|| sender == this.dteConstructionPeriodEnd)
			{
				// 再描画を停止
				this.sheMonthly.Redraw = false;
				// Only the monthly and expense sheets are paused here because only they are
				// recalculated; the budget sheet is just reformatted at the end.
				this.sheExpense.Redraw = false;

				// 月別シートの月表示のスタイルを設定
				this.SetFiscalMonthStyle(true);

				// Layout is reset before the calculations run, which go result, expense, expense
				// rate, then monthly; the other branches keep the same relative order.
				this.SettingRegisterLayout();

				// 赤枠
				CalcResult();
				CalcExpenseSheet();
				CalcExpenseSheetRate();
				CalcMonthlySheet();

				// 予算明細の金額の体裁を設定
				SetBudgetAmountFormat();

				this.sheMonthly.Redraw = true;
				this.sheExpense.Redraw = true;
			}
			else if (sender == this.numOrdererID)
			{
				if (sender == this.numOrdererID)
				{
					// Orderer name and person in charge come from the record looked up by the
					// entered ID; the type name needs a second lookup keyed by that record's
					// OrdererType.
					MstOrderer mstOrderer = QueryMstOrderer.SingleOrNew((int?)numOrdererID.Value);
					this.txtOrdererName.Value = mstOrderer.OrdererName;
					this.txtOrdererType.Value = QueryLstOrdererType.SingleOrNew(mstOrderer.OrdererType).OrdererTypeName;
					this.txtChargePersonName.Value = mstOrderer.ChargePersonName;
				}
			}
			else if (sender == this.cboRegisterType)
			{
				// 再描画を停止
				this.sheBudget.Redraw = false;
				this.sheMonthly.Redraw = false;
				this.sheExpense.Redraw = false;

				// 表示対象
				switch ((int?)this.cboRegisterType.Value)
				{
					// Margin forces view type 1 and Amount forces view type 2; any other register
					// type leaves the view type as it was.
					case RegisterTypeItem.Margin:
						// 追加口 概算ビューで登録した場合
						this.rdoViewType.Value = 1;
						break;
					case RegisterTypeItem.Amount:
						// 概算口 実行ビューで登録した場合
						this.rdoViewType.Value = 2;
						break;
					default:
						break;
				}

				this.SettingRegisterLayout();
				// The gross margin default depends on IsUseBeforeBudget, and it is set before
				// CalcBudget so the budget is computed with it.
				this.SetDefaultGrossMargin(this.IsUseBeforeBudget());

				this.CalcBudget();
				// The monthly budget is recalculated only when IsBlankMonthlyBudget reports it
				// blank, so existing monthly figures are kept.
				if (this.IsBlankMonthlyBudget())
				{
					this.CalcMonthlyBudget();
				}
				CalcExpenseSheet();
				CalcExpenseSheetRate();
				CalcMonthlySheet();
				this.SetBudgetAmountFormat();

				// 再描画を開始
				this.sheBudget.Redraw = true;
				this.sheMonthly.Redraw = true;
				this.sheExpense.Redraw = true;
			}
			else if (sender == this.rdoViewType)
			{
				// 再描画を停止
				this.sheBudget.Redraw = false;

				// レイアウト設定
				SettingRegisterLayout();

				// 再描画を開始
				this.sheBudget.Redraw = true;
			}
			else if (sender == this.sheBudget)
			{
				// 再描画を停止
				this.sheBudget.Redraw = false;
				this.sheMonthly.Redraw = false;
				this.sheExpense.Redraw = false;

				// 概算→追加の場合は、アクティブセルによって利益率をに設定
				switch ((int?)this.cboRegisterType.Value)
				{
					case RegisterTypeItem.Margin:
						// In Margin mode the active cell picks the margin default: ContractAmount
						// passes false, BeforeContractAmount passes true, and any other cell
						// leaves the margin unchanged.
						if (this.sheBudget.ActiveCellKey == "ContractAmount")
						{
							// 概算口はFalse
							this.SetDefaultGrossMargin(false);
						}
						else if (this.sheBudget.ActiveCellKey == "BeforeContractAmount")
						{
							// 追加口はTrue
							this.SetDefaultGrossMargin(true);
						}
						break;
					default:
						break;
				}

				this.CalcBudget();
				switch ((int?)this.cboRegisterType.Value)
				{
					// After a budget edit, the monthly budget is regenerated only in Margin mode
					// and only while it is blank.
					case RegisterTypeItem.Margin:
						// 追加口 かつ 概算ビュー 場合
						if (this.IsBlankMonthlyBudget())
						{
							this.CalcMonthlyBudget();
						}
						break;
					default:
						break;
				}
				CalcExpenseSheet();
				CalcExpenseSheetRate();
				CalcMonthlySheet();

				// 予算明細の金額の体裁を設定
				SetBudgetAmountFormat();

				// 再描画を開始
				this.sheBudget.Redraw = true;
				this.sheMonthly.Redraw = true;
				this.sheExpense.Redraw = true;
			}
			else if (sender == this.sheMonthly)
			{
				// 再描画を停止
				this.sheBudget.Redraw = false;
				// A monthly edit recalculates only the monthly sheet, so the expense sheet is not
				// paused.
				this.sheMonthly.Redraw = false;

				this.CalcMonthlySheet();

				// 予算明細の金額の体裁を設定
				SetBudgetAmountFormat();

				// 再描画を開始
				this.sheBudget.Redraw = true;
				this.sheMonthly.Redraw = true;
			}
			else if (sender == this.sheExpense)
			{
				// 再描画を停止
				this.sheBudget.Redraw = false;
				this.sheExpense.Redraw = false;

				// Expense and rate are recalculated before the monthly sheet, so the monthly
				// figures are built from the updated expense values.
				CalcExpenseSheet();
				CalcExpenseSheetRate();

				CalcMonthlySheet();

				// 予算明細の金額の体裁を設定
				SetBudgetAmountFormat();

				// 再描画を開始
				this.sheBudget.Redraw = true;
				this.sheExpense.Redraw = true;
			}
		}

		/// <summary>
		/// シートの【LeaveCell】イベント<br />
		/// [説　　明] シートの【LeaveCell】イベント<br />
		/// </summary>
		/// <param name="sender">Object型</param>
		/// <param name="e">MLeaveCellEventArgs型</param>
		private void sfcSheet_LeaveCell(object sender, GrapeCity.Win.ElTabelle.MLeaveCellEventArgs e)
		{
			if (sender == this.sheBudget)
			{
				SfcSheet sheet = (SfcSheet)sender;
				// At either boundary cell, focus moves to the next or previous control, and
				// e.Cancel stops the sheet's own move.
				if (e.MoveStatus == MoveStatus.Next && sheet.ActiveCellKey == this.GetLastCellKey(this.sheBudget))
				{
					// シートの最後のセルからは、シートから抜ける
					this.SelectNextControl(this.ActiveControl, true, true, true, true);
					e.Cancel = true;
				}
				else if (e.MoveStatus == MoveStatus.Previous && sheet.ActiveCellKey == this.GetFirstCellKey(this.sheBudget))
				{
					// シートの最初のセルからは、シートから抜ける
					this.SelectNextControl(this.ActiveControl, false, true, true, true);
					e.Cancel = true;
				}
				else if ((int?)this.cboRegisterType.Value == RegisterTypeItem.Amount)
				{
					// 概算口 かつ 実行ビューの時は、前回予算金額と予算金額のみ移動できる
					if (e.MoveStatus == MoveStatus.Next && sheet.ActiveCellKey == "BudgetAmount")
					{
						// In Amount mode, Next from BudgetAmount jumps straight to
						// BeforeContractAmount, Next from BeforeBudgetAmount leaves the sheet, and
						// Previous from BeforeContractAmount returns to BudgetAmount.
						sheet.ActiveCellKey = "BeforeContractAmount";
						e.Cancel = true;
					}
					else if (e.MoveStatus == MoveStatus.Next && sheet.ActiveCellKey == "BeforeBudgetAmount")
					{
						this.SelectNextControl(this.ActiveControl, true, true, true, true);
						e.Cancel = true;
					}
					else if (e.MoveStatus == MoveStatus.Previous && sheet.ActiveCellKey == "BeforeContractAmount")
					{
						sheet.ActiveCellKey = "BudgetAmount";
						e.Cancel = true;
					}
				}
				else if ((int?)this.cboRegisterType.Value == RegisterTypeItem.Margin)
				{
					// 追加口 かつ 概算ビューの時は、追加前の列へ移動できる
					if (e.MoveStatus == MoveStatus.Next && sheet.ActiveCellKey == "ContractAmount")
					{
						// In Margin mode, each amount cell is paired with its margin cell: Next
						// goes from amount to margin, and Previous goes from margin back to
						// amount.
						sheet.ActiveCellKey = "GrossMargin";
						e.Cancel = true;
					}
					else if (e.MoveStatus == MoveStatus.Next && sheet.ActiveCellKey == "BeforeContractAmount")
					{
						sheet.ActiveCellKey = "BeforeGrossMargin";
						e.Cancel = true;
					}
					else if (e.MoveStatus == MoveStatus.Previous && sheet.ActiveCellKey == "GrossMargin")
					{
						sheet.ActiveCellKey = "ContractAmount";
						e.Cancel = true;
					}
					else if (e.MoveStatus == MoveStatus.Previous && sheet.ActiveCellKey == "BeforeGrossMargin")
					{
						sheet.ActiveCellKey = "BeforeContractAmount";
						e.Cancel = true;
					}
				}
			}
			else if ((sender == this.sheMonthly) || (sender == this.sheExpense))
			{
				SfcSheet sheet = (SfcSheet)sender;
				// シートの移動による編集可能セルへの移動は、アクティブセルが最後のセルの場合は先頭に移動
				if ((e.MoveStatus == MoveStatus.Next) || (e.MoveStatus == MoveStatus.Previous))
				{
					// Both maxima are zero-based indices. Only Next and Previous moves are
					// rewritten; all other moves keep the position the sheet proposed.
					int r_max = sheet.MaxMRows - 1;
					int c_max = sheet.MaxColumns - 1;
					int r = e.NewPosition.MRow;
					int c = e.NewPosition.Column;
					switch (e.MoveStatus)
					{
						// シート移動による↑方向の移動
						case MoveStatus.Next:
							// Next goes down one row in the same column. Past the last row it
							// wraps to row 0 and shifts the column. For example, on the monthly
							// sheet BudgetAmount at column 3 becomes row 0, column 5, while
							// PayinginAmount and StackResult return to column 1.
							r = sheet.ActivePosition.MRow + 1;
							c = sheet.ActivePosition.Column;
							if (r > r_max)
							{
								r = 0;
								if (sender == this.sheMonthly)
								{
									switch (sheet.ActiveCell.Key)
									{
										case "BudgetAmount":
											c = c + 2;
											break;
										case "PayinginAmount":
											c = 1;
											break;
										case "StackResult":
											c = 1;
											break;
										default:
											c = c + 1;
											break;
									}
								}
								else if (sender == this.sheExpense)
								{
									// On the expense sheet, a column at or past the construction
									// month count wraps to column 2. For example, with 6 months,
									// column 6 becomes column 2; otherwise SubExpenseAmount skips
									// two columns and the others advance one.
									int con_months = this.GetConstructionMonthCount();
									if (c >= con_months)
									{
										c = 2;
									}
									else
									{
										switch (sheet.ActiveCell.Key)
										{
											case "SubExpenseAmount":
												//SubExpenseAmount からは 2 列先へ移る
												c = c + 2;
												break;
											default:
												c++;
												break;
										}
									}
								}
							}
							break;
						// シート移動による↓方向の移動
						case MoveStatus.Previous:
							// Previous goes up one row. Before row 0 it wraps to the last row and
							// moves the column left: BudgetAmount on the monthly sheet jumps to
							// the last column, and PayinginAmount moves back two.
							r = sheet.ActivePosition.MRow - 1;
							c = sheet.ActivePosition.Column;
							if (r < 0)
							{
								r = r_max;
								if (sender == this.sheMonthly)
								{
									switch (sheet.ActiveCell.Key)
									{
										case "BudgetAmount":
											c = c_max;
											break;
										case "PayinginAmount":
											c = c - 2;
											break;
										default:
											c = c - 1;
											break;
									}
								}
								else if (sender == this.sheExpense)
								{
									var monthCount = GetConstructionMonthCount();
									switch (sheet.ActiveCell.Key)
									{
										case "SubExpenseAmount":
											// With 6 construction months this gives column 9.
											c = 2 + 1 + monthCount;//データNo:2 + 先頭0列分：1 + n列;
											break;
										case "BudgetAmount_01":
											c = c - 2;
											break;
										default:
											c--;
											break;
									}
								}
							}
							break;
					}
					// The computed row and column replace the sheet's proposed position; the third
					// argument is 0.
					e.NewPosition = new MPosition(r, c, 0);
				}
			}
		}

		/// <summary>
		/// 断片となるコントロールの【Leave】イベント<br />
		/// </summary>
		/// <param name="sender">Object型</param>
		/// <param name="e">EventArgs型</param>
		private void sfcControle_Leave(object sender, System.EventArgs e)
		{
			// EscキーでShiftキーが離れたときに変なところに移動してしまうので対応
			// Shiftキーで予算シートをアクティブにしていいのはChangeCsm0100
			// Shiftキー以外で離れた場合、Shift＋Tabでセルが移動した時だけしか対応しかしていないので、他の方法で移動までしているところは対処していないので注意
			// 登録区分や表示対象を振りなおした場合は、アクティブセルは相対的な行を指すようにし、Shiftキー + Tabでの移動は絶対的な範囲しか判定できないため
			if (sender == this.rdoViewType
				&& ModifierKeys == Keys.None)
			{
				// 概算口 実行ビュー
				// 契約金額から
				this.sheBudget.ActiveCellKey = this.GetFirstCellKey(this.sheBudget);
			}
			else if (sender == this.cboRegisterType
				&& ModifierKeys == Keys.None)
			{
				// Leaving the register type without modifiers moves to the budget sheet's first
				// cell only in Margin mode; other types keep the current active cell.
				switch ((int?)this.cboRegisterType.Value)
				{
					case RegisterTypeItem.Margin:
						// 追加口 概算ビュー
						// 前回契約金額から
						this.sheBudget.ActiveCellKey = this.GetFirstCellKey(this.sheBudget);
						break;
					default:
						break;
				}
			}
			else if (sender == this.btnRecalcBudget
				&& ModifierKeys == Keys.Shift)
			{
				// Leaving the recalc button with Shift held enters the budget sheet from its end:
				// Amount mode lands on BeforeBudgetAmount, and all other types land on the last
				// cell.
				switch ((int?)this.cboRegisterType.Value)
				{
					case RegisterTypeItem.Amount:
						// 概算口 概算ビュー
						// 前回予算金額から
						this.sheBudget.ActiveCellKey = "BeforeBudgetAmount";
						break;
					default:
						this.sheBudget.ActiveCellKey = this.GetLastCellKey(this.sheBudget);
						break;
				}
			}
		}
		/// <summary>
		/// 最初のセル<br />
		/// </summary>
		/// <param name="sheet">Object型</param>
		private string GetFirstCellKey(object sheet)
		{
			// Any sheet other than sheBudget gets null, which matches no cell key in the LeaveCell
			// comparisons.
			string key = null;
			if (sheet == this.sheBudget)
			{
				key = "ContractAmount";
			}
			return key;
		}

		/// <summary>
		/// 最後のセル<br />
		/// </summary>
		/// <param name="sheet">Object型</param>
		private string GetLastCellKey(object sheet)
		{
			// As with the first key, only sheBudget has a last key; every other sheet gets null.
			string key = null;
			if (sheet == this.sheBudget)
			{
				key = "BeforeGrossMargin";
			}
			return key;
		}
	}
}
