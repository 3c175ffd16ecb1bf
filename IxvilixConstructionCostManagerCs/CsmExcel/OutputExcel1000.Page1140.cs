/*
 * Builds the monthly construction progress sheet for one file, either plain or stacked by
 * sub-expense. It loads the file's month rows, sub-expense budgets and monthly actuals, and picks
 * a 6-, 12- or 24-month template from the month count. It then trims unused month columns, sets
 * date formats, legend, titles and footer, and fills named ranges with cumulative budget, payment
 * and actual figures. The sheet must be created before any range is touched. The sub-expense
 * actuals are regrouped against the in-use sub-expense list before the stacked block sums them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    /// <summary>
    /// 帳票1000番台 Excel出力クラス
    /// </summary>
    public partial class OutputExcel1000
    {
        #region 帳票10. 月別工事進捗表

        /// <summary>
        /// 帳票10. 月別工事進捗表を作成
        /// </summary>
        public void OutputPage1140(int? fileID, DateTime? lastMonth1100, bool useStack, DateTime outputTime)
        {
            // 帳票レイアウトによって変わる値
            int TEM6 = 6;
            int TEM12 = 12;
            int TEM24 = 24;

            AppDataContext db = new AppDataContext();

            // This row supplies the construction name, the construction period start used for
            // every month date, and the overall budget.
            var viwCsmFile = QueryViwCsmFile.Single(fileID, db);

            // The rows are sorted by month. Their count sets how many month columns the report
            // shows.
            var trnCsm0100List = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, db);
            var trnCsm0200List = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, fileID, db);
            var trnCsm0210List = QueryTrnCsm0210.ToList(QueryTrnCsm0210.SortType.Month, fileID, db);

            // A null fileID is passed as -1 inside the single-element file list.
            var viwCsm1100SumMonthlyList = QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, new List<int>() { fileID ?? -1 }, lastMonth1100, db);
            var viwCsm1100SubExpenseMonthlyList = QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File, new List<int>() { fileID ?? -1 }, lastMonth1100, db);

            // These are the in-use sub-expense entries. Their order sets the row order of the
            // stacked block, and their count sets how many legend entries stay.
            var lstSubExpenseList = Calculation.GetUseSubExpenseList(trnCsm0200List);

            int monthColumn = trnCsm0100List.Count;     // 月数
            int outputColumn = 0;

            // The actuals are regrouped to match the in-use entries, so the stacked block's ID
            // matching below lines up with lstSubExpenseList.
            viwCsm1100SubExpenseMonthlyList = Calculation.ConvertBudgetSubExpenseGroup(viwCsm1100SubExpenseMonthlyList, lstSubExpenseList);

            // The smallest template that fits is chosen. For example, 0 or 5 months give 6, 9
            // months give 12, and 30 months give 24. Past 24, the loops below stop at 24 columns.
            if (monthColumn <= TEM6)
            {
                outputColumn = TEM6;
            }
            else if (monthColumn <= TEM12)
            {
                outputColumn = TEM12;
            }
            else
            {
                outputColumn = TEM24;
            }

            string templateName = null;
            if (useStack)
            {
                templateName = "月別工事進捗表(積上)";
            }
            else
            {
                templateName = "月別工事進捗表";
            }

            SfcExcelSheet sheet = null;
            // シートの作成→値のセット
            if (outputColumn <= TEM6)
            {
                sheet = CreateOutputSheetByTemplate(_excel, templateName, "ETF_1140_6");
            }
            else if (outputColumn <= TEM12)
            {
                sheet = CreateOutputSheetByTemplate(_excel, templateName, "ETF_1140_12");
            }
            else
            {
                sheet = CreateOutputSheetByTemplate(_excel, templateName, "ETF_1140_24");
            }

            // 日付フォーマットを印刷設定のものに変更
            int formatType = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
            // Any other setting value leaves the template's own date format in place.
            switch (formatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["FormatDateArea00"].Format = "yyyy\"/\"mm";
                    sheet["FormatDateArea01"].Format = "yyyy\"/\"mm";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea00"].Format = "ge\".\"mm";
                    sheet["FormatDateArea01"].Format = "ge\".\"mm";
                    break;
            }

            // 使用する月数が初期で出力する月数より小さい場合は無駄な月数の部分を削除する
            if (monthColumn > 0 && monthColumn < outputColumn)
            {
                if (monthColumn <= TEM6)
                {
                    if (monthColumn != TEM6)
                    {
                        sheet.DeleteColumns(16, (TEM6 - monthColumn) * 5);
                    }
                }
                else if (monthColumn <= TEM12)
                {
                    if (monthColumn != TEM12)
                    {
                        sheet.DeleteColumns(22, (TEM12 - monthColumn) * 5);
                    }
                }
                else
                {
                    if (monthColumn != TEM24)
                    {
                        sheet.DeleteColumns(34, (TEM24 - monthColumn) * 5);
                    }
                }
            }

            // 積上げ表示の場合
            if (useStack)
            {
                // 最大で35ある小分類の凡例を使用する小分類の数だけ表示する
                for (int ic = 35; ic > 1 && ic > lstSubExpenseList.Count; ic--)
                {
                    sheet.DeleteChartLegend("GraphObj00", ic);
                }

                // 軸ラベル
                sheet["AxisXLabelName"].Value = "年　月 (予算←｜→実績)";
            }
            else
            {
                // 積上げ表示の場合は使用しないので、凡例をすべて削除
                for (int ic = 35; ic > 0; ic--)
                {
                    sheet.DeleteChartLegend("GraphObj00", ic);
                }

                // 軸ラベル
                sheet["AxisXLabelName"].Value = "年　月";
            }

            // 工事名
            string constructionName0 = "　　　　"; // 2行にするときのため空白
            string constructionName1 = "工事名：";
            // When GetStrintRow gives no second row, the whole name goes on the second line and
            // the first line stays blank padding. Otherwise rows 0 and 1 fill the two cells.
            if (Calculation.GetStrintRow(viwCsmFile.ConstructionName, 1) == null)
            {
                constructionName1 += viwCsmFile.ConstructionName;
            }
            else
            {
                constructionName0 += Calculation.GetStrintRow(viwCsmFile.ConstructionName, 0);
                constructionName1 += Calculation.GetStrintRow(viwCsmFile.ConstructionName, 1);
            }

            // タイトル
            string titleName = null;
            if (useStack)
            {
                titleName = "月別工事進捗表(積上)";
            }
            else
            {
                titleName = "月別工事進捗表";
            }

            // 対象月
            string reportTargetMonth = "対象月：";
            // With no target month, or an unmatched format setting, the label is left as the
            // prefix alone.
            if (lastMonth1100 != null)
            {
                switch (formatType)
                {
                    case PrintDateFormatType.Gregoriano:
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese:
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月", SfcCultureInfo.CultureJP);
                        break;
                }
            }

            // 値のセット
            sheet["TitleName"].Value = titleName;
            sheet["ConstructionName00"].Value = constructionName0;
            sheet["ConstructionName01"].Value = constructionName1;
            sheet["ReportTarget00"].Value = reportTargetMonth;
            sheet["OutputDate"].Value = outputTime;

            // フッターの設定
            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.Left);

            // 基準の値
            var header00Object = new object[1, outputColumn];
            // The first header has one cell per template column. The second spans 5 cells per
            // month, with the date in the middle cell. For example, icol 2 writes index 12.
            var header01Object = new object[1, monthColumn * 5];

            // 出力する列の数だけ実際の値か空をセットする
            for (int icol = 0; icol < outputColumn && icol < monthColumn; icol++)
            {
                // The date is the start of month icol, counted from the construction period start.
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, icol);

                // 年月
                header00Object[0, icol] = targetMonth;
                header01Object[0, icol * 5 + 2] = targetMonth;
            }

            // 値のセット
            sheet["FormatDateArea00"].ArrayObject = header00Object;
            sheet["FormatDateArea01"].ArrayObject = header01Object;

            Func<TrnCsm0100, bool> trnCsm0100PayinginIsNotLast, trnCsm0100IsNotLast;

            // Rows 0, 1 and 2 hold budget, payment and actual. The extra last column of
            // dataArea00Object holds the totals, always at index outputColumn even when fewer
            // months are filled. dataArea10Object repeats the values on a 5-column stride at
            // offset 2.
            var dataArea00Object = new object[3, outputColumn + 1];
            var dataArea10Object = new object[3, outputColumn * 5];

            // タイトルの合計
            Calculation.Budget totalBudget = Calculation.GetUseBudget(viwCsmFile);
            dataArea00Object[0, outputColumn] = totalBudget.BudgetAmount;
            dataArea00Object[1, outputColumn] = SfcMath.GetSummary(trnCsm0100List.Select(row => row.PayinginAmount));

            // 月の合計
            decimal? resultSummary = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Select(row => row.SumAmount));
            // 実績合計を格納
            dataArea00Object[2, outputColumn] = resultSummary;

            // The loop runs once per month row, but only the counter month is used, to derive the
            // target date.
            var month = 0;
            foreach (var m in trnCsm0100List)
            {
                if (month >= outputColumn || month >= monthColumn)
                {
                    break;
                }

                var targetMonth = SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, month);

                decimal? budgetSummary = null;
                decimal? payinigninSummary = null;
                decimal? resultSummary2 = null;

                // The last shown month uses grand totals instead of the before-this-month sums, so
                // its column includes every row. For example, with 30 months and 24 columns, index
                // 23 sums all 30 months.
                if (month == outputColumn - 1 || month == monthColumn - 1)
                {
                    budgetSummary = SfcMath.GetSummary(trnCsm0100List.Select(row => row.BudgetAmount));        // 予算
                    payinigninSummary = SfcMath.GetSummary(trnCsm0100List.Select(row => row.PayinginAmount));  // 支払い
                    resultSummary2 = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Select(row => row.SumAmount)); // 実績
                }
                else
                {
                    // Each month's cumulative figures include only rows whose month is
                    // strictly earlier than that month's start date. For the first month this is
                    // normally empty, so the cell holds whatever GetSummary returns for no rows.
                    budgetSummary = SfcMath.GetSummary(trnCsm0100List.Where(trnCsm0100IsNotLast = delegate (TrnCsm0100 row) { return SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, row.FiscalMonth - 1) < targetMonth; }).Select(row => row.BudgetAmount));     // 予算
                    // FiscalMonth - 1 is used as the month offset, so FiscalMonth 1 maps to the
                    // construction start month.
                    payinigninSummary = SfcMath.GetSummary(trnCsm0100List.Where(trnCsm0100PayinginIsNotLast = delegate (TrnCsm0100 row) { return SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, row.FiscalMonth - 1) < targetMonth; }).Select(row => row.PayinginAmount)); // 支払い
                    // Actuals are compared on SummaryMonth directly, with no offset conversion.
                    resultSummary2 = SfcMath.GetSummary(viwCsm1100SumMonthlyList.Where(delegate (ViwCsm1100SumMonthly row) { return row.SummaryMonth < targetMonth; }).Select(row => row.SumAmount));        // 実績
                }

                // 各月の予算を格納
                dataArea00Object[0, month] = budgetSummary;
                // 各月の支払いを格納
                dataArea00Object[1, month] = payinigninSummary;
                // 各月の実績を格納
                dataArea00Object[2, month] = resultSummary2;

                // 各月の予算を格納
                dataArea10Object[0, month * 5 + 2] = budgetSummary;
                // 各月の支払いを格納
                dataArea10Object[1, month * 5 + 2] = payinigninSummary;
                // 各月の実績を格納
                dataArea10Object[2, month * 5 + 2] = resultSummary2;

                month += 1;
            }

            // 値のセット
            sheet["DataArea00"].ArrayObject = dataArea00Object;
            sheet["DataArea10"].ArrayObject = dataArea10Object;

            // The array allows up to 35 sub-expense rows, the same as the legend slots. Column 0
            // holds the label. Month index m puts budget at m*5+2 and actual at m*5+4, so month 0
            // uses columns 2 and 4 and month 1 uses 7 and 9.
            var dataArea11Object = new object[35, outputColumn * 5 + 1];

            // 積上げ表示の場合
            if (useStack)
            {
                for (int i = 0; i < lstSubExpenseList.Count; i++)
                {
                    Func<LstSubExpense, bool> lstSubExpenseIsSameExpense;
                    Func<TrnCsm0210, bool> trnCsm0210IsLast, trnCsm0210IsNotLast;
                    Func<ViwCsm1100SubExpenseMonthly, bool> viwCsm1100SubExpenseMonthlyIsLast, viwCsm1100SubExpenseMonthlyIsNotLast;

                    var lstSubExpenseItem = lstSubExpenseList[i];

                    // 小分類IDが-1の場合は大分類一覧を入れる
                    if (lstSubExpenseItem.SubExpenseID == -1)
                    {
                        // 大分類IDが-1が複数の場合
                        if (lstSubExpenseList.Where(lstSubExpenseIsSameExpense = delegate (LstSubExpense row) { return row.ExpenseID == lstSubExpenseItem.ExpenseID; }).Count() > 1)
                        {
                            dataArea11Object[i, 0] = "(" + ExpenseItem.GetStrShort(lstSubExpenseItem.ExpenseID) + " 他)";
                        }
                        else
                        {
                            dataArea11Object[i, 0] = ExpenseItem.GetStr(lstSubExpenseItem.ExpenseID);
                        }
                    }
                    else
                    {
                        dataArea11Object[i, 0] = lstSubExpenseItem.SubExpenseName;
                    }

                    // The counter shared with the earlier loop is reset for each sub-expense row.
                    month = 0;
                    foreach (var monthRow in trnCsm0100List)
                    {
                        if (month >= outputColumn || month >= monthColumn)
                        {
                            break;
                        }

                        var targetMonth = SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, month);

                        decimal? stackBudget = null;
                        decimal? stackResult = null;

                        // As in the totals rows, the last shown month takes every row matching
                        // both the ExpenseID and the SubExpenseID, with no date limit.
                        if (month == outputColumn - 1 || month == monthColumn - 1)
                        {
                            stackBudget = SfcMath.GetSummary(trnCsm0210List.Where(trnCsm0210IsLast = delegate (TrnCsm0210 row) { return row.ExpenseID == lstSubExpenseItem.ExpenseID && row.SubExpenseID == lstSubExpenseItem.SubExpenseID; }).Select(row => row.BudgetAmount));     // 予算
                            stackResult = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyList.Where(viwCsm1100SubExpenseMonthlyIsLast = delegate (ViwCsm1100SubExpenseMonthly row) { return row.ExpenseID == lstSubExpenseItem.ExpenseID && row.SubExpenseID == lstSubExpenseItem.SubExpenseID; }).Select(row => row.SumAmount));     // 実績
                        }
                        else
                        {
                            // The cumulative sums match on both IDs plus the strictly-earlier
                            // month test. Budgets use the FiscalMonth - 1 offset and actuals use
                            // SummaryMonth.
                            stackBudget = SfcMath.GetSummary(trnCsm0210List.Where(trnCsm0210IsNotLast = delegate (TrnCsm0210 row) { return SfcDateTime.GetMonthStartDate(viwCsmFile.ConstructionPeriodStart, row.FiscalMonth - 1) < targetMonth && row.ExpenseID == lstSubExpenseItem.ExpenseID && row.SubExpenseID == lstSubExpenseItem.SubExpenseID; }).Select(row => row.BudgetAmount));     // 予算
                            stackResult = SfcMath.GetSummary(viwCsm1100SubExpenseMonthlyList.Where(viwCsm1100SubExpenseMonthlyIsNotLast = delegate (ViwCsm1100SubExpenseMonthly row) { return row.SummaryMonth < targetMonth && row.ExpenseID == lstSubExpenseItem.ExpenseID && row.SubExpenseID == lstSubExpenseItem.SubExpenseID; }).Select(row => row.SumAmount));     // 実績
                        }

                        // The extra + 1 shifts past the label column 0, which puts budget and
                        // actual at offsets 2 and 4 within each month's 5 columns.
                        dataArea11Object[i, month * 5 + 1 + 1] = stackBudget;
                        dataArea11Object[i, month * 5 + 3 + 1] = stackResult;

                        month += 1;
                    }
                }
            }
            // 値のセット
            sheet["DataArea11"].ArrayObject = dataArea11Object;
        }
        #endregion
    }
}
