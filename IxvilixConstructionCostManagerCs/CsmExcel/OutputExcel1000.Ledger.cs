/*
 * Fills Excel template sheets for three cost reports: a ledger of purchase rows filtered by file,
 * date range, supplier and summary text; a one-page summary of a single construction file; and a
 * month-by-month plan-versus-actual schedule. Each output method opens its own AppDataContext,
 * reads its rows, picks a date cell format from the "Print"/"PrintDateFormatType" system setting,
 * and resizes the template's detail block around three template rows. It then writes header
 * strings and two-dimensional object arrays into named ranges and disposes the context at the end.
 * OutputPage1210 renames the existing ETF_1210 sheet, while OutputPage1110 and OutputPage1120
 * build new sheets with CreateOutputSheetByTemplate. DeleteTemplateSheet_ETF1100 deletes named
 * template sheets but stops before the workbook would run out of sheets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    public partial class OutputExcel1000
    {
        //================================================
        // 仕入先別元帳（仕入先別台帳）
        //================================================
        public void OutputPage1210(QueryTrnCsm1100.SortType sortType, int? fileID, DateTime? fromDate, DateTime? toDate, int? supplierID, string summary, SfcProgressBar progressBar)
        {
            // Captured once at the start so the OutputDate cell shows when the export began, not
            // when the writing finished.
            DateTime now = DateTime.Now;

            AppDataContext dc = new AppDataContext();
            TrnCsmFile file = QueryTrnCsmFile.SingleOrNew(fileID: fileID, dataContext: dc);

            //データを検索
            List<TrnCsm1100> rows = QueryTrnCsm1100.ToList(sortType: sortType,
                                                           fileID: fileID,
                                                           fromDate: fromDate,
                                                           toDate: toDate,
                                                           supplierID: supplierID,
                                                           summary: summary,
                                                           dataContext: dc);
            // This count sizes both the detail array and the number of template rows inserted or
            // deleted, so the two stay in step.
            int rowsCount = rows.Count;

            #region Excelへ出力
            // テンプレートシート対象取得
            SfcExcelSheet sheet = _excel[@"ETF_1210"];
            //シート名　変更
            sheet.Name = "工事元帳";

            // 日付書式のシステム設定値を取得
            int dateFormatType = AppSettings.GetSysSettingsValue<Int32>("Print", "PrintDateFormatType");
            // Only the two known format types change the cell format; any other setting value
            // leaves the template's own format in place.
            switch (dateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["FormatDateArea"].Format = "yyyy\"/\"mm\"/\"dd;@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea"].Format = "ge\".\"mm\".\"dd;@";
                    break;
            }

            //データが三行未満の場合
            if (rowsCount < 3)
            {
                // The template holds three detail rows starting at row 7. With 1 row, 2 rows are
                // deleted; with 0 rows, all 3 are deleted. With 10 rows, 7 rows are inserted at
                // row 8, inside the block, giving 10 detail rows.
                sheet.DeleteRows(7, 3 - rowsCount);
            }
            //データが三行超過の場合
            else if (rowsCount > 3)
            {
                sheet.InsertRows(8, rowsCount - 3);
            }

            #region 固定セルデータ
            string ConstructionName00 = "　　　　";
            string ConstructionName01 = "工　事：";
            if (file.ConstructionName != null)
            {
                if (Calculation.GetStrintRow(file.ConstructionName, 1) == null)
                {
                    ConstructionName01 += file.ConstructionName;
                }
                else
                {
                    ConstructionName00 += Calculation.GetStrintRow(file.ConstructionName, 0);
                    ConstructionName01 += Calculation.GetStrintRow(file.ConstructionName, 1);
                }
            }
            string ReportDate = "日　付：";
            // When both dates are null, the header is only the label. When just one is missing,
            // blank padding takes that date's place so the "～" separator keeps its position.
            if (fromDate != null || toDate != null)
            {
                if (fromDate != null)
                {
                    switch (dateFormatType)
                    {
                        case PrintDateFormatType.Gregoriano:
                            // The " ～ " separator is part of the format string, so it is appended
                            // together with the from-date. The Japanese branch formats with the
                            // era ("gg") under CultureJP.
                            ReportDate += SfcConvert.ToString(fromDate.Value, "yyyy年MM月dd日" + " ～ ");
                            break;
                        case PrintDateFormatType.Japanese:
                            ReportDate += SfcConvert.ToString(fromDate.Value, "ggy年MM月dd日" + " ～ ", SfcCultureInfo.CultureJP);
                            break;
                    }
                }
                else
                {
                    ReportDate += "    　  　  　 ～ ";
                }

                if (toDate != null)
                {
                    switch (dateFormatType)
                    {
                        case PrintDateFormatType.Gregoriano:
                            ReportDate += SfcConvert.ToString(toDate.Value, "yyyy年MM月dd日");
                            break;

                        case PrintDateFormatType.Japanese:
                            ReportDate += SfcConvert.ToString(toDate.Value, "ggy年MM月dd日", SfcCultureInfo.CultureJP);
                            break;
                    }
                }
                else
                {
                    ReportDate += "    　  　  　";
                }
            }
            #endregion

            #region 出力データ
            ////工事名
            sheet["ConstructionName00"].Value = ConstructionName00;
            sheet["ConstructionName01"].Value = ConstructionName01;
            sheet["ReportDate"].Value = ReportDate;

            //照合条件
            sheet["SupplierName"].Value = "仕入先：" + QueryMstSupplier.SingleOrNew(supplierID: supplierID, dataContext: dc).SupplierName;

            //出力日
            sheet["OutputDate"].Value = now;

            // The footer shows the company name from the system settings, centred horizontally at
            // the bottom of each page.
            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.HcenterVbottom);
            #endregion

            //試算
            object[,] DataArea00 = new object[rowsCount, 9];
            int rowsNo = 0;
            foreach (TrnCsm1100 row in rows)
            {
                int col = 0;
                DataArea00[rowsNo, col++] = row.SummaryDate;
                // Both name lookups run once per row against the shared context.
                DataArea00[rowsNo, col++] = QueryMstSupplier.SingleOrNew(row.SupplierID, dc).SupplierName;
                DataArea00[rowsNo, col++] = row.Summary;
                DataArea00[rowsNo, col++] = row.Quantity;
                DataArea00[rowsNo, col++] = row.UnitName;
                DataArea00[rowsNo, col++] = row.UnitPrice;
                DataArea00[rowsNo, col++] = row.Amount;
                DataArea00[rowsNo, col++] = QueryLstSubExpense.SingleOrNew(row.SubExpenseID, dc).SubExpenseName;
                DataArea00[rowsNo, col++] = row.Memo;

                if (progressBar != null)
                {
                    // The bar advances one step per data row, so the caller should size its steps
                    // to the row count.
                    progressBar.PerformStep();
                }

                rowsNo++;
            }
            sheet["DataArea00"].ArrayObject = DataArea00;
            // The total is taken over every queried row's Amount, matching the detail rows written
            // above.
            sheet["SumAmount"].Value = SfcMath.GetSummary(rows.Select(row => row.Amount));

            // 廃棄
            dc.Dispose();
            #endregion
        }

        #region 工事台帳
        /// <summary>
        /// Deletes the fixed list of ledger template sheets after the output sheets have been built
        /// from them.
        /// </summary>
        public void DeleteTemplateSheet_ETF1100()
        {
            string[] sheetList = { "ETF_1110",    // 工事台帳
                                   "ETF_1120",// 工事計画・実績
                                   "ETF_1130",
                                   "ETF_1140_6", "ETF_1140_12", "ETF_1140_24",
                                   "ETF_1160", "ETF_1170", };

            // The counter drops before each deletion, and the loop stops once it reaches zero, so
            // at least one sheet survives. Example: with 3 sheets, the first two passes delete
            // (counts 2 and 1) and the third breaks at 0, leaving one sheet.
            int totalSheetCount = _excel.CountSheet;
            foreach (string sheetName in sheetList)
            {
                totalSheetCount--;
                if (totalSheetCount <= 0) break;

                SfcExcelSheet sheet = _excel[sheetName];

                _excel.DeleteCurrentSheet();
            }
            SfcExcelSheet firstSheet = _excel[1];
        }

        //工事台帳
        public void OutputPage1110(int? fileID, DateTime outputTime)
        {
            AppDataContext dc = new AppDataContext();
            ViwCsmFile item = QueryViwCsmFile.Single(fileID: fileID);

            string sheetName = "工事台帳";
            // Builds a new sheet named 工事台帳 from the ETF_1110 template instead of writing into the
            // template itself.
            SfcExcelSheet sheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1110");

            #region シートの書式を作る
            // 日付書式のシステム設定値を取得
            int dateFormatType = AppSettings.GetSysSettingsValue<Int32>("Print", "PrintDateFormatType");
            switch (dateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    // Day-level format with 年/月/日 separators; the Japanese branch shows the era
                    // through "ggge".
                    sheet["FormatDateArea"].Format = "yyyy\"年 \"mm\"月 \"dd\"日\";@";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea"].Format = "ggge\"年 \"mm\"月 \"dd\"日\";@";
                    break;
            }

            //出力日
            sheet["OutputDate"].Value = outputTime;

            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.HcenterVbottom);

            // The 9x3 grid mirrors the template's label block. Rows 1, 3 and 8 and unused cells
            // stay null, and each period row holds start, "～" and end across its three columns.
            object[,] DataArea00 = new object[9, 3];
            object[,] DataArea01 = new object[4, 1];
            object[,] DataArea02 = new object[4, 1];

            DataArea00[0, 0] = item.ConstructionName;
            DataArea00[2, 0] = item.ConstructionSite;
            DataArea00[4, 0] = item.ContractPeriodStart;
            DataArea00[4, 1] = "～";
            DataArea00[4, 2] = item.ContractPeriodEnd;
            DataArea00[5, 0] = item.ConstructionPeriodStart;
            DataArea00[5, 1] = "～";
            DataArea00[5, 2] = item.ConstructionPeriodEnd;
            DataArea00[6, 0] = item.OrdererName;
            DataArea00[7, 0] = item.ChargePersonName;
            // DataArea01 holds the current figures and DataArea02 the "Before" figures. Both use
            // the same order: contract amount, budget, gross profit, gross margin.
            DataArea01[0, 0] = item.ContractAmount;
            DataArea01[1, 0] = item.BudgetAmount;
            DataArea01[2, 0] = item.GrossProfit;
            DataArea01[3, 0] = item.GrossMargin;
            DataArea02[0, 0] = item.BeforeContractAmount;
            DataArea02[1, 0] = item.BeforeBudgetAmount;
            DataArea02[2, 0] = item.BeforeGrossProfit;
            DataArea02[3, 0] = item.BeforeGrossMargin;

            sheet["DataArea00"].ArrayObject = DataArea00;
            sheet["DataArea01"].ArrayObject = DataArea01;
            sheet["DataArea02"].ArrayObject = DataArea02;
            #endregion

            dc.Dispose();
        }
        #endregion

        #region 工事計画・実績
        public void OutputPage1120(int? fileID, DateTime? lastMonth1100, DateTime outputTime)
        {
            //出力月
            const int TOTALCOUNT = 24;

            AppDataContext dc = new AppDataContext();
            ViwCsmFile file = QueryViwCsmFile.Single(fileID: fileID, dataContext: dc);
            List<TrnCsm0100> rows = QueryTrnCsm0100.ToList(sortType: QueryTrnCsm0100.SortType.Month, fileID: fileID, dataContext: dc);
            // A null fileID is passed as -1 in the list. Monthly actuals are bounded by
            // lastMonth1100.
            List<ViwCsm1100SumMonthly> rows2 = QueryViwCsm1100SumMonthly.ToList(sortType: QueryViwCsm1100SumMonthly.SortType.File,
                                                                                fileIDs: new List<int> { fileID ?? -1 },
                                                                                targetLastMonth: lastMonth1100,
                                                                                dataContext: dc);

            int rowCount = rows.Count;  //1120データ件数
            int cutrowCount = rowCount;
            // Example: 30 plan rows give 24 detail rows; with 2 plan rows, 2 detail rows.
            if (cutrowCount > TOTALCOUNT)
            {
                cutrowCount = TOTALCOUNT;
            }

            string sheetName = "工事計画・実績";
            SfcExcelSheet sheet = CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1120");

            int dateFormatType = AppSettings.GetSysSettingsValue<Int32>("Print", "PrintDateFormatType");
            switch (dateFormatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["FormatDateArea"].Format = "yyyy\"/\"mm";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea"].Format = "ge\".\"mm";
                    break;
            }

            //明細の行数を調整する
            if (cutrowCount < 3)
            {
                // The detail block here starts at row 13 with three template rows. Rows are
                // inserted at row 14 so they land inside the block.
                sheet.DeleteRows(13, 3 - cutrowCount);
            }
            else if (cutrowCount > 3)
            {
                sheet.InsertRows(14, cutrowCount - 3);
            }

            #region 固定セルデータ
            string ConstructionName00 = "　　　　";
            string ConstructionName01 = "工事名：";
            if (Calculation.GetStrintRow(file.ConstructionName, 1) == null)
            {
                ConstructionName01 += file.ConstructionName;
            }
            else
            {
                ConstructionName00 += Calculation.GetStrintRow(file.ConstructionName, 0);
                ConstructionName01 += Calculation.GetStrintRow(file.ConstructionName, 1);
            }
            string ReportTarget = "対象月：";
            // When no target month is given, the header is only the label.
            if (lastMonth1100 != null)
            {
                switch (dateFormatType)
                {
                    case PrintDateFormatType.Gregoriano:
                        ReportTarget += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese:
                        ReportTarget += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月", SfcCultureInfo.CultureJP);
                        break;
                }
            }

            //工事名
            sheet["ConstructionName00"].Value = ConstructionName00;
            sheet["ConstructionName01"].Value = ConstructionName01;

            //対象月
            sheet["ReportTarget"].Value = ReportTarget;
            sheet["OutputDate"].Value = outputTime;

            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.HcenterVbottom);
            #endregion

            #region 出力データ
            //請負予算
            object[,] DataArea00 = new object[4, 1];
            object[,] DataArea01 = new object[4, 1];
            DataArea00[0, 0] = file.ContractAmount;
            DataArea00[1, 0] = file.BudgetAmount;
            DataArea00[2, 0] = file.GrossProfit;
            DataArea00[3, 0] = file.GrossMargin;
            DataArea01[0, 0] = file.BeforeContractAmount;
            DataArea01[1, 0] = file.BeforeBudgetAmount;
            DataArea01[2, 0] = file.BeforeGrossProfit;
            DataArea01[3, 0] = file.BeforeGrossMargin;
            sheet["DataArea00"].ArrayObject = DataArea00;
            sheet["DataArea01"].ArrayObject = DataArea01;

            //工程表
            object[,] DataArea10 = new object[cutrowCount, 7];
            int rowIndex = 0;
            int colCount = 0;
            decimal? cumulativeBudgetAmount = null;
            decimal? cumulativePayingInAmount = null;
            decimal? cumulativeSumAmount = null;
            foreach (TrnCsm0100 row in rows)
            {
                if (rowIndex >= cutrowCount)
                {
                    break;
                }

                DateTime? targetMonth;
                decimal? budgetAmount;
                decimal? payingInAmount;
                decimal? sumAmount;

                // Each row's month comes from the construction start date plus the row index, not
                // from row.FiscalMonth. The printed months are therefore consecutive even if
                // plan rows skip a month.
                targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, rowIndex);

                // The last printed row sums every plan row whose month (start plus FiscalMonth -
                // 1) is on or after its own month. Example: with FiscalMonth 1..30 capped at 24,
                // row index 23 collects FiscalMonth 24..30, seven months of budget.
                if (rowIndex == cutrowCount - 1)
                {
                    budgetAmount = rows.Where(row2 => SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, row2.FiscalMonth - 1) >= targetMonth).Select(row2 => row2.BudgetAmount).GetSummary();
                }
                else
                {
                    budgetAmount = row.BudgetAmount;
                }

                if (rowIndex == cutrowCount - 1)
                {
                    payingInAmount = rows.Where(row2 => SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, row2.FiscalMonth - 1) >= targetMonth).Select(row2 => row2.PayinginAmount).GetSummary();
                }
                else
                {
                    payingInAmount = row.PayinginAmount;
                }

                // Actuals come from the monthly summaries. A single printed row takes every month.
                // The first row takes its month and all earlier ones, the last row its month and
                // all later ones, and middle rows only their exact month. Months outside the
                // schedule therefore still land in the first or last row.
                if (cutrowCount == 1)
                {
                    sumAmount = rows2.Select(row2 => row2.SumAmount).GetSummary();
                }
                else if (rowIndex == 0)  //開始月
                {
                    sumAmount = rows2.Where(row2 => row2.SummaryMonth <= targetMonth).Select(row2 => row2.SumAmount).GetSummary();
                }
                else if (rowIndex == cutrowCount - 1)    //終了月
                {
                    sumAmount = rows2.Where(row2 => row2.SummaryMonth >= targetMonth).Select(row2 => row2.SumAmount).GetSummary();
                }
                else
                {
                    sumAmount = rows2.Where(row2 => row2.SummaryMonth == targetMonth).Select(row2 => row2.SumAmount).GetSummary();
                }

                colCount = 0;
                DataArea10[rowIndex, colCount++] = targetMonth;
                DataArea10[rowIndex, colCount++] = budgetAmount;
                // A running total stays null until the first non-null amount, so leading empty
                // months print blank rather than 0. Example: budgets null, 100, 50 give cumulative
                // null, 100, 150.
                if (budgetAmount != null)
                {
                    if (cumulativeBudgetAmount == null) cumulativeBudgetAmount = 0;
                    cumulativeBudgetAmount = cumulativeBudgetAmount + budgetAmount;
                }
                DataArea10[rowIndex, colCount++] = cumulativeBudgetAmount;
                DataArea10[rowIndex, colCount++] = payingInAmount;
                if (payingInAmount != null)
                {
                    if (cumulativePayingInAmount == null) cumulativePayingInAmount = 0;
                    cumulativePayingInAmount = cumulativePayingInAmount + payingInAmount;
                }
                DataArea10[rowIndex, colCount++] = cumulativePayingInAmount;
                DataArea10[rowIndex, colCount++] = sumAmount;
                if (sumAmount != null)
                {
                    if (cumulativeSumAmount == null) cumulativeSumAmount = 0;
                    cumulativeSumAmount = cumulativeSumAmount + sumAmount;
                }
                DataArea10[rowIndex, colCount++] = cumulativeSumAmount;
                rowIndex++;
            }
            sheet["DataArea10"].ArrayObject = DataArea10;

            object[,] SumArea10;
            SumArea10 = new object[1, 6];
            colCount = 0;
            // Totals are taken over all rows, not just the printed ones. Each cumulative column
            // repeats the total of the column before it.
            SumArea10[0, colCount++] = rows.Select(row => row.BudgetAmount).GetSummary();
            SumArea10[0, colCount++] = SumArea10[0, 0];
            SumArea10[0, colCount++] = rows.Select(row => row.PayinginAmount).GetSummary();
            SumArea10[0, colCount++] = SumArea10[0, 2];
            SumArea10[0, colCount++] = rows2.Select(row => row.SumAmount).GetSummary();
            SumArea10[0, colCount++] = SumArea10[0, 4];
            sheet["SumArea10"].ArrayObject = SumArea10;
            #endregion

            // The context is disposed only after every sheet write has finished, since the queries
            // above rely on it.
            dc.Dispose();
        }
        #endregion
    }
}
