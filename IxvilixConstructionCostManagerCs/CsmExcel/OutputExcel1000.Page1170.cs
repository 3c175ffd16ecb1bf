/*
 * Builds the monthly cost and running-total sheet for one file. OutputPage1170 reads the file's
 * view rows and its budget and paying-in lists through one data context, then copies a template
 * sheet. It removes the rows of unused expense categories and the surplus month columns, then
 * fills named areas with two-dimensional arrays. The number of paying-in rows decides how many
 * month columns are kept, from 12 to 24, and each month column is dated from the construction
 * start rather than from the rows themselves. The private helpers in the common region copy arrays
 * into grids, spread text over cells, convert values and clear grids.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;

using Ixvilix.Construction.Systems;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Text;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;

using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmExcel
{
    public partial class OutputExcel1000
    {
        #region 1900:月別費用・累計集計(Summary of monthly cost/accumulation)

        /// <summary>
        /// Writes into the _excel workbook held by this class. A null fileID reaches the list
        /// queries as -1, and a null lastMonth1100 leaves the target month cell with its label
        /// only.
        /// </summary>
        public void OutputPage1170(int? fileID, DateTime? lastMonth1100, DateTime outputTime)
        {
            //変数の宣言(Variable Definition)
            int maxBudgetRowCount = 24;

            //DBへの接続(Connecting to the DataBase)
            AppDataContext dc = new AppDataContext();

            //Viwデータの取得(Viw data Acquisition)
            var targetFile = QueryViwCsmFile.Single(fileID, dc);
            // Both view queries are limited to this file and by lastMonth1100. Their rows carry a
            // SummaryMonth and a SumAmount, which the month loops below sort into columns by date.
            var sumMonthly = QueryViwCsm1100SumMonthly.ToList(QueryViwCsm1100SumMonthly.SortType.File, new List<int> { fileID ?? -1 }, lastMonth1100, dc);
            var subExpenseMonthly = QueryViwCsm1100SubExpenseMonthly.ToList(QueryViwCsm1100SubExpenseMonthly.SortType.File, new List<int> { fileID ?? -1 }, lastMonth1100, dc);

            //Viwデータの登録(Viw data Entry)
            var queryBudget = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, fileID, dc);
            var queryPayingIn = QueryTrnCsm0100.ToList(QueryTrnCsm0100.SortType.Month, fileID, dc);
            // The expense IDs in use come from the budget rows. Their order in expenseIDlist
            // decides which DataAreaNN name each category is written to.
            var useSubExpense = Calculation.GetUseSubExpenseList(queryBudget);
            List<int?> expenseIDlist = useSubExpense.Select(row => row.ExpenseID).Distinct().ToList();
            // Only the number of paying-in rows is used. It sets how many months are filled, while
            // the month dates themselves come from the construction start.
            int dataCount = queryPayingIn.Count;
            int monthColumnCount = 0; ;
            // The sub-expense rows are replaced by the result of ConvertBudgetSubExpenseGroup
            // before any per-category sums are taken from them.
            subExpenseMonthly = Calculation.ConvertBudgetSubExpenseGroup(subExpenseMonthly, useSubExpense);

            // Fewer than 12 rows still keeps 12 columns, 24 or more is capped at 24, and anything
            // in between uses the row count. For example, 5 rows gives 12 columns with 7 left
            // blank, 18 gives 18, and 30 gives 24.
            if (dataCount < 12)
            {
                monthColumnCount = 12;
            }
            else if (dataCount >= maxBudgetRowCount)
            {
                monthColumnCount = maxBudgetRowCount;
            }
            else
            {
                monthColumnCount = dataCount;
            }

            //シート名の加工(Processing in sheet name)
            string sheetName = "月別費用・累計集計";

            //テンプレートの読み込み、シートのコピー、シートの取得(Outputting template reading/sheet copy & sheet)
            SfcExcelSheet xlSheetObj = null;
            // Both branches copy the same template, but only sheets with 12 or fewer rows get
            // landscape paper and the margins below. This test is > 12 while the column rule uses
            // < 12, so exactly 12 rows takes the landscape branch.
            if (dataCount > 12)
            {
                xlSheetObj = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1170");
            }
            else
            {
                xlSheetObj = this.CreateOutputSheetByTemplate(_excel, sheetName, "ETF_1170");
                xlSheetObj.SetPaperSize(SfcExcelSheet.SheetPaperSize.Landscape);
                xlSheetObj.SetMargin(1.5, null, 1, 1, null, null);
            }

            //日付フォーマットタイプを取得する(ツール情報)(Get Date Format Type)
            int printFormatDateType = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");

            // The number format is set on the date header area before the dates are written into
            // it. An unrecognised format type keeps the template's own format.
            switch (printFormatDateType)
            {
                case PrintDateFormatType.Gregoriano://西暦(A.Dc.)
                    xlSheetObj["FormatDateArea"].Format = "yyyy" + "\"/\"" + "mm";
                    break;
                case PrintDateFormatType.Japanese://和暦(J.Dc.)
                    xlSheetObj["FormatDateArea"].Format = "ge" + "\".\"" + "mm";
                    break;
                default: break;
            }

            // Rows for categories beyond the in-use count are removed by name. For example, with 3
            // categories in use and 8 items in ExpenseItem, DeleteLine03 to DeleteLine07 are
            // deleted.
            if (expenseIDlist.Count < ExpenseItem.ToList().Count)
            {
                for (int i = expenseIDlist.Count; i < ExpenseItem.ToList().Count; i++)
                {
                    string str = SfcConvert.ToString(i, "00");
                    xlSheetObj.DeleteRows("DeleteLine" + str);
                }
            }

            // The template is laid out for 24 month columns. The surplus columns are deleted
            // starting at column 15. For example, with monthColumnCount 18, six columns are removed.
            if (monthColumnCount < maxBudgetRowCount)
            {
                xlSheetObj.DeleteColumns(15, maxBudgetRowCount - monthColumnCount);
            }

            //工事名称の取得(Get the name of the property)
            string constructionName00 = "　　　　";
            string constructionName01 = "工事名：";
            // A name with no second line goes after the label in ConstructionName01. Otherwise the
            // first line goes into ConstructionName00 after four full-width spaces, the width of
            // the four-character label, and the second line follows the label in
            // ConstructionName01.
            if (Calculation.GetStrintRow(targetFile.ConstructionName, 1) == null)
            {
                constructionName01 += targetFile.ConstructionName;
            }
            else
            {
                constructionName00 += Calculation.GetStrintRow(targetFile.ConstructionName, 0);
                constructionName01 += Calculation.GetStrintRow(targetFile.ConstructionName, 1);
            }

            //対象月の取得(Getting the target month)
            string reportTargetMonth = "対象月：";
            // An unrecognised format type also leaves only the label here.
            if (lastMonth1100.HasValue == true)
            {
                switch (printFormatDateType)
                {
                    case PrintDateFormatType.Gregoriano: //西暦(A.Dc.)
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "yyyy年MM月");
                        break;
                    case PrintDateFormatType.Japanese: //和暦
                        reportTargetMonth += SfcConvert.ToString(lastMonth1100.Value, "ggy年MM月", SfcCultureInfo.CultureJP);
                        break;
                    default: break;
                }
            }

            //工事名と対象月を出力する(Output the construction name and target month)
            xlSheetObj["ConstructionName00"].Value = constructionName00;
            xlSheetObj["ConstructionName01"].Value = constructionName01;
            xlSheetObj["ReportTarget00"].Value = reportTargetMonth;

            //出力日時の挿入(Insert Output date)
            xlSheetObj["OutputDate"].Value = outputTime;

            //フッター記載者（社名）(The writer of the footer(company name))
            xlSheetObj.SetFooterProperty(AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"), SfcExcelSheet.PageSetupAlign.Left);

            // Each month column gets one cell, where month i is the start of the month i months
            // after the construction start. With fewer than 12 rows, the cells past dataCount stay
            // null, so those headers print blank.
            object[,] dateArray = new object[1, monthColumnCount];
            for (int i = 0; i < monthColumnCount && i < dataCount; i++)
            {
                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(targetFile.ConstructionPeriodStart, i);
                dateArray[0, i] = targetMonth;
            }

            xlSheetObj["FormatDateArea"].ArrayObject = dateArray;

            // Row 0 holds each month's amount and row 1 the running total. The extra last column
            // holds the grand total in both rows.
            object[,] sumArray = new object[2, monthColumnCount + 1];
            decimal? builtSum = SfcMath.GetSummary(sumMonthly.Select(row => row.SumAmount));
            sumArray[0, monthColumnCount] = builtSum;
            sumArray[1, monthColumnCount] = builtSum;
            // The running total stays null until the first month that has an amount, so leading
            // empty months show a blank total rather than zero.
            decimal? builtSumAccumurate = null;

            int count = 0;
            foreach (var item in queryPayingIn)
            {
                if (count >= monthColumnCount || count >= dataCount)
                {
                    break;
                }

                DateTime? targetMonth = SfcDateTime.GetMonthStartDate(targetFile.ConstructionPeriodStart, count);

                decimal? builtSumMonth = null;
                // With a single row, every amount goes into the one column. Otherwise the first
                // column also takes all amounts dated before the start month, the last printed
                // column takes everything from its own month on, and middle columns take their
                // exact month. For example, with 30 rows only 24 columns print, so column 23 holds
                // its own month and every later one.
                if (dataCount == 1)
                {
                    builtSumMonth = SfcMath.GetSummary(sumMonthly.Select(row => row.SumAmount));
                }
                else if (count == 0)
                {
                    builtSumMonth = SfcMath.GetSummary(sumMonthly.Where(row => row.SummaryMonth <= targetMonth).Select(row => row.SumAmount));
                }
                else if (count == maxBudgetRowCount - 1 || count == dataCount - 1)
                {
                    builtSumMonth = SfcMath.GetSummary(sumMonthly.Where(row => row.SummaryMonth >= targetMonth).Select(row => row.SumAmount));
                }
                else
                {
                    builtSumMonth = SfcMath.GetSummary(sumMonthly.Where(row => row.SummaryMonth == targetMonth).Select(row => row.SumAmount));
                }

                if (builtSumMonth != null)
                {
                    if (builtSumAccumurate == null)
                    {
                        builtSumAccumurate = 0;
                    }
                    builtSumAccumurate = builtSumAccumurate + builtSumMonth;
                }

                sumArray[0, count] = builtSumMonth;
                sumArray[1, count] = builtSumAccumurate;

                count++;
            }

            xlSheetObj["SumArea"].ArrayObject = sumArray;

            // Each category block has two rows with monthColumnCount + 3 columns. Column 0 holds the
            // labels and the month values start at column 2. The final column holds the category
            // total.
            for (int p = expenseIDlist.Count - 1; p >= 0; p--)
            {
                // Categories are filled from last to first, and index p gives the area name; for
                // example, p 2 writes DataArea02.
                string str = SfcConvert.ToString(p, "00");
                string areaName = "DataArea" + str;

                int expenseID = expenseIDlist[p].Value;

                // Column 0 holds the category name in row 0 and the running-total label in row 1.
                // Column 1 is never set and stays empty.
                object[,] builtByExpenseArray = new object[2, monthColumnCount + 3];

                var expenseSum = subExpenseMonthly.Where(row => row.ExpenseID == expenseID).Select(row => row.SumAmount);
                decimal? builtByExpenseSum = SfcMath.GetSummary(expenseSum);

                builtByExpenseArray[0, 0] = ExpenseItem.GetStr(expenseID);
                builtByExpenseArray[1, 0] = "累計" + "　";
                // The category's total over all its rows fills the last column of both rows, as
                // the grand total does in sumArray.
                builtByExpenseArray[0, monthColumnCount + 2] = builtByExpenseSum;
                builtByExpenseArray[1, monthColumnCount + 2] = builtByExpenseSum;

                int printCount = 0;
                decimal? builtByExpenseSumAccumurate = null;
                foreach (var item in queryPayingIn)
                {
                    // Unlike the overall loop, this one stops only at 24 and not at monthColumnCount.
                    // With fewer than 12 months, queryPayingIn has dataCount entries, so the index
                    // stays inside the array.
                    if (printCount >= maxBudgetRowCount)
                    {
                        break;
                    }

                    DateTime? targetMonth = SfcDateTime.GetMonthStartDate(targetFile.ConstructionPeriodStart, printCount);

                    decimal? builtByExpenseMonth = null;
                    // Uses the same column rules as the overall loop, limited to this category's
                    // rows. The first and last columns therefore also gather this category's
                    // amounts dated outside the printed range.
                    if (dataCount == 1)
                    {
                        builtByExpenseMonth = SfcMath.GetSummary(subExpenseMonthly.Where(row => row.ExpenseID == expenseID).Select(row => row.SumAmount));
                    }
                    else if (printCount == 0)
                    {
                        builtByExpenseMonth = SfcMath.GetSummary(subExpenseMonthly.Where(row => row.SummaryMonth <= targetMonth && row.ExpenseID == expenseID).Select(row => row.SumAmount));
                    }
                    else if (printCount == dataCount - 1 || printCount == maxBudgetRowCount - 1)
                    {
                        builtByExpenseMonth = SfcMath.GetSummary(subExpenseMonthly.Where(row => row.SummaryMonth >= targetMonth && row.ExpenseID == expenseID).Select(row => row.SumAmount));
                    }
                    else
                    {
                        builtByExpenseMonth = SfcMath.GetSummary(subExpenseMonthly.Where(row => (row.SummaryMonth == targetMonth) && row.ExpenseID == expenseID).Select(row => row.SumAmount));
                    }

                    // As with the overall total, the category's running total stays blank until
                    // its first month that has an amount.
                    if (builtByExpenseMonth != null)
                    {
                        if (builtByExpenseSumAccumurate == null)
                        {
                            builtByExpenseSumAccumurate = 0;
                        }

                        builtByExpenseSumAccumurate = builtByExpenseSumAccumurate + builtByExpenseMonth;
                    }

                    // Month values are offset by two columns. For example, printCount 0 goes to
                    // column 2, and the 24th month goes to column 25, just before the total
                    // column.
                    builtByExpenseArray[0, printCount + 2] = builtByExpenseMonth;
                    builtByExpenseArray[1, printCount + 2] = builtByExpenseSumAccumurate;

                    printCount++;
                }

                xlSheetObj[areaName].ArrayObject = builtByExpenseArray;
            }

            // Releases the data context opened at the start, after all query results above have
            // been used.
            dc.Dispose();
        }

        #endregion 1900

        #region 共通メソッド(Common methods)

        /// <summary>
        /// 縦方向配列を2次元配列にセットする(Set the longitudinal array to two-dimensional array)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rowsArray"></param>
        /// <param name="array2D"></param>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        private void SetVerticalArrayToArray2D<T>(T[] rowsArray, T[,] array2D, int rowIndex, int colIndex)
        {
            // Copies the items down one column starting at rowIndex. The array must fit, since a
            // row past the grid's end throws IndexOutOfRangeException.
            int row = rowIndex;
            foreach (var item in rowsArray)
            {
                array2D[row, colIndex] = item;
                row += 1;
            }
        }

        /// <summary>
        /// 横方向配列を2次元配列にセットする(Set the horizontal array to two-dimensional array)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="colsArray"></param>
        /// <param name="array2D"></param>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        private void SetHorizontalArrayToArray2D<T>(T[] colsArray, T[,] array2D, int rowIndex, int colIndex, int increment)
        {
            // Steps by increment between items, so increment 2 with colIndex 1 fills columns 1, 3
            // and 5. The last column reached must lie inside the grid.
            int col = colIndex;
            foreach (var item in colsArray)
            {
                array2D[rowIndex, col] = item;
                col += increment;
            }
        }

        /// <summary>
        /// 任意の行数、列方向の複数行テキストを設定する(Set multi-line text for row & column direction)
        /// </summary>
        /// <param name="multiLineText"></param>
        /// <param name="excelSheet"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        private void SetMultiLineTextToExcel(string multiLineText, SfcExcelSheet excelSheet, int row, int col, int maxLineCount)
        {
            // A null text leaves textRows empty, so all maxLineCount cells are cleared to null.
            string[] textRows = new string[0];
            if (multiLineText != null)
            {
                // Only CRLF separates lines, so a lone LF stays inside a line. Empty lines are
                // kept and still take their own cell.
                textRows = multiLineText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            }

            // Writes exactly maxLineCount cells along the given row from col. Extra text lines are
            // dropped and missing ones write null; for example, three lines with maxLineCount 5
            // fill col to col+2 and clear col+3 and col+4.
            for (int i = 0; i < maxLineCount; i++)
            {
                string str = null;
                if (i < textRows.Length)
                {
                    str = textRows[i];
                }

                excelSheet[row, col + i].Value = str;
            }
        }

        /// <summary>
        /// テンプレートのシートをコピーして、出力用のシート操作データを作る(Copy a sheet of template to make the output data sheet)
        /// </summary>
        /// <param name="xlFile">Excelファイル操作(Excel file operation)</param>
        /// <param name="outputSheetName">出力データシート名(Name the output data sheet)</param>
        /// <param name="templateSheetName">テンプレートシート名(Name the template sheet)</param>
        /// <returns>出力データシートのSfcExcelSheetオブジェクト(SfcExcelSheet object of output data sheet)</returns>
        private SfcExcelSheet CreateOutputSheetByTemplate(SfcExcelIO xlFile, string outputSheetName, string templateSheetName)
        {
            // Fetching sheetTemplate selects it, and CopySheet copies the selected sheet under the output name.
            SfcExcelSheet sheetTemplate = xlFile[templateSheetName];
            xlFile.CopySheet(outputSheetName);
            // The copy is fetched by its new output name and returned for filling.
            SfcExcelSheet xlSheetObj = xlFile[outputSheetName];
            return xlSheetObj;
        }

        /// <summary>
        /// 整数型からディクショナリ(辞書)に定義された文字列に変換する(Convert the dictionary from an integer type to the defined string)
        /// </summary>
        /// <param name="number"></param>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        private string ConvertNumberToTextByDictionary(int? number, Dictionary<int, string> dictionary)
        {
            string ret = "";
            // Returns an empty string, not null, when number is null or is not a key of the
            // dictionary.
            if (number != null && dictionary.ContainsKey((int)number) == true)
            {
                ret = dictionary[(int)number];
            }
            return ret;
        }

        /// <summary>
        /// リストをオブジェクトの配列に変換する(Convert the list to an array of object)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        private object[] ConvertListToObjectArray<T>(List<T> list)
        {
            // The result has the list's length, and each element is stored as object, so value
            // types are boxed.
            var ret = new object[list.Count];
            for (var i = 0; i < list.Count; i++)
            {
                ret[i] = list[i];
            }
            return ret;
        }

        /// <summary>
        /// 配列の値をMissing(型不明)に変更(Change the value of the array to Missing(Unknow type))
        /// </summary>
        /// <param name="array2D"></param>
        private void ClearArrayByMissing(object[,] array2D)
        {
            // Sets every cell in both dimensions to Missing.Value and keeps the array's shape.
            for (var r = 0; r < array2D.GetLength(0); r++)
            {
                for (var c = 0; c < array2D.GetLength(1); c++)
                {
                    array2D[r, c] = Missing.Value;
                }
            }
        }
        #endregion
    }
}
