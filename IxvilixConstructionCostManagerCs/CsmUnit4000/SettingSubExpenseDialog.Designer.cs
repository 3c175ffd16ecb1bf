namespace Ixvilix.Construction.CostManager.CsmUnit4000
{
    partial class SettingSubExpenseDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingSubExpenseDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheSubExpense = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.btnRowAdd = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnRowDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            ((System.ComponentModel.ISupportInitialize)(this.sheSubExpense)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(408, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(512, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sheSubExpense
            // 
            this.sheSubExpense.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheSubExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sheSubExpense.ColumnFooters.Highlight = false;
            this.sheSubExpense.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheSubExpense.ColumnHeaders.Highlight = false;
            this.sheSubExpense.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheSubExpense.Data")));
            this.sheSubExpense.EditType = GrapeCity.Win.ElTabelle.EditType.Editable;
            this.sheSubExpense.ExitOnArrows = true;
            this.sheSubExpense.Location = new System.Drawing.Point(0, 36);
            this.sheSubExpense.MaxMRows = 1;
            this.sheSubExpense.Name = "sheSubExpense";
            this.sheSubExpense.RowFooters.Highlight = false;
            this.sheSubExpense.RowFooters.MaxMFooters = 1;
            this.sheSubExpense.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheSubExpense.RowHeaders.Highlight = false;
            this.sheSubExpense.RowHeaders.MaxMHeaders = 1;
            this.sheSubExpense.Size = new System.Drawing.Size(620, 396);
            this.sheSubExpense.TabIndex = 2;
            this.sheSubExpense.ValueModified += new System.EventHandler(this.sheSubExpense_ValueModified);
            // 
            // btnRowAdd
            // 
            this.btnRowAdd.Location = new System.Drawing.Point(4, 4);
            this.btnRowAdd.Name = "btnRowAdd";
            this.btnRowAdd.Size = new System.Drawing.Size(100, 28);
            this.btnRowAdd.TabIndex = 0;
            this.btnRowAdd.Text = "行追加";
            this.btnRowAdd.UseVisualStyleBackColor = true;
            this.btnRowAdd.Click += new System.EventHandler(this.btnRowHandler_Click);
            // 
            // btnRowDelete
            // 
            this.btnRowDelete.Location = new System.Drawing.Point(108, 4);
            this.btnRowDelete.Name = "btnRowDelete";
            this.btnRowDelete.Size = new System.Drawing.Size(100, 28);
            this.btnRowDelete.TabIndex = 1;
            this.btnRowDelete.Text = "行削除";
            this.btnRowDelete.UseVisualStyleBackColor = true;
            this.btnRowDelete.Click += new System.EventHandler(this.btnRowHandler_Click);
            // 
            // SettingSubExpenseDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(620, 478);
            this.Controls.Add(this.btnRowDelete);
            this.Controls.Add(this.btnRowAdd);
            this.Controls.Add(this.sheSubExpense);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "SettingSubExpenseDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "科目設定";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.sheSubExpense)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheSubExpense;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnRowAdd;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnRowDelete;
    }
}
