/*
 * Wraps one EPPlus package for reading and writing a workbook. Open must come before any other
 * instance member, and Close disposes the package and clears both fields, so later use needs
 * another Open. Getting a sheet through either indexer makes it the selected sheet. CopySheet and
 * DeleteCurrentSheet act on that sheet, and Close(true) saves the workbook with that sheet as the
 * active tab.
 */
using System;
using System.IO;

using Ixvilix.Construction.Systems.Utility;
using OfficeOpenXml;

namespace Ixvilix.Construction.Systems.IO
{
    /// <summary>
    /// Excel ブック (.xlsx) の操作クラスです。EPPlus 4.5.3.3 (LGPL) で読み書きします。
    /// シートを名前または番号で取得すると、そのシートが選択シートになります。
    /// </summary>
    public class SfcExcelIO
    {
        /// <summary>
        /// 開いているブック
        /// </summary>
        private ExcelPackage _package;

        /// <summary>
        /// 選択シート (CopySheet・DeleteCurrentSheet の対象)
        /// </summary>
        private ExcelWorksheet _currentSheet;

        /// <summary>
        /// 出力したブックを開く表計算プログラムです。
        /// 環境変数 CSM_EXCEL_APP、なければ App.config の appSettings「ExcelApp」です。
        /// </summary>
        public static string AppName
        {
            get { return SfcEnvironment.GetSetting("CSM_EXCEL_APP", "ExcelApp"); }
        }

        /// <summary>
        /// ブックのシート数
        /// </summary>
        public int CountSheet
        {
            get { return _package.Workbook.Worksheets.Count; }
        }

        /// <summary>
        /// シート名でシートを取得し、選択します。
        /// </summary>
        public SfcExcelSheet this[string sheetName]
        {
            get { return SelectSheet(_package.Workbook.Worksheets[sheetName], sheetName); }
        }

        /// <summary>
        /// シート番号 (1 から) でシートを取得し、選択します。
        /// </summary>
        public SfcExcelSheet this[int sheetIndex]
        {
            // The number text is used only in the error message.
            get { return SelectSheet(_package.Workbook.Worksheets[sheetIndex], sheetIndex.ToString()); }
        }

        /// <summary>
        /// ブックを開きます。
        /// </summary>
        public void Open(string path)
        {
            _package = new ExcelPackage(new FileInfo(path));
        }

        /// <summary>
        /// ブックを閉じます。save が true なら選択シートを開いた状態で上書き保存します。
        /// </summary>
        public void Close(bool save)
        {
            if (save)
            {
                if (_currentSheet != null)
                {
                    // TabSelected で他のシートの選択を外す (EPPlus 4.5 は自分の選択も外すので TabSelectedMulti で付け直す)
                    _currentSheet.View.TabSelected = true;
                    // Index counts from 1, as the int indexer does, while ActiveTab counts from 0;
                    // hence the minus one below.
                    _currentSheet.View.TabSelectedMulti = true;
                    _package.Workbook.View.ActiveTab = _currentSheet.Index - 1;
                }
                // Writes back to the file given to Open.
                _package.Save();
            }
            _package.Dispose();
            _package = null;
            _currentSheet = null;
        }

        /// <summary>
        /// 選択シートを末尾に複写し、指定の名前を付けます。選択シートは変わりません。
        /// </summary>
        public void CopySheet(string newSheetName)
        {
            ExcelWorksheet copySheet = _package.Workbook.Worksheets.Copy(_currentSheet.Name, newSheetName);
            // 複写先の名前付き範囲とグラフの参照を複写先シートに付け直す
            new SfcExcelSheet(copySheet).MoveReferences(_currentSheet.Name, () => { }, true, 1, 0);
        }

        /// <summary>
        /// 選択シートを削除します。
        /// </summary>
        public void DeleteCurrentSheet()
        {
            // After this no sheet is selected until an indexer is used again, and Close(true) then
            // leaves the workbook's tab selection as it is.
            _package.Workbook.Worksheets.Delete(_currentSheet);
            _currentSheet = null;
        }

        /// <summary>
        /// シートを選択シートにして返します。
        /// </summary>
        private SfcExcelSheet SelectSheet(ExcelWorksheet sheet, string key)
        {
            if (sheet == null)
            {
                // A name that matches no sheet ends here instead of returning a wrapper around
                // null.
                throw new ArgumentException("シートがありません: " + key);
            }
            // Selection changes even when the sheet is only read, so reading a sheet also changes
            // which sheet CopySheet and DeleteCurrentSheet act on.
            _currentSheet = sheet;
            return new SfcExcelSheet(sheet);
        }
    }
}
