namespace Ixvilix.Construction.CostManager.CsmCommon
{
    partial class SearchCsmFileDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchCsmFileDialog));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem4 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem5 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem6 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheDataList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtOrdererTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.btnSeachOrderer = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.cboOrdererTypeID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.numOrdererID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.dteToDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.dteFromDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.rdoStatus = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            ((System.ComponentModel.ISupportInitialize)(this.sheDataList)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(716, 570);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "選択";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(820, 570);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sheDataList
            // 
            this.sheDataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sheDataList.ColumnFooters.Highlight = false;
            this.sheDataList.ColumnHeaders.Highlight = false;
            this.sheDataList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheDataList.Data")));
            this.sheDataList.EditType = ((GrapeCity.Win.ElTabelle.EditType)(2));
            this.sheDataList.FreezeLine = new GrapeCity.Win.ElTabelle.GridLine(GrapeCity.Win.ElTabelle.GridLineStyle.None, System.Drawing.Color.Black);
            this.sheDataList.KeepHighlighted = true;
            this.sheDataList.Location = new System.Drawing.Point(0, 160);
            this.sheDataList.MaxMRows = 20;
            this.sheDataList.Name = "sheDataList";
            this.sheDataList.ProcessReturnKey = false;
            this.sheDataList.ProcessTabKey = false;
            this.sheDataList.RowFooters.Highlight = false;
            this.sheDataList.RowFooters.MaxMFooters = 20;
            this.sheDataList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheDataList.RowHeaders.Highlight = false;
            this.sheDataList.RowHeaders.MaxMHeaders = 20;
            this.sheDataList.Size = new System.Drawing.Size(932, 398);
            this.sheDataList.TabIndex = 1;
            this.sheDataList.ViewMode = ((GrapeCity.Win.ElTabelle.MViewMode)(3));
            this.sheDataList.Enter += new System.EventHandler(this.sheFileList_Enter);
            this.sheDataList.Leave += new System.EventHandler(this.sheFileList_Leave);
            this.sheDataList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheFileList_CellValueNeeded);
            this.sheDataList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheFileList_CellDoubleClick);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.txtOrdererTypeName);
            this.sfcPanel1.Controls.Add(this.btnSeachOrderer);
            this.sfcPanel1.Controls.Add(this.cboOrdererTypeID);
            this.sfcPanel1.Controls.Add(this.numOrdererID);
            this.sfcPanel1.Controls.Add(this.sfcLabel5);
            this.sfcPanel1.Controls.Add(this.txtOrdererName);
            this.sfcPanel1.Controls.Add(this.sfcLabel8);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.dteToDate);
            this.sfcPanel1.Controls.Add(this.dteFromDate);
            this.sfcPanel1.Controls.Add(this.sfcLabel10);
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.rdoStatus);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(592, 152);
            this.sfcPanel1.TabIndex = 0;
            // 
            // txtOrdererTypeName
            // 
            this.txtOrdererTypeName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOrdererTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererTypeName.Location = new System.Drawing.Point(144, 36);
            this.txtOrdererTypeName.Name = "txtOrdererTypeName";
            this.txtOrdererTypeName.ReadOnly = true;
            this.txtOrdererTypeName.Size = new System.Drawing.Size(80, 24);
            this.txtOrdererTypeName.TabIndex = 6;
            this.txtOrdererTypeName.TabStop = false;
            this.txtOrdererTypeName.Value = "ＮＮＮＮＮ";
            // 
            // btnSeachOrderer
            // 
            this.btnSeachOrderer.Image = ((System.Drawing.Image)(resources.GetObject("btnSeachOrderer.Image")));
            this.btnSeachOrderer.Location = new System.Drawing.Point(156, 64);
            this.btnSeachOrderer.Name = "btnSeachOrderer";
            this.btnSeachOrderer.Size = new System.Drawing.Size(24, 24);
            this.btnSeachOrderer.TabIndex = 9;
            this.btnSeachOrderer.TabStop = false;
            this.btnSeachOrderer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSeachOrderer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeachOrderer.UseVisualStyleBackColor = true;
            this.btnSeachOrderer.Click += new System.EventHandler(this.btnSeachOrderer_Click);
            // 
            // cboOrdererTypeID
            // 
            this.cboOrdererTypeID.DescriptionAutoFit = false;
            this.cboOrdererTypeID.DescriptionWidth = 76;
            this.cboOrdererTypeID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboOrdererTypeID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOrdererTypeID.DropDownWidth = 116;
            this.cboOrdererTypeID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboOrdererTypeID.InputFormat = "#0";
            this.cboOrdererTypeID.ItemHeight = 20;
            this.cboOrdererTypeID.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "99", "ＮＮＮＮＮ", null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboOrdererTypeID.ListBoxStyle = ((GrapeCity.Win.Input.ListBoxStyle)(4));
            this.cboOrdererTypeID.Location = new System.Drawing.Point(104, 36);
            this.cboOrdererTypeID.Name = "cboOrdererTypeID";
            this.cboOrdererTypeID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.Automatic;
            this.cboOrdererTypeID.Size = new System.Drawing.Size(40, 24);
            this.cboOrdererTypeID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Outside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.cboOrdererTypeID.TabIndex = 5;
            this.cboOrdererTypeID.TextHAlign = ((GrapeCity.Win.Input.AlignHorizontal)(1));
            this.cboOrdererTypeID.Value = 99;
            this.cboOrdererTypeID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboOrdererTypeID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // numOrdererID
            // 
            this.numOrdererID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numOrdererID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numOrdererID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numOrdererID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Outside, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numOrdererID.Location = new System.Drawing.Point(104, 64);
            this.numOrdererID.Name = "numOrdererID";
            this.numOrdererID.Size = new System.Drawing.Size(52, 24);
            this.numOrdererID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Outside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.TabIndex = 8;
            this.numOrdererID.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numOrdererID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(8, 36);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 4;
            this.sfcLabel5.Value = "発注者区分";
            // 
            // txtOrdererName
            // 
            this.txtOrdererName.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrdererName.InputLength = 40;
            this.txtOrdererName.Location = new System.Drawing.Point(180, 64);
            this.txtOrdererName.Name = "txtOrdererName";
            this.txtOrdererName.ReadOnly = true;
            this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererName.TabIndex = 10;
            this.txtOrdererName.TabStop = false;
            this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel8
            // 
            this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel8.ForeColor = System.Drawing.Color.White;
            this.sfcLabel8.Location = new System.Drawing.Point(8, 8);
            this.sfcLabel8.Name = "sfcLabel8";
            this.sfcLabel8.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel8.TabIndex = 0;
            this.sfcLabel8.Value = "実工期";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(8, 64);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 7;
            this.sfcLabel2.Value = "発注者";
            // 
            // dteToDate
            // 
            this.dteToDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteToDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteToDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteToDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteToDate.Location = new System.Drawing.Point(224, 8);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(96, 24);
            this.dteToDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Outside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteToDate.TabIndex = 3;
            this.dteToDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // dteFromDate
            // 
            this.dteFromDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteFromDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteFromDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteFromDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteFromDate.Location = new System.Drawing.Point(104, 8);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(96, 24);
            this.dteFromDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Outside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteFromDate.TabIndex = 1;
            this.dteFromDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // sfcLabel10
            // 
            this.sfcLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel10.Location = new System.Drawing.Point(200, 8);
            this.sfcLabel10.Name = "sfcLabel10";
            this.sfcLabel10.Size = new System.Drawing.Size(24, 24);
            this.sfcLabel10.TabIndex = 2;
            this.sfcLabel10.Value = "～";
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem1.Text = "状態順";
            radioItem1.Value = 2;
            radioItem2.Text = "実工期順";
            radioItem2.Value = 4;
            radioItem3.Text = "発注者順";
            radioItem3.Value = 5;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Location = new System.Drawing.Point(104, 120);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 14;
            // 
            // rdoStatus
            // 
            this.rdoStatus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoStatus.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoStatus.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem4.Text = "全て";
            radioItem4.Value = 0;
            radioItem5.Text = "仕掛";
            radioItem5.Value = 1;
            radioItem6.Text = "竣工";
            radioItem6.Value = 2;
            this.rdoStatus.Items.Add(radioItem4);
            this.rdoStatus.Items.Add(radioItem5);
            this.rdoStatus.Items.Add(radioItem6);
            this.rdoStatus.Location = new System.Drawing.Point(104, 92);
            this.rdoStatus.Name = "rdoStatus";
            this.rdoStatus.Size = new System.Drawing.Size(288, 24);
            this.rdoStatus.TabIndex = 12;
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(8, 120);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 13;
            this.sfcLabel1.Value = "順序";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(8, 92);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 11;
            this.sfcLabel3.Value = "状態";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(484, 60);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 84);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // SearchCsmFileDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(932, 608);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.sheDataList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SearchCsmFileDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工事検索";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.sheDataList)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheDataList;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSeachOrderer;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numOrdererID;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOrdererName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteToDate;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteFromDate;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel10;
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoSortType;
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoStatus;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearch;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOrdererTypeName;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboOrdererTypeID;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
    }
}
