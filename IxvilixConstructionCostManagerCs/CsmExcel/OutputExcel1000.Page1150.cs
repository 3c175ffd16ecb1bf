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
        public void OutputPage1150(int? fileID, DateTime? lastMonth1100, int? expenseID, int? subExpenseID,
                                   DateTime outputTime)
        {
            int C_NON_PAGE = 6; // 表示用月数（６）
            int C_NUM1 = 12;    // 表示用月数（１２）
            int C_NUM2 = 24;    // 表示用月数（２４）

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

            List<LstSubExpense> subExpenseList = Calculation.GetUseSubExpenseList(list0200);
            LstSubExpense singleSubExpenseRow =
                subExpenseList.Single(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID);
            // A count above 1 means the expense has several fixed items, and the title and sheet
            // name then get a trailing " 他".
            int rowCount = subExpenseList.Count(row => row.ExpenseID == expenseID);              // 固定科目判定数
            int colCount = list0100.Count;                                                       // 予算明細数
            int MonthIndex = 0;
            listMonthly = Calculation.ConvertBudgetSubExpenseGroup(listMonthly, subExpenseList); // 月次リスト変換

            // The detail count picks the template width: up to 6 gives 6, 7 through 12 gives 12,
            // and anything above 12 gives 24, even when more than 24 details exist.
            if (colCount <= C_NON_PAGE)
            {
                // 月数で出力Excelを判断
                MonthIndex = C_NON_PAGE;
            }
            else if (colCount <= C_NUM1)
            {
                // 月数で出力Excelを判断
                MonthIndex = C_NUM1;
            }
            else
            {
                // 月数で出力Excelを判断
                MonthIndex = C_NUM2;
            }

            // ■補助科目と属性の編集
            string sheetName = null;

            // SubExpenseID -1 marks the expense-level row, so the sheet is named after the expense
            // item rather than a sub-expense.
            if (singleSubExpenseRow.SubExpenseID != -1)
            {
                // 補助科目が選ばれている場合
                sheetName = "進捗_" + singleSubExpenseRow.SubExpenseID + "_" + singleSubExpenseRow.SubExpenseName;
            }
            else
            {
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
            if (MonthIndex <= C_NON_PAGE)
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_6");
            }
            else if (MonthIndex <= C_NUM1)
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_12");
            }
            else
            {
                tgtSheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1140_24");
            }

            // 日付書式の出力を日付フォーマットに応じて切り替え
            int dateFormat = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
            // Only types 1 and 2 override the template's date format; any other setting keeps the
            // template's own format.
            switch (dateFormat)
            {
                case 1:
                    tgtSheet["FormatDateArea00"].Format = @"yyyy""/""mm";
                    tgtSheet["FormatDateArea01"].Format = @"yyyy""/""mm";
                    break;
                case 2:
                    tgtSheet["FormatDateArea00"].Format = @"ge"".""mm";
                    tgtSheet["FormatDateArea01"].Format = @"ge"".""mm";
                    break;
                default:
                    break;
            }

            // ■表示不要な列を削除する
            if (colCount > 0 && colCount < MonthIndex)
            {
                if (colCount <= C_NON_PAGE)
                {
                    // Each month occupies 5 columns, so with 4 details on the 6-month template (6
                    // - 4) * 5 = 10 columns are removed starting at column 16.
                    if (colCount != C_NON_PAGE) tgtSheet.DeleteColumns(16, (C_NON_PAGE - colCount) * 5);
                }
                else if (colCount <= C_NUM1)
                {
                    // Same 5-columns-per-month rule for the 12-month template; the deletion start
                    // moves to column 22 because the template is wider.
                    if (colCount != C_NUM1) tgtSheet.DeleteColumns(22, (C_NUM1 - colCount) * 5);
                }
                else
                {
                    // The else branch is reached only when colCount is above 12 and below
                    // MonthIndex, so at most 24 - 13 = 11 months, or 55 columns, are removed from
                    // column 34.
                    if (colCount != C_NUM2) tgtSheet.DeleteColumns(34, (C_NUM2 - colCount) * 5);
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

            string constrictName1 = "　　　　";
            string constrictName2 = "工事名：";

            // A null second row means the name fits on one line, so only the second cell gets it;
            // otherwise the name is split across both cells.
            if (Calculation.GetStrintRow(rowFile.ConstructionName, 1) == null)
            {
                constrictName2 += rowFile.ConstructionName;
            }
            else
            {
                constrictName1 += Calculation.GetStrintRow(rowFile.ConstructionName, 0);
                constrictName2 += Calculation.GetStrintRow(rowFile.ConstructionName, 1);
            }

            string monitoringMonth1 = "対象月：";
            // The label stays as the bare prefix when no month is given or the date format is
            // neither 1 nor 2.
            if (lastMonth1100 != null)
            {
                switch (dateFormat)
                {
                    case 1:
                        monitoringMonth1 += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case 2:
                        monitoringMonth1 += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月",
                                                                SfcCultureInfo.CultureJP);
                        break;
                }
            }

            tgtSheet["TitleName"].Value = titleName;
            tgtSheet["ConstructionName00"].Value = constrictName1;
            tgtSheet["ConstructionName01"].Value = constrictName2;
            tgtSheet["ReportTarget00"].Value = monitoringMonth1;
            tgtSheet["OutputDate"].Value = outputTime;
            tgtSheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"),
                                       SfcExcelSheet.PageSetupAlign.Left);

            object[,] ary = new object[1, MonthIndex];
            // Sized by detail count rather than MonthIndex, so only the first colCount * 5 cells
            // carry values; each date goes at offset 2 inside its 5-column block.
            object[,] ary2 = new object[1, colCount * 5];
            // Stops at the shorter of the template width and the detail count, so an 8-item file
            // on the 12-month template fills columns 0..7 and leaves 8..11 null.
            for (int i = 0; i < MonthIndex && i < colCount; i++)
            {
                DateTime? monthStart = SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, i);
                ary[0, i] = monthStart;
                ary2[0, i * 5 + 2] = monthStart;
            }

            tgtSheet["FormatDateArea00"].ArrayObject = ary;
            tgtSheet["FormatDateArea01"].ArrayObject = ary2;

            object[,] ary3 = new object[3, MonthIndex + 1];
            // Uses 5 columns per month like the date row, and values go at offset 2 of each block
            // so they line up with the dates in FormatDateArea01.
            object[,] ary4 = new object[3, MonthIndex * 5];

            //予算列の作成
            ary3[0, MonthIndex] = list0200.SingleOrDefault(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID).SubExpenseAmount;
            ary3[1, MonthIndex] = null;
            // Sums the monthly actuals for the chosen item; when no sub-expense is selected, the
            // rows with SubExpenseID -1 under the expense are used instead.
            ary3[2, MonthIndex] = SfcMath.GetSummary(listMonthly.Where(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpenseID || row.ExpenseID == expenseID &&
                                                                              (subExpenseID == null && row.SubExpenseID == -1))
                                                                .Select(row => row.SumAmount));

            int dbColumnNo = 0;

            foreach (var row in list0100)
            {
                // The for-loop above and this guard use the same bound, so dates and amounts
                // always cover the same months.
                if (dbColumnNo >= MonthIndex || dbColumnNo >= colCount) break;

                //比較用の日付取得
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, dbColumnNo);

                decimal? con1 = null;
                decimal? con2 = null;
                // The last column takes the totals over all months; the other columns take the
                // months before their own, as page 1140 does.
                if (dbColumnNo == MonthIndex - 1 || dbColumnNo == colCount - 1)
                {
                    // 選択科目の予算明細を集計し、準用する
                    con1 = SfcMath.GetSummary(list0210.Where(row2 => row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID)
                                                      .Select(row2 => row2.BudgetAmount));
                    con2 = SfcMath.GetSummary(listMonthly.Where(row2 =>
                                                                row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID || row2.ExpenseID == expenseID &&
                                                                (subExpenseID == null && row2.SubExpenseID == -1) ||
                                                                row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID ||
                                                                row2.ExpenseID == expenseID && (subExpenseID == null && row2.SubExpenseID == -1))
                                                          .Select(row2 => row2.SumAmount));
                }
                else
                {
                    con1 = SfcMath.GetSummary(list0210.Where(row2 => row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID
                                                      && SfcDateTime.GetMonthStartDate(rowFile.ConstructionPeriodStart, row2.FiscalMonth - 1) < targetMonth)
                                                      .Select(row2 => row2.BudgetAmount));
                    con2 = SfcMath.GetSummary(listMonthly.Where(row2 => (row2.ExpenseID == expenseID && row2.SubExpenseID == subExpenseID ||
                                              row2.ExpenseID == expenseID && (subExpenseID == null && row2.SubExpenseID == -1)) && row2.SummaryMonth < targetMonth)
                                                                            .Select(row2 => row2.SumAmount));
                }

                ary3[0, dbColumnNo] = con1;
                ary3[1, dbColumnNo] = null;
                ary3[2, dbColumnNo] = con2;

                ary4[0, dbColumnNo * 5 + 2] = con1;
                ary4[1, dbColumnNo * 5 + 2] = null;
                ary4[2, dbColumnNo * 5 + 2] = con2;

                dbColumnNo++;
            }
            tgtSheet["DataArea00"].ArrayObject = ary3;
            tgtSheet["DataArea10"].ArrayObject = ary4;
            // Setting this to null leaves no data in DataArea11.
            tgtSheet["DataArea11"].ArrayObject = null;
        }
    }
}
