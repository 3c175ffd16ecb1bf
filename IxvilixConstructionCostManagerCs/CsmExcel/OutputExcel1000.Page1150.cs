/*
 * Builds one Excel progress sheet for a chosen expense and sub-expense of a cost file, writing
 * into the `_excel` workbook shared by the `OutputExcel1000` partial class. `OutputPage1150` loads
 * the file record, budget details, expenses, sub-expense budgets and monthly actuals through one
 * `AppDataContext`. It then sizes the sheet to 6, 12 or 24 months from the number of budget
 * details, picks the matching template and trims unused month columns. Last, it fills named areas
 * with the title, construction name, target month and month headers, plus a cumulative budget row
 * and a cumulative actual row for each month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    public partial class OutputExcel1000
    {
        /// <summary>
        /// `outputTime` is written as-is into the `OutputDate` cell; `lastMonth1100` bounds the
        /// monthly view query and, when set, fills the target month text.
        /// </summary>
        public void OutputPage1150(int? fileID, DateTime? lastMonth1100, int? expenseID, int? subExpenseID,
                                   DateTime outputTime)
        {
            // These are the month widths of the three templates; each month occupies a block of
            // five sheet columns, which the deletions and the `* 5` offsets below rely on.
            int TEM6 = 6; // 表示用月数（６）
            int TEM12 = 12;    // 表示用月数（１２）
            int TEM24 = 24;    // 表示用月数（２４）

            // ビジネスオブジェクト作成
            AppDataContext objCon = new AppDataContext();

            // ■作成
            ViwCsmFile rowFile = QueryViwCsmFile.Single(fileID, objCon);

            // ■予算明細
            List<TrnCsm0100> list0100 = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, objCon);

            // ■科目
            List<TrnCsm0200> list0200 = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, fileID, objCon);

            // ■補助科目
            List<TrnCsm0210> list0210 = QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, fileID, objCon);

            // ■補助科目月次
            List<ViwCsm1100SubExpenseMonthly> listMonthly =
                QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File,
                                                        new List<int> { fileID != null ? (int)fileID : -1 },
                                                        lastMonth1100, objCon);

            // `subExpenseList` is derived from `list0200` and feeds both the lookup of the
            // selected row and the count of entries under the same expense.
            List<LstSubExpense> subExpenseList = Calculation.GetUseSubExpenseList(list0200);
            // `Single` throws unless exactly one entry matches both IDs, so the caller must pass a
            // pair that is present in the used sub-expense list.
            LstSubExpense singleSubExpenseRow =
                subExpenseList.Single(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID);
            int rowCount = subExpenseList.Count(row => row.ExpenseID == expenseID);              // 固定科目判定数
            // Each budget detail becomes one month column, so this count decides the template
            // width and how many month columns are filled.
            int colCount = list0100.Count;                                                       // 予算明細数
            int outputColumn = 0;
            // The converted list replaces the query result before any sum below reads it.
            listMonthly = Calculation.ConvertBudgetSubExpenseGroup(listMonthly, subExpenseList); // 月次リスト変換

            // Picks the smallest width that holds every month: 4 details give 6, 10 give 12, and
            // 30 give 24, of which only the first 24 months are then written.
            if (colCount <= TEM6)
            {
                // 月数で出力Excelを判断
                outputColumn = TEM6;
            }
            else if (colCount <= TEM12)
            {
                // 月数で出力Excelを判断
                outputColumn = TEM12;
            }
            else
            {
                // 月数で出力Excelを判断
                outputColumn = TEM24;
            }

            // ■補助科目と属性の編集
            string sheetName = null;

            // A `SubExpenseID` of -1 means no sub-expense was chosen, so the name then falls back
            // to the expense name.
            if (singleSubExpenseRow.SubExpenseID != -1)
            {
                // 補助科目が選ばれている場合
                sheetName = "進捗_" + singleSubExpenseRow.SubExpenseID + "_" + singleSubExpenseRow.SubExpenseName;
            }
            else
            {
                // `rowCount` counts the used entries under this expense; with more than one, the
                // marker 他 is appended to the expense name.
                if (rowCount == 1)
                {
                    // 固定科目が一つの場合
                    sheetName = "進捗_" + ExpenseItem.GetStr(singleSubExpenseRow.ExpenseID);
                }
                else
                {
                    // 固定科目が複数の場合
                    sheetName = "進捗_"
                                + ExpenseItem.GetStr(singleSubExpenseRow.ExpenseID) + " 他";
                }
            }

            // ■Excelﾌｧｲﾙ作成
            // Excel出力を行います
            SfcExcelSheet tgtSheet = null;
            // `outputColumn` only ever holds 6, 12 or 24, so each branch maps to exactly one
            // template.
            if (outputColumn <= TEM6)
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_6");
            }
            else if (outputColumn <= TEM12)
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_12");
            }
            else
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_24");
            }

            // 日付書式の出力を日付フォーマットに応じて切り替え
            int dateFormat = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
            // Any other setting value leaves the template's own date formats unchanged.
            switch (dateFormat)
            {
                case PrintDateFormatType.Gregoriano:
                    tgtSheet["FormatDateArea00"].Format = @"yyyy""/""mm";
                    tgtSheet["FormatDateArea01"].Format = @"yyyy""/""mm";
                    break;
                case PrintDateFormatType.Japanese:
                    tgtSheet["FormatDateArea00"].Format = @"ge"".""mm";
                    tgtSheet["FormatDateArea01"].Format = @"ge"".""mm";
                    break;
                default:
                    break;
            }

            // ■表示不要な列を削除する
            if (colCount > 0 && colCount < outputColumn)
            {
                // Removes the unused five-column blocks to the right of the filled months, for
                // example 4 details on the 6-month sheet delete 10 columns from column 16, and 9
                // details on the 12-month sheet delete 15 columns from column 22.
                if (colCount <= TEM6)
                {
                    if (colCount != TEM6) tgtSheet.DeleteColumns(16, (TEM6 - colCount) * 5);
                }
                else if (colCount <= TEM12)
                {
                    if (colCount != TEM12) tgtSheet.DeleteColumns(22, (TEM12 - colCount) * 5);
                }
                else
                {
                    // The else branch is reached only when colCount is above 12 and below
                    // outputColumn, so at most 24 - 13 = 11 months, or 55 columns, are removed from
                    // column 34.
                    if (colCount != TEM24) tgtSheet.DeleteColumns(34, (TEM24 - colCount) * 5);
                }
            }

            // ■グラフの凡例を削除
            for (int i = 35; i > 0; i--)
            {
                tgtSheet.DeleteChartLegend("GraphObj00", i);
            }
            tgtSheet.DeleteChartLegend("GraphObj00", 2);

            // グラフの横軸の表示を変更
            tgtSheet["AxisXLabelName"].Value = String.Format("年　月");

            // ■出力データの編集
            string titleName = "科目別工事進捗表";
            // Follows the same three cases as the sheet name, but shows only the sub-expense name,
            // without its ID.
            if (singleSubExpenseRow.SubExpenseID != -1)
            {
                titleName += "(" + singleSubExpenseRow.SubExpenseName + ")";
            }
            else
            {
                if (rowCount == 1)
                {
                    // 固定科目が一つの場合
                    titleName += "(" + ExpenseItem.GetStr(singleSubExpenseRow.ExpenseID) + ")";
                }
                else
                {
                    // 固定科目が複数の場合
                    titleName += "(" + ExpenseItem.GetStr(singleSubExpenseRow.ExpenseID) + " 他)";
                }
            }

            // The four full-width spaces match the width of the four-character label 工事名：, so a
            // second name line lines up beneath it.
            string constrictName1 = "　　　　";
            string constrictName2 = "工事名：";

            // When `GetStrintRow` gives null for part 1, the whole name goes into the second cell
            // after the label, and the first cell keeps only the spaces.
            if (Calculation.GetStrintRow(rowFile.ConstructionName, 1) == null)
            {
                constrictName2 += rowFile.ConstructionName;
            }
            else
            {
                // Otherwise part 0 goes into the first cell after the spaces and part 1 into the
                // second cell after the label.
                constrictName1 += Calculation.GetStrintRow(rowFile.ConstructionName, 0);
                constrictName2 += Calculation.GetStrintRow(rowFile.ConstructionName, 1);
            }

            string reportTargetMonth = "対象月：";
            // With no target month, or a format setting other than the two handled, only the label
            // 対象月： is written.
            if (lastMonth1100 != null)
            {
                switch (dateFormat)
                {
                    case PrintDateFormatType.Gregoriano:
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese:
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月",
                                                                SfcCultureInfo.CultureJP);
                        break;
                }
            }

            tgtSheet["TitleName"].Value = titleName;
            tgtSheet["ConstructionName00"].Value = constrictName1;
            tgtSheet["ConstructionName01"].Value = constrictName2;
            tgtSheet["ReportTarget00"].Value = reportTargetMonth;
            tgtSheet["OutputDate"].Value = outputTime;
            tgtSheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"),
                                       SfcExcelSheet.PageSetupAlign.Left);

            // Holds one month-start date per column; cells at or past `colCount` stay null.
            object[,] header00Object = new object[1, outputColumn];
            // Sized by detail count rather than outputColumn, so only the first colCount * 5 cells
            // carry values; each date goes at offset 2 inside its 5-column block.
            object[,] header01Object = new object[1, colCount * 5];
            for (int i = 0; i < outputColumn && i < colCount; i++)
            {
                // Month `i` starts `i` months after `ConstructionPeriodStart`, so the headers
                // begin at the start of the construction period.
                DateTime? monthStart = SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, i);
                header00Object[0, i] = monthStart;
                // Each date sits at offset 2 of its five-cell block, for example month 3 lands at
                // index 17.
                header01Object[0, i * 5 + 2] = monthStart;
            }

            tgtSheet["FormatDateArea00"].ArrayObject = header00Object;
            tgtSheet["FormatDateArea01"].ArrayObject = header01Object;

            // The extra column at index `outputColumn` holds the totals; row 0 is budget, row 1 is
            // left empty and row 2 is actual.
            object[,] dataArea00Object = new object[3, outputColumn + 1];
            // This array covers the same months at five cells each, with values placed at offset 2
            // as in the header.
            object[,] dataArea10Object = new object[3, outputColumn * 5];

            //予算列の作成
            dataArea00Object[0, outputColumn] = list0200.SingleOrDefault(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID).SubExpenseAmount;
            // The total column takes its budget from the expense record in `list0200`, not from
            // the per-month sub-expense budgets.
            dataArea00Object[1, outputColumn] = null;
            // Sums every monthly amount for the chosen pair; when `subExpenseID` is null, it
            // instead sums the rows of this expense whose `SubExpenseID` is -1.
            dataArea00Object[2, outputColumn] = SfcMath.GetSummary(listMonthly.Where(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID || row.ExpenseID == expenseID &&
                                                                              (subExpenseID == null && row.SubExpenseID == -1))
                                                                .Select(row => row.SumAmount));

            int dbColumnNo = 0;

            foreach (var row in list0100)
            {
                // The loop stops at the smaller of the template width and the detail count, so 30
                // details fill only 24 columns.
                if (dbColumnNo >= outputColumn || dbColumnNo >= colCount) break;

                //比較用の日付取得
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, dbColumnNo);

                decimal? budgetSummary = null;
                decimal? resultSummary = null;
                // The last column takes the totals over all months; the other columns take the
                // months before their own, as page 1140 does.
                if (dbColumnNo == outputColumn - 1 || dbColumnNo == colCount - 1)
                {
                    // 選択科目の予算明細を集計し、準用する
                    budgetSummary = SfcMath.GetSummary(list0210.Where(row2 => row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID)
                                                      .Select(row2 => row2.BudgetAmount));
                    // With no month filter, the final month column shows the totals over every
                    // month, matching the total column's actual figure.
                    resultSummary = SfcMath.GetSummary(listMonthly.Where(row2 =>
                                                                row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID || row2.ExpenseID == expenseID &&
                                                                (subExpenseID == null && row2.SubExpenseID == -1) ||
                                                                row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID ||
                                                                row2.ExpenseID == expenseID && (subExpenseID == null && row2.SubExpenseID == -1))
                                                          .Select(row2 => row2.SumAmount));
                }
                else
                {
                    // Counts only fiscal months before this column, for example column 2 takes
                    // `FiscalMonth` 1 and 2, whose offsets 0 and 1 fall before offset 2, while
                    // `FiscalMonth` 3 is excluded.
                    budgetSummary = SfcMath.GetSummary(list0210.Where(row2 => row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID
                                                      && SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, row2.FiscalMonth - 1) < targetMonth)
                                                      .Select(row2 => row2.BudgetAmount));
                    // Actuals likewise include only months whose `SummaryMonth` falls before this
                    // column's month start.
                    resultSummary = SfcMath.GetSummary(listMonthly.Where(row2 => (row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID ||
                                              row2.ExpenseID == expenseID && (subExpenseID == null && row2.SubExpenseID == -1)) && row2.SummaryMonth < targetMonth)
                                                                            .Select(row2 => row2.SumAmount));
                }

                // The same budget and actual figures go to both areas, once per month in
                // `DataArea00` and at offset 2 of each five-cell block in `DataArea10`.
                dataArea00Object[0, dbColumnNo] = budgetSummary;
                dataArea00Object[1, dbColumnNo] = null;
                dataArea00Object[2, dbColumnNo] = resultSummary;

                dataArea10Object[0, dbColumnNo * 5 + 2] = budgetSummary;
                dataArea10Object[1, dbColumnNo * 5 + 2] = null;
                dataArea10Object[2, dbColumnNo * 5 + 2] = resultSummary;

                dbColumnNo++;
            }
            tgtSheet["DataArea00"].ArrayObject = dataArea00Object;
            tgtSheet["DataArea10"].ArrayObject = dataArea10Object;
            // `DataArea11` is assigned null, so no array data is written to that area.
            tgtSheet["DataArea11"].ArrayObject = null;
        }
    }
}
