namespace Ixvilix.Construction.CostManager
{
	partial class AppMainForm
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
		/// 設計担当者サポート用のメソッドです。このメソッドの中身をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainForm));
			this.pnlTitleBar = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.pnlBackupMessage = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.lblBackupMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnUnitClose = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.lblUnitTitle = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnDBRestore = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnFaq = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnCheckVersion = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnDBBackup = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnVersionInfo = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnSettingOption = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pnlMainMenu = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
			this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnSettingOrdererType = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnSettingSubExpense = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnDialogMstSummary = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnUnitOpen3010 = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.btnUnitOpen3020 = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
			this.btnUnitOpen1010 = new Ixvilix.Construction.Windows.Controls.SfcButton();
			this.pnlTitleBar.SuspendLayout();
			this.pnlBackupMessage.SuspendLayout();
			this.pnlMainMenu.SuspendLayout();
			this.sfcPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTitleBar
			// 
			this.pnlTitleBar.BackColor = System.Drawing.Color.Navy;
			this.pnlTitleBar.Controls.Add(this.pnlBackupMessage);
			this.pnlTitleBar.Controls.Add(this.btnUnitClose);
			this.pnlTitleBar.Controls.Add(this.lblUnitTitle);
			this.pnlTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitleBar.ForeColor = System.Drawing.Color.White;
			this.pnlTitleBar.Location = new System.Drawing.Point(0, 0);
			this.pnlTitleBar.Name = "pnlTitleBar";
			this.pnlTitleBar.Size = new System.Drawing.Size(956, 36);
			this.pnlTitleBar.TabIndex = 0;
			// 
			// pnlBackupMessage
			// 
			this.pnlBackupMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBackupMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBackupMessage.BackgroundImage")));
			this.pnlBackupMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlBackupMessage.Controls.Add(this.lblBackupMessage);
			this.pnlBackupMessage.Location = new System.Drawing.Point(664, 4);
			this.pnlBackupMessage.Name = "pnlBackupMessage";
			this.pnlBackupMessage.Size = new System.Drawing.Size(184, 32);
			this.pnlBackupMessage.TabIndex = 1;
			// 
			// lblBackupMessage
			// 
			this.lblBackupMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblBackupMessage.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBackupMessage.ForeColor = System.Drawing.Color.Yellow;
			this.lblBackupMessage.Location = new System.Drawing.Point(36, 2);
			this.lblBackupMessage.Name = "lblBackupMessage";
			this.lblBackupMessage.Size = new System.Drawing.Size(144, 28);
			this.lblBackupMessage.TabIndex = 0;
			this.lblBackupMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBackupMessage.Value = "バックアップ中です。\r\nしばらくお待ちください。";
			// 
			// btnUnitClose
			// 
			this.btnUnitClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUnitClose.BackColor = System.Drawing.SystemColors.Control;
			this.btnUnitClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnUnitClose.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitClose.Image")));
			this.btnUnitClose.Location = new System.Drawing.Point(852, 4);
			this.btnUnitClose.Name = "btnUnitClose";
			this.btnUnitClose.Size = new System.Drawing.Size(100, 28);
			this.btnUnitClose.TabIndex = 2;
			this.btnUnitClose.TabStop = false;
			this.btnUnitClose.Text = "閉じる";
			this.btnUnitClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnUnitClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUnitClose.UseVisualStyleBackColor = true;
			this.btnUnitClose.Click += new System.EventHandler(this.btnUnitClose_Click);
			// 
			// lblUnitTitle
			// 
			this.lblUnitTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblUnitTitle.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnitTitle.Location = new System.Drawing.Point(4, 4);
			this.lblUnitTitle.Name = "lblUnitTitle";
			this.lblUnitTitle.Size = new System.Drawing.Size(500, 28);
			this.lblUnitTitle.TabIndex = 0;
			this.lblUnitTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUnitTitle.Value = "[機能説明]";
			// 
			// btnDBRestore
			// 
			this.btnDBRestore.Location = new System.Drawing.Point(684, 264);
			this.btnDBRestore.Name = "btnDBRestore";
			this.btnDBRestore.Size = new System.Drawing.Size(212, 32);
			this.btnDBRestore.TabIndex = 15;
			this.btnDBRestore.Text = "データベースのリストア";
			this.btnDBRestore.UseVisualStyleBackColor = true;
			this.btnDBRestore.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnFaq
			// 
			this.btnFaq.Location = new System.Drawing.Point(684, 156);
			this.btnFaq.Name = "btnFaq";
			this.btnFaq.Size = new System.Drawing.Size(212, 32);
			this.btnFaq.TabIndex = 13;
			this.btnFaq.Text = "よくある質問(FAQ)";
			this.btnFaq.UseVisualStyleBackColor = true;
			this.btnFaq.Click += new System.EventHandler(this.btnFaq_Click);
			// 
			// btnCheckVersion
			// 
			this.btnCheckVersion.Location = new System.Drawing.Point(684, 120);
			this.btnCheckVersion.Name = "btnCheckVersion";
			this.btnCheckVersion.Size = new System.Drawing.Size(212, 32);
			this.btnCheckVersion.TabIndex = 12;
			this.btnCheckVersion.Text = "最新バージョンの確認";
			this.btnCheckVersion.UseVisualStyleBackColor = true;
			this.btnCheckVersion.Click += new System.EventHandler(this.btnCheckVersion_Click);
			// 
			// btnDBBackup
			// 
			this.btnDBBackup.Location = new System.Drawing.Point(684, 228);
			this.btnDBBackup.Name = "btnDBBackup";
			this.btnDBBackup.Size = new System.Drawing.Size(212, 32);
			this.btnDBBackup.TabIndex = 14;
			this.btnDBBackup.Text = "データベースのバックアップ";
			this.btnDBBackup.UseVisualStyleBackColor = true;
			this.btnDBBackup.Click += new System.EventHandler(this.btnDBManager_Click);
			// 
			// btnVersionInfo
			// 
			this.btnVersionInfo.Location = new System.Drawing.Point(684, 84);
			this.btnVersionInfo.Name = "btnVersionInfo";
			this.btnVersionInfo.Size = new System.Drawing.Size(212, 32);
			this.btnVersionInfo.TabIndex = 11;
			this.btnVersionInfo.Text = "バージョン情報";
			this.btnVersionInfo.UseVisualStyleBackColor = true;
			this.btnVersionInfo.Click += new System.EventHandler(this.btnVersionInfo_Click);
			// 
			// btnSettingOption
			// 
			this.btnSettingOption.Location = new System.Drawing.Point(684, 48);
			this.btnSettingOption.Name = "btnSettingOption";
			this.btnSettingOption.Size = new System.Drawing.Size(212, 32);
			this.btnSettingOption.TabIndex = 10;
			this.btnSettingOption.Text = "環境設定";
			this.btnSettingOption.UseVisualStyleBackColor = true;
			this.btnSettingOption.Click += new System.EventHandler(this.btnSettingOption_Click);
			// 
			// pnlMainMenu
			// 
			this.pnlMainMenu.BackColor = System.Drawing.Color.Moccasin;
			this.pnlMainMenu.Controls.Add(this.sfcPanel1);
			this.pnlMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMainMenu.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.pnlMainMenu.Location = new System.Drawing.Point(0, 36);
			this.pnlMainMenu.Name = "pnlMainMenu";
			this.pnlMainMenu.Size = new System.Drawing.Size(956, 428);
			this.pnlMainMenu.TabIndex = 1;
			// 
			// sfcPanel1
			// 
			this.sfcPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.sfcPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.sfcPanel1.Controls.Add(this.sfcLabel4);
			this.sfcPanel1.Controls.Add(this.sfcLabel1);
			this.sfcPanel1.Controls.Add(this.sfcLabel3);
			this.sfcPanel1.Controls.Add(this.btnUnitOpen1010);
			this.sfcPanel1.Controls.Add(this.sfcLabel2);
			this.sfcPanel1.Controls.Add(this.btnUnitOpen3020);
			this.sfcPanel1.Controls.Add(this.btnDBBackup);
			this.sfcPanel1.Controls.Add(this.btnSettingOption);
			this.sfcPanel1.Controls.Add(this.btnSettingOrdererType);
			this.sfcPanel1.Controls.Add(this.btnUnitOpen3010);
			this.sfcPanel1.Controls.Add(this.btnSettingSubExpense);
			this.sfcPanel1.Controls.Add(this.btnVersionInfo);
			this.sfcPanel1.Controls.Add(this.btnDBRestore);
			this.sfcPanel1.Controls.Add(this.btnCheckVersion);
			this.sfcPanel1.Controls.Add(this.btnFaq);
			this.sfcPanel1.Controls.Add(this.btnDialogMstSummary);
			this.sfcPanel1.Location = new System.Drawing.Point(24, 24);
			this.sfcPanel1.Name = "sfcPanel1";
			this.sfcPanel1.Size = new System.Drawing.Size(908, 380);
			this.sfcPanel1.TabIndex = 0;
			// 
			// sfcLabel4
			// 
			this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel4.ForeColor = System.Drawing.Color.White;
			this.sfcLabel4.Location = new System.Drawing.Point(684, 12);
			this.sfcLabel4.Name = "sfcLabel4";
			this.sfcLabel4.Size = new System.Drawing.Size(212, 28);
			this.sfcLabel4.TabIndex = 9;
			this.sfcLabel4.Value = "ツール";
			// 
			// sfcLabel3
			// 
			this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel3.ForeColor = System.Drawing.Color.White;
			this.sfcLabel3.Location = new System.Drawing.Point(460, 12);
			this.sfcLabel3.Name = "sfcLabel3";
			this.sfcLabel3.Size = new System.Drawing.Size(212, 28);
			this.sfcLabel3.TabIndex = 6;
			this.sfcLabel3.Value = "区分設定";
			// 
			// sfcLabel2
			// 
			this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel2.ForeColor = System.Drawing.Color.White;
			this.sfcLabel2.Location = new System.Drawing.Point(236, 12);
			this.sfcLabel2.Name = "sfcLabel2";
			this.sfcLabel2.Size = new System.Drawing.Size(212, 28);
			this.sfcLabel2.TabIndex = 2;
			this.sfcLabel2.Value = "マスタ登録";
			// 
			// btnSettingOrdererType
			// 
			this.btnSettingOrdererType.Location = new System.Drawing.Point(460, 84);
			this.btnSettingOrdererType.Name = "btnSettingOrdererType";
			this.btnSettingOrdererType.Size = new System.Drawing.Size(212, 32);
			this.btnSettingOrdererType.TabIndex = 8;
			this.btnSettingOrdererType.Text = "発注者区分";
			this.btnSettingOrdererType.UseVisualStyleBackColor = true;
			this.btnSettingOrdererType.Click += new System.EventHandler(this.btnDialogOpen_Click);
			// 
			// btnSettingSubExpense
			// 
			this.btnSettingSubExpense.Location = new System.Drawing.Point(460, 48);
			this.btnSettingSubExpense.Name = "btnSettingSubExpense";
			this.btnSettingSubExpense.Size = new System.Drawing.Size(212, 32);
			this.btnSettingSubExpense.TabIndex = 7;
			this.btnSettingSubExpense.Text = "科目設定";
			this.btnSettingSubExpense.UseVisualStyleBackColor = true;
			this.btnSettingSubExpense.Click += new System.EventHandler(this.btnDialogOpen_Click);
			// 
			// btnDialogMstSummary
			// 
			this.btnDialogMstSummary.Location = new System.Drawing.Point(236, 120);
			this.btnDialogMstSummary.Name = "btnDialogMstSummary";
			this.btnDialogMstSummary.Size = new System.Drawing.Size(212, 32);
			this.btnDialogMstSummary.TabIndex = 5;
			this.btnDialogMstSummary.Text = "細目マスタ";
			this.btnDialogMstSummary.UseVisualStyleBackColor = true;
			this.btnDialogMstSummary.Click += new System.EventHandler(this.btnDialogOpen_Click);
			// 
			// btnUnitOpen3010
			// 
			this.btnUnitOpen3010.Location = new System.Drawing.Point(236, 48);
			this.btnUnitOpen3010.Name = "btnUnitOpen3010";
			this.btnUnitOpen3010.Size = new System.Drawing.Size(212, 32);
			this.btnUnitOpen3010.TabIndex = 3;
			this.btnUnitOpen3010.Text = "発注者マスタ";
			this.btnUnitOpen3010.UseVisualStyleBackColor = true;
			this.btnUnitOpen3010.Click += new System.EventHandler(this.btnUnitOpen_Click);
			// 
			// btnUnitOpen3020
			// 
			this.btnUnitOpen3020.Location = new System.Drawing.Point(236, 84);
			this.btnUnitOpen3020.Name = "btnUnitOpen3020";
			this.btnUnitOpen3020.Size = new System.Drawing.Size(212, 32);
			this.btnUnitOpen3020.TabIndex = 4;
			this.btnUnitOpen3020.Text = "仕入先マスタ";
			this.btnUnitOpen3020.UseVisualStyleBackColor = true;
			this.btnUnitOpen3020.Click += new System.EventHandler(this.btnUnitOpen_Click);
			// 
			// sfcLabel1
			// 
			this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
			this.sfcLabel1.ForeColor = System.Drawing.Color.White;
			this.sfcLabel1.Location = new System.Drawing.Point(12, 12);
			this.sfcLabel1.Name = "sfcLabel1";
			this.sfcLabel1.Size = new System.Drawing.Size(212, 28);
			this.sfcLabel1.TabIndex = 0;
			this.sfcLabel1.Value = "原価管理";
			// 
			// btnUnitOpen1010
			// 
			this.btnUnitOpen1010.Location = new System.Drawing.Point(12, 48);
			this.btnUnitOpen1010.Name = "btnUnitOpen1010";
			this.btnUnitOpen1010.Size = new System.Drawing.Size(212, 32);
			this.btnUnitOpen1010.TabIndex = 1;
			this.btnUnitOpen1010.Text = "工事台帳一覧";
			this.btnUnitOpen1010.UseVisualStyleBackColor = true;
			this.btnUnitOpen1010.Click += new System.EventHandler(this.btnUnitOpen_Click);
			// 
			// AppMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(956, 464);
			this.Controls.Add(this.pnlMainMenu);
			this.Controls.Add(this.pnlTitleBar);
			this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AppMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "[製品名] - [製品説明]";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.pnlTitleBar.ResumeLayout(false);
			this.pnlBackupMessage.ResumeLayout(false);
			this.pnlMainMenu.ResumeLayout(false);
			this.sfcPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Windows.Controls.SfcPanel pnlTitleBar;
		private Windows.Controls.SfcLabel lblUnitTitle;
		private Windows.Controls.SfcButton btnUnitClose;
		private Windows.Controls.SfcPanel pnlBackupMessage;
		private Windows.Controls.SfcLabel lblBackupMessage;
		private Windows.Controls.SfcPanel pnlMainMenu;
		private Windows.Controls.SfcButton btnSettingOption;
		private Windows.Controls.SfcButton btnVersionInfo;
		private Windows.Controls.SfcButton btnDBRestore;
		private Windows.Controls.SfcButton btnDBBackup;
		private Windows.Controls.SfcButton btnFaq;
		private Windows.Controls.SfcButton btnCheckVersion;
		private Windows.Controls.SfcLabel sfcLabel1;
		private Windows.Controls.SfcLabel sfcLabel2;
		private Windows.Controls.SfcButton btnUnitOpen1010;
		private Windows.Controls.SfcButton btnDialogMstSummary;
		private Windows.Controls.SfcButton btnSettingSubExpense;
		private Windows.Controls.SfcButton btnUnitOpen3020;
		private Windows.Controls.SfcButton btnUnitOpen3010;
		private Windows.Controls.SfcPanel sfcPanel1;
		private Windows.Controls.SfcLabel sfcLabel3;
		private Windows.Controls.SfcLabel sfcLabel4;
		private Windows.Controls.SfcButton btnSettingOrdererType;
	}
}
