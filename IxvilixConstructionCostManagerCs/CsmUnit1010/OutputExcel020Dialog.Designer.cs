namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
	partial class OutputExcel020Dialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputExcel020Dialog));
			this.btnClose = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnOutput = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pbrOutput = new Ixvilix.Construction.Windows.Controls.SfcProgressBar();
			this.shePageList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.dteTargetMonth = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.lblDraftComments = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			((System.ComponentModel.ISupportInitialize)(this.shePageList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteTargetMonth)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(248, 208);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 28);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnOutput
			// 
			this.btnOutput.Location = new System.Drawing.Point(144, 208);
			this.btnOutput.Name = "btnOutput";
			this.btnOutput.Size = new System.Drawing.Size(100, 28);
			this.btnOutput.TabIndex = 4;
			this.btnOutput.Text = "Excel 出力";
			this.btnOutput.UseVisualStyleBackColor = true;
			this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
			// 
			// pbrOutput
			// 
			this.pbrOutput.Location = new System.Drawing.Point(20, 172);
			this.pbrOutput.Name = "pbrOutput";
			this.pbrOutput.Size = new System.Drawing.Size(328, 28);
			this.pbrOutput.TabIndex = 3;
			// 
			// shePageList
			// 
			this.shePageList.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
			this.shePageList.ColumnFooters.Highlight = false;
			this.shePageList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.shePageList.ColumnHeaders.Highlight = false;
			this.shePageList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("shePageList.Data")));
			this.shePageList.EditType = GrapeCity.Win.ElTabelle.EditType.Overwrite;
			this.shePageList.ExitOnArrows = true;
			this.shePageList.Location = new System.Drawing.Point(20, 92);
			this.shePageList.Name = "shePageList";
			this.shePageList.ProcessReturnKey = false;
			this.shePageList.ProcessTabKey = false;
			this.shePageList.RowFooters.Highlight = false;
			this.shePageList.RowFooters.MaxMFooters = 1;
			this.shePageList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.shePageList.RowHeaders.Highlight = false;
			this.shePageList.RowHeaders.MaxMHeaders = 1;
			this.shePageList.Size = new System.Drawing.Size(328, 76);
			this.shePageList.TabIndex = 2;
			// 
			// dteTargetMonth
			// 
			this.dteTargetMonth.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteTargetMonth.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteTargetMonth.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月", "    年  月", "");
			this.dteTargetMonth.DropDownCalendar.CalendarType = GrapeCity.Win.Input.CalendarType.YearMonth;
			this.dteTargetMonth.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteTargetMonth.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteTargetMonth.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteTargetMonth.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteTargetMonth.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月", "", "");
			this.dteTargetMonth.Location = new System.Drawing.Point(204, 20);
			this.dteTargetMonth.Name = "dteTargetMonth";
			this.dteTargetMonth.Size = new System.Drawing.Size(96, 24);
			this.dteTargetMonth.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
			this.dteTargetMonth.TabIndex = 1;
			this.dteTargetMonth.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			// 
			// sfcLabel4
			// 
			this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel4.ForeColor = System.Drawing.Color.White;
			this.sfcLabel4.Location = new System.Drawing.Point(48, 20);
			this.sfcLabel4.Name = "sfcLabel4";
			this.sfcLabel4.Size = new System.Drawing.Size(156, 24);
			this.sfcLabel4.TabIndex = 0;
			this.sfcLabel4.Value = "元帳の印刷対象最終月";
			// 
			// lblDraftComments
			// 
			this.lblDraftComments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblDraftComments.ForeColor = System.Drawing.Color.Red;
			this.lblDraftComments.Location = new System.Drawing.Point(28, 48);
			this.lblDraftComments.Name = "lblDraftComments";
			this.lblDraftComments.Size = new System.Drawing.Size(324, 32);
			this.lblDraftComments.TabIndex = 18;
			this.lblDraftComments.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblDraftComments.Value = "※未入力の場合は、元帳のデータ全てが対象となります。\r\n\u3000 竣工された工事は、未入力で出力してください。";
			// 
			// OutputExcel020Dialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(366, 252);
			this.Controls.Add(this.lblDraftComments);
			this.Controls.Add(this.dteTargetMonth);
			this.Controls.Add(this.sfcLabel4);
			this.Controls.Add(this.shePageList);
			this.Controls.Add(this.pbrOutput);
			this.Controls.Add(this.btnOutput);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OutputExcel020Dialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "工事台帳印刷";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			((System.ComponentModel.ISupportInitialize)(this.shePageList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteTargetMonth)).EndInit();
			this.ResumeLayout(false);

		}

		private Ixvilix.Construction.Windows.Controls.SfcButton btnClose;
		private Ixvilix.Construction.Windows.Controls.SfcButton btnOutput;
		private Ixvilix.Construction.Windows.Controls.SfcProgressBar pbrOutput;
		private Ixvilix.Construction.Windows.Controls.SfcSheet shePageList;
		private Ixvilix.Construction.Windows.Controls.SfcDateBox dteTargetMonth;
		private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
		private Ixvilix.Construction.Windows.Controls.SfcLabel lblDraftComments;
	}
}
