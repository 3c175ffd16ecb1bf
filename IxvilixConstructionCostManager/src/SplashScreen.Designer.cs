namespace Ixvilix.Construction.CostManager
{
    partial class SplashScreen
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSplash = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.lblVersion = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblDescription = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.lblProductName = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnClose = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.pnlSplash.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSplash
            // 
            this.pnlSplash.BackColor = System.Drawing.Color.White;
            this.pnlSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplash.Controls.Add(this.btnClose);
            this.pnlSplash.Controls.Add(this.lblVersion);
            this.pnlSplash.Controls.Add(this.lblDescription);
            this.pnlSplash.Controls.Add(this.lblProductName);
            this.pnlSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSplash.Location = new System.Drawing.Point(0, 0);
            this.pnlSplash.Name = "pnlSplash";
            this.pnlSplash.Size = new System.Drawing.Size(440, 220);
            this.pnlSplash.TabIndex = 0;
            // 
            // lblProductName
            // 
            this.lblProductName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblProductName.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProductName.ForeColor = System.Drawing.Color.Navy;
            this.lblProductName.Location = new System.Drawing.Point(20, 28);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(400, 40);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProductName.Value = "ProductName";
            // 
            // lblDescription
            // 
            this.lblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDescription.Location = new System.Drawing.Point(20, 80);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(400, 40);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDescription.Value = "Description";
            // 
            // lblVersion
            // 
            this.lblVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblVersion.Location = new System.Drawing.Point(20, 128);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(400, 24);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVersion.Value = "Version 0.0.0000.0000";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(320, 176);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 3000;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // SplashScreen
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 220);
            this.Controls.Add(this.pnlSplash);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.pnlSplash.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Ixvilix.Construction.Windows.Controls.SfcPanel pnlSplash;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblProductName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblDescription;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblVersion;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnClose;
        private System.Windows.Forms.Timer tmrClose;
    }
}
