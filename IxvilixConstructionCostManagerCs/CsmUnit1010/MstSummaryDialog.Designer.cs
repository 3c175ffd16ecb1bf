namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    partial class MstSummaryDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MstSummaryDialog));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSummaryName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnMasterDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(408, 536);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "選択";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(512, 536);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sheMasterList
            // 
            this.sheMasterList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sheMasterList.ColumnFooters.Highlight = false;
            this.sheMasterList.ColumnHeaders.Highlight = false;
            this.sheMasterList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheMasterList.Data")));
            this.sheMasterList.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
            this.sheMasterList.FreezeLine = new GrapeCity.Win.ElTabelle.GridLine(GrapeCity.Win.ElTabelle.GridLineStyle.None, System.Drawing.Color.Black);
            this.sheMasterList.KeepHighlighted = true;
            this.sheMasterList.Location = new System.Drawing.Point(0, 112);
            this.sheMasterList.Name = "sheMasterList";
            this.sheMasterList.ProcessReturnKey = false;
            this.sheMasterList.ProcessTabKey = false;
            this.sheMasterList.RowFooters.Highlight = false;
            this.sheMasterList.RowFooters.MaxMFooters = 1;
            this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.RowHeaders.Highlight = false;
            this.sheMasterList.RowHeaders.MaxMHeaders = 1;
            this.sheMasterList.Size = new System.Drawing.Size(620, 412);
            this.sheMasterList.TabIndex = 5;
            this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.Row;
            this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
            this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.txtSummaryName);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(504, 64);
            this.sfcPanel1.TabIndex = 0;
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem1.Text = "ID順";
            radioItem1.Value = 1;
            radioItem1.Visible = false;
            radioItem2.Text = "細目順";
            radioItem2.Value = 2;
            radioItem3.Text = "使用日順";
            radioItem3.Value = 3;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Location = new System.Drawing.Point(100, 32);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(168, 24);
            this.rdoSortType.TabIndex = 3;
            this.rdoSortType.TabStop = false;
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(4, 32);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 2;
            this.sfcLabel3.Value = "表示順";
            // 
            // txtSummaryName
            // 
            this.txtSummaryName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSummaryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSummaryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSummaryName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSummaryName.InputLength = 40;
            this.txtSummaryName.Location = new System.Drawing.Point(100, 4);
            this.txtSummaryName.Name = "txtSummaryName";
            this.txtSummaryName.Size = new System.Drawing.Size(288, 24);
            this.txtSummaryName.TabIndex = 1;
            this.txtSummaryName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(396, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 52);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(4, 4);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 0;
            this.sfcLabel2.Value = "細目";
            // 
            // btnMasterDelete
            // 
            this.btnMasterDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterDelete.Image")));
            this.btnMasterDelete.Location = new System.Drawing.Point(316, 80);
            this.btnMasterDelete.Name = "btnMasterDelete";
            this.btnMasterDelete.Size = new System.Drawing.Size(100, 28);
            this.btnMasterDelete.TabIndex = 4;
            this.btnMasterDelete.Text = "削除";
            this.btnMasterDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterDelete.UseVisualStyleBackColor = true;
            this.btnMasterDelete.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // btnMasterCopy
            // 
            this.btnMasterCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterCopy.Image")));
            this.btnMasterCopy.Location = new System.Drawing.Point(108, 80);
            this.btnMasterCopy.Name = "btnMasterCopy";
            this.btnMasterCopy.Size = new System.Drawing.Size(100, 28);
            this.btnMasterCopy.TabIndex = 2;
            this.btnMasterCopy.Text = "複写新規";
            this.btnMasterCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterCopy.UseVisualStyleBackColor = true;
            this.btnMasterCopy.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // btnMasterNew
            // 
            this.btnMasterNew.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterNew.Image")));
            this.btnMasterNew.Location = new System.Drawing.Point(4, 80);
            this.btnMasterNew.Name = "btnMasterNew";
            this.btnMasterNew.Size = new System.Drawing.Size(100, 28);
            this.btnMasterNew.TabIndex = 1;
            this.btnMasterNew.Text = "新規作成";
            this.btnMasterNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterNew.UseVisualStyleBackColor = true;
            this.btnMasterNew.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // btnMasterEdit
            // 
            this.btnMasterEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterEdit.Image")));
            this.btnMasterEdit.Location = new System.Drawing.Point(212, 80);
            this.btnMasterEdit.Name = "btnMasterEdit";
            this.btnMasterEdit.Size = new System.Drawing.Size(100, 28);
            this.btnMasterEdit.TabIndex = 3;
            this.btnMasterEdit.Text = "編集";
            this.btnMasterEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterEdit.UseVisualStyleBackColor = true;
            this.btnMasterEdit.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // MstSummaryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(620, 574);
            this.Controls.Add(this.btnMasterEdit);
            this.Controls.Add(this.btnMasterNew);
            this.Controls.Add(this.btnMasterDelete);
            this.Controls.Add(this.btnMasterCopy);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.sheMasterList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "MstSummaryDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "細目マスタ";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheMasterList;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSummaryName;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearch;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoSortType;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterDelete;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterCopy;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterNew;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnMasterEdit;
    }
}
