/*
 * Exports the ledger list to Excel using the search conditions the caller passes in. A click first
 * checks that the query finds matching rows. It then asks for a save path, copies the template
 * workbook there, and lets OutputExcel1000 fill it while the form is disabled and the progress bar
 * is shown. The finished file is opened with the Excel application. The chosen folder and name are
 * kept for the next click.
 */
using System;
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
	public partial class OutputExcel010Dialog : SfcForm
	{
		public class SearchTarget
		{
			public QueryTrnCsmFile.SortType Sort;
			public DateTime? FromDate = null;
			public DateTime? ToDate = null;
			public int? OrdererType = null;
			public int? OrdererID = null;
			public int? Status = null;
		}
		/// <summary>
		/// Filter and sort set by the caller; read on each click and never changed here.
		/// </summary>
		private SearchTarget _searchTarget;
		private String _outputFolderPath;
		private String _outputFileName;
		

		public OutputExcel010Dialog(SearchTarget searchTarget)
		{
			InitializeComponent();
			AdjustFormSize();
			_searchTarget = searchTarget;
			this.pbrOutput.Step = 1;
			this.pbrOutput.Visible = false;
		}

		private DialogResult CheckValidity()
		{
			var ret = DialogResult.OK;
			// Returning Cancel stops the click before any dialog or file work when the query
			// reports no matching rows for the stored filter.
			if ((ret == DialogResult.OK) && (!QueryTrnCsmFile.Any(
					_searchTarget.FromDate, _searchTarget.ToDate,
					_searchTarget.OrdererType, _searchTarget.OrdererID, _searchTarget.Status)))
			{
				SfcMessageBox.Show("出力対象となるデータがありません。",
						SfcMessageBoxStyle.Warning);
				ret = DialogResult.Cancel;
			}
			return ret;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			// Starts the month box empty, replacing the date set in the designer.
			this.dteTargetMonth.Value = null;
			_outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
			_outputFileName = "工事台帳一覧表.xlsx";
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
			// A null result ends the click with nothing written.
			var outputFilePath = SfcFile.SaveDialog(initialFilePath, defExt, filter, true);
			if (outputFilePath == null)
			{
				return;
			}
			// Storing the chosen path makes the next click in this dialog propose the same folder
			// and name.
			_outputFolderPath = Path.GetDirectoryName(outputFilePath);
			_outputFileName = Path.GetFileName(outputFilePath);
			var templateFilePath = Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF1000.xlsx");
			try
			{
				// Overwrites an existing file. Any failure, such as the target being open in
				// Excel, shows a warning and returns before the form is disabled.
				File.Copy(templateFilePath, outputFilePath, true);
			}
			catch
			{
				SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。",
						SfcMessageBoxStyle.Warning);
				return;
			}
			this.pbrOutput.Minimum = 0;
			this.pbrOutput.Maximum = 100;
			this.pbrOutput.Value = 0;
			this.pbrOutput.Visible = true;
			// The form stays disabled until the workbook is closed, which blocks input while it is
			// written.
			this.Enabled = false;
			this.Refresh();
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			var excel = new SfcExcelIO();
			excel.Open(outputFilePath);

			var excel1000 = new OutputExcel1000(excel);
			// The progress bar is handed over with a range of 0 to 100, and the target month is
			// passed as the start date of that month.
			excel1000.OutputPage1010(_searchTarget.Sort,
					_searchTarget.FromDate, _searchTarget.ToDate,
					SfcDateTime.GetMonthStartDate(this.dteTargetMonth.Value),
					_searchTarget.OrdererType, _searchTarget.OrdererID, _searchTarget.Status,
					this.pbrOutput);

			this.pbrOutput.Refresh();
			// The workbook is closed before Excel is started on the same path.
			excel.Close(true);
			this.pbrOutput.Visible = false;
			System.Windows.Forms.Cursor.Current = Cursors.Default;
			this.Enabled = true;
			// Quoting keeps a path that contains spaces as one argument.
			System.Diagnostics.Process.Start(
					SfcExcelIO.AppName, SfcString.Quoting(outputFilePath));
		}
	}
}
