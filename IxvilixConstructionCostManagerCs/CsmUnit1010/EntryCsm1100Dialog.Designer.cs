namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    partial class EntryCsm1100Dialog
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>デザイナー サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryCsm1100Dialog));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem4 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtConstructionName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.dteFromDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.dteToDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numSupplierID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.btnSeachSupplier = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtSupplierName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSummary = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnSearchItemSupplier = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnSearchItemSummary = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnRowDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnReference = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOutputExcel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.pbrOutput = new Ixvilix.Construction.Windows.Controls.SfcProgressBar();
            this.sheItemList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(968, 613);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1072, 613);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.txtConstructionName);
            this.sfcPanel1.Controls.Add(this.sfcLabel9);
            this.sfcPanel1.Controls.Add(this.sfcLabel8);
            this.sfcPanel1.Controls.Add(this.dteFromDate);
            this.sfcPanel1.Controls.Add(this.sfcLabel10);
            this.sfcPanel1.Controls.Add(this.dteToDate);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
            this.sfcPanel1.Controls.Add(this.numSupplierID);
            this.sfcPanel1.Controls.Add(this.btnSeachSupplier);
            this.sfcPanel1.Controls.Add(this.txtSupplierName);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.txtSummary);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(728, 148);
            this.sfcPanel1.TabIndex = 0;
            // 
            // txtConstructionName
            // 
            this.txtConstructionName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConstructionName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtConstructionName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConstructionName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtConstructionName.Location = new System.Drawing.Point(100, 4);
            this.txtConstructionName.Name = "txtConstructionName";
            this.txtConstructionName.ReadOnly = true;
            this.txtConstructionName.Size = new System.Drawing.Size(600, 24);
            this.txtConstructionName.TabIndex = 1;
            this.txtConstructionName.TabStop = false;
            this.txtConstructionName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel9
            // 
            this.sfcLabel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel9.ForeColor = System.Drawing.Color.White;
            this.sfcLabel9.Location = new System.Drawing.Point(4, 4);
            this.sfcLabel9.Name = "sfcLabel9";
            this.sfcLabel9.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel9.TabIndex = 0;
            this.sfcLabel9.Value = "工事名";
            // 
            // sfcLabel8
            // 
            this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel8.ForeColor = System.Drawing.Color.White;
            this.sfcLabel8.Location = new System.Drawing.Point(4, 32);
            this.sfcLabel8.Name = "sfcLabel8";
            this.sfcLabel8.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel8.TabIndex = 2;
            this.sfcLabel8.Value = "日付";
            // 
            // dteFromDate
            // 
            this.dteFromDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteFromDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteFromDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteFromDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteFromDate.Location = new System.Drawing.Point(100, 32);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(96, 24);
            this.dteFromDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteFromDate.TabIndex = 3;
            this.dteFromDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // sfcLabel10
            // 
            this.sfcLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel10.Location = new System.Drawing.Point(196, 32);
            this.sfcLabel10.Name = "sfcLabel10";
            this.sfcLabel10.Size = new System.Drawing.Size(24, 24);
            this.sfcLabel10.TabIndex = 4;
            this.sfcLabel10.Value = "～";
            // 
            // dteToDate
            // 
            this.dteToDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteToDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteToDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteToDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteToDate.Location = new System.Drawing.Point(220, 32);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(96, 24);
            this.dteToDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteToDate.TabIndex = 5;
            this.dteToDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(4, 60);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 6;
            this.sfcLabel1.Value = "仕入先";
            // 
            // numSupplierID
            // 
            this.numSupplierID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numSupplierID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numSupplierID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numSupplierID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Inside, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numSupplierID.Location = new System.Drawing.Point(100, 60);
            this.numSupplierID.Name = "numSupplierID";
            this.numSupplierID.Size = new System.Drawing.Size(52, 24);
            this.numSupplierID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.TabIndex = 7;
            this.numSupplierID.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numSupplierID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // btnSeachSupplier
            // 
            this.btnSeachSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnSeachSupplier.Image")));
            this.btnSeachSupplier.Location = new System.Drawing.Point(152, 60);
            this.btnSeachSupplier.Name = "btnSeachSupplier";
            this.btnSeachSupplier.Size = new System.Drawing.Size(24, 24);
            this.btnSeachSupplier.TabIndex = 8;
            this.btnSeachSupplier.TabStop = false;
            this.btnSeachSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSeachSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeachSupplier.UseVisualStyleBackColor = true;
            this.btnSeachSupplier.Click += new System.EventHandler(this.btnSeachSupplier_Click);
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSupplierName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplierName.InputLength = 40;
            this.txtSupplierName.Location = new System.Drawing.Point(176, 60);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierName.TabIndex = 9;
            this.txtSupplierName.TabStop = false;
            this.txtSupplierName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(4, 88);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 10;
            this.sfcLabel2.Value = "細目";
            // 
            // txtSummary
            // 
            this.txtSummary.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSummary.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSummary.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSummary.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSummary.InputLength = 40;
            this.txtSummary.Location = new System.Drawing.Point(100, 88);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(288, 24);
            this.txtSummary.TabIndex = 11;
            this.txtSummary.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(4, 116);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 12;
            this.sfcLabel3.Value = "表示順";
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem1.Text = "登録順";
            radioItem1.Value = 1;
            radioItem2.Text = "日付順";
            radioItem2.Value = 2;
            radioItem3.Text = "仕入先順";
            radioItem3.Value = 3;
            radioItem4.Text = "細目順";
            radioItem4.Value = 4;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Items.Add(radioItem4);
            this.rdoSortType.Location = new System.Drawing.Point(100, 116);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(384, 24);
            this.rdoSortType.TabIndex = 13;
            this.rdoSortType.TabStop = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(620, 60);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 80);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSearchItemSupplier
            // 
            this.btnSearchItemSupplier.Location = new System.Drawing.Point(4, 160);
            this.btnSearchItemSupplier.Name = "btnSearchItemSupplier";
            this.btnSearchItemSupplier.Size = new System.Drawing.Size(100, 28);
            this.btnSearchItemSupplier.TabIndex = 1;
            this.btnSearchItemSupplier.Text = "仕入先検索";
            this.btnSearchItemSupplier.UseVisualStyleBackColor = true;
            this.btnSearchItemSupplier.Click += new System.EventHandler(this.btnSearchItem_Click);
            // 
            // btnSearchItemSummary
            // 
            this.btnSearchItemSummary.Location = new System.Drawing.Point(108, 160);
            this.btnSearchItemSummary.Name = "btnSearchItemSummary";
            this.btnSearchItemSummary.Size = new System.Drawing.Size(100, 28);
            this.btnSearchItemSummary.TabIndex = 2;
            this.btnSearchItemSummary.Text = "細目検索";
            this.btnSearchItemSummary.UseVisualStyleBackColor = true;
            this.btnSearchItemSummary.Click += new System.EventHandler(this.btnSearchItem_Click);
            // 
            // btnRowDelete
            // 
            this.btnRowDelete.Location = new System.Drawing.Point(212, 160);
            this.btnRowDelete.Name = "btnRowDelete";
            this.btnRowDelete.Size = new System.Drawing.Size(100, 28);
            this.btnRowDelete.TabIndex = 3;
            this.btnRowDelete.Text = "行削除";
            this.btnRowDelete.UseVisualStyleBackColor = true;
            this.btnRowDelete.Click += new System.EventHandler(this.btnRowDelete_Click);
            // 
            // btnReference
            // 
            this.btnReference.Location = new System.Drawing.Point(316, 160);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(100, 28);
            this.btnReference.TabIndex = 4;
            this.btnReference.Text = "データ参照";
            this.btnReference.UseVisualStyleBackColor = true;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnOutputExcel
            // 
            this.btnOutputExcel.Location = new System.Drawing.Point(420, 160);
            this.btnOutputExcel.Name = "btnOutputExcel";
            this.btnOutputExcel.Size = new System.Drawing.Size(120, 28);
            this.btnOutputExcel.TabIndex = 5;
            this.btnOutputExcel.Text = "工事元帳印刷";
            this.btnOutputExcel.UseVisualStyleBackColor = true;
            this.btnOutputExcel.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // pbrOutput
            // 
            this.pbrOutput.Location = new System.Drawing.Point(544, 160);
            this.pbrOutput.Name = "pbrOutput";
            this.pbrOutput.Size = new System.Drawing.Size(248, 28);
            this.pbrOutput.TabIndex = 6;
            // 
            // sheItemList
            // 
            this.sheItemList.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sheItemList.ColumnFooters.Highlight = false;
            this.sheItemList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheItemList.ColumnHeaders.Highlight = false;
            this.sheItemList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheItemList.Data")));
            this.sheItemList.EditType = GrapeCity.Win.ElTabelle.EditType.Editable;
            this.sheItemList.ExitOnArrows = true;
            this.sheItemList.Location = new System.Drawing.Point(0, 192);
            this.sheItemList.MaxMRows = 1;
            this.sheItemList.Name = "sheItemList";
            this.sheItemList.RowFooters.Highlight = false;
            this.sheItemList.RowFooters.MaxMFooters = 1;
            this.sheItemList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheItemList.RowHeaders.Highlight = false;
            this.sheItemList.RowHeaders.MaxMHeaders = 1;
            this.sheItemList.Size = new System.Drawing.Size(1184, 412);
            this.sheItemList.TabIndex = 7;
            this.sheItemList.ValueModified += new System.EventHandler(this.sheItemList_ValueModified);
            // 
            // EntryCsm1100Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1184, 652);
            this.Controls.Add(this.sheItemList);
            this.Controls.Add(this.pbrOutput);
            this.Controls.Add(this.btnOutputExcel);
            this.Controls.Add(this.btnReference);
            this.Controls.Add(this.btnRowDelete);
            this.Controls.Add(this.btnSearchItemSummary);
            this.Controls.Add(this.btnSearchItemSupplier);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "EntryCsm1100Dialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "工事元帳入力";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheItemList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtConstructionName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel9;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteFromDate;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel10;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteToDate;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numSupplierID;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSeachSupplier;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSupplierName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSummary;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoSortType;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearch;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearchItemSupplier;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearchItemSummary;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnRowDelete;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnReference;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOutputExcel;
        private Ixvilix.Construction.Windows.Controls.SfcProgressBar pbrOutput;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheItemList;
    }
}
