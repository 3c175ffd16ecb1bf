/*
 * Write-only wrapper over an EPPlus cell range, with a single value for every cell, a
 * two-dimensional array or a number format. Nothing can be read back through it.
 */
using System;

using OfficeOpenXml;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// Excel のセル範囲 (名前付き範囲またはセル) です。SfcExcelSheet のインデクサーが返します。
    /// </summary>
    public class SfcExcelRange
    {
        /// <summary>
        /// セル範囲
        /// </summary>
        private readonly ExcelRangeBase _range;

        internal SfcExcelRange(ExcelRangeBase range)
        {
            _range = range;
        }

        /// <summary>
        /// 値 (範囲のすべてのセルに設定します)
        /// </summary>
        public object Value
        {
            set { _range.Value = value; }
        }

        /// <summary>
        /// 2 次元配列 object[,] での値です。
        /// 範囲の左上から、範囲と配列の重なる部分に書き込みます。null を設定すると範囲の値を消します。
        /// </summary>
        public object ArrayObject
        {
            set
            {
                object[,] values = value as object[,];
                // Anything that is not an object[,], including null or a one-dimensional array,
                // clears the whole range.
                if (values == null)
                {
                    _range.Value = null;
                    return;
                }
                // Only the overlap is written. Example: range B2:D3 (2 rows by 3 columns) with a
                // 5-by-2 array writes B2:C3; the extra array rows are ignored and column D is left
                // as it was.
                int rowCount = Math.Min(values.GetLength(0), _range.End.Row - _range.Start.Row + 1);
                int columnCount = Math.Min(values.GetLength(1), _range.End.Column - _range.Start.Column + 1);
                for (int row = 0; row < rowCount; row++)
                {
                    for (int column = 0; column < columnCount; column++)
                    {
                        // Each cell is addressed on the worksheet relative to the range's top-left
                        // corner.
                        _range.Worksheet.Cells[_range.Start.Row + row, _range.Start.Column + column].Value = values[row, column];
                    }
                }
            }
        }

        /// <summary>
        /// 表示形式
        /// </summary>
        public string Format
        {
            set { _range.Style.Numberformat.Format = value; }
        }
    }
}
