namespace Ixvilix.Construction.CostManager.CsmCommon
{
    partial class SearchSupplierDialog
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
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchSupplierDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.selriniaPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtSupplierKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtSupplierName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.selriniaLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.selriniaLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.selriniaLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.selriniaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(472, 528);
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
            this.btnCancel.Location = new System.Drawing.Point(576, 528);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // selriniaPanel1
            // 
            this.selriniaPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.selriniaPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selriniaPanel1.Controls.Add(this.txtSupplierKana);
            this.selriniaPanel1.Controls.Add(this.txtSupplierName);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel2);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel1);
            this.selriniaPanel1.Controls.Add(this.rdoSortType);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel3);
            this.selriniaPanel1.Controls.Add(this.btnSearch);
            this.selriniaPanel1.Location = new System.Drawing.Point(4, 4);
            this.selriniaPanel1.Name = "selriniaPanel1";
            this.selriniaPanel1.Size = new System.Drawing.Size(504, 92);
            this.selriniaPanel1.TabIndex = 0;
            // 
            // txtSupplierKana
            // 
            this.txtSupplierKana.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierKana.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplierKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtSupplierKana.InputLength = 40;
            this.txtSupplierKana.Location = new System.Drawing.Point(100, 32);
            this.txtSupplierKana.Name = "txtSupplierKana";
            this.txtSupplierKana.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierKana.TabIndex = 3;
            this.txtSupplierKana.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplierName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSupplierName.InputLength = 40;
            this.txtSupplierName.Location = new System.Drawing.Point(100, 4);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierName.TabIndex = 1;
            this.txtSupplierName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // selriniaLabel2
            // 
            this.selriniaLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel2.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel2.Location = new System.Drawing.Point(4, 32);
            this.selriniaLabel2.Name = "selriniaLabel2";
            this.selriniaLabel2.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel2.TabIndex = 2;
            this.selriniaLabel2.Value = "カナ";
            // 
            // selriniaLabel1
            // 
            this.selriniaLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel1.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel1.Location = new System.Drawing.Point(4, 4);
            this.selriniaLabel1.Name = "selriniaLabel1";
            this.selriniaLabel1.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel1.TabIndex = 0;
            this.selriniaLabel1.Value = "仕入先名";
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem1.Text = "コード順";
            radioItem1.Value = 1;
            radioItem2.Text = "カナ順";
            radioItem2.Value = 2;
            radioItem3.Text = "使用日順";
            radioItem3.Value = 3;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Location = new System.Drawing.Point(100, 60);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 5;
            this.rdoSortType.TabStop = false;
            // 
            // selriniaLabel3
            // 
            this.selriniaLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel3.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel3.Location = new System.Drawing.Point(4, 60);
            this.selriniaLabel3.Name = "selriniaLabel3";
            this.selriniaLabel3.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel3.TabIndex = 4;
            this.selriniaLabel3.Value = "表示順";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(396, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 80);
            this.btnSearch.TabIndex = 6;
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
            this.sheMasterList.EditType = GrapeCity.Win.ElTabelle.EditType.Read;
            this.sheMasterList.KeepHighlighted = true;
            this.sheMasterList.Location = new System.Drawing.Point(0, 104);
            this.sheMasterList.MaxMRows = 35;
            this.sheMasterList.Name = "sheMasterList";
            this.sheMasterList.ProcessReturnKey = false;
            this.sheMasterList.ProcessTabKey = false;
            this.sheMasterList.RowFooters.Highlight = false;
            this.sheMasterList.RowFooters.MaxMFooters = 35;
            this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.RowHeaders.Highlight = false;
            this.sheMasterList.RowHeaders.MaxMHeaders = 35;
            this.sheMasterList.Size = new System.Drawing.Size(688, 412);
            this.sheMasterList.TabIndex = 1;
            this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.AddNew;
            this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
            this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
            // 
            // SearchSupplierDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(688, 570);
            this.Controls.Add(this.sheMasterList);
            this.Controls.Add(this.selriniaPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SearchSupplierDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仕入先検索";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.selriniaPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcPanel selriniaPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearch;
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoSortType;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheMasterList;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSupplierName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel selriniaLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel selriniaLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSupplierKana;
        private Ixvilix.Construction.Windows.Controls.SfcLabel selriniaLabel2;
    }
}
