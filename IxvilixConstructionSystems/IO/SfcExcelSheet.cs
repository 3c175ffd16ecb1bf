/*
 * Wraps one EPPlus worksheet to give cell and named-range access, row and column editing, format
 * fills, footer, paper and margin settings, and chart legend edits. Every insert, delete and
 * rename passes through MoveReferences. It records where each worksheet-scoped name should end up,
 * removes the names, runs the edit, re-adds the surviving names, then rewrites chart series
 * formulas that point at this sheet. MoveAddress does the position arithmetic for both names and
 * chart formulas, so both move by the same rule. Margins are taken in centimetres and converted to
 * inches by ToInch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// Excel シートの操作クラスです。
    /// 行・列の挿入と削除では、名前付き範囲とグラフの参照を Excel と同じように移動・伸縮します。
    /// </summary>
    public class SfcExcelSheet
    {
        /// <summary>
        /// フッターの位置
        /// </summary>
        public enum PageSetupAlign
        {
            /// <summary>左</summary>
            Left,
            /// <summary>右</summary>
            Right,
            /// <summary>中央 (下)</summary>
            HcenterVbottom,
        }

        /// <summary>
        /// 用紙
        /// </summary>
        public enum SheetPaperSize
        {
            /// <summary>A4 縦</summary>
            A4,
            /// <summary>A4 横</summary>
            Landscape,
        }

        /// <summary>
        /// グラフ (DrawingML Chart) の XML 名前空間
        /// </summary>
        private const string ChartNamespace = "http://schemas.openxmlformats.org/drawingml/2006/chart";

        /// <summary>
        /// シート
        /// </summary>
        private readonly ExcelWorksheet _sheet;

        internal SfcExcelSheet(ExcelWorksheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>
        /// シート名
        /// </summary>
        public string Name
        {
            set
            {
                // The old name must be read before the rename runs, because MoveReferences matches
                // chart formulas against it while writing the new name back.
                string oldName = _sheet.Name;
                // A count of 0 leaves every address unchanged, so the only effect on references is
                // that chart formulas naming the old sheet are rewritten with the new name.
                MoveReferences(oldName, () => _sheet.Name = value, true, 1, 0);
            }
        }

        /// <summary>
        /// 名前付き範囲
        /// </summary>
        public SfcExcelRange this[string rangeName]
        {
            get { return new SfcExcelRange(_sheet.Names[rangeName]); }
        }

        /// <summary>
        /// セル (行・列は 1 から)
        /// </summary>
        public SfcExcelRange this[int row, int column]
        {
            get { return new SfcExcelRange(_sheet.Cells[row, column]); }
        }

        /// <summary>
        /// 行を挿入します。挿入行の書式は上の行から写します。
        /// </summary>
        public void InsertRows(int row, int count)
        {
            // The third argument copies styles from the row above; for row 1 it becomes 0 instead
            // of a negative row.
            MoveReferences(_sheet.Name, () => _sheet.InsertRow(row, count, Math.Max(row - 1, 0)), true, row, count);
        }

        /// <summary>
        /// 行を削除します。
        /// </summary>
        public void DeleteRows(int row, int count)
        {
            // The count is negated because MoveReferences treats a negative count as a deletion
            // starting at row.
            MoveReferences(_sheet.Name, () => _sheet.DeleteRow(row, count), true, row, -count);
        }

        /// <summary>
        /// 名前付き範囲の行をすべて削除します。
        /// </summary>
        public void DeleteRows(string rangeName)
        {
            ExcelNamedRange range = _sheet.Names[rangeName];
            // For example, a name covering rows 4–6 gives DeleteRows(4, 3); the name itself is
            // then fully deleted and is not re-added.
            DeleteRows(range.Start.Row, range.End.Row - range.Start.Row + 1);
        }

        /// <summary>
        /// 列を挿入します。挿入列の書式は左の列から写します。
        /// </summary>
        public void InsertColumns(int column, int count)
        {
            // Mirrors InsertRows on columns: styles come from the column to the left, or 0 for
            // column 1.
            MoveReferences(_sheet.Name, () => _sheet.InsertColumn(column, count, Math.Max(column - 1, 0)), false, column, count);
        }

        /// <summary>
        /// 列を削除します。
        /// </summary>
        public void DeleteColumns(int column, int count)
        {
            MoveReferences(_sheet.Name, () => _sheet.DeleteColumn(column, count), false, column, -count);
        }

        /// <summary>
        /// 範囲 (left, top)-(right, bottom) の書式を右へ写し、範囲を含めて count 列の幅にします。
        /// </summary>
        public void FillFormatHorizonal(int left, int top, int right, int bottom, int count)
        {
            // Fills columns starting just after right; with count 1 or less the loop does nothing.
            for (int column = right + 1; column <= right + count - 1; column++)
            {
                for (int row = top; row <= bottom; row++)
                {
                    // The modulo repeats the source columns in turn; with left 2 and right 3,
                    // column 4 takes column 2's style, column 5 takes column 3's, column 6 takes
                    // column 2's again.
                    _sheet.Cells[row, column].StyleID = _sheet.Cells[row, left + (column - left) % (right - left + 1)].StyleID;
                }
            }
        }

        /// <summary>
        /// 範囲 (left, top)-(right, bottom) の書式を下へ写し、範囲を含めて count 行の高さにします。
        /// </summary>
        public void FillFormatVertical(int left, int top, int right, int bottom, int count)
        {
            // Fills rows starting just below bottom; with count 1 or less nothing changes.
            for (int row = bottom + 1; row <= bottom + count - 1; row++)
            {
                for (int column = left; column <= right; column++)
                {
                    // The same cycling on rows; with top 5 and bottom 6, row 7 copies row 5 and
                    // row 8 copies row 6.
                    _sheet.Cells[row, column].StyleID = _sheet.Cells[top + (row - top) % (bottom - top + 1), column].StyleID;
                }
            }
        }

        /// <summary>
        /// フッターに文字列を設定します。
        /// </summary>
        public void SetFooterProperty(string text, PageSetupAlign align)
        {
            // Only the odd-page footer is set; the other footers keep their text.
            switch (align)
            {
                case PageSetupAlign.Left:
                    _sheet.HeaderFooter.OddFooter.LeftAlignedText = text;
                    break;
                case PageSetupAlign.Right:
                    _sheet.HeaderFooter.OddFooter.RightAlignedText = text;
                    break;
                case PageSetupAlign.HcenterVbottom:
                    _sheet.HeaderFooter.OddFooter.CenteredText = text;
                    break;
            }
        }

        /// <summary>
        /// 用紙を設定します。
        /// </summary>
        public void SetPaperSize(SheetPaperSize size)
        {
            // Both enum values use A4, so the choice only sets the orientation.
            _sheet.PrinterSettings.PaperSize = ePaperSize.A4;
            _sheet.PrinterSettings.Orientation = (size == SheetPaperSize.Landscape) ? eOrientation.Landscape : eOrientation.Portrait;
        }

        /// <summary>
        /// 余白 (cm) を設定します。null の余白は変えません。
        /// </summary>
        public void SetMargin(double? top, double? bottom, double? left, double? right, double? header = null, double? footer = null)
        {
            ExcelPrinterSettings settings = _sheet.PrinterSettings;
            // Each null argument falls through to the current setting; for example 2.54 cm becomes
            // 1 inch and 1.8 cm about 0.709 inch.
            settings.TopMargin = ToInch(top) ?? settings.TopMargin;
            settings.BottomMargin = ToInch(bottom) ?? settings.BottomMargin;
            settings.LeftMargin = ToInch(left) ?? settings.LeftMargin;
            settings.RightMargin = ToInch(right) ?? settings.RightMargin;
            settings.HeaderMargin = ToInch(header) ?? settings.HeaderMargin;
            settings.FooterMargin = ToInch(footer) ?? settings.FooterMargin;
        }

        /// <summary>
        /// グラフの凡例の項目を削除します。
        /// legendIndex は残っている凡例項目の番号 (1 から) で、削除すると後ろの項目の番号が詰まります。
        /// </summary>
        public void DeleteChartLegend(string chartName, int legendIndex)
        {
            // Works directly on the chart's XML, so the change is saved with the chart part.
            XmlDocument chartXml = ((ExcelChart)_sheet.Drawings[chartName]).ChartXml;
            XmlNamespaceManager ns = new XmlNamespaceManager(chartXml.NameTable);
            ns.AddNamespace("c", ChartNamespace);
            XmlElement legend = (XmlElement)chartXml.SelectSingleNode("//c:chart/c:legend", ns);

            // 系列の idx のうち、まだ凡例から消していないものの legendIndex 番目
            List<string> deleted = legend.SelectNodes("c:legendEntry[c:delete/@val='1']/c:idx/@val", ns).Cast<XmlNode>().Select(node => node.Value).ToList();
            // Series idx values are collected across every chart type in the plot area, skipping
            // those already hidden; with idx 0, 1, 2 and 1 already hidden, legendIndex 2 picks
            // "2". ElementAt throws when legendIndex is past the remaining entries.
            string idx = chartXml.SelectNodes("//c:plotArea/*/c:ser/c:idx/@val", ns).Cast<XmlNode>()
                .Select(node => node.Value).Where(value => !deleted.Contains(value)).ElementAt(legendIndex - 1);

            // <c:legendEntry><c:idx val="idx"/><c:delete val="1"/></c:legendEntry> を c:legendPos の後ろに置く
            XmlNode entry = legend.InsertAfter(chartXml.CreateElement("c", "legendEntry", ChartNamespace), legend.SelectSingleNode("c:legendPos", ns));
            // Appends the idx child before delete, so the entry keeps that child order.
            foreach (string[] child in new[] { new[] { "idx", idx }, new[] { "delete", "1" } })
            {
                XmlElement element = chartXml.CreateElement("c", child[0], ChartNamespace);
                element.SetAttribute("val", child[1]);
                entry.AppendChild(element);
            }
        }

        /// <summary>
        /// シートの編集 (edit) に合わせて、名前付き範囲とグラフの参照 (シート sheetName への参照) を付け直します。
        /// rows が true なら行、false なら列について、from の位置への count 個の挿入 (負なら削除) を反映します。
        /// 範囲の内側への挿入では範囲が伸び、範囲がすべて削除されると名前は無くなります。
        /// </summary>
        internal void MoveReferences(string sheetName, Action edit, bool rows, int from, int count)
        {
            // New positions are computed from the addresses as they stand before the edit; a name
            // whose range will be fully deleted carries null here.
            var names = _sheet.Names.Select(name => new { name.Name, Cells = MoveAddress(name, rows, from, count) }).ToList();
            foreach (var name in names)
            {
                // The names are removed before the edit and re-added afterwards, so their final
                // addresses come only from MoveAddress.
                _sheet.Names.Remove(name.Name);
            }

            // Runs the actual insert, delete or rename between the snapshot and the restore.
            edit();

            // Names whose range was fully deleted are left out and so disappear from the sheet.
            foreach (var name in names.Where(name => name.Cells != null))
            {
                _sheet.Names.Add(name.Name, _sheet.Cells[name.Cells[0], name.Cells[1], name.Cells[2], name.Cells[3]]);
            }

            // Chart series formulas are text, so each one is parsed and rewritten by hand.
            foreach (ExcelChart chart in _sheet.Drawings.OfType<ExcelChart>())
            {
                foreach (XmlElement formula in chart.ChartXml.GetElementsByTagName("f", ChartNamespace))
                {
                    // 'シート名'!$A$1:$B$2 の形の参照
                    int bang = formula.InnerText.LastIndexOf('!');
                    // The sheet part is compared after stripping the outer quotes and undoing
                    // doubled quotes; formulas without a sheet prefix (bang of 0 or less) are left
                    // alone.
                    if ((bang > 0) && (formula.InnerText.Substring(0, bang).Trim('\'').Replace("''", "'") == sheetName))
                    {
                        // The address part is moved with the same MoveAddress rule as the names;
                        // for example, $B$2:$B$5 becomes $B$2:$B$7 after inserting 2 rows at row
                        // 3.
                        int[] cells = MoveAddress(new ExcelAddressBase(formula.InnerText.Substring(bang + 1)), rows, from, count);
                        // The sheet name is read again after the edit, so a rename writes the new
                        // name; quotes are doubled, and a fully deleted range becomes #REF!.
                        formula.InnerText = "'" + _sheet.Name.Replace("'", "''") + "'!"
                            + ((cells == null) ? "#REF!" : ExcelCellBase.GetAddress(cells[0], cells[1], cells[2], cells[3], true));
                    }
                }
            }
        }

        /// <summary>
        /// 挿入・削除の後の範囲 {上端行, 左端列, 下端行, 右端列} を返します。範囲がすべて削除されるときは null です。
        /// </summary>
        private static int[] MoveAddress(ExcelAddressBase address, bool rows, int from, int count)
        {
            // Only the edited axis is recalculated; the other axis is copied unchanged into the
            // result.
            int first = rows ? address.Start.Row : address.Start.Column;
            int last = rows ? address.End.Row : address.End.Column;
            if (count > 0)
            {
                // 範囲の先頭より前への挿入は範囲を動かし、内側への挿入は範囲を伸ばす
                first += (first >= from) ? count : 0;
                // For rows 3–5: inserting 2 at row 3 gives 5–7 (moved), at row 4 gives 3–7
                // (grown), and at row 6 leaves 3–5.
                last += (last >= from) ? count : 0;
            }
            else if (count < 0)
            {
                // The last deleted position; deleting 2 from row 5 gives count −2 and deleteLast
                // 6.
                int deleteLast = from - count - 1;
                // Range width minus its overlap with the deleted span; rows 3–8 with rows 5–6
                // deleted overlap by 2, leaving length 4.
                int length = last - first + 1 - Math.Max(0, Math.Min(last, deleteLast) - Math.Max(first, from) + 1);
                // Every position of the range was deleted, for example rows 5–6 when rows 4–6 go.
                if (length == 0)
                {
                    return null;
                }
                // A range wholly below the deletion shifts up by the count, so rows 7–9 with rows
                // 5–6 deleted start at 5. Otherwise the start stays, or moves to from when it lay
                // inside the deleted span, so rows 5–9 with rows 4–6 deleted become 4–6.
                first = (first > deleteLast) ? first + count : Math.Min(first, from);
                last = first + length - 1;
            }
            // Order is {top row, left column, bottom row, right column}, matching both Cells[r1,
            // c1, r2, c2] and GetAddress.
            return rows
                ? new[] { first, address.Start.Column, last, address.End.Column }
                : new[] { address.Start.Row, first, address.End.Row, last };
        }

        /// <summary>
        /// cm をインチにします。
        /// </summary>
        private static decimal? ToInch(double? centimeter)
        {
            // Divides by 2.54 and keeps null, so SetMargin can fall back to the current value.
            return (centimeter == null) ? (decimal?)null : (decimal)(centimeter.Value / 2.54);
        }
    }
}
