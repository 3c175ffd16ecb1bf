/*
 * Fills the 科目明細書 sheet of an Excel report for one cost file from monthly cost rows. The rows are
 * grouped per sub-expense and supplier. The template's month columns and data rows are trimmed or
 * extended to fit, then the header, month dates, a totals row and the data block are written. Each
 * data block has one row per supplier plus a 小計 subtotal row. Month columns follow one bucketing
 * rule throughout: the first shown column is cumulative up to its month, the last shown column
 * takes its month and everything later, and middle columns take exactly their month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using System.Windows.Forms;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    public partial class OutputExcel1000
    {
#region ETF 1160 科目明細書

        /// <summary>
        /// Writes the sheet for the cost file fileID, limited to data up to lastMonth1100, and
        /// stamps outputTime as the output date.
        /// </summary>
        public void OutputPage1160(
            Int32? fileID,
            DateTime? lastMonth1100,
            DateTime outputTime
        )
        {
            // The template is laid out for at most 24 month columns, and the data array below is
            // sized on this limit.
            Int32 MAX_ROW_COL_COUNT = 24;
            AppDataContext dataContext = new AppDataContext();
            //001表示で出力する
            ViwCsmFile file = QueryViwCsmFile.Single(fileID, dataContext);
            // Only the count of these month records is used, to set how many month columns exist
            // and how many are filled.
            List<TrnCsm0100> cm0100s = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, dataContext);
            List<ViwCsm1100SumMonthly> viwSumMonthlys = QueryViwCsm1100SumMonthly.ToList(
                QueryViwCsm1100SumMonthly.SortType.File, new List<Int32>() { fileID ?? -1 }, lastMonth1100, dataContext);
            List<ViwCsm1100SubExpenseSupplierMonthly> viwSums = QueryViwCsm1100SubExpenseSupplierMonthly.ToList(
                QueryViwCsm1100SubExpenseSupplierMonthly.SortType.File, new List<Int32>() { fileID ?? -1 }, lastMonth1100, dataContext);
            // Each group is one supplier under one sub-expense and holds that supplier's monthly
            // rows.
            var groupBySupp = viwSums
                .GroupBy(row => new
                {
                    row.FileID,
                    row.ExpenseID,
                    row.SubExpenseID,
                    row.SubExpenseName,
                    row.SupplierID,
                    row.SupplierName
                }).ToList();
            // Regroups the supplier groups into one block per sub-expense, so each element is a
            // group of supplier groups.
            var groupBySubEp = groupBySupp
                .GroupBy(row => new
                {
                    row.Key.FileID,
                    row.Key.ExpenseID,
                    row.Key.SubExpenseID,
                    row.Key.SubExpenseName
                }).ToList();
            Int32 totalMonthCount = cm0100s.Count();
            Int32 tableMonthCount = 0;
            // Each sub-expense needs a row per supplier plus one subtotal row, e.g. two
            // sub-expenses with 3 and 1 suppliers give 4 + 2 = 6 rows.
            Int32 rowCount = groupBySupp.Count() + groupBySubEp.Count();

            // 月文字大の制御
            if (totalMonthCount < 10)
            {
                // Short files still get 10 columns, so 5 months leave columns 5–9 empty (null in
                // the arrays below); 30 months are clamped to 24.
                tableMonthCount = 10;
            }
            else if (totalMonthCount >= MAX_ROW_COL_COUNT)
            {
                tableMonthCount = MAX_ROW_COL_COUNT;
            }
            else
            {
                tableMonthCount = totalMonthCount;
            }

            String sheetName = "科目明細書";     // 初期指定
            SfcExcelSheet sheet = null;
            // Both branches use the same template; files of up to 12 months are also switched to
            // landscape with narrower margins.
            if (totalMonthCount > 12)
            {
                sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1160");
            }
            else
            {
                // A4横に印刷する
                sheet = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1160");
                sheet.SetPaperSize(SfcExcelSheet.SheetPaperSize.Landscape);
                // 左右余白を５ミリ少なく
                sheet.SetMargin(1.5, null, 1.0, 1.0);
            }

            // 日付書式を印刷設定(PrintDateFormatType)に合わせる
            Int32 formatType = AppSettings.GetSysSettingsValue<Int32>("Print", "PrintDateFormatType");    // 1:西暦、2:和暦
            // Any other setting value leaves the template's own date format on FormatDateArea.
            switch (formatType)
            {
                case PrintDateFormatType.Gregoriano:
                    sheet["FormatDateArea"].Format = @"yyyy""/""mm";
                    break;
                case PrintDateFormatType.Japanese:
                    sheet["FormatDateArea"].Format = @"ge"".""mm";
                    break;
            }
            // 月数自動制御
            if (tableMonthCount < MAX_ROW_COL_COUNT)
            {
                // 月数画面大少ない場合、
                //　削除する
                sheet.DeleteColumns(14, MAX_ROW_COL_COUNT - tableMonthCount);
            }
            // After the surplus month columns are removed (10 months drop 14 of them), the three
            // template data rows are fitted to rowCount. For example, 0 rows deletes all three
            // from row 7, and 6 rows inserts 3 at row 8.
            if (rowCount < 3)
            {
                sheet.DeleteRows(7,3 - rowCount);
            }
            else if (rowCount > 3)
            {
                sheet.InsertRows(8, rowCount - 3);
            }

            // 共通情報記入

            // 工事名（2行に分ける場合は上段に1行目）
            String constructionName00 = "　　　　";
            String constructionName01 = "工事名：";
            // When the name has no second line, it goes whole on the lower header line and the
            // upper line keeps only its padding.
            if (Calculation.GetStrintRow(file.ConstructionName, 1) == null)
            {
                constructionName01 = constructionName01 + file.ConstructionName;
            }
            else
            {
                constructionName00 = constructionName00 + Calculation.GetStrintRow(file.ConstructionName, 0); ;
                constructionName01 = constructionName01 + Calculation.GetStrintRow(file.ConstructionName, 1);
            }

            //対象月
            String targetMonthText = "対象月：";
            // Without a target month, the label is written with no date.
            if (lastMonth1100.HasValue)
            {
                switch (formatType)
                {
                    case PrintDateFormatType.Gregoriano:
                        targetMonthText += SfcConvert.ToString(lastMonth1100.Value, @"yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese:
                        targetMonthText += SfcConvert.ToString(lastMonth1100.Value, @"ggy年MM月", SfcCultureInfo.CultureJP);
                        break;
                }
            }

            sheet["ConstructionName00"].Value = constructionName00;//ヘッダ工事名00
            sheet["ConstructionName01"].Value = constructionName01;//ヘッダ工事名01
            sheet["ReportTarget00"].Value = targetMonthText;   // 対象月 yyyy年MM月
            sheet["OutputDate"].Value = outputTime;    // 出力年月日 yyyy年mm月dd日

            // 印刷会社名付きにする
            sheet.SetFooterProperty(AppSettings.GetSysSettingsValue<String>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.Left);

            // Ｈ列
            Object[,] aryFormatDateArea = new Object[1, tableMonthCount];
            // Column n shows the start of the nth month after ConstructionPeriodStart; columns
            // past the real month count stay null.
            for (Int32 intCol = 0; intCol < tableMonthCount && intCol < totalMonthCount; intCol++)
            {
                DateTime? targetMonthStar = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, intCol);
                aryFormatDateArea[0, intCol] = targetMonthStar;
            }
            sheet["FormatDateArea"].ArrayObject = aryFormatDateArea;
                        
            // One cell beyond the month columns holds the grand total over all monthly sums.
            Object[,] arySumArea = new Object[1, tableMonthCount + 1];
            arySumArea[0, tableMonthCount] = SfcMath.GetSummary(
                from row in viwSumMonthlys
                select row.SumAmount);

            int intCol01 = 0;
            // Loops once per month record but stops at the shown column count; the column index,
            // not the record, decides the month.
            foreach (TrnCsm0100 row in cm0100s)
            {
                if (intCol01 >= tableMonthCount || intCol01 >= totalMonthCount)
                {
                    break;
                }
                else
                {
                    DateTime? targetMonth01 = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, intCol01);
                    if (totalMonthCount == 1)
                    {
                        arySumArea[0, intCol01] = SfcMath.GetSummary(
                            from row2 in viwSumMonthlys
                            select row2.SumAmount);
                    }
                    else if (intCol01 == 0)
                    {
                        // The first column gathers every amount up to and including its month, so
                        // amounts dated before the construction start are not lost.
                        arySumArea[0, intCol01] = SfcMath.GetSummary(
                        from row2 in viwSumMonthlys
                        where row2.SummaryMonth <= targetMonth01
                        select row2.SumAmount);
                    }
                    else if (intCol01 == (tableMonthCount - 1) || intCol01 == (totalMonthCount - 1))
                    {
                        // The last shown column gathers its month and every later one, e.g. with
                        // 30 months column 23 holds months 24–30. With 5 months, column 4 is both
                        // the last real month and the catch-all.
                        arySumArea[0, intCol01] = SfcMath.GetSummary(
                        from row2 in viwSumMonthlys
                        where row2.SummaryMonth >= targetMonth01
                        select row2.SumAmount);
                    }
                    else
                    {
                        arySumArea[0, intCol01] = SfcMath.GetSummary(
                        from row2 in viwSumMonthlys
                        where row2.SummaryMonth == targetMonth01
                        select row2.SumAmount);
                    }
                    intCol01 += 1;
                }
            }
            sheet["SumArea"].ArrayObject = arySumArea;

            // データ領域
            if (rowCount > 0)
            {
                // 28 columns are 3 label columns, up to 24 months and the total column at
                // tableMonthCount + 3, e.g. column 13 when 10 months are shown.
                Object[,] aryDataArea = new Object[rowCount, 28];

                Int32 row02 = 0;
                foreach (var row in groupBySubEp)
                {
                    // The sub-expense label is written only on the block's first row, because
                    // row02 still points at the block start here.
                    if (String.IsNullOrEmpty(row.Key.SubExpenseName))
                    {
                        aryDataArea[row02, 0] = "科目コード:" + row.Key.SubExpenseID;//A列科目名
                    }
                    else
                    {
                        aryDataArea[row02, 0] = row.Key.SubExpenseName;//A列科目名
                    }

                    //仕入先詳細M列仕入先名
                    foreach (var row2 in row)
                    {
                        aryDataArea[row02, 1] = row2.Key.SupplierName;
                        // The supplier's total covers all its rows, regardless of how months were
                        // bucketed into columns.
                        aryDataArea[row02, tableMonthCount + 3] = SfcMath.GetSummary(row2.Select(row3 => row3.SumAmount));
                        //月データを取得する
                        for (Int32 col02 = 0; col02 < tableMonthCount && col02 < totalMonthCount; col02++)
                        {
                            DateTime? targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, col02);
                            Nullable<decimal> mouthAmount;
                            // A single-month file puts the supplier's entire sum into its only
                            // column, like the totals row.
                            if (totalMonthCount == 1)
                            {
                                mouthAmount = SfcMath.GetSummary(row2.Select(row3 => row3.SumAmount));
                            }
                            else if (col02 == 0)
                            {
                                mouthAmount = SfcMath.GetSummary(from viw1100 in row2
                                                             where viw1100.SummaryMonth <= targetMonth
                                                             select viw1100.SumAmount);
                            }
                            else if (col02 == (tableMonthCount - 1) || col02 == (totalMonthCount - 1))
                            {
                                mouthAmount = SfcMath.GetSummary(from viw1100 in row2
                                                             where viw1100.SummaryMonth >= targetMonth
                                                             select viw1100.SumAmount);
                            }
                            else
                            {
                                mouthAmount = SfcMath.GetSummary(from viw1100 in row2
                                                             where viw1100.SummaryMonth == targetMonth
                                                             select viw1100.SumAmount);
                            }
                            // Month amounts start at column 3, after the sub-expense, supplier and
                            // subtotal-label columns.
                            aryDataArea[row02, col02 + 3] = mouthAmount;
                        }
                        row02 += 1;
                    }
                    //計行
                    aryDataArea[row02, 2] = "小 計　";
                    // The subtotal row follows the block's supplier rows; its total sums each
                    // supplier's own total.
                    aryDataArea[row02, tableMonthCount + 3] = SfcMath.GetSummary(row.Select(row3 => SfcMath.GetSummary(row3.Select(row2 => row2.SumAmount))));
                    //月データを取得する
                    for (Int32 col02 = 0; col02 < tableMonthCount && col02 < totalMonthCount; col02++)
                    {
                        DateTime? targetMonth = SfcDateTime.GetMonthStartDate(file.ConstructionPeriodStart, col02);
                        Nullable<decimal> mouthAmount;
                        if (totalMonthCount == 1)
                        {
                            mouthAmount = SfcMath.GetSummary(row.Select(row3 => SfcMath.GetSummary(row3.Select(row2 => row2.SumAmount))));
                        }
                        else if (col02 == 0)
                        {
                            // The same first/last/middle bucketing is applied per supplier and the
                            // results are summed, so subtotals match the supplier rows above.
                            mouthAmount = SfcMath.GetSummary(row.Select(row3 => SfcMath.GetSummary(from viw1100 in row3
                                                                                                   where viw1100.SummaryMonth <= targetMonth
                                                                                                   select viw1100.SumAmount)));
                        }
                        else if (col02 == (tableMonthCount - 1) || col02 == (totalMonthCount - 1))
                        {
                            mouthAmount = SfcMath.GetSummary(row.Select(row3 => SfcMath.GetSummary(from viw1100 in row3
                                                                                                   where viw1100.SummaryMonth >= targetMonth
                                                                                                   select viw1100.SumAmount)));
                        }
                        else
                        {
                            mouthAmount = SfcMath.GetSummary(row.Select(row3 => SfcMath.GetSummary(from viw1100 in row3
                                                                                                   where viw1100.SummaryMonth == targetMonth
                                                                                                   select viw1100.SumAmount)));
                        }
                        aryDataArea[row02, col02 + 3] = mouthAmount;
                    }
                    // Moves past the subtotal row, so the next sub-expense block starts on a fresh
                    // row.
                    row02 += 1;
                }
                // The array has exactly rowCount rows, matching the rows inserted or deleted in
                // the template earlier.
                sheet["DataArea00"].ArrayObject = aryDataArea;
            }
            // All data has already been read into lists and grouped with ToList, so the context is
            // no longer needed once the sheet is written.
            dataContext.Dispose();
        }
#endregion
    }
}
