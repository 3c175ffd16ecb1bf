/*
 * Builds the construction ledger list sheet of an Excel workbook. It loads the projects that match
 * the filters, their monthly expense sums up to the target month, and the expense item list. It
 * then reshapes the template sheet: optional category columns are removed, direct sub-expense
 * columns are resized to fit, and the completed and in-progress row blocks are sized at two rows
 * per project. Next it writes the header, condition and footer texts. Finally it fills one object
 * array per status block and assigns it to that block's named range. All queries, including
 * per-project orderer lookups, share one data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
	/// <summary>
	/// Excel出力処理・Project1000
	/// </summary>
	public partial class OutputExcel1000
	{
		#region 工事台帳一覧表【Page1010】

		/// <summary>
		/// 工事台帳一覧表【Page1010】出力
		/// </summary>
		public void OutputPage1010(QueryTrnCsmFile.SortType sortType, DateTime? fromDate, DateTime? toDate
			, DateTime? lastMonth1100, int? ordererType, int? ordererID, int? status, SfcProgressBar progressBar)
		{
			// 現在日時
			DateTime outputDate = DateTime.Now;

			// Used by every query below, including the orderer lookup made once per project inside
			// the output loop.
			AppDataContext dbConnection = new AppDataContext();

			// 工事情報一覧を取得
			List<TrnCsmFile> trnCsmFileList
				= QueryTrnCsmFile.ToList(sortType, fromDate, toDate, ordererType, ordererID, status, dbConnection);

			// 工事情報ID一覧
			List<int> fileIDList = trnCsmFileList.Select(row => row.FileID).ToList();

			// 月度別実行額の経費別集計を取得
			List<ViwCsm1100SubExpenseMonthly> csm1100SubExpenseMonthlyList
				= QueryViwCsm1100SubExpenseMonthly.ToReport1010(QueryViwCsm1100SubExpenseMonthly.SortType.File
					, fileIDList, lastMonth1100, dbConnection);

			// 経費項目リストを取得
			List<LstSubExpense> lstSubExpenseList
				= QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.Expense, dbConnection);

			// 施工中の工事台帳一覧
			List<TrnCsmFile> progressList = trnCsmFileList.Where(row => row.Status == CsmStatusItem.Begining).ToList();
			// 施工中の件数
			int progressCount = progressList.Count;

			// 完工の工事台帳一覧
			List<TrnCsmFile> completionList = trnCsmFileList.Where(row => row.Status == CsmStatusItem.Completed).ToList();
			// 完工の件数
			int completionCount = completionList.Count;

			// 進捗状況毎の項目出力用に最大件数を取得しておく
			if (progressBar != null)
			{
				// PerformStep is called once for each project written in the output loop.
				progressBar.Maximum = completionCount + progressCount;
			}

			// シートを取得
			SfcExcelSheet sheet1000 = this._excel["ETF_1010"];

			// シート名
			sheet1000.Name = "工事台帳一覧表";

			// 集計表用日付書式を取得
			int datetimeFormat = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
			// Any other setting value leaves the template's date format unchanged.
			switch (datetimeFormat)
			{
				case PrintDateFormatType.Gregoriano:
					sheet1000["FormatDateArea"].Format = "yyyy\"/\"mm\"/\"dd;@";
					break;

				case PrintDateFormatType.Japanese:
					sheet1000["FormatDateArea"].Format = "ge\".\"mm\".\"dd;@";
					break;
			}

			// 出力制御

			// 工期別経費指標の経費項目があるか？
			bool useExpense2 = lstSubExpenseList.Any(row => row.ExpenseID == ExpenseItem.TemporaryCost);

			// 期中他経費の経費項目があるか？
			bool useExpense3 = lstSubExpenseList.Any(row => row.ExpenseID == ExpenseItem.ManagementCost);

			// 都度経費指標の経費項目があるか？
			bool useExpense4 = lstSubExpenseList.Any(row => row.ExpenseID == ExpenseItem.GeneralCost);

			// リース経費の経費項目があるか？
			bool useExpense5 = lstSubExpenseList.Any(row => row.ExpenseID == ExpenseItem.OtherCost);

			// 非表示にする経費項目数
			int hideCount = 0;

			// Each of the four optional categories that is absent from the expense list adds one.
			// For example, if only TemporaryCost and ManagementCost are present, hideCount is 2,
			// and two columns are deleted starting at column 21.
			hideCount += (useExpense2) ? 0 : 1;
			hideCount += (useExpense3) ? 0 : 1;
			hideCount += (useExpense4) ? 0 : 1;
			hideCount += (useExpense5) ? 0 : 1;

			if (0 < hideCount)
			{
				sheet1000.DeleteColumns(21, hideCount);
			}

			// 経費項目「直接、間接」の使用額は必ず出力するので設定リストから削除しておく
			// その後、設定外の項目を削除して、出力順を決める
			List<int> expenseID = ExpenseItem.ToList();

			// The direct cost category has its own total column after its sub-expenses, so it is
			// excluded from the optional category titles and offsets.
			expenseID.Remove(ExpenseItem.ConstructionCost);

			if (!useExpense2)
			{
				expenseID.Remove(ExpenseItem.TemporaryCost);
			}
			if (!useExpense3)
			{
				expenseID.Remove(ExpenseItem.ManagementCost);
			}
			if (!useExpense4)
			{
				expenseID.Remove(ExpenseItem.GeneralCost);
			}
			if (!useExpense5)
			{
				expenseID.Remove(ExpenseItem.OtherCost);
			}

			// 表示に必要な列番号を準備しておく
			int dgColNo2 = 0, dgColNo3 = 0, dgColNo4 = 0, dgColNo5 = 0;
			// Each dgColNo is the category's index among the remaining optional categories, used
			// later as an offset after the direct total column. An unused category keeps 0, but
			// its value is never written because the writes are guarded by its useExpense flag.
			for (int ii = 0; ii < expenseID.Count; ii++)
			{
				if (expenseID[ii] == ExpenseItem.TemporaryCost)
				{
					dgColNo2 = ii;
				}
				if (expenseID[ii] == ExpenseItem.ManagementCost)
				{
					dgColNo3 = ii;
				}
				if (expenseID[ii] == ExpenseItem.GeneralCost)
				{
					dgColNo4 = ii;
				}
				if (expenseID[ii] == ExpenseItem.OtherCost)
				{
					dgColNo5 = ii;
				}
			}

			if (0 < expenseID.Count)
			{
				object[,] varList = new object[1, expenseID.Count];
				for (int ii = 0; ii < expenseID.Count; ii++)
				{
					varList[0, ii] = ExpenseItem.GetStr(expenseID[ii]);
				}

				// Titles go across the range in the same order as the dgColNo offsets, so headers
				// and values line up.
				sheet1000["TitleExpense02"].ArrayObject = varList;
			}

			// 使用経費を除いた直接経費内訳の取得
			List<LstSubExpense> subExpenseList = lstSubExpenseList.Where((row) => row.ExpenseID == ExpenseItem.ConstructionCost
					&& row.UseBudget == 1).ToList();
			// eid1Count counts the named direct sub-expenses (UseBudget 1). eid1OtherSum adds one
			// extra column when any direct sub-expense has another UseBudget value.
			int eid1Count = subExpenseList.Count;

			// 直接経費の他経費として集計する項目が設定されているか？
			int eid1OtherSum = (lstSubExpenseList.Any((row) => row.ExpenseID == ExpenseItem.ConstructionCost
				&& row.UseBudget != 1)) ? 1 : 0;

			// 直接経費の経費枠が足りないか？
			if ((eid1Count + eid1OtherSum) < 4)
			{
				// The template holds four direct sub-expense columns from column 16. For example,
				// 2 named plus 1 other is 3 columns, so 1 column is deleted. With 6 named plus 1
				// other, 3 columns are inserted at column 18.
				sheet1000.DeleteColumns(16, (4 - (eid1Count + eid1OtherSum)));
			}
			else if ((eid1Count + eid1OtherSum) > 4)
			{
				sheet1000.InsertColumns(18, ((eid1Count + eid1OtherSum) - 4));
				// Spreads the template column's formatting over the inserted columns; with 7
				// direct columns the last argument is 7 - 4 + 1 = 4.
				sheet1000.FillFormatHorizonal(17, 7, 17, 18, ((eid1Count + eid1OtherSum) - 4 + 1));
			}

			if (0 < (eid1Count + eid1OtherSum))
			{
				// Named sub-expenses fill the first eid1Count cells, and the "other" label takes
				// the last cell.
				object[,] varList1 = new object[1, eid1Count + eid1OtherSum];

				for (int ii = 0; ii < subExpenseList.Count; ii++)
				{
					varList1[0, ii] = subExpenseList[ii].SubExpenseName;
				}

				// 直接経費の他、列があるなら「その他計」の名称設定をする
				if (0 < eid1OtherSum)
				{
					// Without this label the other column's header stays empty.
					varList1[0, eid1Count + eid1OtherSum - 1] = "(その他計)";
				}

				sheet1000["TitleExpense01"].ArrayObject = varList1;
			}

			// 経費情報の列数を計算しておく(先頭20項目は固定)
			int iCol = 20 + eid1Count + eid1OtherSum;

			// 非表示判断用に反転した値を準備しておく
			int iUseExpense2 = (useExpense2) ? 0 : 1;
			// These flags match the per-category increments to hideCount. The base of 20 covers
			// the 15 fixed columns, the direct total and four optional slots. For example, 3 named
			// plus 1 other with two categories in use gives 20 + 4 - 2 = 22; the last written
			// index is 15 + 4 + 1 + 1 = 21.
			int iUseExpense3 = (useExpense3) ? 0 : 1;
			int iUseExpense4 = (useExpense4) ? 0 : 1;
			int iUseExpense5 = (useExpense5) ? 0 : 1;

			// 非表示の項目を差引いて列数を確定
			iCol = iCol - iUseExpense2 - iUseExpense3 - iUseExpense4 - iUseExpense5;

			// 行制御
			// 施工中件数分を確保して出力
			if (progressCount < 3)
			{
				// 開始位置、終了位置を指定して削除
				sheet1000.DeleteRows(13, (6 - (progressCount * 2)));
			}
			else if (progressCount > 3)
			{
				// 必要な行を挿入、そして書式を展開
				sheet1000.InsertRows(17, (progressCount * 2 - 6));
				// The in-progress block is resized before the completed block above it, so the
				// fixed row numbers 13 and 17 still match the template. With 1 project, 4 rows are
				// deleted from row 13. With 5 projects, 4 rows are inserted at row 17 and the
				// format fill count is 5.
				sheet1000.FillFormatVertical(1, 15, iCol, 16, (progressCount * 2) - 6 + 1);
			}

			// 完工件数分を確保して出力
			if (completionCount < 3)
			{
				// 開始位置、終了位置を指定して削除
				sheet1000.DeleteRows(7, (6 - (completionCount * 2)));
			}
			else if (completionCount > 3)
			{
				// 必要な行を挿入、そして書式を展開
				sheet1000.InsertRows(11, (completionCount * 2 - 6));
				// The completed block starts at row 7 and holds three projects in the template.
				// With 4 projects, 2 rows are inserted at row 11 and the fill count is 3. With
				// none, all 6 rows are deleted.
				sheet1000.FillFormatVertical(1, 9, iCol, 10, (completionCount * 2) - 6 + 1);
			}
			
			// 集計条件部分の生成
			string reportTargetMonth = "対象月：";
			// With no month, only the label is written.
			if (lastMonth1100 != null)
			{
				switch (datetimeFormat)
				{
					case PrintDateFormatType.Gregoriano:
						reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
						break;

					case PrintDateFormatType.Japanese:
						reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月", SfcCultureInfo.CultureJP);
						break;
				}
			}

			string date = "実工期：";
			// With neither date given, the text is just the label. With only one date given, the
			// other side is blank padding, so the "～" keeps its position.
			if ((fromDate != null) || (toDate != null))
			{
				if (fromDate != null)
				{
					switch (datetimeFormat)
					{
						case PrintDateFormatType.Gregoriano:
							date += SfcConvert.ToString(fromDate.Value, "yyyy年MM月dd日 ～ ");
							break;

						case PrintDateFormatType.Japanese:
							date += SfcConvert.ToString(fromDate.Value, "ggy年MM月dd日 ～ ", SfcCultureInfo.CultureJP);
							break;
					}
				}
				else
				{
					date += "    　  　  　 ～ ";
				}

				if (toDate != null)
				{
					switch (datetimeFormat)
					{
						case PrintDateFormatType.Gregoriano:
							date += SfcConvert.ToString(toDate.Value, "yyyy年MM月dd日");
							break;

						case PrintDateFormatType.Japanese:
							date += SfcConvert.ToString(toDate.Value, "ggy年MM月dd日", SfcCultureInfo.CultureJP);
							break;
					}
				}
				else
				{
					date += "    　  　  　";
				}
			}


			// 検索条件
			sheet1000["ReportTarget00"].Value = "区　分：" + QueryLstOrdererType.SingleOrNew(ordererType, dbConnection).OrdererTypeName;
			sheet1000["ReportTarget01"].Value = reportTargetMonth;
			sheet1000["ReportDate"].Value = date;

			// 出力日時
			sheet1000["OutputDate"].Value = outputDate;

			// フッター
			string companyName = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");
			sheet1000.SetFooterProperty(companyName, SfcExcelSheet.PageSetupAlign.Right);

			// （施工中→完工）のため逆順に持たせる
			List<int> csmStatus = new List<int>();

			// A status value other than these two matches no case below, so count stays 0 and
			// nothing is written for it.
			if (status == null)
			{
				csmStatus.Add(CsmStatusItem.Completed);
				csmStatus.Add(CsmStatusItem.Begining);
			}
			else
			{
				csmStatus.Add(status.Value);
			}

			foreach (int iStatus in csmStatus)
			{
				// 工事台帳一覧
				List<TrnCsmFile> resultWorksList = null;
				// 件数
				int count = 0;

				switch (iStatus)
				{
					// 完工
					case CsmStatusItem.Completed: resultWorksList = completionList; count = completionCount; break;

					// 施工中
					case CsmStatusItem.Begining: resultWorksList = progressList; count = progressCount; break;
				}

				// A block with no projects is skipped; its template rows were already deleted
				// above.
				if (count > 0)
				{
					// 出力用配列
					object[,] varList = new object[count * 2, iCol];

					// ヘッダーを設定
					varList[0, 0] = CsmStatusItem.GetStr(iStatus);

					// dataCol is the column offset into varList: the direct sub-expense columns
					// start at array column 15, after the fixed project columns 0 to 14.
					int dataCol = 15;
					// Project i occupies rows 2i and 2i+1 of the array. Most values go on the
					// upper row, and the lower row holds the second part of the name and the end
					// date. The status label is written only once, at [0,0].
					int progressIndex = 0;

					// 工事台帳一覧出力
					foreach (TrnCsmFile cw in resultWorksList)
					{
						// 工事毎の月度別実行額の経費別集計から対象のレコードのみ抜き出し
						List<ViwCsm1100SubExpenseMonthly> csm1100List
							= csm1100SubExpenseMonthlyList.Where((row) => row.FileID == cw.FileID).ToList();

						// 契約金額設定
						Calculation.Budget enitBudget = Calculation.GetUseBudget(cw);

						// 工事名
						varList[progressIndex * 2, 1] = Calculation.GetStrintRow(cw.ConstructionName, 0); 
						// GetStrintRow is called with index 0 and 1 to fill the name's two rows.
						varList[progressIndex * 2 + 1, 1] = Calculation.GetStrintRow(cw.ConstructionName, 1);

						// 発注先
						varList[progressIndex * 2, 2] = QueryMstOrderer.SingleOrNew(cw.OrdererID, dbConnection).OrdererName;

						// 工期
						varList[progressIndex * 2, 3] = cw.ConstructionPeriodStart;
						// The start date sits on the upper row and the end date directly below it,
						// with "～" beside the start.
						varList[progressIndex * 2, 4] = "～";
						varList[progressIndex * 2 + 1, 3] = cw.ConstructionPeriodEnd;

						// 目標工期
						varList[progressIndex * 2, 5] = cw.CompletedDate;

						// 受注金額
						varList[progressIndex * 2, 7] = enitBudget.ContractAmount;
						// 当初予算
						varList[progressIndex * 2, 8] = enitBudget.BudgetAmount;
						// 粗利額
						varList[progressIndex * 2, 9] = enitBudget.GrossProfit;
						// 粗利率
						varList[progressIndex * 2, 10] = enitBudget.GrossMargin;
						
						// 月度別実行額の経費別集計の金額列をまとめて計算しておく
						decimal? bac = SfcMath.GetSummary(csm1100List.Select(row => row.SumAmount));

						// 実行額合計
						varList[progressIndex * 2, 11] = bac;
						// 実行額内訳構成比
						varList[progressIndex * 2, 6] = Calculation.CalcBudgetProgress(enitBudget.BudgetAmount, bac);

						// 完工の場合のみ
						if (cw.Status == CsmStatusItem.Completed)
						{
							// 実績値
							Calculation.Budget resultedBudget = new Calculation.Budget()
							{
								ContractAmount = enitBudget.ContractAmount, // 契約金額は当初予算計算処理の結果を使用。
								BudgetAmount = bac
							};

							// 完工工事は、実績値で粗利額と粗利率と粗利率達成率を計算しておく
							Calculation.CalcGrossMarginFromAmount(resultedBudget);
							
							// 粗利額
							varList[progressIndex * 2, 12] = resultedBudget.GrossProfit;
							// 粗利率
							varList[progressIndex * 2, 13] = resultedBudget.GrossMargin;

							// 粗利悪化チェック
							if (enitBudget.BudgetAmount < resultedBudget.BudgetAmount)
							{
								// 粗利悪化
								varList[progressIndex * 2, 14] = "×";
							}
						}

						// 正規の経費
						if ((eid1Count + eid1OtherSum) > 0)
						{
							// Counts the named sub-expenses written so far, so each one lands at
							// dataCol plus its position in subExpenseList, the same order as the
							// titles.
							int iniCol = 0;

							if (eid1Count > 0)
							{
								foreach (LstSubExpense subExpense in subExpenseList)
								{
									// Takes only this project's direct cost rows for the current
									// sub-expense.
									List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpenseList
										= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.ConstructionCost
											&& row.SubExpenseID == subExpense.SubExpenseID).ToList();

									// For example, with dataCol 15 the third named sub-expense
									// goes to column 17.
									varList[progressIndex * 2, dataCol + iniCol] = SfcMath.GetSummary(csmFileMotlySubExpenseList.Select(row => row.SumAmount));

									iniCol++;
								}
							}

							// Sums direct rows whose sub-expense is not among the named ones; a
							// null SubExpenseID is compared as -1.
							if (eid1OtherSum > 0)
							{
								// 使用経費を除いた直接経費内訳コードのリストを作成する
								List<int> useSubExpenseIDList
									= subExpenseList.Select(row => row.SubExpenseID).ToList();

								// 直接経費のIDのみに絞り込む
								List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpenseList
									= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.ConstructionCost
										&& !useSubExpenseIDList.Contains(row.SubExpenseID ?? -1)).ToList();

								// The "other" column sits right after the named sub-expenses. The
								// direct total follows it at dataCol + eid1Count + eid1OtherSum.
								varList[progressIndex * 2, dataCol + eid1Count] = SfcMath.GetSummary(csmFileMotlySubExpenseList.Select(row => row.SumAmount));
							}

							// 直接
							List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpense1List
								= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.ConstructionCost).ToList();

							// This total covers every direct cost row of the project, named and
							// other alike.
							varList[progressIndex * 2, dataCol + eid1Count + eid1OtherSum] = SfcMath.GetSummary(csmFileMotlySubExpense1List.Select(row => row.SumAmount));
						}

						// 項目単位で使用しているのは工期別経費指標のみ
						// 工期別経費指標
						if (useExpense2)
						{
							// 経費リストより工期別経費指標のみ抜粋
							List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpense2List
								= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.TemporaryCost).ToList();

							// 集計
							varList[progressIndex * 2, dataCol + eid1Count + eid1OtherSum + dgColNo2 + 1] = SfcMath.GetSummary(csmFileMotlySubExpense2List.Select(row => row.SumAmount));
						}

						// 期中他経費
						if (useExpense3)
						{
							// For example, with 2 named, 1 other and dgColNo3 of 0, the value goes
							// to column 15 + 3 + 0 + 1 = 19, right after the direct total at 18.
							List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpense3List
								= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.ManagementCost).ToList();

							// 集計
							varList[progressIndex * 2, dataCol + eid1Count + eid1OtherSum + dgColNo3 + 1] = SfcMath.GetSummary(csmFileMotlySubExpense3List.Select(row => row.SumAmount));
						}

						// 都度経費
						if (useExpense4)
						{
							// Same offset rule as above, using dgColNo4.
							List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpense4List
								= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.GeneralCost).ToList();

							// 集計
							varList[progressIndex * 2, dataCol + eid1Count + eid1OtherSum + dgColNo4 + 1] = SfcMath.GetSummary(csmFileMotlySubExpense4List.Select(row => row.SumAmount));
						}

						// リース経費
						if (useExpense5)
						{
							// Same offset rule, using dgColNo5.
							List<ViwCsm1100SubExpenseMonthly> csmFileMotlySubExpense5List
								= csm1100List.Where((row) => row.ExpenseID == ExpenseItem.OtherCost).ToList();

							// 集計
							varList[progressIndex * 2, dataCol + eid1Count + eid1OtherSum + dgColNo5 + 1] = SfcMath.GetSummary(csmFileMotlySubExpense5List.Select(row => row.SumAmount));
						}

						// The index must advance after all of this project's cells are written, or
						// the next project would overwrite them.
						++progressIndex;
						// プログレスバーを1つ進める
						if (progressBar != null)
						{
							progressBar.PerformStep();
						}
					}

					// 一覧出力
					switch (iStatus)
					{
						// The whole array is assigned in one call to the block's range, which was
						// resized above to count × 2 rows.
						case CsmStatusItem.Completed: sheet1000["DataArea00"].ArrayObject = varList; break;
						case CsmStatusItem.Begining: sheet1000["DataArea01"].ArrayObject = varList; break;
					}
				}
			}
		}

		#endregion
	}
}
