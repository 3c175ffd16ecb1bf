/*
 * Exports one ledger file's pages to an Excel workbook, with a sheet of check cells choosing which
 * pages to write. The constructor loads the target file record and the fixed page list. Form_Load
 * ticks both pages and builds the default file name from the record. A click checks that at least
 * one page is ticked, asks for a path, and copies the template there. It then writes each ticked
 * page in list order with one progress step per page, removes the template sheet, and opens the
 * result in Excel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using GrapeCity.Win.ElTabelle;

using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Windows.Forms;
using Ixvilix.Construction.Windows.Controls;

using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
	public partial class OutputExcel020Dialog : SfcForm
	{
		/// <summary>
		/// Ties a paper ID to the key of the sheet column that holds its check value.
		/// </summary>
		private class PageInfo
		{
			public PageInfo(int paperID)
			{
				PaperID = paperID;
				CellKey = GetCellKey(paperID);
			}
			/// <summary>
			/// Pads to four digits, so 1110 gives "1110", the same key that Form_Load writes to.
			/// </summary>
			public static String GetCellKey(int paperID) { return SfcConvert.ToString(paperID, "0000"); }
			public int PaperID { get; private set; }
			public String CellKey { get; private set; }
		}


		private TrnCsmFile _targetFile;
		private List<PageInfo> _pageInfoList;
		private String _outputFolderPath;
		private String _outputFileName;
		

		public OutputExcel020Dialog(int? fileID)
		{
			InitializeComponent();
			AdjustFormSize();
			this.shePageList.Initialize();
			_pageInfoList = GetPageInfoList();
			// Must be loaded here because Form_Load builds the default file name from this record.
			_targetFile = QueryTrnCsmFile.Single(fileID);
			this.pbrOutput.Step = 1;
			this.pbrOutput.Visible = false;
		}

		private List<PageInfo> GetPageInfoList()
		{
			// List order sets output order, so page 1110 is written before page 1120.
			var ret = new List<PageInfo>() 
			{
				new PageInfo(1110),
				new PageInfo(1120)
			};
			return ret;
		}

		private DialogResult CheckValidity()
		{
			var ret = DialogResult.OK;
			if ((ret == DialogResult.OK) && (this.GetOutputSheetCount() == 0))
			{
				SfcMessageBox.Show("出力対象となる帳票が選択されていません。",
						SfcMessageBoxStyle.Warning);
				ret = DialogResult.Cancel;
			}
			return ret;
		}

		private int GetOutputSheetCount()
		{
			var ret = 0;
			foreach (var pageInfo in _pageInfoList)
			{
				// Only a cell holding the int value 1 counts as ticked, because Object.Equals
				// compares type as well as value.
				if (Object.Equals(this.shePageList.Cells[0, pageInfo.CellKey].Value, 1))
				{
					ret++;
				}
			}
			return ret;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			this.dteTargetMonth.Value = null;
			this.shePageList.Cells[0, "1110"].Value = 1;
			this.shePageList.Cells[0, "1120"].Value = 1;
			_outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
			// For an OutputFileName of X the default name is "工事台帳_ X.xlsx", including the space
			// after the underscore.
			_outputFileName = "工事台帳_ " + _targetFile.OutputFileName + ".xlsx";
		}
		private void Form_Closing(object sender, FormClosingEventArgs e)
		{
		}

		private void btnOutput_Click(object sender, EventArgs e)
		{
			if (this.CheckValidity() == DialogResult.Cancel)
			{
				return;
			}
			String initialFilePath = Path.Combine(_outputFolderPath, _outputFileName);
			String defExt = "xlsx";
			String filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*"; ;
			var outputFilePath = SfcFile.SaveDialog(initialFilePath, defExt, filter, true);
			if (outputFilePath == null)
			{
				return;
			}
			_outputFolderPath = Path.GetDirectoryName(outputFilePath);
			_outputFileName = Path.GetFileName(outputFilePath);
			var templateFilePath = Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF1100.xlsx");
			try
			{
				File.Copy(templateFilePath, outputFilePath, true);
			}
			catch
			{
				SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。",
						SfcMessageBoxStyle.Warning);
				return;
			}
			this.Enabled = false;
			this.Refresh();
			this.Cursor = Cursors.WaitCursor;
			this.pbrOutput.Minimum = 0;
			// Step is 1 from the constructor, so one step per ticked page fills the bar; two
			// ticked pages give a Maximum of 2.
			this.pbrOutput.Maximum = this.GetOutputSheetCount();
			this.pbrOutput.Value = 0;
			this.pbrOutput.Visible = true;
			var excel = new SfcExcelIO();
			excel.Open(outputFilePath);

			var excel1000 = new OutputExcel1000(excel);

			// Taken once so every page in this run carries the same output time.
			var outputDate = DateTime.Now;
			foreach (var pageInfo in _pageInfoList)
			{
				if (Object.Equals(this.shePageList.Cells[0, pageInfo.CellKey].Value, 1))
				{
					switch (pageInfo.PaperID)
					{
						case 1110:
							excel1000.OutputPage1110(_targetFile.FileID, outputDate);
							break;
						case 1120:
							// Only this page receives the target month, which is null when the box
							// is left empty.
							excel1000.OutputPage1120(_targetFile.FileID, this.dteTargetMonth.Value, outputDate);
							break;
					}
					this.pbrOutput.PerformStep();
					this.pbrOutput.Refresh();
				}
			}
			// Runs after the loop so the template sheet is removed before the workbook is closed.
			excel1000.DeleteTemplateSheet_ETF1100();

			excel.Close(true);
			this.pbrOutput.Visible = false;
			this.Cursor = Cursors.Default;
			this.Enabled = true;
			// Quoting keeps the path as one argument, since the default name contains a space.
			System.Diagnostics.Process.Start(
					SfcExcelIO.AppName, SfcString.Quoting(outputFilePath));
		}
	}
}
