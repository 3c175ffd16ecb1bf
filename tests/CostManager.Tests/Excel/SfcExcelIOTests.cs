/*
 * Checks the spreadsheet rules that report output depends on. Each test copies a template workbook
 * to a temporary file, changes it through SfcExcelIO and SfcExcelSheet, saves with Close(true),
 * and reads the result back with OfficeOpenXml. Indexing the workbook by sheet name makes that
 * sheet the current one, which CopySheet and DeleteCurrentSheet then act on. xUnit builds a new
 * instance for each test, so every test has its own path, and Dispose deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

using Ixvilix.Construction.Systems.IO;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using Xunit;

namespace CostManager.Tests.Excel
{
    /// <summary>
    /// 帳票出力が頼る SfcExcelIO / SfcExcelSheet の規則 (ExcelTemplate のひな形を写して使う)
    /// </summary>
    public class SfcExcelIOTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "csm-excel-" + Guid.NewGuid().ToString("N") + ".xlsx");

        public void Dispose()
        {
            File.Delete(_path);
        }

        private SfcExcelIO OpenTemplate(string templateName)
        {
            // Overwriting is allowed because the path is unique to the test. Templates are read
            // from the ExcelTemplate folder beside the test binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExcelTemplate", templateName), _path, true);
            SfcExcelIO excel = new SfcExcelIO();
            excel.Open(_path);
            return excel;
        }

        [Fact]
        public void 行を挿入した名前付き範囲に配列を書き_保存したブックから読める()
        {
            SfcExcelIO excel = OpenTemplate("CostManager_ETF3010.xlsx");
            SfcExcelSheet sheet = excel["ETF_3010"];
            sheet.Name = "発注者マスタ一覧";
            // ひな形の明細 3 行 (6～8 行目) の内側に 2 行挿入すると範囲が 5 行に伸びる
            sheet.InsertRows(7, 2);
            DateTime now = new DateTime(2024, 5, 1, 10, 30, 0);
            sheet["OutputDate"].Value = now;
            // The array is 5 rows by 6 columns to match A6:F10. Only columns A and C are filled,
            // so row 10 gets 5 and "発注者4" from i = 4.
            object[,] rows = new object[5, 6];
            for (int i = 0; i < 5; i++)
            {
                rows[i, 0] = i + 1;
                rows[i, 2] = "発注者" + i;
            }
            sheet["DataArea00"].ArrayObject = rows;
            // Close(true) saves before the file is reopened, and the sheet is then found under its
            // new name.
            excel.Close(true);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(_path)))
            {
                ExcelWorksheet saved = package.Workbook.Worksheets["発注者マスタ一覧"];
                Assert.Equal("'発注者マスタ一覧'!$A$6:$F$10", saved.Names["DataArea00"].Address);
                Assert.Equal("発注者4", saved.Cells["C10"].Value);
                // Numbers read back as double, so the int 5 is compared as 5d.
                Assert.Equal(5d, saved.Cells["A10"].Value);
                Assert.Equal(now, saved.Names["OutputDate"].GetValue<DateTime>());
            }
        }

        [Fact]
        public void 範囲の行をすべて削除すると名前が消え_下の範囲は詰まる()
        {
            SfcExcelIO excel = OpenTemplate("CostManager_ETF1100.xlsx");
            SfcExcelSheet sheet = excel["ETF_1130"];
            // 支出項目のブロック 4・5 (28～35 行目) を消すと、合計行 (32 行目) は 24 行目へ上がる
            sheet.DeleteRows("DeleteLine04");
            sheet.DeleteRows("DeleteLine03");
            // 2 行のブロックの先頭から 2 行消すと残りは 2 行
            sheet.DeleteRows(12, 2);
            sheet["SumArea00"].Value = 1m;
            excel.Close(true);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(_path)))
            {
                ExcelWorksheet saved = package.Workbook.Worksheets["ETF_1130"];
                // A fully deleted range loses its names: both the DeleteLine name and the block's
                // data-area name.
                Assert.DoesNotContain(saved.Names, name => name.Name == "DeleteLine03" || name.Name == "DataArea04");
                Assert.Equal("'ETF_1130'!$A$12:$AA$13", saved.Names["DataArea00"].Address);
                Assert.Equal("'ETF_1130'!$C$22:$AA$23", saved.Names["SumArea00"].Address);
                // The value written through SumArea00 reads back as double 1 at AA23.
                Assert.Equal(1d, saved.Cells["AA23"].Value);
            }
        }

        [Fact]
        public void 複写したシートのグラフは複写先を参照し_列削除と凡例削除が反映される()
        {
            SfcExcelIO excel = OpenTemplate("CostManager_ETF1100.xlsx");
            SfcExcelSheet template = excel["ETF_1140_6"];
            // CopySheet duplicates the current template sheet under the new name, and the indexer
            // then makes the copy current.
            excel.CopySheet("月別工事進捗表");
            SfcExcelSheet sheet = excel["月別工事進捗表"];
            // 6 か月のひな形を 4 か月にする (1 か月 5 列)
            sheet.DeleteColumns(16, 10);
            // Positions count from 1 among the entries still shown. Going from 35 down to 1 means
            // each removal only shifts entries above the ones still to be removed, so the loop
            // removes idx 0 to 34.
            for (int i = 35; i > 0; i--)
            {
                sheet.DeleteChartLegend("GraphObj00", i);
            }
            // 35 項目を消した後の 2 番目は、元の 37 番目 (idx 36)
            sheet.DeleteChartLegend("GraphObj00", 2);
            sheet["DataArea10"].ArrayObject = new object[3, 30];
            // ひな形を消して先頭シートを選ぶ
            SfcExcelSheet selected = excel["ETF_1140_6"];
            excel.DeleteCurrentSheet();
            SfcExcelSheet first = excel[1];
            excel.Close(true);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(_path)))
            {
                ExcelWorksheet saved = package.Workbook.Worksheets["月別工事進捗表"];
                Assert.Equal("'月別工事進捗表'!$K$41:$AD$43", saved.Names["DataArea10"].Address);
                ExcelChart chart = (ExcelChart)saved.Drawings["GraphObj00"];
                XmlNamespaceManager ns = new XmlNamespaceManager(chart.ChartXml.NameTable);
                ns.AddNamespace("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");
                string[] formulas = chart.ChartXml.SelectNodes("//c:f", ns).Cast<XmlNode>().Select(node => node.InnerText).ToArray();
                // Every series formula must name the copied sheet, not the template.
                Assert.All(formulas, formula => Assert.StartsWith("'月別工事進捗表'!", formula));
                Assert.Contains("'月別工事進捗表'!$K$41:$AD$41", formulas);
                string[] deleted = chart.ChartXml.SelectNodes("//c:legend/c:legendEntry/c:idx/@val", ns).Cast<XmlNode>().Select(node => node.Value).ToArray();
                // Both lists are sorted as strings, so the order of legend entries in the XML does
                // not matter.
                Assert.Equal(Enumerable.Range(0, 35).Select(i => i.ToString()).Concat(new[] { "36" }).OrderBy(s => s), deleted.OrderBy(s => s));
            }
        }

        [Fact]
        public void 書式の展開はブロックの模様を繰り返し_範囲を含めてcount行にする()
        {
            SfcExcelIO excel = OpenTemplate("CostManager_ETF1000.xlsx");
            SfcExcelSheet sheet = excel["ETF_1010"];
            // Rows 9 and 10 give the two-row pattern that is repeated below.
            sheet[9, 1].Format = "0.0";
            sheet[10, 1].Format = "0.00";
            // 完工 5 件: 11 行目に 4 行挿入し、9～10 行目の書式を 14 行目まで展開する
            sheet.InsertRows(11, 4);
            // After the fill, rows 9 to 14 alternate 0.0 and 0.00 and row 15 stays General.
            // DataArea00 grows with the four inserted rows and ends at row 16.
            sheet.FillFormatVertical(1, 9, 24, 10, 5);
            excel.Close(true);

            using (ExcelPackage package = new ExcelPackage(new FileInfo(_path)))
            {
                ExcelWorksheet saved = package.Workbook.Worksheets["ETF_1010"];
                string[] formats = Enumerable.Range(9, 7).Select(row => saved.Cells[row, 1].Style.Numberformat.Format).ToArray();
                Assert.Equal(new[] { "0.0", "0.00", "0.0", "0.00", "0.0", "0.00", "General" }, formats);
                Assert.Equal("'ETF_1010'!$A$7:$X$16", saved.Names["DataArea00"].Address);
            }
        }
    }
}
