namespace Ixvilix.Construction.CostManager.CsmCommon
{
    partial class SearchOrdererDialog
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
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem sfcRadioGroup1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem sfcRadioGroup2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem sfcRadioGroup3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchOrdererDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtOrdererTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtOrdererKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.cboOrdererTypeID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(698, 528);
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
            this.btnCancel.Location = new System.Drawing.Point(802, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.txtOrdererTypeName);
            this.sfcPanel1.Controls.Add(this.txtOrdererKana);
            this.sfcPanel1.Controls.Add(this.cboOrdererTypeID);
            this.sfcPanel1.Controls.Add(this.txtOrdererName);
            this.sfcPanel1.Controls.Add(this.sfcLabel5);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(504, 120);
            this.sfcPanel1.TabIndex = 0;
            // 
            // txtOrdererTypeName
            // 
            this.txtOrdererTypeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOrdererTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererTypeName.Location = new System.Drawing.Point(140, 4);
            this.txtOrdererTypeName.Name = "txtOrdererTypeName";
            this.txtOrdererTypeName.ReadOnly = true;
            this.txtOrdererTypeName.Size = new System.Drawing.Size(80, 24);
            this.txtOrdererTypeName.TabIndex = 2;
            this.txtOrdererTypeName.TabStop = false;
            this.txtOrdererTypeName.Value = "ＮＮＮＮＮ";
            // 
            // txtOrdererKana
            // 
            this.txtOrdererKana.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererKana.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtOrdererKana.InputLength = 40;
            this.txtOrdererKana.Location = new System.Drawing.Point(100, 60);
            this.txtOrdererKana.Name = "txtOrdererKana";
            this.txtOrdererKana.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererKana.TabIndex = 6;
            this.txtOrdererKana.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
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
            this.cboOrdererTypeID.ListBoxStyle = GrapeCity.Win.Input.ListBoxStyle.List;
            this.cboOrdererTypeID.Location = new System.Drawing.Point(100, 4);
            this.cboOrdererTypeID.Name = "cboOrdererTypeID";
            this.cboOrdererTypeID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.None;
            this.cboOrdererTypeID.Size = new System.Drawing.Size(40, 24);
            this.cboOrdererTypeID.Spin = new GrapeCity.Win.Input.Spin(0, 1);
            this.cboOrdererTypeID.TabIndex = 1;
            this.cboOrdererTypeID.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Right;
            this.cboOrdererTypeID.Value = 99;
            this.cboOrdererTypeID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboOrdererTypeID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // txtOrdererName
            // 
            this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrdererName.InputLength = 40;
            this.txtOrdererName.Location = new System.Drawing.Point(100, 32);
            this.txtOrdererName.Name = "txtOrdererName";
            this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererName.TabIndex = 4;
            this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(4, 4);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 0;
            this.sfcLabel5.Value = "発注者区分";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(4, 60);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 5;
            this.sfcLabel2.Value = "カナ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(4, 32);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 3;
            this.sfcLabel1.Value = "発注者名";
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            sfcRadioGroup1.Text = "コード順";
            sfcRadioGroup1.Value = 1;
            sfcRadioGroup2.Text = "カナ順";
            sfcRadioGroup2.Value = 2;
            sfcRadioGroup3.Text = "使用日順";
            sfcRadioGroup3.Value = 3;
            this.rdoSortType.Items.Add(sfcRadioGroup1);
            this.rdoSortType.Items.Add(sfcRadioGroup2);
            this.rdoSortType.Items.Add(sfcRadioGroup3);
            this.rdoSortType.Location = new System.Drawing.Point(100, 88);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 8;
            this.rdoSortType.TabStop = false;
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(4, 88);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 7;
            this.sfcLabel3.Value = "表示順";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(396, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 80);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sheMasterList
            // 
            this.sheMasterList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sheMasterList.ColumnFooters.Highlight = false;
            this.sheMasterList.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.ColumnHeaders.Highlight = false;
            this.sheMasterList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMasterList.Data")));
            this.sheMasterList.EditType = GrapeCity.Win.ElTabelle.EditType.Binding;
            this.sheMasterList.KeepHighlighted = true;
            this.sheMasterList.Location = new System.Drawing.Point(0, 128);
            this.sheMasterList.MaxMRows = 35;
            this.sheMasterList.Name = "sheMasterList";
            this.sheMasterList.ProcessReturnKey = false;
            this.sheMasterList.ProcessTabKey = false;
            this.sheMasterList.RowFooters.Highlight = false;
            this.sheMasterList.RowFooters.MaxMFooters = 35;
            this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.RowHeaders.Highlight = false;
            this.sheMasterList.RowHeaders.MaxMHeaders = 35;
            this.sheMasterList.Size = new System.Drawing.Size(914, 388);
            this.sheMasterList.TabIndex = 1;
            this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.Dynamic;
            this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
            this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
            // 
            // SearchOrdererDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(914, 570);
            this.Controls.Add(this.sheMasterList);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SearchOrdererDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "発注者検索";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Windows.Controls.SfcButton btnOK;
        private Windows.Controls.SfcButton btnCancel;
        private Windows.Controls.SfcPanel sfcPanel1;
        private Windows.Controls.SfcButton btnSearch;
        private Windows.Controls.SfcRadioGroup rdoSortType;
        private Windows.Controls.SfcSheet sheMasterList;
        private Windows.Controls.SfcTextBox txtOrdererName;
        private Windows.Controls.SfcLabel sfcLabel1;
        private Windows.Controls.SfcLabel sfcLabel3;
        private Windows.Controls.SfcTextBox txtOrdererKana;
        private Windows.Controls.SfcLabel sfcLabel2;
        private Windows.Controls.SfcTextBox txtOrdererTypeName;
        private Windows.Controls.SfcComboBox cboOrdererTypeID;
        private Windows.Controls.SfcLabel sfcLabel5;
    }
}
