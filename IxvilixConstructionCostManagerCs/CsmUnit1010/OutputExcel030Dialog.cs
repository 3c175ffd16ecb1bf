/*
 * Lets the user pick summary pages and sub-expense ledgers for one cost file and writes them into
 * a copy of an Excel template. The constructor loads the file record and its sub-expense rows, and
 * Form_Load sets the default ticks. btnOutput_Click checks that something is ticked, asks for a
 * destination, and copies the template there. It then fills one sheet per ticked item through
 * OutputExcel1000, deletes the template sheet, closes the workbook and opens it. _pageInfoList and
 * _subExpenseList line up with the columns of shePageList and the rows of sheExpenseList, and both
 * the count and the output loops rely on that match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlTypes;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Input;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    public partial class OutputExcel030Dialog : SfcForm
    {
        #region PageInfo

        /// <summary>
        /// Pairs a paper ID with the shePageList column key that holds its tick; the key comes from
        /// the "0000" format, so paper 1110 reads the column "1110" that Form_Load ticks by its
        /// literal name.
        /// </summary>
        private class PageInfo
        {
            public PageInfo(int paperID)
            {
                PaperID = paperID;
                CellKey = GetCellKey(paperID);
            }

            public static string GetCellKey(int paperID)
            {
                String key;

                key = SfcConvert.ToString(paperID, "0000");
                return key;
            }

            public int PaperID { get; private set; }
            public string CellKey { get; private set; }
        }

        #endregion

        #region Member Fields

        private TrnCsmFile _targetFile;
        private List<PageInfo> _pageInfoList;
        private List<LstSubExpense> _subExpenseList;
        private String _outputFolderPath;
        private String _outputFileName;
        
        #endregion

        #region Constructors
        
        /// <summary>
        /// fileID is passed unchanged to both queries; the sheExpenseList rows are built here so
        /// that row i always describes _subExpenseList[i].
        /// </summary>
        public OutputExcel030Dialog(int? fileID)
        {
            InitializeComponent();
            AdjustFormSize();
            shePageList.Initialize();
            sheExpenseList.Initialize();

            _pageInfoList = GetPageInfoList();

            using (var db = new AppDataContext())
            {
                this._targetFile = QueryTrnCsmFile.Single(fileID, db);

                var tbl = QueryTrnCsm0200.ToList(QueryTrnCsm0200.SortType.Normal, fileID, db);
                _subExpenseList = Calculation.GetUseSubExpenseList(tbl);
            }

            // The row count follows the list, so an empty list leaves no rows and the loop below
            // does nothing.
            sheExpenseList.MaxMRows = _subExpenseList.Count;
            for (int i = 0; i < sheExpenseList.MaxMRows; i++)
            {
                var subExpense = _subExpenseList[i];
                sheExpenseList.Cells[i, "ExpenseName"].Value = ExpenseItem.GetStr(subExpense.ExpenseID);
                // A SubExpenseID of -1 gets the remainder label only when its expense has other
                // rows; for example, rows -1 and 3 under one expense give a count of 2 and the
                // label, while a lone -1 row gets a blank name.
                if (subExpense.SubExpenseID == -1)
                {
                    if (_subExpenseList.Count(row => row.ExpenseID == subExpense.ExpenseID) > 1)
                    {
                        sheExpenseList.Cells[i, "SubExpenseName"].Value = "(上記以外計)";
                    }
                    else
                    {
                        sheExpenseList.Cells[i, "SubExpenseName"].Value = null;
                    }
                }
                else
                {
                    sheExpenseList.Cells[i, "SubExpenseName"].Value = subExpense.SubExpenseName;
                }
            }

            // For the Margin register type the ledger list is disabled, so only the page list can
            // add sheets.
            if (_targetFile.RegisterType == RegisterTypeItem.Margin)
            {
                this.sheExpenseList.Enabled = false;
            }


            // The bar stays hidden until output starts, and a step of 1 advances it once per
            // written sheet.
            this.pbrOutput.Step = 1;
            this.pbrOutput.Visible = false;
        }

        private List<PageInfo> GetPageInfoList()
        {
            var list = new List<PageInfo>()
            {
                new PageInfo(1110),
                new PageInfo(1120),
                new PageInfo(1130),
                new PageInfo(1140),
                new PageInfo(1150),
                new PageInfo(1160),
                new PageInfo(1170),
            };

            return list;
        }

        /// <summary>
        /// Returns Cancel after showing a message when no page or ledger is ticked; OK otherwise.
        /// </summary>
        private DialogResult CheckValidity()
        {
            var result = DialogResult.OK;

            if (result == DialogResult.OK && GetOutputSheetCount() == 0)
            {
                SfcMessageBox.Show("出力対象となる帳票が選択されていません。", SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Stop);
                result = DialogResult.Cancel;
            }

            return result;
        }

        /// <summary>
        /// Page ticks count only when the cell equals the boxed int 1, and ledger ticks when the
        /// cast value is 1. The total also becomes the progress bar maximum, so it must match the
        /// number of PerformStep calls in btnOutput_Click.
        /// </summary>
        private int GetOutputSheetCount()
        {
            // 出力対象シートをカウントする
            Int32 count = 0;

            foreach (var page in _pageInfoList)
            {
                if (Object.Equals(this.shePageList.Cells[0, page.CellKey].Value, 1))
                {
                    count++;
                }
            }

            for (int i = 0; i < sheExpenseList.MaxMRows; i++)
            {
                if ((Int32?)sheExpenseList.Cells[i, "Checked"].Value == 1)
                {
                    count++;
                }
            }


            return count;
        }


        #endregion

        #region Event Handlers

        // Form のロード時

        private void Form_Load(object sender, EventArgs e)
        {
            // 日付
            this.dteTargetMonth.Value = null;
            
            // 帳票リスト
            this.shePageList.Cells[0, "1110"].Value = 1;
            this.shePageList.Cells[0, "1120"].Value = 1;
            this.shePageList.Cells[0, "1130"].Value = 1;
            this.shePageList.Cells[0, "1140"].Value = 1;
            this.shePageList.Cells[0, "1150"].Value = 1;
            this.shePageList.Cells[0, "1160"].Value = 1;
            this.shePageList.Cells[0, "1170"].Value = 1;

            // Ledger rows start unticked, while all seven pages start ticked, so by default only
            // the pages are written.
            for (int i = 0; i < sheExpenseList.MaxMRows; i++)
            {
                this.sheExpenseList.Cells[i, "Checked"].Value = 0;
            }

            // フォルダとファイル名
            _outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
            // Both values are only defaults for the save dialog and are replaced by the chosen
            // path after each output, so a second output from the same dialog starts at the last
            // location.
            _outputFileName = "集計表_ " + _targetFile.OutputFileName + ".xlsx";
        }

        // Form_Closing
        
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
        }

        // 出力ボタンのクリック時

        private void btnOutput_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (CheckValidity() == DialogResult.Cancel)
            {
                return;
            }

            // 保存ダイアログを表示する
            String orgName = Path.Combine(_outputFolderPath, _outputFileName);
            String dftExt = "xlsx";
            String filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*";
            // A null result means the dialog was cancelled, so the method returns before anything
            // is copied or disabled.
            String destName = SfcFile.SaveDialog(orgName, dftExt, filter, true);
            if (destName == null)
            {
                return;
            }

            // フォルダ名とファイル名
            _outputFolderPath = Path.GetDirectoryName(destName);
            _outputFileName = Path.GetFileName(destName);

            // 新しいファイル
            String orgFile = Path.Combine(
                AppSettings.ProFile.Excel.TemplateFolderPath,
                "CostManager_ETF1100.xlsx");

            try
            {
                // The template overwrites any existing file. A failure returns before the form is
                // disabled, so no UI state needs restoring.
                File.Copy(orgFile, destName, true);
            }
            catch(Exception)
            {
                var msg = "ファイルが作成できません。エクセルが開かれていないか確認してください。";
                SfcMessageBox.Show(msg, SfcMessageBoxStyle.OK | SfcMessageBoxStyle.Stop);
                return;
            }

            // 表示状態を変更
            this.Enabled = false;
            // The form is disabled and repainted before the long run so it shows as busy while
            // output runs on the UI thread.
            this.Refresh();
            this.Cursor = Cursors.WaitCursor;

            this.pbrOutput.Minimum = 0;
            // The count is taken again here. The form is already disabled, so the ticks cannot
            // change before the loops below run.
            this.pbrOutput.Maximum = GetOutputSheetCount();
            this.pbrOutput.Value = 0;
            this.pbrOutput.Visible = true;

            // Excel 出力
            var excelIO = new SfcExcelIO();
            excelIO.Open(destName);
            var outExcel = new OutputExcel1000(excelIO);

            // One timestamp is shared by every sheet written in this run.
            DateTime createDate = DateTime.Now;

            foreach (var page in _pageInfoList)
            {
                if (Object.Equals(this.shePageList.Cells[0, page.CellKey].Value, 1))
                {
                    // Papers 1140 and 1150 both call OutputPage1140 and differ only by the boolean
                    // flag. An ID with no case writes nothing but still advances the bar.
                    switch (page.PaperID)
                    {
                        case 1110:
                            outExcel.OutputPage1110(_targetFile.FileID, createDate);
                            break;
                        case 1120:
                            outExcel.OutputPage1120(_targetFile.FileID, dteTargetMonth.Value, createDate);
                            break;
                        case 1130:
                            outExcel.OutputPage1130(_targetFile.FileID, dteTargetMonth.Value, createDate);
                            break;
                        case 1140:
                            outExcel.OutputPage1140(_targetFile.FileID, dteTargetMonth.Value, false, createDate);
                            break;
                        case 1150:
                            outExcel.OutputPage1140(_targetFile.FileID, dteTargetMonth.Value, true, createDate); 
                            break;
                        case 1160:
                            outExcel.OutputPage1160(_targetFile.FileID, dteTargetMonth.Value, createDate);
                            break;
                        case 1170:
                            outExcel.OutputPage1170(_targetFile.FileID, dteTargetMonth.Value, createDate);
                            break;
                    }
                    this.pbrOutput.PerformStep();
                    this.pbrOutput.Refresh();
                }
            }

            // Each ticked row writes one OutputPage1150 sheet with the IDs from the same index of
            // _subExpenseList, so rows and list must stay aligned.
            for (int i = 0; i < sheExpenseList.MaxMRows; i++)
            {
                if ((Int32?)sheExpenseList.Cells[i, "Checked"].Value == 1)
                {
                    outExcel.OutputPage1150(_targetFile.FileID, dteTargetMonth.Value,
                        _subExpenseList[i].ExpenseID, _subExpenseList[i].SubExpenseID, createDate);
                    this.pbrOutput.PerformStep();
                    this.pbrOutput.Refresh();
                }
            }

            // テンプレートシートの削除と保存
            outExcel.DeleteTemplateSheet_ETF1100();
            // The template sheet is deleted only after every page is written, and then the
            // workbook is closed with true, the step the code's own comment marks as saving.
            excelIO.Close(true);

            // 表示状態
            this.pbrOutput.Visible = false;
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            // The UI is restored before the saved file is opened in the application named by
            // SfcExcelIO.AppName.
            System.Diagnostics.Process.Start(SfcExcelIO.AppName, destName.Quoting());
        }
            
        #endregion
    }
}
