/*
 * Fills the orderer master and supplier master list sheets of an Excel workbook that is passed in
 * at construction. Each output method looks up its template sheet by code and renames it. It then
 * adds or removes rows so the data block fits the record count, writes the output date and a
 * footer from the print settings, and builds a two-dimensional object array one record at a time.
 * That array is assigned to a named range in a single step. The private helpers for arranging
 * arrays, multi-line text, sheet copies, dictionary lookups and missing-value filling are not
 * called by either output method.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;


namespace Ixvilix.Construction.CostManager.CsmExcel
{
    /// <summary>
    /// PDF・Excel出力用クラス3000
    /// 各種マスタ一覧出力用
    /// </summary>
    public class OutputExcel3000
    {
        // 定数
        /// <summary>
        /// 発注者マスタのExcelテンプレートファイルのシートコード
        /// </summary>
        public const string ORDERER_MASTER_SHEET_NAME = "ETF_3010";
        /// <summary>
        /// 仕入先マスタのExcelテンプレートファイルのシートコード
        /// </summary>
        public const string SUPPLIER_MASTER_SHEET_NAME = "ETF_3020";

        #region メンバ変数

        /// <summary>
        /// Excelデータ
        /// </summary>
        private SfcExcelIO _excel = null;

        #endregion

        #region メソッド定義

        /// <summary>
        /// コンストラクタ
        /// この処理では、取得したExcelファイルを保持しておくのみです。
        /// データの編集は各メソッドにて行います。
        /// </summary>
        /// <param name="excel">Excelファイル(Excelアプリケーション)</param>
        public OutputExcel3000(SfcExcelIO excel)
        {
            // Only stores the workbook, so it must already contain the sheets named by the two
            // sheet-code constants when an output method runs.
            _excel = excel;
        }

        /// <summary>
        /// 発注者マスタの一覧表印刷＜Ｐ３０１０＞
        /// </summary>
        /// <param name="dataList">出力情報</param>
        /// <param name="progressBar">プログレスバー（ProgressBarのインスタンス）</param>
        public void OutputPage3010(List<MstOrderer> dataList, SfcProgressBar progressBar)
        {
            // Read once, so the date written to the sheet is the moment the method started.
            DateTime now = DateTime.Now;
            int dataListCount = dataList.Count;

            // The sheet is taken from the workbook by its template code and then renamed, so each
            // method can fill its sheet only once per workbook.
            SfcExcelSheet sheet = _excel[ORDERER_MASTER_SHEET_NAME];
            sheet.Name = "発注者マスタ一覧";

            // Uses three data rows as the baseline. With 1 record, 2 rows are deleted starting at
            // row 6. With 5 records, 2 rows are inserted at row 7. With exactly 3 records the
            // sheet is left as is, and with 0 records all three rows are deleted.
            if (dataListCount < 3)
                sheet.DeleteRows(6, 3 - dataListCount);
            else if (dataListCount > 3)
                sheet.InsertRows(7, dataListCount - 3);

            // 出力日の入力
            sheet["OutputDate"].Value = now;

            //フッターの設定

            sheet.SetFooterProperty(
                AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"),
                SfcExcelSheet.PageSetupAlign.Left);

            AppDataContext csmDataContext = new AppDataContext();

            // One row per record and six columns, in the order they are written below. The column
            // order must match the layout of the DataArea00 range.
            object[,] array00 = new object[dataListCount, 6];
            int rowIndex = 0;
            int colIndex;

            foreach (MstOrderer record in dataList)
            {
                colIndex = 0;
                // The sequence number is 1-based, so the first record shows 1 even though rowIndex
                // starts at 0.
                array00[rowIndex, colIndex++] = rowIndex + 1;                                          // NO.
                array00[rowIndex, colIndex++] = record.OrdererID;                                      // 発注者ＩＤ(長さ８桁)
                array00[rowIndex, colIndex++] = record.OrdererName;                                    // 発注者名
                array00[rowIndex, colIndex++] = record.OrdererKana;                                    // カナ
                array00[rowIndex, colIndex++] = record.ChargePersonName;                               // 担当者
                // 発注者区分名は個別に取得しています。
                array00[rowIndex, colIndex++] =
                    QueryLstOrdererType.SingleOrNew(record.OrdererType).OrdererTypeName;              // 発注者区分

                // The progress bar is optional and advances one step per record.
                if (progressBar != null) progressBar.PerformStep();

                rowIndex++;
            }

            // All rows go to Excel in one assignment instead of cell by cell, after the row count
            // has been adjusted above.
            sheet["DataArea00"].ArrayObject = array00;

            csmDataContext.Dispose();
        }

        /// <summary>
        /// 仕入先マスタの一覧表印刷＜Ｐ３０２０＞
        /// </summary>
        /// <param name="dataList">出力情報</param>
        /// <param name="progressBar">プログレスバー（ProgressBarのインスタンス）</param>
        public void OutputPage3020(List<MstSupplier> dataList, SfcProgressBar progressBar)
        {
            DateTime now = DateTime.Now;
            int dataListCount = dataList.Count;

            SfcExcelSheet sheet = _excel[SUPPLIER_MASTER_SHEET_NAME];
            sheet.Name = "仕入先マスタ一覧";

            // Same three-row resizing rule as the orderer list: fewer records delete rows from row
            // 6, and more records insert rows at row 7.
            if (dataListCount < 3)
                sheet.DeleteRows(6, 3 - dataListCount);
            else if (dataListCount > 3)
                sheet.InsertRows(7, dataListCount - 3);

            // 出力日の入力
            sheet["OutputDate"].Value = now;

            // The footer text is the company name read from the Print section of the system
            // settings, aligned left.
            sheet.SetFooterProperty(
                AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName"),
                SfcExcelSheet.PageSetupAlign.Left);

            AppDataContext csmDataContext = new AppDataContext();

            // Five columns: number, ID, name, kana, and a person-in-charge column that is always
            // left empty.
            object[,] array00 = new object[dataListCount, 5];
            int rowIndex = 0;
            int colIndex;

            foreach (MstSupplier record in dataList)
            {
                colIndex = 0;
                array00[rowIndex, colIndex++] = rowIndex + 1;                                          // NO.
                array00[rowIndex, colIndex++] = record.SupplierID;                                      // 仕入先ＩＤ
                array00[rowIndex, colIndex++] = record.SupplierName;                                    // 仕入先名
                array00[rowIndex, colIndex++] = record.SupplierKana;                                    // カナ
                array00[rowIndex, colIndex++] = null;                                                   // 仕入先マスターに担当者無し

                // Null is allowed here as well; otherwise the bar advances once per supplier.
                if (progressBar != null) progressBar.PerformStep();

                rowIndex++;
            }

            sheet["DataArea00"].ArrayObject = array00;

            csmDataContext.Dispose();
        }

        #region ②共通メソッド定義

        /// <summary>
        /// 配列X[]をY(1次元)に配置します。
        /// </summary>
        /// <typeparam name="T">列挙型のジェネリック</typeparam>
        /// <param name="verticalArray">1次元配列</param>
        /// <param name="array2D">2次元配列（置く場所）</param>
        /// <param name="rowIndex">指定行数</param>
        /// <param name="colIndex">指定列数</param>
        private void SetVerticalArrayToArray2D<T>(T[] verticalArray, T[,] array2D, int rowIndex, int colIndex)
        {
            // Writes the elements down a single column. For example, three elements placed at (2,
            // 1) fill (2, 1), (3, 1) and (4, 1). Running past the last row throws
            // IndexOutOfRangeException.
            int currentRow = rowIndex;
            foreach (T element in verticalArray)
            {
                array2D[currentRow, colIndex] = element;
                currentRow++;
            }
        }
        /// <summary>
        /// 配列X[]をXY(2次元)に配置します。
        /// 但しmod(X)毎の間隔は、increment(改行数)になります。
        /// </summary>
        /// <typeparam name="T">列挙型のジェネリック</typeparam>
        /// <param name="horizontalArray">1次元配列</param>
        /// <param name="array2D">2次元配列（置く場所）</param>
        /// <param name="rowIndex">指定行数</param>
        /// <param name="colIndex">指定列数</param>
        /// <param name="increment">改行数（列挙子から見た場合の間隔）</param>
        private void SetHorizontalArrayToArray2D<T>(T[] horizontalArray, T[,] array2D, int rowIndex, int colIndex, int increment)
        {
            // Writes along a single row, skipping increment columns between elements. For example,
            // three elements starting at column 1 with increment 2 land in columns 1, 3 and 5.
            int currentColumn = colIndex;
            foreach (T element in horizontalArray)
            {
                array2D[rowIndex, currentColumn] = element;
                currentColumn += increment;
            }
        }

        /// <summary>
        /// Excelに複数行テキストを設定する
        /// </summary>
        /// <param name="multiLineText">複数行テキスト</param>
        /// <param name="excelSheet">Excelシート</param>
        /// <param name="row">開始セルの行位置</param>
        /// <param name="col">開始セルの列位置</param>
        /// <param name="maxLineCount">最大行数</param>
        private void SetMultiLineTextToExcel(string multiLineText, SfcExcelSheet excelSheet, int row, int col, int maxLineCount)
        {
            // Starts as an empty array so that null text blanks every target cell instead of
            // failing.
            string[] lines = new string[0];

            if (multiLineText != null)
                lines = multiLineText.Split(new[] { "\r\n" }, StringSplitOptions.None);  // 行数を取得

            // Always writes exactly maxLineCount cells, moving right along the row from col. Extra
            // lines are dropped and missing ones are set to null. For example, "a\r\nb" with a
            // maximum of 3 gives "a", "b", null.
            for (int i = 0; i < maxLineCount; i++)
            {
                string cellValue = null;
                if (i < lines.Length)
                    cellValue = lines[i];

                excelSheet[row, col + i].Value = cellValue;
            }
        }

        /// <summary>
        /// Excelのシートをコピーして、指定した名前に名前を変更します。
        /// </summary>
        /// <param name="xlFile">Excelファイル</param>
        /// <param name="outputSheetName">新しく命名するシート名(Excelシートタブに表示される名前)</param>
        /// <param name="templateSheetName">テンプレートシートの名前</param>
        /// <returns>Excelのシート</returns>
        private SfcExcelSheet CreateOutputSheetByTemplate(SfcExcelIO xlFile, string outputSheetName, string templateSheetName)
        {
            // 帳票出力シートの作成
            SfcExcelSheet templateSheet = xlFile[templateSheetName];
            // The copy is made first and then fetched again by its new name, which is the sheet
            // returned to the caller.
            xlFile.CopySheet(outputSheetName);
            SfcExcelSheet sheet = xlFile[outputSheetName];
            return sheet;
        }

        /// <summary>
        /// ハッシュテーブルを検索して、文字列を返します。
        /// 存在しない場合、空文字を返します。
        /// </summary>
        /// <param name="number">ID値</param>
        /// <param name="dictionary">ハッシュテーブル</param>
        /// <returns>出力文字列</returns>
        private string ConvertNumberToTextByDictionary(int? number, Dictionary<int, string> dictionary)
        {
            string text = "";
            // A null ID and an ID missing from the dictionary both give an empty string. For
            // example, 5 with a dictionary holding only 1 and 2 returns "".
            if (number != null && dictionary.ContainsKey((int)number))
            {
                text = dictionary[(int)number];
            }
            return text;
        }

        /// <summary>
        /// 指定型のリストX[]をCOM型リストX[]に変換して返します。
        /// </summary>
        /// <typeparam name="T">列挙型のジェネリック</typeparam>
        /// <param name="list">指定型のリスト</param>
        /// <returns>変換された配列</returns>
        private object[] ConvertListToObjectArray<T>(List<T> list)
        {
            // Each element is copied into an object slot, boxing value types, so the result can be
            // handed to Excel as a plain object array. An empty list gives an empty array.
            object[] convedList = new object[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                convedList[i] = list[i];
            }
            return convedList;
        }

        /// <summary>
        /// 配列内を欠損値で埋めます
        /// </summary>
        /// <param name="array2D">2次元配列</param>
        private void ClearArrayByMissing(object[,] array2D)
        {
            // Sets every cell, in both dimensions, to Type.Missing, the value Excel treats as an
            // omitted argument. A zero-sized array is left unchanged.
            for (int rowIndex = 0; rowIndex < array2D.GetLength(0); rowIndex++)
            {
                for (int colIndex = 0; colIndex < array2D.GetLength(1); colIndex++)
                {
                    array2D[rowIndex, colIndex] = Type.Missing; // Excelの欠損値で埋める
                }
            }
        }

        #endregion
        #endregion
    }
}
