/*
 * Fills the monthly construction settlement sheet for one cost file. It first loads everything
 * from a single AppDataContext: the file header, its monthly budget rows, the per-month settlement
 * totals and the per-sub-expense monthly totals. It then reshapes a copy of the ETF_1130 template
 * before writing any values. Unused expense blocks and month columns are deleted, and each expense
 * block is grown or shrunk to its sub-expense count, so the named header, SumArea and DataArea
 * ranges match the arrays written later. At most 24 month columns are shown; the first and last
 * shown columns fold in amounts from outside that range, and every amount row ends with a grand
 * total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.CostManager.CsmCommon;
using static Ixvilix.Construction.CostManager.CsmCommon.Calculation;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.DB;
using System.Data.Linq;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    /// <summary>
    /// 1000 エクセル出力 クラスです。
    /// </summary>
    public partial class OutputExcel1000
    {
        /// <summary>
        /// 1130 予算内訳書を出力します。
        /// </summary>
        /// <param name="fileID"></param>
        /// <param name="lastMonth1100"></param>
        /// <param name="outputTime"></param>
        public void OutputPage1130(int? fileID, DateTime? lastMonth1100, DateTime outputTime)
        {
            // 最大月数
            const int MAX_COLUMN = 24;

            // One context serves every query in the method and is disposed only at the very end,
            // after the last value has been read.
            AppDataContext db = new AppDataContext();
            ViwCsmFile file = QueryViwCsmFile.Single(fileID, db);
            // 工期内の月別支出項目を取得
            List<TrnCsm0200> trnCsm0200List = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, fileID, db);
            // 予算書-月別を取得
            List<TrnCsm0100> trnCsm0100List = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, db);
            // 月別工事精算累計
            List<ViwCsm1100SumMonthly> viwCsm1100SumMonthlyList
                = QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, new List<int>() { fileID ?? -1 }, lastMonth1100, db);

            // 月別工事精算累計 （タイア版データ）
            List<ViwCsm1100SubExpenseMonthly> viwCsm1100SubExpenseMonthlyEList
                = QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File, new List<int>() { fileID ?? -1 }, lastMonth1100, db);

            // 予算書での利用有無を確定させる
            List<LstSubExpense> subExpenses = Calculation.GetUseSubExpenseList(trnCsm0200List);

            // 対象科目内科目の一覧を取得
            List<int?> expenseIDs = subExpenses.Select(row => row.ExpenseID).Distinct().ToList();

            // Counts budget months, which set the month columns, not sheet rows; the month loops
            // below iterate trnCsm0100List, so they never run past this count. The shown column
            // count is raised to 12 and capped at MAX_COLUMN: 8 months give 12 columns, 18 give
            // 18, 30 give 24. The template has 24 month columns starting at sheet column 15, and
            // the surplus MAX_COLUMN - cellColNum are deleted (12 columns are deleted for 12
            // shown).
            int rowNum = trnCsm0100List.Count;    // 対象月数

            // 列数
            int cellColNum = 0; // セル上で書き出す列数
            // 列数

            // 行数
            int cellRowNum = 0;
            // 行数

            // 出力が必要なデータ
            if (rowNum < 12) cellColNum = 12;
            else if (rowNum >= MAX_COLUMN) cellColNum = MAX_COLUMN;
            else cellColNum = rowNum;

            // タイア版用にデータを最適化。通常の行数に合わせて結果を抽出
            viwCsm1100SubExpenseMonthlyEList = Calculation.ConvertBudgetSubExpenseGroup(viwCsm1100SubExpenseMonthlyEList, subExpenses);
            // 行数の合計を計算
            foreach (int? expenseID in expenseIDs)
            {
                // Each expense takes one row per sub-expense, plus a subtotal row when it has more
                // than one. For example, sub-expense counts of 1, 3 and 2 give 1 + 4 + 3 = 8 rows.
                int subExpenseCount = subExpenses.Count(row => row.ExpenseID == expenseID);
                cellRowNum += subExpenseCount;
                if (subExpenseCount > 1) cellRowNum++;
            }
            // 行数

            // シート生成
            string excelName = "月別工事精算書";
            SfcExcelSheet sheet = null;

            // Both branches load the same template. Only short reports, with at most 12 months and
            // at most 22 data rows, are forced to A4 with fixed margins; longer ones keep the
            // template's page setup.
            if (rowNum > 12 || cellRowNum > 22)
            {
                sheet = CreateOutputSheetByTemplate(_excel, excelName, "ETF_1130");
            }
            else
            {
                sheet = CreateOutputSheetByTemplate(_excel, excelName, "ETF_1130");
                sheet.SetPaperSize(SfcExcelSheet.SheetPaperSize.A4);
                sheet.SetMargin(1.5, null, 1, 1, null, null);
            }
            // シート生成

            // 年号表示形式
            int yearFormat = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
            // Only the two known settings change the header date format; any other value leaves
            // the template's format unchanged.
            switch (yearFormat)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["FormatDateArea"].Format = "yyyy\"/\"mm";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea"].Format = "ge\".\"mm";
                    break;
                default:
                    break;
            }

            // 行削除 支出項目行

            if (expenseIDs.Count < ExpenseItem.ToList().Count)
            {
                // The template holds one block per ExpenseItem entry. Blocks past the used count
                // are removed through names made of DeleteLine plus the index padded by "00": with
                // 3 used of 5 entries, DeleteLine03 and DeleteLine04 go.
                for (int rowCnt = expenseIDs.Count; rowCnt < ExpenseItem.ToList().Count; rowCnt++)
                {
                    string id = SfcConvert.ToString(rowCnt, "00");
                    sheet.DeleteRows("DeleteLine" + id);
                }
            }
            // 行削除 支出項目行

            // 列削除 月
            if (cellColNum < MAX_COLUMN)
                sheet.DeleteColumns(15, MAX_COLUMN - cellColNum);
            // 列削除 月

            // タイア行削除・追加
            // ここだけループ方向を逆に。上に行増やさないように。
            for (int expenseIndex = expenseIDs.Count - 1; expenseIndex >= 0; expenseIndex--)
            {
                // Each block starts at row 12 + 4 × index, with three sub-expense rows followed by
                // a subtotal row. Walking from the last expense backwards keeps every earlier
                // block's start row valid, because rows removed or added in a later block lie
                // below it. .Value expects every listed sub-expense to carry an ExpenseID.
                int expenseID = expenseIDs[expenseIndex].Value;
                int subExpenseCount = subExpenses.Count(row => row.ExpenseID == expenseID);

                // With a single sub-expense, the subtotal row at offset 3 is removed first, while
                // the block still has its template layout; then two normal rows are removed from
                // the block start.
                if (subExpenseCount == 1)
                    sheet.DeleteRows(12 + (4 * expenseIndex) + 3, 1); // 小計行を消す

                // Two sub-expenses delete one normal row and keep the subtotal. Five sub-expenses
                // insert 2 rows after the block's first row, giving 5 rows plus the subtotal.
                if (subExpenseCount < 3)
                    sheet.DeleteRows(12 + (4 * expenseIndex), (3 - subExpenseCount)); // 通常行を消す
                else if (subExpenseCount > 3)
                    sheet.InsertRows(12 + (4 * expenseIndex) + 1, subExpenseCount - 3); // 通常行追加
            }
            // タイア行削除・追加

            // 文字書き。セルが狭いのでこの小細工
            string space = "　　　　　";
            string conName = "工 事 名：";
            // When GetStrintRow yields a part at index 1, the name spans two cells. Part 0 follows
            // the full-width indent in ConstructionName00, and part 1 follows the label in
            // ConstructionName01. Otherwise the indent cell stays bare and the whole name follows
            // the label.
            if (Calculation.GetStrintRow(file.ConstructionName, 1) == null)
            {
                conName += file.ConstructionName;
            }
            else
            {
                space += Calculation.GetStrintRow(file.ConstructionName, 0);
                conName += Calculation.GetStrintRow(file.ConstructionName, 1);
            }

            string space2 = "　　　　　";
            string conSite = "工事場所：";
            // Uses the same two-cell split as the construction name, applied to the site.
            if (Calculation.GetStrintRow(file.ConstructionSite, 1) == null)
            {
                conSite += file.ConstructionSite;
            }
            else
            {
                space2 += Calculation.GetStrintRow(file.ConstructionSite, 0);
                conSite += Calculation.GetStrintRow(file.ConstructionSite, 1);
            }

            string pCon = "契約工期：";

            // The contract period is written only when at least one end is known. A missing end
            // becomes blank padding so the tilde keeps its position; when both are null, only the
            // label is written.
            if (file.ContractPeriodStart != null || file.ContractPeriodEnd != null)
            {
                if (file.ContractPeriodStart != null)
                {
                    switch (yearFormat)
                    {
                        case PrintDateFormatType.Gregoriano:
                            pCon = pCon + SfcConvert.ToString(file.ContractPeriodStart.Value, "yyyy年MM月dd日 ～ ");
                            break;
                        case PrintDateFormatType.Japanese:
                            pCon = pCon + SfcConvert.ToString(file.ContractPeriodStart.Value, "ggy年MM月dd日 ～ ", SfcCultureInfo.CultureJP);
                            break;
                        default:
                            break;
                    }
                }
                else
                    pCon = pCon + "    　  　  　 ～ ";

                if (file.ContractPeriodEnd != null)
                {
                    switch (yearFormat)
                    {
                        case PrintDateFormatType.Gregoriano:
                            pCon = pCon + SfcConvert.ToString(file.ContractPeriodEnd.Value, "yyyy年MM月dd日");
                            break;
                        case PrintDateFormatType.Japanese:
                            pCon = pCon + SfcConvert.ToString(file.ContractPeriodEnd.Value, "ggy年MM月dd日", SfcCultureInfo.CultureJP);
                            break;
                        default:
                            break;
                    }
                }
                else
                    pCon = pCon + "    　  　  　";
            }
            string pBuild = "実 工 期：";
            // Unlike the contract period, both construction period dates are read with .Value, so
            // both must have values. For an unrecognised format setting, only the label is
            // written.
            switch (yearFormat)
            {
                case PrintDateFormatType.Gregoriano:
                    pBuild = pBuild + SfcConvert.ToString(file.ConstructionPeriodStart.Value, "yyyy年MM月dd日 ～ ");
                    pBuild = pBuild + SfcConvert.ToString(file.ConstructionPeriodEnd.Value, "yyyy年MM月dd日");
                    break;
                case PrintDateFormatType.Japanese:
                    pBuild = pBuild + SfcConvert.ToString(file.ConstructionPeriodStart.Value, "ggy年MM月dd日 ～ ", SfcCultureInfo.CultureJP);
                    pBuild = pBuild + SfcConvert.ToString(file.ConstructionPeriodEnd.Value, "ggy年MM月dd日", SfcCultureInfo.CultureJP);
                    break;
                default:
                    break;
            }

            string space3 = "　　　　　";
            string orderer = "発 注 者：";

            // When a person in charge is set, the orderer name moves up to the indented Orderer00
            // cell and the person follows the label. Otherwise the orderer name follows the label.
            if (file.ChargePersonName != null)
            {
                space3 += file.OrdererName;
                orderer += file.ChargePersonName;
            }
            else
            {
                orderer += file.OrdererName;
            }

            string cMonth = "対 象 月：";

            // Without a target month, only the label is written.
            if (lastMonth1100 != null)
            {
                switch (yearFormat)
                {
                    case PrintDateFormatType.Gregoriano:
                        cMonth += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese:
                        cMonth += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月", SfcCultureInfo.CultureJP);
                        break;
                    default:
                        break;
                }
            }
            sheet["ConstructionName00"].Value = space;
            sheet["ConstructionName01"].Value = conName;
            sheet["ConstructionSite00"].Value = space2;
            sheet["ConstructionSite01"].Value = conSite;
            sheet["ContractPeriod"].Value = pCon;
            sheet["ConstructionPeriod"].Value = pBuild + "　　　　　";
            sheet["Orderer00"].Value = space3;
            sheet["Orderer01"].Value = orderer;
            sheet["ReportTarget00"].Value = cMonth;
            sheet["OutputDate"].Value = outputTime;

            // 右下印刷
            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.Right);

            //書き出しデータ生成
            // DATEArea
            object[,] DATEData = new object[1, cellColNum];

            // Only months that exist get a date. For example, 8 months in 12 columns leave the
            // last 4 header cells null. Each date comes from GetMonthStartDate, using the
            // construction start and the column index as the offset.
            for (int rowCnt = 0; rowCnt < cellColNum && rowCnt < rowNum; rowCnt++)
            {
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, rowCnt);
                DATEData[0, rowCnt] = targetMonth;
            }

            sheet["FormatDateArea"].ArrayObject = DATEData;

            // DATEArea

            // 契約額、予算額、予想利益、利益率
            object[,] TripleData = new object[2, 2];
            // Each two-by-two block holds the current value in row 0 and the Before value in row 1
            // of its first column; the second column stays null. The same array is refilled before
            // each named range is set.
            TripleData[0, 0] = file.ContractAmount;
            TripleData[1, 0] = file.BeforeContractAmount;
            sheet["ContractAmount"].ArrayObject = TripleData;

            TripleData[0, 0] = file.BudgetAmount;
            TripleData[1, 0] = file.BeforeBudgetAmount;
            sheet["BudgetAmount"].ArrayObject = TripleData;

            TripleData[0, 0] = file.GrossProfit;
            TripleData[1, 0] = file.BeforeGrossProfit;
            sheet["GrossProfit"].ArrayObject = TripleData;

            TripleData[0, 0] = file.GrossMargin;
            TripleData[1, 0] = file.BeforeGrossMargin;
            sheet["GrossMargin"].ArrayObject = TripleData;
            // 契約額、予算額、予想利益、利益率

            // 月数分の金額・進捗率
            object[,] monthData = new object[2, cellColNum + 1];
            // Both arrays have one column per shown month plus a final total column. Row 0 holds
            // the month's own value and row 1 the running value; for progress, these are the
            // shares of the budget from CalcBudgetProgress.
            object[,] progressData = new object[2, cellColNum + 1];
            // 一般支出の計算
            Budget budget = Calculation.GetUseBudget(file);

            // The total of every settled month fills the last column of both rows, because the
            // per-month and cumulative views end at the same total.
            decimal? SUMTotal = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Select(row => row.SumAmount));
            monthData[0, cellColNum] = SUMTotal;
            monthData[1, cellColNum] = SUMTotal;

            decimal? progress = Calculation.CalcBudgetProgress(budget.BudgetAmount, SUMTotal);
            progressData[0, cellColNum] = progress;
            progressData[1, cellColNum] = progress;

            // Stays null until the first month with data, so leading months without data show
            // blank cumulative cells. A later month that yields null keeps and shows the previous
            // running total.
            decimal? sumAmount = null;

            int rowCount = 0;
            foreach (TrnCsm0100 row in trnCsm0100List)
            {
                if (rowCount >= cellColNum || rowCount >= rowNum) break;
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, rowCount);
                decimal? valueData = null;
                // The folding keeps every amount on the sheet. With one month, the column takes
                // everything. Otherwise the first column also takes earlier months, the last shown
                // column takes all months from its own on, and the others take only their own
                // month. For example, with 30 months in 24 columns, column 23 sums months 23 to
                // 29.
                if (rowNum == 1)
                {
                    valueData = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Select(track => track.SumAmount));
                }
                else
                {
                    if (rowCount == 0)
                    {
                        valueData = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Where(track => track.SummaryMonth <= targetMonth).Select(track => track.SumAmount));
                    }
                    else
                    {
                        if (rowCount == cellColNum - 1 || rowCount == rowNum - 1)
                        {
                            valueData = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Where(track => track.SummaryMonth >= targetMonth).Select(track => track.SumAmount));
                        }
                        else
                        {
                            valueData = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Where(track => track.SummaryMonth == targetMonth).Select(track => track.SumAmount));
                        }
                    }
                }

                if (valueData != null)
                {
                    if (sumAmount == null)
                    {
                        sumAmount = 0;
                    }
                    sumAmount = sumAmount + valueData;
                }

                monthData[0, rowCount] = valueData;
                monthData[1, rowCount] = sumAmount;

                // Progress is measured against the budget chosen by GetUseBudget, both for the
                // month's amount and for the running total.
                decimal? progressValue = Calculation.CalcBudgetProgress(budget.BudgetAmount, valueData);
                decimal? progressValueSum = Calculation.CalcBudgetProgress(budget.BudgetAmount, sumAmount);

                progressData[0, rowCount] = progressValue;
                progressData[1, rowCount] = progressValueSum;

                rowCount++;
            }
            sheet["SumArea00"].ArrayObject = monthData;
            sheet["SumArea10"].ArrayObject = progressData;

            // 支出項目の数だけ
            for (int i = expenseIDs.Count - 1; i >= 0; i--)
            {
                // Blocks are filled from last to first. Each range name is DataArea plus the
                // zero-padded expense index, matching the block order used when rows were edited.
                string id = SfcConvert.ToString(i, "00");
                string name = "DataArea" + id;

                int expenseID = expenseIDs[i].Value;
                List<LstSubExpense> subExpenseList = subExpenses.Where(row => row.ExpenseID == expenseID).ToList();
                List<int> subExpenseIDList = subExpenseList.Select(row => row.SubExpenseID).ToList();

                // タイア区分取得
                int dataRowCount = subExpenseList.Count;


                // タイア区分取得
                bool isSum = false;
                // More than one sub-expense adds a subtotal row, matching the subtotal row that
                // the block kept in the template.
                if (dataRowCount > 1)
                {
                    isSum = true;
                    // dataRowCount becomes the array's row count, with the subtotal in the last row. The
                    // columns are the label, the sub-expense name, one column per month and the
                    // grand total at cellColNum + 2.
                    dataRowCount++;
                }

                object[,] data = new object[dataRowCount, cellColNum + 3];

                // タイア項目文字設定
                // 最大で何行入れることができるかって仕様なので、
                // 文字数分のスペースなどはもう厳しい。
                if (subExpenseList.Count > 3)
                {
                    // Only row 0 gets the expense label. The full name is used only when the block
                    // has more than three rows to hold it; smaller blocks use the short name.
                    data[0, 0] = ExpenseItem.GetStr(expenseID);
                }
                else
                {
                    data[0, 0] = ExpenseItem.GetStrShort(expenseID);
                }

                // タイア項目文字設定

                // 小計を入力
                if (isSum)
                {
                    // The subtotal's total column sums every month of every sub-expense of this
                    // expense.
                    decimal? sumVal = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row => row.ExpenseID == expenseID).Select(row => row.SumAmount));
                    data[dataRowCount - 1, 1] = "小 計 ";

                    data[dataRowCount - 1, cellColNum + 2] = sumVal;
                }
                // 小計を入力

                // 項目を捨込, 特殊用に注意
                for (int j = 0; j < subExpenseList.Count; j++)
                {
                    LstSubExpense subExpense = subExpenseList[j];

                    // A sub-expense ID of -1 gets the remainder label when other sub-expenses
                    // share the block, or the expense's own name when it is the block's only row.
                    if (subExpense.SubExpenseID == -1)
                    {
                        if (subExpenseList.Count > 1)
                        {
                            data[j, 1] = "(上記以外計)";
                        }
                        else
                        {
                            data[j, 1] = ExpenseItem.GetStr(expenseID);
                        }
                    }
                    else
                    {
                        data[j, 1] = subExpense.SubExpenseName;
                    }
                    // Each row's total over all months goes in the last column, cellColNum + 2.
                    decimal? sumVal1 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row => row.ExpenseID == expenseID && row.SubExpenseID == subExpense.SubExpenseID).Select(row => row.SumAmount));
                    data[j, cellColNum + 2] = sumVal1;
                }
                // 項目を捨込

                // 月間毎の算出
                rowCount = 0;
                foreach (TrnCsm0100 row in trnCsm0100List)
                {
                    // This MAX_COLUMN limit matches cellColNum. The loop runs at most rowNum
                    // times, and cellColNum equals MAX_COLUMN whenever rowNum reaches it, so
                    // rowCount + 2 stays inside the array and rowNum - 1 still marks the last
                    // shown month.
                    if (rowCount >= MAX_COLUMN) break;

                    DateTime? targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, rowCount);

                    for (int j = 0; j < subExpenseList.Count; j++)
                    {
                        LstSubExpense subExpense = subExpenseList[j];
                        decimal? valueData1 = null;

                        // Applies the same month folding as the summary rows, filtered to this
                        // expense and sub-expense.
                        if (rowNum == 1)
                        {
                            valueData1 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.ExpenseID == expenseID && row2.SubExpenseID == subExpense.SubExpenseID).Select(row2 => row2.SumAmount));
                        }
                        else
                        {
                            if (rowCount == 0)
                            {
                                valueData1 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth <= targetMonth && row2.ExpenseID == expenseID && row2.SubExpenseID == subExpense.SubExpenseID).Select(row2 => row2.SumAmount));
                            }
                            else
                            {
                                if (rowCount == MAX_COLUMN - 1 || rowCount == rowNum - 1)
                                {
                                    valueData1 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth >= targetMonth && row2.ExpenseID == expenseID && row2.SubExpenseID == subExpense.SubExpenseID).Select(row2 => row2.SumAmount));
                                }
                                else
                                {
                                    valueData1 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth == targetMonth && row2.ExpenseID == expenseID && row2.SubExpenseID == subExpense.SubExpenseID).Select(row2 => row2.SumAmount));
                                }
                            }
                        }

                        // Month values start at column 2, after the label and name columns.
                        data[j, rowCount + 2] = valueData1;
                    }


                    // 小計用
                    if (isSum)
                    {
                        // The subtotal row applies the same month folding across all sub-expenses
                        // of the expense together.
                        decimal? valueData2 = null;
                        if (rowNum == 1)
                        {
                            valueData2 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.ExpenseID == expenseID).Select(row2 => row2.SumAmount));
                        }
                        else
                        {
                            if (rowCount == 0)
                            {
                                valueData2 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth <= targetMonth && row2.ExpenseID == expenseID).Select(row2 => row2.SumAmount));
                            }
                            else
                            {
                                if (rowCount == MAX_COLUMN - 1 || rowCount == rowNum - 1)
                                {
                                    valueData2 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth >= targetMonth && row2.ExpenseID == expenseID).Select(row2 => row2.SumAmount));
                                }
                                else
                                {
                                    valueData2 = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyEList.Where(row2 => row2.SummaryMonth == targetMonth && row2.ExpenseID == expenseID).Select(row2 => row2.SumAmount));
                                }
                            }
                        }
                        data[dataRowCount - 1, rowCount + 2] = valueData2;
                    }
                    // 小計用
                    rowCount++;
                }

                // 月間毎の算出
                // データ入力
                sheet[name].ArrayObject = data;
                // データ入力
            }
            // Releases the context only after the last query result has been read and written to
            // the sheet.
            db.Dispose();
        }
    }
}
