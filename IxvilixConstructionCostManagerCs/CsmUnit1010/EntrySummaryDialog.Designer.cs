namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    partial class EntrySummaryDialog
    {
        /// <summary>
        /// The variable holds the components list.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        /// <summary>
        /// The label shows "Handle Mode".
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblHandleMode;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSummaryName;
        /// <summary>
        /// The label shows "Code".
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        /// <summary>
        /// The label shows "Delete Message".
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblDeleteMessage;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numSummaryID;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtSubExpenseName;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboSubExpenseID;
        private Ixvilix.Construction.Windows.Controls.SfcGroupBox gboHidden;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numUnitPrice;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboUnitName;



        #region ------- コードエディタで触らないイベントハンドラ --------------

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntrySummaryDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblHandleMode = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSummaryName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblDeleteMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numSummaryID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSubExpenseName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.cboSubExpenseID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.gboHidden = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.numUnitPrice = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.cboUnitName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaryID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubExpenseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubExpenseID)).BeginInit();
            this.gboHidden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(304, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(408, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblHandleMode
            // 
            this.lblHandleMode.BackColor = System.Drawing.Color.Cornsilk;
            this.lblHandleMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHandleMode.ForeColor = System.Drawing.Color.Green;
            this.lblHandleMode.Location = new System.Drawing.Point(412, 12);
            this.lblHandleMode.Name = "lblHandleMode";
            this.lblHandleMode.Size = new System.Drawing.Size(96, 24);
            this.lblHandleMode.TabIndex = 13;
            this.lblHandleMode.Value = "[操作モード]";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 12);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 0;
            this.sfcLabel2.Value = "細目";
            // 
            // txtSummaryName
            // 
            this.txtSummaryName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSummaryName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSummaryName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSummaryName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSummaryName.InputLength = 40;
            this.txtSummaryName.Location = new System.Drawing.Point(108, 12);
            this.txtSummaryName.Name = "txtSummaryName";
            this.txtSummaryName.Size = new System.Drawing.Size(288, 24);
            this.txtSummaryName.TabIndex = 1;
            this.txtSummaryName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.DarkGray;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(8, 24);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(48, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "コード";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(12, 76);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 4;
            this.sfcLabel3.Value = "単価";
            // 
            // lblDeleteMessage
            // 
            this.lblDeleteMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblDeleteMessage.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteMessage.Location = new System.Drawing.Point(48, 164);
            this.lblDeleteMessage.Name = "lblDeleteMessage";
            this.lblDeleteMessage.Size = new System.Drawing.Size(248, 28);
            this.lblDeleteMessage.TabIndex = 10;
            this.lblDeleteMessage.Value = "このマスタを削除します。よろしいですか？";
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(12, 44);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel4.TabIndex = 2;
            this.sfcLabel4.Value = "単位";
            // 
            // numSummaryID
            // 
            this.numSummaryID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numSummaryID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numSummaryID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#######0", "", "", "-", "", "", "");
            this.numSummaryID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Default, true, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.numSummaryID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numSummaryID.Location = new System.Drawing.Point(56, 24);
            this.numSummaryID.Name = "numSummaryID";
            this.numSummaryID.Size = new System.Drawing.Size(64, 24);
            this.numSummaryID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Default, false, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.numSummaryID.TabIndex = 1;
            this.numSummaryID.Value = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(12, 108);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 6;
            this.sfcLabel5.Value = "科目";
            // 
            // txtSubExpenseName
            // 
            this.txtSubExpenseName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubExpenseName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSubExpenseName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSubExpenseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSubExpenseName.Location = new System.Drawing.Point(148, 108);
            this.txtSubExpenseName.Name = "txtSubExpenseName";
            this.txtSubExpenseName.ReadOnly = true;
            this.txtSubExpenseName.Size = new System.Drawing.Size(148, 24);
            this.txtSubExpenseName.TabIndex = 8;
            this.txtSubExpenseName.TabStop = false;
            this.txtSubExpenseName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // cboSubExpenseID
            // 
            this.cboSubExpenseID.DescriptionAutoFit = false;
            this.cboSubExpenseID.DescriptionWidth = 76;
            this.cboSubExpenseID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboSubExpenseID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSubExpenseID.DropDownWidth = 116;
            this.cboSubExpenseID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboSubExpenseID.InputFormat = "#0";
            this.cboSubExpenseID.ItemHeight = 20;
            this.cboSubExpenseID.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, ((object)(null)), "99", "ＮＮＮＮＮＮＮＮＮＮ", ((object)(null)), System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, ((string)(null)), true)});
            this.cboSubExpenseID.ListBoxStyle = GrapeCity.Win.Input.ListBoxStyle.MultiColumn;
            this.cboSubExpenseID.Location = new System.Drawing.Point(108, 108);
            this.cboSubExpenseID.Name = "cboSubExpenseID";
            this.cboSubExpenseID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.Uniform;
            this.cboSubExpenseID.Size = new System.Drawing.Size(40, 24);
            this.cboSubExpenseID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Default, false, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.cboSubExpenseID.TabIndex = 7;
            this.cboSubExpenseID.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Left;
            this.cboSubExpenseID.Value = 99;
            this.cboSubExpenseID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboSubExpenseID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // gboHidden
            // 
            this.gboHidden.Controls.Add(this.sfcLabel1);
            this.gboHidden.Controls.Add(this.numSummaryID);
            this.gboHidden.Location = new System.Drawing.Point(380, 96);
            this.gboHidden.Name = "gboHidden";
            this.gboHidden.Size = new System.Drawing.Size(128, 56);
            this.gboHidden.TabIndex = 9;
            this.gboHidden.TabStop = false;
            this.gboHidden.Text = "Hidden";
            // 
            // numUnitPrice
            // 
            this.numUnitPrice.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numUnitPrice.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numUnitPrice.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("###,###,##0", "", "", "-", "", "", "");
            this.numUnitPrice.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Default, true, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.numUnitPrice.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numUnitPrice.Location = new System.Drawing.Point(108, 76);
            this.numUnitPrice.Name = "numUnitPrice";
            this.numUnitPrice.Size = new System.Drawing.Size(84, 24);
            this.numUnitPrice.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Default, false, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.numUnitPrice.TabIndex = 5;
            this.numUnitPrice.Value = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            // 
            // cboUnitName
            // 
            this.cboUnitName.DescriptionAutoFit = false;
            this.cboUnitName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboUnitName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUnitName.DropDownWidth = 52;
            this.cboUnitName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboUnitName.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.cboUnitName.InputLength = 4;
            this.cboUnitName.ItemHeight = 20;
            this.cboUnitName.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, ((object)(null)), "99", "ＮＮＮＮ", ((object)(null)), System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, ((string)(null)), true)});
            this.cboUnitName.Location = new System.Drawing.Point(108, 44);
            this.cboUnitName.Name = "cboUnitName";
            this.cboUnitName.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.Uniform;
            this.cboUnitName.Size = new System.Drawing.Size(52, 24);
            this.cboUnitName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Default, false, GrapeCity.Win.Input.Visibility.Default, System.Windows.Forms.FlatStyle.System);
            this.cboUnitName.TabIndex = 3;
            this.cboUnitName.Value = "ＮＮ";
            // 
            // EntrySummaryDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(518, 206);
            this.Controls.Add(this.numUnitPrice);
            this.Controls.Add(this.txtSubExpenseName);
            this.Controls.Add(this.cboUnitName);
            this.Controls.Add(this.cboSubExpenseID);
            this.Controls.Add(this.lblDeleteMessage);
            this.Controls.Add(this.sfcLabel5);
            this.Controls.Add(this.sfcLabel3);
            this.Controls.Add(this.lblHandleMode);
            this.Controls.Add(this.sfcLabel4);
            this.Controls.Add(this.sfcLabel2);
            this.Controls.Add(this.txtSummaryName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gboHidden);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntrySummaryDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "細目マスタ";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSummaryID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubExpenseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSubExpenseID)).EndInit();
            this.gboHidden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnitName)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
