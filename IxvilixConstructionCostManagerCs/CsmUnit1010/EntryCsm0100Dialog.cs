using System;
using System.Windows.Forms;
using Ixvilix.Construction.Windows.Controls;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// 工事台帳登録画面クラス
    /// </summary>
    public partial class EntryCsm0100Dialog : SfcForm
    {
        #region "Windows Form Design"
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryCsm0100Dialog));
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem sfcRadioItem9 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem sfcRadioItem10 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
			this.btnSave = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.gboExpense = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
			this.sheExpense = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.gboMonthly = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
			this.sheMonthly = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.lblMonthly = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.gboBudget = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
			this.lblHandleMode = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnRecalcBudget = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sheBudget = new Ixvilix.Construction.Windows.Controls.SfcSheet();
			this.cboStatus = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.cboRegisterType = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
			this.sfcLabel13 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel11 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.dteConstructionPeriodEnd = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.sfcLabel12 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.dteContractPeriodEnd = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.txtConstructionName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.dteCompletedDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.txtConstructionSite = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.dteConstructionPeriodStart = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.btnSeachOrderer = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel22 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.dteContractPeriodStart = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
			this.numOrdererID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
			this.txtChargePersonName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.txtOutputFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.txtOrdererType = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
			this.btnResetSubExpense = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.rdoViewType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
			this.lblDeleteMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.gboExpense.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sheExpense)).BeginInit();
			this.gboMonthly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sheMonthly)).BeginInit();
			this.gboBudget.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sheBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegisterType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConstructionPeriodEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteContractPeriodEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCompletedDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConstructionPeriodStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteContractPeriodStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChargePersonName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdererType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Location = new System.Drawing.Point(968, 612);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(100, 28);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "保存";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSave.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(1072, 612);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 28);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// gboExpense
			// 
			this.gboExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gboExpense.Controls.Add(this.sheExpense);
			this.gboExpense.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gboExpense.ForeColor = System.Drawing.Color.Green;
			this.gboExpense.Location = new System.Drawing.Point(440, 284);
			this.gboExpense.Name = "gboExpense";
			this.gboExpense.Size = new System.Drawing.Size(732, 316);
			this.gboExpense.TabIndex = 2;
			this.gboExpense.TabStop = false;
			this.gboExpense.Text = "科目別計画";
			// 
			// sheExpense
			// 
			this.sheExpense.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Dotted);
			this.sheExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sheExpense.ColumnFooters.Highlight = false;
			this.sheExpense.ColumnHeaders.Highlight = false;
			this.sheExpense.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheExpense.Data")));
			this.sheExpense.EditType = GrapeCity.Win.ElTabelle.EditType.AllKeysSelector;
			this.sheExpense.ExitOnArrows = true;
			this.sheExpense.FreezeColumns = 5;
			this.sheExpense.Location = new System.Drawing.Point(12, 24);
			this.sheExpense.MaxMRows = 35;
			this.sheExpense.Name = "sheExpense";
			this.sheExpense.RowFooters.Highlight = false;
			this.sheExpense.RowFooters.MaxMFooters = 35;
			this.sheExpense.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheExpense.RowHeaders.Highlight = false;
			this.sheExpense.RowHeaders.MaxMHeaders = 35;
			this.sheExpense.Size = new System.Drawing.Size(708, 284);
			this.sheExpense.TabIndex = 0;
			this.sheExpense.ValueModified += new System.EventHandler(this.control_ValueModified);
			this.sheExpense.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
			// 
			// gboMonthly
			// 
			this.gboMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gboMonthly.Controls.Add(this.sheMonthly);
			this.gboMonthly.Controls.Add(this.lblMonthly);
			this.gboMonthly.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gboMonthly.ForeColor = System.Drawing.Color.Green;
			this.gboMonthly.Location = new System.Drawing.Point(440, 52);
			this.gboMonthly.Name = "gboMonthly";
			this.gboMonthly.Size = new System.Drawing.Size(732, 228);
			this.gboMonthly.TabIndex = 1;
			this.gboMonthly.TabStop = false;
			this.gboMonthly.Text = "全体計画";
			// 
			// sheMonthly
			// 
			this.sheMonthly.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Dotted);
			this.sheMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sheMonthly.ColumnFooters.Highlight = false;
			this.sheMonthly.ColumnHeaders.Highlight = false;
			this.sheMonthly.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMonthly.Data")));
			this.sheMonthly.EditType = GrapeCity.Win.ElTabelle.EditType.AllKeysSelector;
			this.sheMonthly.ExitOnArrows = true;
			this.sheMonthly.Location = new System.Drawing.Point(12, 48);
			this.sheMonthly.MaxMRows = 30;
			this.sheMonthly.Name = "sheMonthly";
			this.sheMonthly.RowFooters.Highlight = false;
			this.sheMonthly.RowFooters.MaxMFooters = 30;
			this.sheMonthly.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheMonthly.RowHeaders.Highlight = false;
			this.sheMonthly.RowHeaders.MaxMHeaders = 30;
			this.sheMonthly.Size = new System.Drawing.Size(708, 172);
			this.sheMonthly.TabIndex = 1;
			this.sheMonthly.ValueModified += new System.EventHandler(this.control_ValueModified);
			this.sheMonthly.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
			// 
			// lblMonthly
			// 
			this.lblMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMonthly.BackColor = System.Drawing.Color.GreenYellow;
			this.lblMonthly.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblMonthly.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblMonthly.Location = new System.Drawing.Point(12, 24);
			this.lblMonthly.Name = "lblMonthly";
			this.lblMonthly.Size = new System.Drawing.Size(708, 24);
			this.lblMonthly.TabIndex = 0;
			this.lblMonthly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMonthly.Value = "実行予算";
			// 
			// gboBudget
			// 
			this.gboBudget.Controls.Add(this.lblHandleMode);
			this.gboBudget.Controls.Add(this.btnRecalcBudget);
			this.gboBudget.Controls.Add(this.sheBudget);
			this.gboBudget.Controls.Add(this.cboStatus);
			this.gboBudget.Controls.Add(this.cboRegisterType);
			this.gboBudget.Controls.Add(this.sfcLabel13);
			this.gboBudget.Controls.Add(this.sfcLabel5);
			this.gboBudget.Controls.Add(this.sfcLabel1);
			this.gboBudget.Controls.Add(this.sfcLabel6);
			this.gboBudget.Controls.Add(this.sfcLabel9);
			this.gboBudget.Controls.Add(this.sfcLabel4);
			this.gboBudget.Controls.Add(this.sfcLabel11);
			this.gboBudget.Controls.Add(this.sfcLabel3);
			this.gboBudget.Controls.Add(this.dteConstructionPeriodEnd);
			this.gboBudget.Controls.Add(this.sfcLabel12);
			this.gboBudget.Controls.Add(this.sfcLabel10);
			this.gboBudget.Controls.Add(this.dteContractPeriodEnd);
			this.gboBudget.Controls.Add(this.txtConstructionName);
			this.gboBudget.Controls.Add(this.dteCompletedDate);
			this.gboBudget.Controls.Add(this.txtConstructionSite);
			this.gboBudget.Controls.Add(this.dteConstructionPeriodStart);
			this.gboBudget.Controls.Add(this.btnSeachOrderer);
			this.gboBudget.Controls.Add(this.sfcLabel8);
			this.gboBudget.Controls.Add(this.sfcLabel22);
			this.gboBudget.Controls.Add(this.sfcLabel7);
			this.gboBudget.Controls.Add(this.dteContractPeriodStart);
			this.gboBudget.Controls.Add(this.numOrdererID);
			this.gboBudget.Controls.Add(this.txtChargePersonName);
			this.gboBudget.Controls.Add(this.txtOutputFileName);
			this.gboBudget.Controls.Add(this.txtOrdererType);
			this.gboBudget.Controls.Add(this.txtOrdererName);
			this.gboBudget.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gboBudget.ForeColor = System.Drawing.Color.Green;
			this.gboBudget.Location = new System.Drawing.Point(12, 12);
			this.gboBudget.Name = "gboBudget";
			this.gboBudget.Size = new System.Drawing.Size(420, 588);
			this.gboBudget.TabIndex = 0;
			this.gboBudget.TabStop = false;
			this.gboBudget.Text = "工事台帳";
			// 
			// lblHandleMode
			// 
			this.lblHandleMode.BackColor = System.Drawing.Color.Cornsilk;
			this.lblHandleMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblHandleMode.ForeColor = System.Drawing.Color.Green;
			this.lblHandleMode.Location = new System.Drawing.Point(316, 20);
			this.lblHandleMode.Name = "lblHandleMode";
			this.lblHandleMode.Size = new System.Drawing.Size(_Col_ExpenseWidth, 24);
			this.lblHandleMode.TabIndex = 2;
			this.lblHandleMode.Value = "[操作モード]";
			// 
			// btnRecalcBudget
			// 
			this.btnRecalcBudget.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnRecalcBudget.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRecalcBudget.Location = new System.Drawing.Point(236, 552);
			this.btnRecalcBudget.Name = "btnRecalcBudget";
			this.btnRecalcBudget.Size = new System.Drawing.Size(140, 28);
			this.btnRecalcBudget.TabIndex = 30;
			this.btnRecalcBudget.Text = "月別予算の再計算";
			this.btnRecalcBudget.UseVisualStyleBackColor = true;
			this.btnRecalcBudget.Click += new System.EventHandler(this.btnRecalcBudget_Click);
			this.btnRecalcBudget.Leave += new System.EventHandler(this.sfcControle_Leave);
			// 
			// sheBudget
			// 
			this.sheBudget.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Dotted);
			this.sheBudget.ColumnFooters.Highlight = false;
			this.sheBudget.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheBudget.ColumnHeaders.Highlight = false;
			this.sheBudget.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheBudget.Data")));
			this.sheBudget.EditType = GrapeCity.Win.ElTabelle.EditType.AllKeysSelector;
			this.sheBudget.ExitOnArrows = true;
			this.sheBudget.Location = new System.Drawing.Point(12, 416);
			this.sheBudget.Name = "sheBudget";
			this.sheBudget.RowFooters.Highlight = false;
			this.sheBudget.RowFooters.MaxMFooters = 1;
			this.sheBudget.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
			this.sheBudget.RowHeaders.Highlight = false;
			this.sheBudget.RowHeaders.MaxMHeaders = 1;
			this.sheBudget.Size = new System.Drawing.Size(364, 124);
			this.sheBudget.TabIndex = 29;
			this.sheBudget.ValueModified += new System.EventHandler(this.control_ValueModified);
			this.sheBudget.LeaveCell += new GrapeCity.Win.ElTabelle.MLeaveCellEventHandler(this.sfcSheet_LeaveCell);
			// 
			// cboStatus
			// 
			this.cboStatus.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboStatus.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboStatus.HighlightText = GrapeCity.Win.Input.HighlightText.All;
			this.cboStatus.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "仕掛", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "竣工", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboStatus.Location = new System.Drawing.Point(120, 24);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "仕掛", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboStatus.Size = new System.Drawing.Size(64, 28);
			this.cboStatus.TabIndex = 1;
			this.cboStatus.Value = "1";
			this.cboStatus.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
			// 
			// cboRegisterType
			// 
			this.cboRegisterType.DisabledBackColor = System.Drawing.Color.LightGray;
			this.cboRegisterType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.cboRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRegisterType.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.cboRegisterType.HighlightText = GrapeCity.Win.Input.HighlightText.All;
			this.cboRegisterType.ItemHeight = 20;
			this.cboRegisterType.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "実行金額から入力する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "粗利益率から入力する", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
			this.cboRegisterType.Location = new System.Drawing.Point(120, 388);
			this.cboRegisterType.Name = "cboRegisterType";
			this.cboRegisterType.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "実行金額から入力する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
			this.cboRegisterType.Size = new System.Drawing.Size(168, 24);
			this.cboRegisterType.TabIndex = 28;
			this.cboRegisterType.Value = "1";
			this.cboRegisterType.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
			this.cboRegisterType.Leave += new System.EventHandler(this.sfcControle_Leave);
			this.cboRegisterType.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// sfcLabel13
			// 
			this.sfcLabel13.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel13.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel13.ForeColor = System.Drawing.Color.White;
			this.sfcLabel13.Location = new System.Drawing.Point(12, 316);
			this.sfcLabel13.Name = "sfcLabel13";
			this.sfcLabel13.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel13.TabIndex = 23;
			this.sfcLabel13.Value = "発注者区分";
			// 
			// sfcLabel5
			// 
			this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel5.ForeColor = System.Drawing.Color.White;
			this.sfcLabel5.Location = new System.Drawing.Point(12, 264);
			this.sfcLabel5.Name = "sfcLabel5";
			this.sfcLabel5.Size = new System.Drawing.Size(108, 48);
			this.sfcLabel5.TabIndex = 19;
			this.sfcLabel5.Value = "発注者";
			// 
			// sfcLabel1
			// 
			this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel1.ForeColor = System.Drawing.Color.White;
			this.sfcLabel1.Location = new System.Drawing.Point(12, 24);
			this.sfcLabel1.Name = "sfcLabel1";
			this.sfcLabel1.Size = new System.Drawing.Size(108, 28);
			this.sfcLabel1.TabIndex = 0;
			this.sfcLabel1.Value = "状態";
			// 
			// sfcLabel6
			// 
			this.sfcLabel6.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel6.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel6.ForeColor = System.Drawing.Color.White;
			this.sfcLabel6.Location = new System.Drawing.Point(12, 72);
			this.sfcLabel6.Name = "sfcLabel6";
			this.sfcLabel6.Size = new System.Drawing.Size(108, 36);
			this.sfcLabel6.TabIndex = 3;
			this.sfcLabel6.Value = "工事名";
			// 
			// sfcLabel9
			// 
			this.sfcLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel9.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel9.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sfcLabel9.Location = new System.Drawing.Point(248, 184);
			this.sfcLabel9.Name = "sfcLabel9";
			this.sfcLabel9.Size = new System.Drawing.Size(20, 20);
			this.sfcLabel9.TabIndex = 11;
			this.sfcLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sfcLabel9.Value = "～";
			// 
			// sfcLabel4
			// 
			this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel4.ForeColor = System.Drawing.Color.White;
			this.sfcLabel4.Location = new System.Drawing.Point(12, 344);
			this.sfcLabel4.Name = "sfcLabel4";
			this.sfcLabel4.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel4.TabIndex = 25;
			this.sfcLabel4.Value = "担当者";
			// 
			// sfcLabel11
			// 
			this.sfcLabel11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sfcLabel11.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel11.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sfcLabel11.Location = new System.Drawing.Point(248, 212);
			this.sfcLabel11.Name = "sfcLabel11";
			this.sfcLabel11.Size = new System.Drawing.Size(20, 20);
			this.sfcLabel11.TabIndex = 15;
			this.sfcLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sfcLabel11.Value = "～";
			// 
			// sfcLabel3
			// 
			this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel3.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel3.ForeColor = System.Drawing.Color.White;
			this.sfcLabel3.Location = new System.Drawing.Point(12, 180);
			this.sfcLabel3.Name = "sfcLabel3";
			this.sfcLabel3.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel3.TabIndex = 9;
			this.sfcLabel3.Value = "契約工期";
			// 
			// dteConstructionPeriodEnd
			// 
			this.dteConstructionPeriodEnd.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteConstructionPeriodEnd.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteConstructionPeriodEnd.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteConstructionPeriodEnd.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteConstructionPeriodEnd.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteConstructionPeriodEnd.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteConstructionPeriodEnd.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteConstructionPeriodEnd.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteConstructionPeriodEnd.Location = new System.Drawing.Point(272, 208);
			this.dteConstructionPeriodEnd.Name = "dteConstructionPeriodEnd";
			this.dteConstructionPeriodEnd.Size = new System.Drawing.Size(124, 24);
			this.dteConstructionPeriodEnd.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.dteConstructionPeriodEnd.TabIndex = 16;
			this.dteConstructionPeriodEnd.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			this.dteConstructionPeriodEnd.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// sfcLabel12
			// 
			this.sfcLabel12.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel12.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel12.ForeColor = System.Drawing.Color.White;
			this.sfcLabel12.Location = new System.Drawing.Point(12, 236);
			this.sfcLabel12.Name = "sfcLabel12";
			this.sfcLabel12.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel12.TabIndex = 17;
			this.sfcLabel12.Value = "竣工日";
			// 
			// sfcLabel10
			// 
			this.sfcLabel10.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel10.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel10.ForeColor = System.Drawing.Color.White;
			this.sfcLabel10.Location = new System.Drawing.Point(12, 208);
			this.sfcLabel10.Name = "sfcLabel10";
			this.sfcLabel10.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel10.TabIndex = 13;
			this.sfcLabel10.Value = "実工期";
			// 
			// dteContractPeriodEnd
			// 
			this.dteContractPeriodEnd.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteContractPeriodEnd.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteContractPeriodEnd.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteContractPeriodEnd.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteContractPeriodEnd.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteContractPeriodEnd.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteContractPeriodEnd.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteContractPeriodEnd.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteContractPeriodEnd.Location = new System.Drawing.Point(272, 180);
			this.dteContractPeriodEnd.Name = "dteContractPeriodEnd";
			this.dteContractPeriodEnd.Size = new System.Drawing.Size(124, 24);
			this.dteContractPeriodEnd.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.dteContractPeriodEnd.TabIndex = 12;
			this.dteContractPeriodEnd.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			// 
			// txtConstructionName
			// 
			this.txtConstructionName.AcceptsNull = false;
			this.txtConstructionName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtConstructionName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtConstructionName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtConstructionName.GridLine = new GrapeCity.Win.Input.Line(GrapeCity.Win.Input.LineStyle.Dot, System.Drawing.SystemColors.ControlDark);
			this.txtConstructionName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtConstructionName.InputLength = 40;
			this.txtConstructionName.InputLineCount = 2;
			this.txtConstructionName.Location = new System.Drawing.Point(120, 72);
			this.txtConstructionName.Multiline = true;
			this.txtConstructionName.Name = "txtConstructionName";
			this.txtConstructionName.Size = new System.Drawing.Size(288, 36);
			this.txtConstructionName.TabIndex = 4;
			this.txtConstructionName.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
			this.txtConstructionName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			this.txtConstructionName.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// dteCompletedDate
			// 
			this.dteCompletedDate.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteCompletedDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteCompletedDate.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteCompletedDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteCompletedDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteCompletedDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteCompletedDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteCompletedDate.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteCompletedDate.Location = new System.Drawing.Point(120, 236);
			this.dteCompletedDate.Name = "dteCompletedDate";
			this.dteCompletedDate.Size = new System.Drawing.Size(124, 24);
			this.dteCompletedDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.dteCompletedDate.TabIndex = 18;
			this.dteCompletedDate.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			this.dteCompletedDate.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// txtConstructionSite
			// 
			this.txtConstructionSite.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtConstructionSite.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtConstructionSite.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtConstructionSite.GridLine = new GrapeCity.Win.Input.Line(GrapeCity.Win.Input.LineStyle.Dot, System.Drawing.SystemColors.ControlDark);
			this.txtConstructionSite.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtConstructionSite.InputLength = 40;
			this.txtConstructionSite.InputLineCount = 2;
			this.txtConstructionSite.Location = new System.Drawing.Point(120, 140);
			this.txtConstructionSite.Multiline = true;
			this.txtConstructionSite.Name = "txtConstructionSite";
			this.txtConstructionSite.Size = new System.Drawing.Size(288, 36);
			this.txtConstructionSite.TabIndex = 8;
			this.txtConstructionSite.TextVAlign = GrapeCity.Win.Input.AlignVertical.Top;
			this.txtConstructionSite.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// dteConstructionPeriodStart
			// 
			this.dteConstructionPeriodStart.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteConstructionPeriodStart.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteConstructionPeriodStart.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteConstructionPeriodStart.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteConstructionPeriodStart.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteConstructionPeriodStart.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteConstructionPeriodStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteConstructionPeriodStart.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteConstructionPeriodStart.Location = new System.Drawing.Point(120, 208);
			this.dteConstructionPeriodStart.Name = "dteConstructionPeriodStart";
			this.dteConstructionPeriodStart.Size = new System.Drawing.Size(124, 24);
			this.dteConstructionPeriodStart.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.dteConstructionPeriodStart.TabIndex = 14;
			this.dteConstructionPeriodStart.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			this.dteConstructionPeriodStart.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// btnSeachOrderer
			// 
			this.btnSeachOrderer.Image = ((System.Drawing.Image)(resources.GetObject("btnSeachOrderer.Image")));
			this.btnSeachOrderer.Location = new System.Drawing.Point(184, 264);
			this.btnSeachOrderer.Name = "btnSeachOrderer";
			this.btnSeachOrderer.Size = new System.Drawing.Size(24, 24);
			this.btnSeachOrderer.TabIndex = 21;
			this.btnSeachOrderer.TabStop = false;
			this.btnSeachOrderer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSeachOrderer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSeachOrderer.UseVisualStyleBackColor = true;
			this.btnSeachOrderer.Click += new System.EventHandler(this.btnSeachOrderer_Click);
			// 
			// sfcLabel8
			// 
			this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel8.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel8.ForeColor = System.Drawing.Color.White;
			this.sfcLabel8.Location = new System.Drawing.Point(12, 112);
			this.sfcLabel8.Name = "sfcLabel8";
			this.sfcLabel8.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel8.TabIndex = 5;
			this.sfcLabel8.Value = "出力ファイル名";
			// 
			// sfcLabel22
			// 
			this.sfcLabel22.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel22.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel22.ForeColor = System.Drawing.Color.White;
			this.sfcLabel22.Location = new System.Drawing.Point(12, 388);
			this.sfcLabel22.Name = "sfcLabel22";
			this.sfcLabel22.Size = new System.Drawing.Size(108, 24);
			this.sfcLabel22.TabIndex = 27;
			this.sfcLabel22.Value = "台帳区分";
			// 
			// sfcLabel7
			// 
			this.sfcLabel7.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel7.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel7.ForeColor = System.Drawing.Color.White;
			this.sfcLabel7.Location = new System.Drawing.Point(12, 140);
			this.sfcLabel7.Name = "sfcLabel7";
			this.sfcLabel7.Size = new System.Drawing.Size(108, 36);
			this.sfcLabel7.TabIndex = 7;
			this.sfcLabel7.Value = "工事場所";
			// 
			// dteContractPeriodStart
			// 
			this.dteContractPeriodStart.DisabledBackColor = System.Drawing.Color.LightGray;
			this.dteContractPeriodStart.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.dteContractPeriodStart.DisplayFormat = new GrapeCity.Win.Input.DateDisplayFormat("yyyy年MM月dd日", "    年  月  日", "");
			this.dteContractPeriodStart.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteContractPeriodStart.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
			this.dteContractPeriodStart.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
			this.dteContractPeriodStart.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dteContractPeriodStart.Format = new GrapeCity.Win.Input.DateFormat("yyyy年MM月dd日", "", "");
			this.dteContractPeriodStart.Location = new System.Drawing.Point(120, 180);
			this.dteContractPeriodStart.Name = "dteContractPeriodStart";
			this.dteContractPeriodStart.Size = new System.Drawing.Size(124, 24);
			this.dteContractPeriodStart.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.dteContractPeriodStart.TabIndex = 10;
			this.dteContractPeriodStart.Value = new System.DateTime(2010, 6, 30, 0, 0, 0, 0);
			// 
			// numOrdererID
			// 
			this.numOrdererID.DisabledBackColor = System.Drawing.Color.LightGray;
			this.numOrdererID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.numOrdererID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#######0", "", "", "-", "", "", "");
			this.numOrdererID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.numOrdererID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numOrdererID.Location = new System.Drawing.Point(120, 264);
			this.numOrdererID.Name = "numOrdererID";
			this.numOrdererID.Size = new System.Drawing.Size(64, 24);
			this.numOrdererID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
			this.numOrdererID.TabIndex = 20;
			this.numOrdererID.Value = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
			this.numOrdererID.ValueModified += new System.EventHandler(this.control_ValueModified);
			// 
			// txtChargePersonName
			// 
			this.txtChargePersonName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtChargePersonName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtChargePersonName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtChargePersonName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtChargePersonName.InputLength = 20;
			this.txtChargePersonName.Location = new System.Drawing.Point(120, 344);
			this.txtChargePersonName.Name = "txtChargePersonName";
			this.txtChargePersonName.Size = new System.Drawing.Size(148, 24);
			this.txtChargePersonName.TabIndex = 26;
			this.txtChargePersonName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
			// 
			// txtOutputFileName
			// 
			this.txtOutputFileName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtOutputFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOutputFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtOutputFileName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtOutputFileName.InputLength = 40;
			this.txtOutputFileName.InvalidCharsType = Ixvilix.Construction.Windows.Controls.InvalidCharsType.Halfwidth;
			this.txtOutputFileName.Location = new System.Drawing.Point(120, 112);
			this.txtOutputFileName.Name = "txtOutputFileName";
			this.txtOutputFileName.Size = new System.Drawing.Size(288, 24);
			this.txtOutputFileName.TabIndex = 6;
			this.txtOutputFileName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// txtOrdererType
			// 
			this.txtOrdererType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtOrdererType.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtOrdererType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOrdererType.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtOrdererType.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtOrdererType.Location = new System.Drawing.Point(120, 316);
			this.txtOrdererType.Name = "txtOrdererType";
			this.txtOrdererType.ReadOnly = true;
			this.txtOrdererType.Size = new System.Drawing.Size(76, 24);
			this.txtOrdererType.TabIndex = 24;
			this.txtOrdererType.TabStop = false;
			this.txtOrdererType.Value = "ＮＮＮＮＮ";
			// 
			// txtOrdererName
			// 
			this.txtOrdererName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
			this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtOrdererName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtOrdererName.Location = new System.Drawing.Point(120, 288);
			this.txtOrdererName.Name = "txtOrdererName";
			this.txtOrdererName.ReadOnly = true;
			this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
			this.txtOrdererName.TabIndex = 22;
			this.txtOrdererName.TabStop = false;
			this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
			// 
			// btnResetSubExpense
			// 
			this.btnResetSubExpense.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnResetSubExpense.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnResetSubExpense.Location = new System.Drawing.Point(856, 16);
			this.btnResetSubExpense.Name = "btnResetSubExpense";
			this.btnResetSubExpense.Size = new System.Drawing.Size(140, 28);
			this.btnResetSubExpense.TabIndex = 29;
			this.btnResetSubExpense.Text = "科目設定の再取得";
			this.btnResetSubExpense.UseVisualStyleBackColor = true;
			this.btnResetSubExpense.Click += new System.EventHandler(this.btnResetSubExpense_Click);
			this.btnResetSubExpense.Leave += new System.EventHandler(this.sfcControle_Leave);
			// 
			// sfcLabel2
			// 
			this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sfcLabel2.ForeColor = System.Drawing.Color.White;
			this.sfcLabel2.Location = new System.Drawing.Point(440, 16);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(108, 32);
			this.sfcLabel2.TabIndex = 25;
			this.sfcLabel2.Value = "計画表示";
			// 
			// rdoViewType
			// 
			this.rdoViewType.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoViewType.DisabledBackColor = System.Drawing.Color.LightGray;
			this.rdoViewType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.rdoViewType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rdoViewType.ItemAutoSize = false;
			sfcRadioItem9.CheckedBackColor = System.Drawing.Color.Gold;
			sfcRadioItem9.Text = "全体計画";
			sfcRadioItem9.Value = ((int?)(((int)(1))));
			sfcRadioItem10.CheckedBackColor = System.Drawing.Color.Gold;
			sfcRadioItem10.Text = "科目別計画";
			sfcRadioItem10.Value = ((int?)(((int)(2))));
			this.rdoViewType.Items.Add(sfcRadioItem9);
			this.rdoViewType.Items.Add(sfcRadioItem10);
			this.rdoViewType.ItemSize = new System.Drawing.Size(112, 24);
			this.rdoViewType.Location = new System.Drawing.Point(548, 16);
			this.rdoViewType.Name = "rdoViewType";
			this.rdoViewType.Size = new System.Drawing.Size(240, 32);
			this.rdoViewType.TabIndex = 26;
			this.rdoViewType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoViewType.ValueModified += new System.EventHandler(this.control_ValueModified);
			this.rdoViewType.Leave += new System.EventHandler(this.sfcControle_Leave);
			// 
			// lblDeleteMessage
			// 
			this.lblDeleteMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDeleteMessage.BackColor = System.Drawing.Color.Cornsilk;
			this.lblDeleteMessage.ForeColor = System.Drawing.Color.Red;
			this.lblDeleteMessage.Location = new System.Drawing.Point(712, 612);
			this.lblDeleteMessage.Name = "lblDeleteMessage";
			this.lblDeleteMessage.Size = new System.Drawing.Size(248, 28);
			this.lblDeleteMessage.TabIndex = 5;
			this.lblDeleteMessage.Value = "このデータを削除します。よろしいですか？";
			this.lblDeleteMessage.Visible = false;
			// 
			// EntryCsm0100Dialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1184, 650);
			this.Controls.Add(this.lblDeleteMessage);
			this.Controls.Add(this.btnResetSubExpense);
			this.Controls.Add(this.gboExpense);
			this.Controls.Add(this.gboMonthly);
			this.Controls.Add(this.gboBudget);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.sfcLabel2);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.rdoViewType);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1200, 688);
			this.Name = "EntryCsm0100Dialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "工事台帳・計画";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.gboExpense.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sheExpense)).EndInit();
			this.gboMonthly.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sheMonthly)).EndInit();
			this.gboBudget.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sheBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegisterType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConstructionPeriodEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteContractPeriodEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCompletedDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConstructionSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConstructionPeriodStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteContractPeriodStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChargePersonName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOutputFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdererType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
