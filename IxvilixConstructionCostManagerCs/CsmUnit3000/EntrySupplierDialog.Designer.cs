namespace Ixvilix.Construction.CostManager.CsmUnit3000
{
    partial class EntrySupplierDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntrySupplierDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblHandleMode = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSupplierName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblDeleteMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSupplierKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numSupplierID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(264, 132);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblHandleMode
            // 
            this.lblHandleMode.BackColor = System.Drawing.Color.Cornsilk;
            this.lblHandleMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHandleMode.ForeColor = System.Drawing.Color.Green;
            this.lblHandleMode.Location = new System.Drawing.Point(376, 12);
            this.lblHandleMode.Name = "lblHandleMode";
            this.lblHandleMode.Size = new System.Drawing.Size(96, 24);
            this.lblHandleMode.TabIndex = 9;
            this.lblHandleMode.Value = "[操作モード]";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 44);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 2;
            this.sfcLabel2.Value = "仕入先名";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplierName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSupplierName.InputLength = 40;
            this.txtSupplierName.Location = new System.Drawing.Point(108, 44);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierName.TabIndex = 3;
            this.txtSupplierName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(12, 12);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "仕入先コード";
            // 
            // lblDeleteMessage
            // 
            this.lblDeleteMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblDeleteMessage.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteMessage.Location = new System.Drawing.Point(12, 132);
            this.lblDeleteMessage.Name = "lblDeleteMessage";
            this.lblDeleteMessage.Size = new System.Drawing.Size(248, 28);
            this.lblDeleteMessage.TabIndex = 6;
            this.lblDeleteMessage.Value = "このマスタを削除します。よろしいですか？";
            // 
            // txtSupplierKana
            // 
            this.txtSupplierKana.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierKana.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSupplierKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtSupplierKana.InputLength = 40;
            this.txtSupplierKana.Location = new System.Drawing.Point(108, 76);
            this.txtSupplierKana.Name = "txtSupplierKana";
            this.txtSupplierKana.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierKana.TabIndex = 5;
            this.txtSupplierKana.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(12, 76);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 4;
            this.sfcLabel3.Value = "仕入先カナ";
            // 
            // numSupplierID
            // 
            this.numSupplierID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numSupplierID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numSupplierID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numSupplierID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.RightInside, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numSupplierID.Location = new System.Drawing.Point(108, 12);
            this.numSupplierID.Name = "numSupplierID";
            this.numSupplierID.Size = new System.Drawing.Size(52, 24);
            this.numSupplierID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.RightInside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.TabIndex = 1;
            this.numSupplierID.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // 
            // EntrySupplierDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(482, 172);
            this.Controls.Add(this.numSupplierID);
            this.Controls.Add(this.lblDeleteMessage);
            this.Controls.Add(this.lblHandleMode);
            this.Controls.Add(this.sfcLabel3);
            this.Controls.Add(this.txtSupplierKana);
            this.Controls.Add(this.sfcLabel2);
            this.Controls.Add(this.txtSupplierName);
            this.Controls.Add(this.sfcLabel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntrySupplierDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仕入先マスタ";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Windows.Controls.SfcButton btnOK;
        private Windows.Controls.SfcButton btnCancel;
        private Windows.Controls.SfcNumberBox numSupplierID;
        private Windows.Controls.SfcLabel lblHandleMode;
        private Windows.Controls.SfcLabel sfcLabel2;
        private Windows.Controls.SfcTextBox txtSupplierName;
        private Windows.Controls.SfcLabel sfcLabel1;
        private Windows.Controls.SfcLabel lblDeleteMessage;
        private Windows.Controls.SfcTextBox txtSupplierKana;
        private Windows.Controls.SfcLabel sfcLabel3;
    }
}
