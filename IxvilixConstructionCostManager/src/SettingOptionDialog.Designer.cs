using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GrapeCity.Win.Input;
using GrapeCity.Win.BaseGrid;
using GrapeCity.Win.ElTabelle;
using GrapeCity.Win.MultiRow;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager
{
    public class SettingOptionDialog : SfcForm
    {
        private IContainer components = null;

        private SfcButton btnOK;
        private SfcButton btnCancel;
        private SfcTabControl sfcTabControl;
        private TabPage tabPageDatabase;
        private TabPage tabPageClientSettings;
        private TabPage tabPageDefaultValue;
        private SfcLabel sfcLabel2;
        private SfcComboBox cboDatabaseBackupMode;
        private SfcLabel sfcLabel3;
        private SfcLabel sfcLabel1;
        private SfcTextBox txtBaseBackupSqlString;
        private SfcTextBox txtSQLVersion;
        private SfcTextBox txtDBVersion;
        private SfcLabel sfcLabel5;
        private SfcLabel sfcLabel4;
        private SfcTextBox txtExcelOutputFolderPath;
        private SfcLabel sfcLabel6;
        private SfcButton btnExcelOutputFolderPath;
        private SfcLabel sfcLabel19;
        private SfcLabel sfcLabel21;
        private SfcTextBox txtBaseRestoreSqlString;
        private SfcLabel sfcLabel22;
        private SfcTextBox txtInstanceName;
        private SfcLabel sfcLabel24;
        private SfcButton btnDatabaseBackupFolderPath;
        private SfcTextBox txtDatabaseBackupFolderPath;
        private SfcLabel sfcLabel25;
        private SfcLabel sfcLabel26;
        private SfcLabel sfcLabel28;
        private SfcLabel sfcLabel27;
        private SfcLabel sfcLabel23;
        private SfcLabel sfcLabel16;
        private SfcLabel sfcLabel15;
        private SfcTextBox txtPhysicalLogFilePath;
        private SfcTextBox txtPhysicalFilePath;
        private SfcTextBox txtLogicalLogFileName;
        private SfcTextBox txtLogicalFileName;
        private SfcTextBox txtDatabaseName;
        private TabPage tabPageOleDb;
        private SfcLabel sfcLabel47;
        private SfcTextBox txtOleDbBaseConnectionString;
        private SfcLabel sfcLabel48;
        private SfcComboBox cboProviderName;
        private TabPage tabPagePrint;
        private SfcLabel sfcLabel51;
        private SfcTextBox txtPrintCompanyName;
        private SfcLabel sfcLabel53;
        private SfcTextBox txtDBName;
        private SfcLabel sfcLabel61;
        private SfcGroupBox sfcGroupBox2;
        private SfcGroupBox sfcGroupBox1;
        private SfcLabel sfcLabel63;
        private SfcComboBox cboPrintDateFormatType;
        private SfcLabel sfcLabel64;
        private SfcNumberBox numCommandTimeout;
        private SfcLabel sfcLabel65;
        private SfcGroupBox sfcGroupBox6;
        private SfcComboBox cboDefaultSortTypeSummarySearch;
        private SfcComboBox cboDefaultSortTypeSummaryMaster;
        private SfcComboBox cboDefaultSortTypeSupplierSearch;
        private SfcComboBox cboDefaultSortTypeSupplierMaster;
        private SfcComboBox cboDefaultSortTypeOrdererSearch;
        private SfcLabel sfcLabel42;
        private SfcLabel sfcLabel43;
        private SfcLabel sfcLabel40;
        private SfcLabel sfcLabel41;
        private SfcLabel sfcLabel39;
        private SfcLabel sfcLabel38;
        private SfcComboBox cboDefaultSortTypeOrdererMaster;
        private SfcComboBox cboDefaultSortTypeCsm1100Search;
        private SfcLabel sfcLabel9;
        private SfcNumberBox numDefaultGrossMargin;
        private SfcLabel sfcLabel11;
        private SfcGroupBox sfcGroupBox3;
        private SfcSheet sheUnitName;
        private SfcGroupBox sfcGroupBox4;
        private SfcComboBox cboDefaultRegisterType;
        private SfcLabel sfcLabel7;
        private SfcTextBox txtIoShareFolderPathOfClient;
        private SfcTextBox txtIoShareFolderPathOfServer;
        private SfcLabel sfcLabel59;
        private SfcLabel sfcLabel58;
        private SfcLabel sfcLabel57;
        private SfcComboBox cboBaseConnectionString;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingOptionDialog()
        {
            InitializeComponent();

            this.sheUnitName.Initialize(false, false);

            // 帳票印刷時の日付書式のコンボボックスを初期化
            this.cboPrintDateFormatType.InitializeComboItems<int>();

            // 既定値の表示順コンボボックスを初期化
            this.cboDefaultSortTypeOrdererMaster.InitializeComboItems<int>();
            this.cboDefaultSortTypeOrdererSearch.InitializeComboItems<int>();
            this.cboDefaultSortTypeSupplierMaster.InitializeComboItems<int>();
            this.cboDefaultSortTypeSupplierSearch.InitializeComboItems<int>();
            this.cboDefaultSortTypeSummaryMaster.InitializeComboItems<int>();
            this.cboDefaultSortTypeSummarySearch.InitializeComboItems<int>();
            this.cboDefaultSortTypeCsm1100Search.InitializeComboItems<int>();

            // 台帳の区分のコンボボックスを初期化
            this.cboDefaultRegisterType.InitializeComboItems<int>();

            // 単位名称の最大桁数は 4
            this.sheUnitName.TCells["UnitName"].InputLength = 4;

            // データベースのバックアップモードの一覧項目を作成
            DatabaseBackupMode[] itemValueList = (DatabaseBackupMode[])Enum.GetValues(typeof(DatabaseBackupMode));
            this.cboDatabaseBackupMode.Items.Clear();
            GrapeCity.Win.Input.ComboItem comboItem;
            foreach (DatabaseBackupMode itemValue in itemValueList)
            {
                comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Value = itemValue;
                comboItem.Content = AppConstants.GetDatabaseBackupModeName(itemValue);
                this.cboDatabaseBackupMode.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// 画面のロード時
        /// </summary>
        private void LoadScreen()
        {
            // データベース情報
            this.cboBaseConnectionString.Value = AppSettings.ProFile.Database.BaseConnectionString;

            this.txtBaseBackupSqlString.Value = AppSettings.ProFile.Database.BaseBackupSqlString;
            this.txtBaseRestoreSqlString.Value = AppSettings.ProFile.Database.BaseRestoreSqlString;
            this.txtInstanceName.Value = AppSettings.ProFile.Database.InstanceName;
            this.txtIoShareFolderPathOfServer.Value = AppSettings.ProFile.Database.IoShareFolderPathOfServer;
            this.txtIoShareFolderPathOfClient.Value = AppSettings.ProFile.Database.IoShareFolderPathOfClient;
            this.txtDatabaseName.Value = AppSettings.ProFile.Database.DatabaseName;
            this.txtLogicalFileName.Value = AppSettings.ProFile.Database.LogicalFileName;
            this.txtLogicalLogFileName.Value = AppSettings.ProFile.Database.LogicalLogFileName;
            this.txtPhysicalFilePath.Value = AppSettings.ProFile.Database.PhysicalFilePath;
            this.txtPhysicalLogFilePath.Value = AppSettings.ProFile.Database.PhysicalLogFilePath;
            this.numCommandTimeout.Value = AppSettings.ProFile.Database.CommandTimeout;

            // OLE DB
            this.txtOleDbBaseConnectionString.Value = AppSettings.ProFile.OleDb.BaseConnectionString;
            this.cboProviderName.Value = AppSettings.ProFile.OleDb.ProviderName;

            // クライアント設定
            this.cboDatabaseBackupMode.Value = AppSettings.ProFile.Database.BackupMode;
            this.txtDatabaseBackupFolderPath.Value = AppSettings.ProFile.Database.BackupFolderPath;
            this.txtExcelOutputFolderPath.Value = AppSettings.ProFile.Excel.OutputFolderPath;

            // データベースのバージョン情報
            this.txtDBName.Value = AppSettings.GetSysSettingsValue<string>("Database", "DBName");
            this.txtDBVersion.Value = AppSettings.GetSysSettingsValue<string>("Database", "DBVersion");
            this.txtSQLVersion.Value = AppSettings.GetSysSettingsValue<string>("Database", "SQLVersion");

            // 台帳の区分の初期値
            this.cboDefaultRegisterType.Value = AppSettings.GetSysSettingsValue<int?>("DefaultValue", "DefaultRegisterType");

            // 粗利益率の初期値
            this.numDefaultGrossMargin.Value = AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "DefaultGrossMargin");

            // 工事元帳入力_単位名称
            string unitCsvParamString = AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames");
            List<List<string>> unitCsvParamList = SfcCsv.ToCsvList(unitCsvParamString, true);
            for (int i = 0; i < this.sheUnitName.MaxMRows; i++)
            {
                if (unitCsvParamList.Count > 0 && unitCsvParamList[0].Count > i)
                {
                    this.sheUnitName.Cells[i, "UnitName"].Value = unitCsvParamList[0][i];
                }
            }

            // 表示順
            this.cboDefaultSortTypeOrdererMaster.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "OrdererMasterScreen");
            this.cboDefaultSortTypeOrdererSearch.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "OrdererSearchScreen");
            this.cboDefaultSortTypeSupplierMaster.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SupplierMasterScreen");
            this.cboDefaultSortTypeSupplierSearch.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SupplierSearchScreen");
            this.cboDefaultSortTypeSummaryMaster.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SummaryMasterScreen");
            this.cboDefaultSortTypeSummarySearch.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SummarySearchScreen");
            this.cboDefaultSortTypeCsm1100Search.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "Csm1100SearchScreen");

            // 印刷用会社名
            this.txtPrintCompanyName.Value = AppSettings.GetSysSettingsValue<string>("Print", "PrintCompanyName");

            // 印刷用日付書式
            this.cboPrintDateFormatType.Value = AppSettings.GetSysSettingsValue<int>("Print", "PrintDateFormatType");
        }

        /// <summary>
        /// 画面の保存時
        /// </summary>
        private void SaveScreen()
        {
            // データベース情報
            AppSettings.ProFile.Database.BaseConnectionString = (string)this.cboBaseConnectionString.Value;

            AppSettings.ProFile.Database.BaseBackupSqlString = this.txtBaseBackupSqlString.Value;
            AppSettings.ProFile.Database.BaseRestoreSqlString = this.txtBaseRestoreSqlString.Value;
            AppSettings.ProFile.Database.InstanceName = this.txtInstanceName.Value;
            AppSettings.ProFile.Database.IoShareFolderPathOfServer = this.txtIoShareFolderPathOfServer.Value;
            AppSettings.ProFile.Database.IoShareFolderPathOfClient = this.txtIoShareFolderPathOfClient.Value;
            AppSettings.ProFile.Database.DatabaseName = this.txtDatabaseName.Value;
            AppSettings.ProFile.Database.LogicalFileName = this.txtLogicalFileName.Value;
            AppSettings.ProFile.Database.LogicalLogFileName = this.txtLogicalLogFileName.Value;
            AppSettings.ProFile.Database.PhysicalFilePath = this.txtPhysicalFilePath.Value;
            AppSettings.ProFile.Database.PhysicalLogFilePath = this.txtPhysicalLogFilePath.Value;
            AppSettings.ProFile.Database.CommandTimeout = (int)this.numCommandTimeout.Value;

            // OLE DB
            AppSettings.ProFile.OleDb.BaseConnectionString = this.txtOleDbBaseConnectionString.Value;
            AppSettings.ProFile.OleDb.ProviderName = (string)this.cboProviderName.Value;

            // クライアント設定
            AppSettings.ProFile.Database.BackupMode = (DatabaseBackupMode)this.cboDatabaseBackupMode.Value;
            AppSettings.ProFile.Database.BackupFolderPath = this.txtDatabaseBackupFolderPath.Value;
            AppSettings.ProFile.Excel.OutputFolderPath = this.txtExcelOutputFolderPath.Value;

            // ファイルに反映
            AppSettings.SaveProFile();

            //--------------------------------------------
            // sysSettings.xml
            //--------------------------------------------

            // データベースのバージョン情報
            AppSettings.SetSysSettingsValue<string>("Database", "DBName", this.txtDBName.Value);
            AppSettings.SetSysSettingsValue<string>("Database", "DBVersion", this.txtDBVersion.Value);
            AppSettings.SetSysSettingsValue<string>("Database", "SQLVersion", this.txtSQLVersion.Value);

            // 台帳の区分の初期値
            AppSettings.SetSysSettingsValue<int?>("DefaultValue", "DefaultRegisterType", (int?)this.cboDefaultRegisterType.Value);

            // 粗利益率の初期値
            AppSettings.SetSysSettingsValue<decimal?>("DefaultValue", "DefaultGrossMargin", this.numDefaultGrossMargin.Value);

            // 工事元帳入力_単位名称
            List<List<string>> unitCsvParamList = new List<List<string>>();
            List<string> unitCsvParam = new List<string>();
            unitCsvParamList.Add(unitCsvParam);
            for (int i = 0; i < this.sheUnitName.MaxMRows; i++)
            {
                if (this.sheUnitName.Cells[i, "UnitName"].Value != null)
                {
                    unitCsvParam.Add((string)this.sheUnitName.Cells[i, "UnitName"].Value);
                }
            }
            AppSettings.SetSysSettingsValue<string>("DefaultValue", "UnitNames", SfcCsv.ToCsvString(unitCsvParamList));

            // 表示順
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "OrdererMasterScreen", (int?)this.cboDefaultSortTypeOrdererMaster.Value ?? 1);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "OrdererSearchScreen", (int?)this.cboDefaultSortTypeOrdererSearch.Value ?? 3);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "SupplierMasterScreen", (int?)this.cboDefaultSortTypeSupplierMaster.Value ?? 1);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "SupplierSearchScreen", (int?)this.cboDefaultSortTypeSupplierSearch.Value ?? 3);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "SummaryMasterScreen", (int?)this.cboDefaultSortTypeSummaryMaster.Value ?? 2);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "SummarySearchScreen", (int?)this.cboDefaultSortTypeSummarySearch.Value ?? 3);
            AppSettings.SetSysSettingsValue<int>("DefaultSortType", "Csm1100SearchScreen", (int?)this.cboDefaultSortTypeCsm1100Search.Value ?? 2);

            // 印刷用会社名
            AppSettings.SetSysSettingsValue<string>("Print", "PrintCompanyName", this.txtPrintCompanyName.Value);

            // 印刷用日付書式
            AppSettings.SetSysSettingsValue<int>("Print", "PrintDateFormatType", (int)this.cboPrintDateFormatType.Value);

            // ファイルに反映
            AppSettings.SaveSysSettings();
        }

        /// <summary>
        /// データベースのバックアップ設定
        /// </summary>
        private void DatabaseBackupSetting()
        {
            if (this.txtInstanceName.Value != null)
            {
                bool isEnabled = false;
                if (this.txtInstanceName.Value.StartsWith("(local)", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    isEnabled = true;
                }
                else if (this.txtIoShareFolderPathOfServer.Value != null
                    && this.txtIoShareFolderPathOfClient.Value != null)
                {
                    isEnabled = true;
                }

                this.cboDatabaseBackupMode.Enabled = isEnabled;
                this.btnDatabaseBackupFolderPath.Enabled = isEnabled;
                this.txtDatabaseBackupFolderPath.Enabled = isEnabled;

                if (isEnabled == false)
                {
                    this.cboDatabaseBackupMode.Value = DatabaseBackupMode.NonBackup;
                }
            }
        }

        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
            // 高度な環境設定を表示するかどうか
            if ((ModifierKeys & Keys.Control) != Keys.Control)
            {
                // 高度な環境設定を非表示
                this.sfcTabControl.TabPages.Remove(this.tabPageDatabase);
                this.sfcTabControl.TabPages.Remove(this.tabPageOleDb);
                this.sfcTabControl.Select();
            }

            // 画面の読み込み
            this.LoadScreen();

            // データベースのバックアップ設定
            this.DatabaseBackupSetting();
        }

        /// <summary>
        /// クローズ時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // 画面の保存
                this.SaveScreen();
            }
        }

        /// <summary>
        /// 参照ボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFolderPath_Click(object sender, EventArgs e)
        {
            SfcTextBox textBox = null;
            string titleMessage = string.Empty;
            if (sender == this.btnDatabaseBackupFolderPath)
            {
                textBox = this.txtDatabaseBackupFolderPath;
                titleMessage = "データベースをバックアップするフォルダを選択してください。";
            }
            else if (sender == this.btnExcelOutputFolderPath)
            {
                textBox = this.txtExcelOutputFolderPath;
                titleMessage = "Excel ファイルを出力するフォルダを選択してください。";
            }

            if (textBox != null)
            {
                string folderPath = Ixvilix.Construction.Systems.Utility.SfcFolder.BrowserDialog(titleMessage, textBox.Value, true);
                if (folderPath != string.Empty)
                {
                    textBox.Value = folderPath;
                }
            }
        }

        /// <summary>
        /// カーソルの値修正時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sfcControl_ValueModified(object sender, EventArgs e)
        {
            // インスタンス名と IO 共有フォルダパスをチェック
            if (sender == this.txtInstanceName
                || sender == this.txtIoShareFolderPathOfServer
                || sender == this.txtIoShareFolderPathOfClient)
            {
                // データベースのバックアップ設定
                this.DatabaseBackupSetting();
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingOptionDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcTabControl = new Ixvilix.Construction.Windows.Controls.SfcTabControl();
            this.tabPageDatabase = new System.Windows.Forms.TabPage();
            this.cboBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.txtIoShareFolderPathOfClient = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtIoShareFolderPathOfServer = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel59 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel58 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel57 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox2 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.txtDBName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel61 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtSQLVersion = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtDBVersion = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox1 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.numCommandTimeout = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel65 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPhysicalLogFilePath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel15 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPhysicalFilePath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel27 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtLogicalLogFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel28 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtLogicalFileName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel23 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtDatabaseName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel16 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel22 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtInstanceName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel21 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtBaseRestoreSqlString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtBaseBackupSqlString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageOleDb = new System.Windows.Forms.TabPage();
            this.cboProviderName = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel47 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOleDbBaseConnectionString = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel48 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageClientSettings = new System.Windows.Forms.TabPage();
            this.sfcLabel26 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel24 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtDatabaseBackupFolderPath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboDatabaseBackupMode = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel25 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel19 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.txtExcelOutputFolderPath = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel6 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.tabPageDefaultValue = new System.Windows.Forms.TabPage();
            this.sfcGroupBox4 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.sheUnitName = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcGroupBox3 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.cboDefaultRegisterType = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.numDefaultGrossMargin = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel7 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel11 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcGroupBox6 = new Ixvilix.Construction.Windows.Controls.SfcGroupBox();
            this.cboDefaultSortTypeCsm1100Search = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.cboDefaultSortTypeSummarySearch = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.cboDefaultSortTypeSummaryMaster = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.cboDefaultSortTypeSupplierSearch = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.cboDefaultSortTypeSupplierMaster = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.cboDefaultSortTypeOrdererSearch = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel42 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel43 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel40 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel41 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel39 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel38 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboDefaultSortTypeOrdererMaster = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.tabPagePrint = new System.Windows.Forms.TabPage();
            this.sfcLabel63 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.cboPrintDateFormatType = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel64 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel53 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel51 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtPrintCompanyName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcTabControl.SuspendLayout();
            this.tabPageDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).BeginInit();
            this.sfcGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).BeginInit();
            this.sfcGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalLogFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalLogFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRestoreSqlString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBackupSqlString)).BeginInit();
            this.tabPageOleDb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProviderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOleDbBaseConnectionString)).BeginInit();
            this.tabPageClientSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseBackupFolderPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseBackupMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelOutputFolderPath)).BeginInit();
            this.tabPageDefaultValue.SuspendLayout();
            this.sfcGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheUnitName)).BeginInit();
            this.sfcGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultRegisterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultGrossMargin)).BeginInit();
            this.sfcGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeCsm1100Search)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSummarySearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSummaryMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSupplierSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSupplierMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeOrdererSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeOrdererMaster)).BeginInit();
            this.tabPagePrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintDateFormatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCompanyName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(620, 584);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(724, 584);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // sfcTabControl
            // 
            this.sfcTabControl.Controls.Add(this.tabPageDatabase);
            this.sfcTabControl.Controls.Add(this.tabPageOleDb);
            this.sfcTabControl.Controls.Add(this.tabPageClientSettings);
            this.sfcTabControl.Controls.Add(this.tabPageDefaultValue);
            this.sfcTabControl.Controls.Add(this.tabPagePrint);
            this.sfcTabControl.Location = new System.Drawing.Point(8, 8);
            this.sfcTabControl.Name = "sfcTabControl";
            this.sfcTabControl.SelectedIndex = 0;
            this.sfcTabControl.Size = new System.Drawing.Size(820, 564);
            this.sfcTabControl.TabIndex = 0;
            // 
            // tabPageDatabase
            // 
            this.tabPageDatabase.Controls.Add(this.cboBaseConnectionString);
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfClient);
            this.tabPageDatabase.Controls.Add(this.txtIoShareFolderPathOfServer);
            this.tabPageDatabase.Controls.Add(this.sfcLabel59);
            this.tabPageDatabase.Controls.Add(this.sfcLabel58);
            this.tabPageDatabase.Controls.Add(this.sfcLabel57);
            this.tabPageDatabase.Controls.Add(this.sfcGroupBox2);
            this.tabPageDatabase.Controls.Add(this.sfcGroupBox1);
            this.tabPageDatabase.Controls.Add(this.sfcLabel22);
            this.tabPageDatabase.Controls.Add(this.txtInstanceName);
            this.tabPageDatabase.Controls.Add(this.sfcLabel21);
            this.tabPageDatabase.Controls.Add(this.txtBaseRestoreSqlString);
            this.tabPageDatabase.Controls.Add(this.sfcLabel1);
            this.tabPageDatabase.Controls.Add(this.txtBaseBackupSqlString);
            this.tabPageDatabase.Controls.Add(this.sfcLabel2);
            this.tabPageDatabase.Location = new System.Drawing.Point(4, 24);
            this.tabPageDatabase.Name = "tabPageDatabase";
            this.tabPageDatabase.Size = new System.Drawing.Size(812, 536);
            this.tabPageDatabase.TabIndex = 0;
            this.tabPageDatabase.Text = "Database";
            this.tabPageDatabase.UseVisualStyleBackColor = true;
            // 
            // cboBaseConnectionString
            // 
            this.cboBaseConnectionString.DescriptionAutoFit = false;
            this.cboBaseConnectionString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboBaseConnectionString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBaseConnectionString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboBaseConnectionString.InputLength = 1024;
            this.cboBaseConnectionString.ItemHeight = 20;
            this.cboBaseConnectionString.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "Data Source=%InstanceName%;Initial Catalog=%DatabaseName%;Integrated Security=True", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "Data Source=%InstanceName%;Initial Catalog=%DatabaseName%;User ID=sa;Password=YOUR_PASSWORD", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboBaseConnectionString.Location = new System.Drawing.Point(164, 16);
            this.cboBaseConnectionString.Name = "cboBaseConnectionString";
            this.cboBaseConnectionString.Size = new System.Drawing.Size(632, 24);
            this.cboBaseConnectionString.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboBaseConnectionString.TabIndex = 1;
            this.cboBaseConnectionString.Value = "MAX = X(1024)";
            // 
            // txtIoShareFolderPathOfClient
            // 
            this.txtIoShareFolderPathOfClient.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtIoShareFolderPathOfClient.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIoShareFolderPathOfClient.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIoShareFolderPathOfClient.InputLength = 1024;
            this.txtIoShareFolderPathOfClient.Location = new System.Drawing.Point(164, 152);
            this.txtIoShareFolderPathOfClient.Name = "txtIoShareFolderPathOfClient";
            this.txtIoShareFolderPathOfClient.Size = new System.Drawing.Size(632, 24);
            this.txtIoShareFolderPathOfClient.TabIndex = 12;
            this.txtIoShareFolderPathOfClient.Value = "MAX = X(1024)";
            this.txtIoShareFolderPathOfClient.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // txtIoShareFolderPathOfServer
            // 
            this.txtIoShareFolderPathOfServer.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtIoShareFolderPathOfServer.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIoShareFolderPathOfServer.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtIoShareFolderPathOfServer.InputLength = 1024;
            this.txtIoShareFolderPathOfServer.Location = new System.Drawing.Point(164, 128);
            this.txtIoShareFolderPathOfServer.Name = "txtIoShareFolderPathOfServer";
            this.txtIoShareFolderPathOfServer.Size = new System.Drawing.Size(632, 24);
            this.txtIoShareFolderPathOfServer.TabIndex = 11;
            this.txtIoShareFolderPathOfServer.Value = "MAX = X(1024)";
            this.txtIoShareFolderPathOfServer.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // sfcLabel59
            // 
            this.sfcLabel59.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel59.Location = new System.Drawing.Point(96, 152);
            this.sfcLabel59.Name = "sfcLabel59";
            this.sfcLabel59.Size = new System.Drawing.Size(68, 24);
            this.sfcLabel59.TabIndex = 10;
            this.sfcLabel59.Value = "Client 側";
            // 
            // sfcLabel58
            // 
            this.sfcLabel58.BackColor = System.Drawing.Color.Lavender;
            this.sfcLabel58.Location = new System.Drawing.Point(96, 128);
            this.sfcLabel58.Name = "sfcLabel58";
            this.sfcLabel58.Size = new System.Drawing.Size(68, 24);
            this.sfcLabel58.TabIndex = 9;
            this.sfcLabel58.Value = "Server 側";
            // 
            // sfcLabel57
            // 
            this.sfcLabel57.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel57.ForeColor = System.Drawing.Color.White;
            this.sfcLabel57.Location = new System.Drawing.Point(16, 128);
            this.sfcLabel57.Name = "sfcLabel57";
            this.sfcLabel57.Size = new System.Drawing.Size(80, 48);
            this.sfcLabel57.TabIndex = 8;
            this.sfcLabel57.Value = "I-O 用共有フォルダパス";
            // 
            // sfcGroupBox2
            // 
            this.sfcGroupBox2.Controls.Add(this.txtDBName);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel61);
            this.sfcGroupBox2.Controls.Add(this.txtSQLVersion);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel4);
            this.sfcGroupBox2.Controls.Add(this.txtDBVersion);
            this.sfcGroupBox2.Controls.Add(this.sfcLabel5);
            this.sfcGroupBox2.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox2.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox2.Location = new System.Drawing.Point(8, 420);
            this.sfcGroupBox2.Name = "sfcGroupBox2";
            this.sfcGroupBox2.Size = new System.Drawing.Size(796, 108);
            this.sfcGroupBox2.TabIndex = 14;
            this.sfcGroupBox2.TabStop = false;
            this.sfcGroupBox2.Text = "バージョン情報";
            // 
            // txtDBName
            // 
            this.txtDBName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDBName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDBName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDBName.Location = new System.Drawing.Point(156, 20);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.ReadOnly = true;
            this.txtDBName.Size = new System.Drawing.Size(632, 24);
            this.txtDBName.TabIndex = 1;
            this.txtDBName.TabStop = false;
            this.txtDBName.Value = "X～";
            // 
            // sfcLabel61
            // 
            this.sfcLabel61.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel61.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel61.ForeColor = System.Drawing.Color.White;
            this.sfcLabel61.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel61.Name = "sfcLabel61";
            this.sfcLabel61.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel61.TabIndex = 0;
            this.sfcLabel61.Value = "データベース名";
            // 
            // txtSQLVersion
            // 
            this.txtSQLVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSQLVersion.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSQLVersion.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSQLVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSQLVersion.Location = new System.Drawing.Point(156, 76);
            this.txtSQLVersion.Name = "txtSQLVersion";
            this.txtSQLVersion.ReadOnly = true;
            this.txtSQLVersion.Size = new System.Drawing.Size(632, 24);
            this.txtSQLVersion.TabIndex = 5;
            this.txtSQLVersion.TabStop = false;
            this.txtSQLVersion.Value = "X～";
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel4.TabIndex = 2;
            this.sfcLabel4.Value = "データベース バージョン";
            // 
            // txtDBVersion
            // 
            this.txtDBVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDBVersion.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDBVersion.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDBVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDBVersion.Location = new System.Drawing.Point(156, 48);
            this.txtDBVersion.Name = "txtDBVersion";
            this.txtDBVersion.ReadOnly = true;
            this.txtDBVersion.Size = new System.Drawing.Size(632, 24);
            this.txtDBVersion.TabIndex = 3;
            this.txtDBVersion.TabStop = false;
            this.txtDBVersion.Value = "X～";
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel5.TabIndex = 4;
            this.sfcLabel5.Value = "SQL Server バージョン";
            // 
            // sfcGroupBox1
            // 
            this.sfcGroupBox1.Controls.Add(this.numCommandTimeout);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel65);
            this.sfcGroupBox1.Controls.Add(this.txtPhysicalLogFilePath);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel15);
            this.sfcGroupBox1.Controls.Add(this.txtPhysicalFilePath);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel27);
            this.sfcGroupBox1.Controls.Add(this.txtLogicalLogFileName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel28);
            this.sfcGroupBox1.Controls.Add(this.txtLogicalFileName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel23);
            this.sfcGroupBox1.Controls.Add(this.txtDatabaseName);
            this.sfcGroupBox1.Controls.Add(this.sfcLabel16);
            this.sfcGroupBox1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox1.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox1.Location = new System.Drawing.Point(8, 188);
            this.sfcGroupBox1.Name = "sfcGroupBox1";
            this.sfcGroupBox1.Size = new System.Drawing.Size(796, 220);
            this.sfcGroupBox1.TabIndex = 13;
            this.sfcGroupBox1.TabStop = false;
            this.sfcGroupBox1.Text = "データベース情報";
            // 
            // numCommandTimeout
            // 
            this.numCommandTimeout.AcceptsNull = false;
            this.numCommandTimeout.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numCommandTimeout.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numCommandTimeout.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0", "", "", "-", "", "", "");
            this.numCommandTimeout.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.numCommandTimeout.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numCommandTimeout.Location = new System.Drawing.Point(156, 160);
            this.numCommandTimeout.Name = "numCommandTimeout";
            this.numCommandTimeout.Size = new System.Drawing.Size(36, 24);
            this.numCommandTimeout.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.numCommandTimeout.TabIndex = 11;
            this.numCommandTimeout.Value = ((decimal?)(999m));
            // 
            // sfcLabel65
            // 
            this.sfcLabel65.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel65.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel65.ForeColor = System.Drawing.Color.White;
            this.sfcLabel65.Location = new System.Drawing.Point(8, 160);
            this.sfcLabel65.Name = "sfcLabel65";
            this.sfcLabel65.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel65.TabIndex = 10;
            this.sfcLabel65.Value = "コマンドタイムアウト（秒）";
            // 
            // txtPhysicalLogFilePath
            // 
            this.txtPhysicalLogFilePath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPhysicalLogFilePath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhysicalLogFilePath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPhysicalLogFilePath.InputLength = 1024;
            this.txtPhysicalLogFilePath.Location = new System.Drawing.Point(156, 132);
            this.txtPhysicalLogFilePath.Name = "txtPhysicalLogFilePath";
            this.txtPhysicalLogFilePath.Size = new System.Drawing.Size(632, 24);
            this.txtPhysicalLogFilePath.TabIndex = 9;
            this.txtPhysicalLogFilePath.Value = "MAX = X(1024)";
            // 
            // sfcLabel15
            // 
            this.sfcLabel15.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel15.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel15.ForeColor = System.Drawing.Color.White;
            this.sfcLabel15.Location = new System.Drawing.Point(8, 20);
            this.sfcLabel15.Name = "sfcLabel15";
            this.sfcLabel15.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel15.TabIndex = 0;
            this.sfcLabel15.Value = "データベース名";
            // 
            // txtPhysicalFilePath
            // 
            this.txtPhysicalFilePath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPhysicalFilePath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPhysicalFilePath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPhysicalFilePath.InputLength = 1024;
            this.txtPhysicalFilePath.Location = new System.Drawing.Point(156, 104);
            this.txtPhysicalFilePath.Name = "txtPhysicalFilePath";
            this.txtPhysicalFilePath.Size = new System.Drawing.Size(632, 24);
            this.txtPhysicalFilePath.TabIndex = 7;
            this.txtPhysicalFilePath.Value = "MAX = X(1024)";
            // 
            // sfcLabel27
            // 
            this.sfcLabel27.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel27.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel27.ForeColor = System.Drawing.Color.White;
            this.sfcLabel27.Location = new System.Drawing.Point(8, 104);
            this.sfcLabel27.Name = "sfcLabel27";
            this.sfcLabel27.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel27.TabIndex = 6;
            this.sfcLabel27.Value = "物理ファイルパス";
            // 
            // txtLogicalLogFileName
            // 
            this.txtLogicalLogFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtLogicalLogFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLogicalLogFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLogicalLogFileName.InputLength = 1024;
            this.txtLogicalLogFileName.Location = new System.Drawing.Point(156, 76);
            this.txtLogicalLogFileName.Name = "txtLogicalLogFileName";
            this.txtLogicalLogFileName.Size = new System.Drawing.Size(632, 24);
            this.txtLogicalLogFileName.TabIndex = 5;
            this.txtLogicalLogFileName.Value = "MAX = X(1024)";
            // 
            // sfcLabel28
            // 
            this.sfcLabel28.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel28.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel28.ForeColor = System.Drawing.Color.White;
            this.sfcLabel28.Location = new System.Drawing.Point(8, 132);
            this.sfcLabel28.Name = "sfcLabel28";
            this.sfcLabel28.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel28.TabIndex = 8;
            this.sfcLabel28.Value = "物理ファイルパス（ログ）";
            // 
            // txtLogicalFileName
            // 
            this.txtLogicalFileName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtLogicalFileName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLogicalFileName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLogicalFileName.InputLength = 1024;
            this.txtLogicalFileName.Location = new System.Drawing.Point(156, 48);
            this.txtLogicalFileName.Name = "txtLogicalFileName";
            this.txtLogicalFileName.Size = new System.Drawing.Size(632, 24);
            this.txtLogicalFileName.TabIndex = 3;
            this.txtLogicalFileName.Value = "MAX = X(1024)";
            // 
            // sfcLabel23
            // 
            this.sfcLabel23.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel23.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel23.ForeColor = System.Drawing.Color.White;
            this.sfcLabel23.Location = new System.Drawing.Point(8, 76);
            this.sfcLabel23.Name = "sfcLabel23";
            this.sfcLabel23.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel23.TabIndex = 4;
            this.sfcLabel23.Value = "論理名（ログ）";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDatabaseName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDatabaseName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseName.InputLength = 1024;
            this.txtDatabaseName.Location = new System.Drawing.Point(156, 20);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(632, 24);
            this.txtDatabaseName.TabIndex = 1;
            this.txtDatabaseName.Value = "MAX = X(1024)";
            // 
            // sfcLabel16
            // 
            this.sfcLabel16.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel16.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel16.ForeColor = System.Drawing.Color.White;
            this.sfcLabel16.Location = new System.Drawing.Point(8, 48);
            this.sfcLabel16.Name = "sfcLabel16";
            this.sfcLabel16.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel16.TabIndex = 2;
            this.sfcLabel16.Value = "論理名";
            // 
            // sfcLabel22
            // 
            this.sfcLabel22.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel22.ForeColor = System.Drawing.Color.White;
            this.sfcLabel22.Location = new System.Drawing.Point(16, 100);
            this.sfcLabel22.Name = "sfcLabel22";
            this.sfcLabel22.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel22.TabIndex = 6;
            this.sfcLabel22.Value = "インスタンス名";
            // 
            // txtInstanceName
            // 
            this.txtInstanceName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtInstanceName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInstanceName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtInstanceName.InputLength = 1024;
            this.txtInstanceName.Location = new System.Drawing.Point(164, 100);
            this.txtInstanceName.Name = "txtInstanceName";
            this.txtInstanceName.Size = new System.Drawing.Size(632, 24);
            this.txtInstanceName.TabIndex = 7;
            this.txtInstanceName.Value = "MAX = X(1024)";
            this.txtInstanceName.ValueModified += new System.EventHandler(this.sfcControl_ValueModified);
            // 
            // sfcLabel21
            // 
            this.sfcLabel21.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel21.ForeColor = System.Drawing.Color.White;
            this.sfcLabel21.Location = new System.Drawing.Point(16, 72);
            this.sfcLabel21.Name = "sfcLabel21";
            this.sfcLabel21.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel21.TabIndex = 4;
            this.sfcLabel21.Value = "リストア SQL 文字列";
            // 
            // txtBaseRestoreSqlString
            // 
            this.txtBaseRestoreSqlString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtBaseRestoreSqlString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBaseRestoreSqlString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBaseRestoreSqlString.InputLength = 1024;
            this.txtBaseRestoreSqlString.Location = new System.Drawing.Point(164, 72);
            this.txtBaseRestoreSqlString.Name = "txtBaseRestoreSqlString";
            this.txtBaseRestoreSqlString.Size = new System.Drawing.Size(632, 24);
            this.txtBaseRestoreSqlString.TabIndex = 5;
            this.txtBaseRestoreSqlString.Value = "MAX = X(1024)";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(16, 44);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel1.TabIndex = 2;
            this.sfcLabel1.Value = "バックアップ SQL 文字列";
            // 
            // txtBaseBackupSqlString
            // 
            this.txtBaseBackupSqlString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtBaseBackupSqlString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBaseBackupSqlString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBaseBackupSqlString.InputLength = 1024;
            this.txtBaseBackupSqlString.Location = new System.Drawing.Point(164, 44);
            this.txtBaseBackupSqlString.Name = "txtBaseBackupSqlString";
            this.txtBaseBackupSqlString.Size = new System.Drawing.Size(632, 24);
            this.txtBaseBackupSqlString.TabIndex = 3;
            this.txtBaseBackupSqlString.Value = "MAX = X(1024)";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel2.TabIndex = 0;
            this.sfcLabel2.Value = "データベース接続文字列";
            // 
            // tabPageOleDb
            // 
            this.tabPageOleDb.Controls.Add(this.cboProviderName);
            this.tabPageOleDb.Controls.Add(this.sfcLabel47);
            this.tabPageOleDb.Controls.Add(this.txtOleDbBaseConnectionString);
            this.tabPageOleDb.Controls.Add(this.sfcLabel48);
            this.tabPageOleDb.Location = new System.Drawing.Point(4, 24);
            this.tabPageOleDb.Name = "tabPageOleDb";
            this.tabPageOleDb.Size = new System.Drawing.Size(812, 536);
            this.tabPageOleDb.TabIndex = 1;
            this.tabPageOleDb.Text = "OLE DB";
            this.tabPageOleDb.UseVisualStyleBackColor = true;
            // 
            // cboProviderName
            // 
            this.cboProviderName.DescriptionAutoFit = false;
            this.cboProviderName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboProviderName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProviderName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboProviderName.InputLength = 1024;
            this.cboProviderName.ItemHeight = 20;
            this.cboProviderName.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "Microsoft.Jet.OLEDB.4.0", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "Microsoft.ACE.OLEDB.12.0", null, null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboProviderName.Location = new System.Drawing.Point(164, 44);
            this.cboProviderName.Name = "cboProviderName";
            this.cboProviderName.Size = new System.Drawing.Size(632, 24);
            this.cboProviderName.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboProviderName.TabIndex = 3;
            this.cboProviderName.Value = "MAX = X(1024)";
            // 
            // sfcLabel47
            // 
            this.sfcLabel47.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel47.ForeColor = System.Drawing.Color.White;
            this.sfcLabel47.Location = new System.Drawing.Point(16, 44);
            this.sfcLabel47.Name = "sfcLabel47";
            this.sfcLabel47.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel47.TabIndex = 2;
            this.sfcLabel47.Value = "プロバイダ名";
            // 
            // txtOleDbBaseConnectionString
            // 
            this.txtOleDbBaseConnectionString.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOleDbBaseConnectionString.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOleDbBaseConnectionString.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOleDbBaseConnectionString.InputLength = 1024;
            this.txtOleDbBaseConnectionString.Location = new System.Drawing.Point(164, 16);
            this.txtOleDbBaseConnectionString.Name = "txtOleDbBaseConnectionString";
            this.txtOleDbBaseConnectionString.Size = new System.Drawing.Size(632, 24);
            this.txtOleDbBaseConnectionString.TabIndex = 1;
            this.txtOleDbBaseConnectionString.Value = "MAX = X(1024)";
            // 
            // sfcLabel48
            // 
            this.sfcLabel48.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel48.ForeColor = System.Drawing.Color.White;
            this.sfcLabel48.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel48.Name = "sfcLabel48";
            this.sfcLabel48.Size = new System.Drawing.Size(148, 24);
            this.sfcLabel48.TabIndex = 0;
            this.sfcLabel48.Value = "データベース接続文字列";
            // 
            // tabPageClientSettings
            // 
            this.tabPageClientSettings.Controls.Add(this.sfcLabel26);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel24);
            this.tabPageClientSettings.Controls.Add(this.btnDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtDatabaseBackupFolderPath);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel3);
            this.tabPageClientSettings.Controls.Add(this.cboDatabaseBackupMode);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel25);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel19);
            this.tabPageClientSettings.Controls.Add(this.btnExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.txtExcelOutputFolderPath);
            this.tabPageClientSettings.Controls.Add(this.sfcLabel6);
            this.tabPageClientSettings.Location = new System.Drawing.Point(4, 24);
            this.tabPageClientSettings.Name = "tabPageClientSettings";
            this.tabPageClientSettings.Size = new System.Drawing.Size(812, 536);
            this.tabPageClientSettings.TabIndex = 2;
            this.tabPageClientSettings.Text = "クライアント設定";
            this.tabPageClientSettings.UseVisualStyleBackColor = true;
            // 
            // sfcLabel26
            // 
            this.sfcLabel26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel26.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel26.Location = new System.Drawing.Point(32, 44);
            this.sfcLabel26.Name = "sfcLabel26";
            this.sfcLabel26.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel26.TabIndex = 2;
            this.sfcLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel26.Value = "※システム終了時のデータベースのバックアップ方法を指定します";
            // 
            // sfcLabel24
            // 
            this.sfcLabel24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel24.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel24.Location = new System.Drawing.Point(32, 140);
            this.sfcLabel24.Name = "sfcLabel24";
            this.sfcLabel24.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel24.TabIndex = 6;
            this.sfcLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel24.Value = "※データベースのバックアップファイルを保存するフォルダを指定します";
            // 
            // btnDatabaseBackupFolderPath
            // 
            this.btnDatabaseBackupFolderPath.Location = new System.Drawing.Point(228, 88);
            this.btnDatabaseBackupFolderPath.Name = "btnDatabaseBackupFolderPath";
            this.btnDatabaseBackupFolderPath.Size = new System.Drawing.Size(100, 24);
            this.btnDatabaseBackupFolderPath.TabIndex = 5;
            this.btnDatabaseBackupFolderPath.Text = "フォルダの変更";
            this.btnDatabaseBackupFolderPath.UseVisualStyleBackColor = true;
            this.btnDatabaseBackupFolderPath.Click += new System.EventHandler(this.btnFolderPath_Click);
            // 
            // txtDatabaseBackupFolderPath
            // 
            this.txtDatabaseBackupFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDatabaseBackupFolderPath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtDatabaseBackupFolderPath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDatabaseBackupFolderPath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDatabaseBackupFolderPath.Location = new System.Drawing.Point(16, 112);
            this.txtDatabaseBackupFolderPath.Name = "txtDatabaseBackupFolderPath";
            this.txtDatabaseBackupFolderPath.ReadOnly = true;
            this.txtDatabaseBackupFolderPath.Size = new System.Drawing.Size(780, 24);
            this.txtDatabaseBackupFolderPath.TabIndex = 4;
            this.txtDatabaseBackupFolderPath.TabStop = false;
            this.txtDatabaseBackupFolderPath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
    "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel3.TabIndex = 0;
            this.sfcLabel3.Value = "終了時のバックアップモード";
            // 
            // cboDatabaseBackupMode
            // 
            this.cboDatabaseBackupMode.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDatabaseBackupMode.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDatabaseBackupMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatabaseBackupMode.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDatabaseBackupMode.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDatabaseBackupMode.ItemHeight = 20;
            this.cboDatabaseBackupMode.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "ＮＮＮＮＮＮＮＮＮＮＮＮ", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDatabaseBackupMode.Location = new System.Drawing.Point(228, 16);
            this.cboDatabaseBackupMode.Name = "cboDatabaseBackupMode";
            this.cboDatabaseBackupMode.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "ＮＮＮＮＮＮＮＮＮＮＮＮ", null, "0", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDatabaseBackupMode.Size = new System.Drawing.Size(196, 24);
            this.cboDatabaseBackupMode.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDatabaseBackupMode.TabIndex = 1;
            this.cboDatabaseBackupMode.Value = "0";
            // 
            // sfcLabel25
            // 
            this.sfcLabel25.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel25.ForeColor = System.Drawing.Color.White;
            this.sfcLabel25.Location = new System.Drawing.Point(16, 88);
            this.sfcLabel25.Name = "sfcLabel25";
            this.sfcLabel25.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel25.TabIndex = 3;
            this.sfcLabel25.Value = "データベースバックアップフォルダのパス";
            // 
            // sfcLabel19
            // 
            this.sfcLabel19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel19.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel19.Location = new System.Drawing.Point(32, 232);
            this.sfcLabel19.Name = "sfcLabel19";
            this.sfcLabel19.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel19.TabIndex = 14;
            this.sfcLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel19.Value = "※各種帳票の Excel ファイルを出力するフォルダを指定します";
            // 
            // btnExcelOutputFolderPath
            // 
            this.btnExcelOutputFolderPath.Location = new System.Drawing.Point(228, 180);
            this.btnExcelOutputFolderPath.Name = "btnExcelOutputFolderPath";
            this.btnExcelOutputFolderPath.Size = new System.Drawing.Size(100, 24);
            this.btnExcelOutputFolderPath.TabIndex = 13;
            this.btnExcelOutputFolderPath.Text = "フォルダの変更";
            this.btnExcelOutputFolderPath.UseVisualStyleBackColor = true;
            this.btnExcelOutputFolderPath.Click += new System.EventHandler(this.btnFolderPath_Click);
            // 
            // txtExcelOutputFolderPath
            // 
            this.txtExcelOutputFolderPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExcelOutputFolderPath.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtExcelOutputFolderPath.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtExcelOutputFolderPath.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtExcelOutputFolderPath.Location = new System.Drawing.Point(16, 204);
            this.txtExcelOutputFolderPath.Name = "txtExcelOutputFolderPath";
            this.txtExcelOutputFolderPath.ReadOnly = true;
            this.txtExcelOutputFolderPath.Size = new System.Drawing.Size(780, 24);
            this.txtExcelOutputFolderPath.TabIndex = 12;
            this.txtExcelOutputFolderPath.TabStop = false;
            this.txtExcelOutputFolderPath.Value = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" +
    "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX-110";
            // 
            // sfcLabel6
            // 
            this.sfcLabel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel6.ForeColor = System.Drawing.Color.White;
            this.sfcLabel6.Location = new System.Drawing.Point(16, 180);
            this.sfcLabel6.Name = "sfcLabel6";
            this.sfcLabel6.Size = new System.Drawing.Size(212, 24);
            this.sfcLabel6.TabIndex = 11;
            this.sfcLabel6.Value = "Excel ファイル出力フォルダのパス";
            // 
            // tabPageDefaultValue
            // 
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox4);
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox3);
            this.tabPageDefaultValue.Controls.Add(this.sfcGroupBox6);
            this.tabPageDefaultValue.Location = new System.Drawing.Point(4, 24);
            this.tabPageDefaultValue.Name = "tabPageDefaultValue";
            this.tabPageDefaultValue.Size = new System.Drawing.Size(812, 536);
            this.tabPageDefaultValue.TabIndex = 3;
            this.tabPageDefaultValue.Text = "既定値";
            this.tabPageDefaultValue.UseVisualStyleBackColor = true;
            // 
            // sfcGroupBox4
            // 
            this.sfcGroupBox4.Controls.Add(this.sheUnitName);
            this.sfcGroupBox4.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox4.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox4.Location = new System.Drawing.Point(608, 16);
            this.sfcGroupBox4.Name = "sfcGroupBox4";
            this.sfcGroupBox4.Size = new System.Drawing.Size(144, 268);
            this.sfcGroupBox4.TabIndex = 8;
            this.sfcGroupBox4.TabStop = false;
            this.sfcGroupBox4.Text = "工事元帳入力";
            // 
            // sheUnitName
            // 
            this.sheUnitName.ActiveBorder = new GrapeCity.Win.ElTabelle.BorderLine(System.Drawing.Color.Black, GrapeCity.Win.ElTabelle.BorderLineStyle.Thin);
            this.sheUnitName.ColumnFooters.Highlight = false;
            this.sheUnitName.ColumnHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheUnitName.ColumnHeaders.Highlight = false;
            this.sheUnitName.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheUnitName.Data")));
            this.sheUnitName.EditType = GrapeCity.Win.ElTabelle.EditType.Editable;
            this.sheUnitName.ExitOnArrows = true;
            this.sheUnitName.Location = new System.Drawing.Point(16, 24);
            this.sheUnitName.MaxMRows = 10;
            this.sheUnitName.Name = "sheUnitName";
            this.sheUnitName.RowFooters.Highlight = false;
            this.sheUnitName.RowFooters.MaxMFooters = 10;
            this.sheUnitName.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheUnitName.RowHeaders.Highlight = false;
            this.sheUnitName.RowHeaders.MaxMHeaders = 10;
            this.sheUnitName.Size = new System.Drawing.Size(112, 228);
            this.sheUnitName.TabIndex = 0;
            // 
            // sfcGroupBox3
            // 
            this.sfcGroupBox3.Controls.Add(this.cboDefaultRegisterType);
            this.sfcGroupBox3.Controls.Add(this.numDefaultGrossMargin);
            this.sfcGroupBox3.Controls.Add(this.sfcLabel7);
            this.sfcGroupBox3.Controls.Add(this.sfcLabel11);
            this.sfcGroupBox3.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox3.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox3.Location = new System.Drawing.Point(264, 16);
            this.sfcGroupBox3.Name = "sfcGroupBox3";
            this.sfcGroupBox3.Size = new System.Drawing.Size(320, 96);
            this.sfcGroupBox3.TabIndex = 7;
            this.sfcGroupBox3.TabStop = false;
            this.sfcGroupBox3.Text = "台帳・計画";
            // 
            // cboDefaultRegisterType
            // 
            this.cboDefaultRegisterType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultRegisterType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultRegisterType.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultRegisterType.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultRegisterType.ItemHeight = 20;
            this.cboDefaultRegisterType.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "実行金額から入力する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "粗利益率から入力する", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultRegisterType.Location = new System.Drawing.Point(140, 24);
            this.cboDefaultRegisterType.Name = "cboDefaultRegisterType";
            this.cboDefaultRegisterType.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "実行金額から入力する", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultRegisterType.Size = new System.Drawing.Size(168, 24);
            this.cboDefaultRegisterType.TabIndex = 1;
            this.cboDefaultRegisterType.Value = "1";
            this.cboDefaultRegisterType.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            // 
            // numDefaultGrossMargin
            // 
            this.numDefaultGrossMargin.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numDefaultGrossMargin.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numDefaultGrossMargin.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("##0.00", "", "", "-", "", "", "");
            this.numDefaultGrossMargin.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.numDefaultGrossMargin.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numDefaultGrossMargin.Location = new System.Drawing.Point(140, 56);
            this.numDefaultGrossMargin.Name = "numDefaultGrossMargin";
            this.numDefaultGrossMargin.Size = new System.Drawing.Size(48, 24);
            this.numDefaultGrossMargin.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.numDefaultGrossMargin.TabIndex = 3;
            this.numDefaultGrossMargin.Value = ((decimal?)(999.99M));
            // 
            // sfcLabel7
            // 
            this.sfcLabel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel7.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel7.ForeColor = System.Drawing.Color.White;
            this.sfcLabel7.Location = new System.Drawing.Point(12, 24);
            this.sfcLabel7.Name = "sfcLabel7";
            this.sfcLabel7.Size = new System.Drawing.Size(128, 24);
            this.sfcLabel7.TabIndex = 0;
            this.sfcLabel7.Value = "台帳区分の初期値";
            // 
            // sfcLabel11
            // 
            this.sfcLabel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel11.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel11.ForeColor = System.Drawing.Color.White;
            this.sfcLabel11.Location = new System.Drawing.Point(12, 56);
            this.sfcLabel11.Name = "sfcLabel11";
            this.sfcLabel11.Size = new System.Drawing.Size(128, 24);
            this.sfcLabel11.TabIndex = 2;
            this.sfcLabel11.Value = "粗利益率の初期値";
            // 
            // sfcGroupBox6
            // 
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeCsm1100Search);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeSummarySearch);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeSummaryMaster);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeSupplierSearch);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeSupplierMaster);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeOrdererSearch);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel9);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel42);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel43);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel40);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel41);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel39);
            this.sfcGroupBox6.Controls.Add(this.sfcLabel38);
            this.sfcGroupBox6.Controls.Add(this.cboDefaultSortTypeOrdererMaster);
            this.sfcGroupBox6.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcGroupBox6.ForeColor = System.Drawing.Color.Green;
            this.sfcGroupBox6.Location = new System.Drawing.Point(16, 16);
            this.sfcGroupBox6.Name = "sfcGroupBox6";
            this.sfcGroupBox6.Size = new System.Drawing.Size(224, 288);
            this.sfcGroupBox6.TabIndex = 6;
            this.sfcGroupBox6.TabStop = false;
            this.sfcGroupBox6.Text = "表示順の既定値";
            // 
            // cboDefaultSortTypeCsm1100Search
            // 
            this.cboDefaultSortTypeCsm1100Search.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeCsm1100Search.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeCsm1100Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeCsm1100Search.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeCsm1100Search.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeCsm1100Search.ItemHeight = 20;
            this.cboDefaultSortTypeCsm1100Search.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "登録順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "日付順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "仕入先順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeCsm1100Search.Location = new System.Drawing.Point(128, 252);
            this.cboDefaultSortTypeCsm1100Search.Name = "cboDefaultSortTypeCsm1100Search";
            this.cboDefaultSortTypeCsm1100Search.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "登録順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeCsm1100Search.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeCsm1100Search.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeCsm1100Search.TabIndex = 13;
            this.cboDefaultSortTypeCsm1100Search.Value = "1";
            // 
            // cboDefaultSortTypeSummarySearch
            // 
            this.cboDefaultSortTypeSummarySearch.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeSummarySearch.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeSummarySearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeSummarySearch.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeSummarySearch.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeSummarySearch.ItemHeight = 20;
            this.cboDefaultSortTypeSummarySearch.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "ID順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, false),
            new GrapeCity.Win.Input.ComboItem(0, null, "細目順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeSummarySearch.Location = new System.Drawing.Point(128, 208);
            this.cboDefaultSortTypeSummarySearch.Name = "cboDefaultSortTypeSummarySearch";
            this.cboDefaultSortTypeSummarySearch.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeSummarySearch.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeSummarySearch.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeSummarySearch.TabIndex = 11;
            this.cboDefaultSortTypeSummarySearch.Value = "3";
            // 
            // cboDefaultSortTypeSummaryMaster
            // 
            this.cboDefaultSortTypeSummaryMaster.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeSummaryMaster.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeSummaryMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeSummaryMaster.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeSummaryMaster.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeSummaryMaster.ItemHeight = 20;
            this.cboDefaultSortTypeSummaryMaster.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "ID順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, false),
            new GrapeCity.Win.Input.ComboItem(0, null, "細目順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeSummaryMaster.Location = new System.Drawing.Point(128, 176);
            this.cboDefaultSortTypeSummaryMaster.Name = "cboDefaultSortTypeSummaryMaster";
            this.cboDefaultSortTypeSummaryMaster.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeSummaryMaster.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeSummaryMaster.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeSummaryMaster.TabIndex = 9;
            this.cboDefaultSortTypeSummaryMaster.Value = "3";
            // 
            // cboDefaultSortTypeSupplierSearch
            // 
            this.cboDefaultSortTypeSupplierSearch.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeSupplierSearch.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeSupplierSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeSupplierSearch.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeSupplierSearch.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeSupplierSearch.ItemHeight = 20;
            this.cboDefaultSortTypeSupplierSearch.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "カナ順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeSupplierSearch.Location = new System.Drawing.Point(128, 132);
            this.cboDefaultSortTypeSupplierSearch.Name = "cboDefaultSortTypeSupplierSearch";
            this.cboDefaultSortTypeSupplierSearch.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeSupplierSearch.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeSupplierSearch.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeSupplierSearch.TabIndex = 7;
            this.cboDefaultSortTypeSupplierSearch.Value = "1";
            // 
            // cboDefaultSortTypeSupplierMaster
            // 
            this.cboDefaultSortTypeSupplierMaster.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeSupplierMaster.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeSupplierMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeSupplierMaster.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeSupplierMaster.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeSupplierMaster.ItemHeight = 20;
            this.cboDefaultSortTypeSupplierMaster.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "カナ順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeSupplierMaster.Location = new System.Drawing.Point(128, 100);
            this.cboDefaultSortTypeSupplierMaster.Name = "cboDefaultSortTypeSupplierMaster";
            this.cboDefaultSortTypeSupplierMaster.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeSupplierMaster.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeSupplierMaster.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeSupplierMaster.TabIndex = 5;
            this.cboDefaultSortTypeSupplierMaster.Value = "1";
            // 
            // cboDefaultSortTypeOrdererSearch
            // 
            this.cboDefaultSortTypeOrdererSearch.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeOrdererSearch.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeOrdererSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeOrdererSearch.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeOrdererSearch.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeOrdererSearch.ItemHeight = 20;
            this.cboDefaultSortTypeOrdererSearch.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "カナ順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeOrdererSearch.Location = new System.Drawing.Point(128, 56);
            this.cboDefaultSortTypeOrdererSearch.Name = "cboDefaultSortTypeOrdererSearch";
            this.cboDefaultSortTypeOrdererSearch.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeOrdererSearch.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeOrdererSearch.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeOrdererSearch.TabIndex = 3;
            this.cboDefaultSortTypeOrdererSearch.Value = "1";
            // 
            // sfcLabel9
            // 
            this.sfcLabel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel9.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel9.ForeColor = System.Drawing.Color.White;
            this.sfcLabel9.Location = new System.Drawing.Point(12, 252);
            this.sfcLabel9.Name = "sfcLabel9";
            this.sfcLabel9.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel9.TabIndex = 12;
            this.sfcLabel9.Value = "元帳データ参照";
            // 
            // sfcLabel42
            // 
            this.sfcLabel42.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel42.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel42.ForeColor = System.Drawing.Color.White;
            this.sfcLabel42.Location = new System.Drawing.Point(12, 208);
            this.sfcLabel42.Name = "sfcLabel42";
            this.sfcLabel42.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel42.TabIndex = 10;
            this.sfcLabel42.Value = "細目検索画面";
            // 
            // sfcLabel43
            // 
            this.sfcLabel43.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel43.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel43.ForeColor = System.Drawing.Color.White;
            this.sfcLabel43.Location = new System.Drawing.Point(12, 176);
            this.sfcLabel43.Name = "sfcLabel43";
            this.sfcLabel43.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel43.TabIndex = 8;
            this.sfcLabel43.Value = "細目マスタ画面";
            // 
            // sfcLabel40
            // 
            this.sfcLabel40.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel40.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel40.ForeColor = System.Drawing.Color.White;
            this.sfcLabel40.Location = new System.Drawing.Point(12, 132);
            this.sfcLabel40.Name = "sfcLabel40";
            this.sfcLabel40.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel40.TabIndex = 6;
            this.sfcLabel40.Value = "仕入先検索画面";
            // 
            // sfcLabel41
            // 
            this.sfcLabel41.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel41.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel41.ForeColor = System.Drawing.Color.White;
            this.sfcLabel41.Location = new System.Drawing.Point(12, 100);
            this.sfcLabel41.Name = "sfcLabel41";
            this.sfcLabel41.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel41.TabIndex = 4;
            this.sfcLabel41.Value = "仕入先マスタ画面";
            // 
            // sfcLabel39
            // 
            this.sfcLabel39.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel39.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel39.ForeColor = System.Drawing.Color.White;
            this.sfcLabel39.Location = new System.Drawing.Point(12, 56);
            this.sfcLabel39.Name = "sfcLabel39";
            this.sfcLabel39.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel39.TabIndex = 2;
            this.sfcLabel39.Value = "発注者検索画面";
            // 
            // sfcLabel38
            // 
            this.sfcLabel38.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel38.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel38.ForeColor = System.Drawing.Color.White;
            this.sfcLabel38.Location = new System.Drawing.Point(12, 24);
            this.sfcLabel38.Name = "sfcLabel38";
            this.sfcLabel38.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel38.TabIndex = 0;
            this.sfcLabel38.Value = "発注者マスタ画面";
            // 
            // cboDefaultSortTypeOrdererMaster
            // 
            this.cboDefaultSortTypeOrdererMaster.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboDefaultSortTypeOrdererMaster.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDefaultSortTypeOrdererMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSortTypeOrdererMaster.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDefaultSortTypeOrdererMaster.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboDefaultSortTypeOrdererMaster.ItemHeight = 20;
            this.cboDefaultSortTypeOrdererMaster.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "カナ順", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "使用日順", null, "3", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboDefaultSortTypeOrdererMaster.Location = new System.Drawing.Point(128, 24);
            this.cboDefaultSortTypeOrdererMaster.Name = "cboDefaultSortTypeOrdererMaster";
            this.cboDefaultSortTypeOrdererMaster.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "コード順", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboDefaultSortTypeOrdererMaster.Size = new System.Drawing.Size(84, 24);
            this.cboDefaultSortTypeOrdererMaster.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboDefaultSortTypeOrdererMaster.TabIndex = 1;
            this.cboDefaultSortTypeOrdererMaster.Value = "1";
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Controls.Add(this.sfcLabel63);
            this.tabPagePrint.Controls.Add(this.cboPrintDateFormatType);
            this.tabPagePrint.Controls.Add(this.sfcLabel64);
            this.tabPagePrint.Controls.Add(this.sfcLabel53);
            this.tabPagePrint.Controls.Add(this.sfcLabel51);
            this.tabPagePrint.Controls.Add(this.txtPrintCompanyName);
            this.tabPagePrint.Location = new System.Drawing.Point(4, 24);
            this.tabPagePrint.Name = "tabPagePrint";
            this.tabPagePrint.Size = new System.Drawing.Size(812, 536);
            this.tabPagePrint.TabIndex = 5;
            this.tabPagePrint.Text = "印刷";
            this.tabPagePrint.UseVisualStyleBackColor = true;
            // 
            // sfcLabel63
            // 
            this.sfcLabel63.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel63.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel63.Location = new System.Drawing.Point(32, 112);
            this.sfcLabel63.Name = "sfcLabel63";
            this.sfcLabel63.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel63.TabIndex = 5;
            this.sfcLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel63.Value = "※帳票印刷時の日付の表示書式を指定します";
            // 
            // cboPrintDateFormatType
            // 
            this.cboPrintDateFormatType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.cboPrintDateFormatType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrintDateFormatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrintDateFormatType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPrintDateFormatType.HighlightText = GrapeCity.Win.Input.HighlightText.None;
            this.cboPrintDateFormatType.ItemHeight = 20;
            this.cboPrintDateFormatType.Items.AddRange(new GrapeCity.Win.Input.ComboItem[] {
            new GrapeCity.Win.Input.ComboItem(0, null, "西暦", null, "1", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true),
            new GrapeCity.Win.Input.ComboItem(0, null, "和暦", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboPrintDateFormatType.Location = new System.Drawing.Point(132, 84);
            this.cboPrintDateFormatType.Name = "cboPrintDateFormatType";
            this.cboPrintDateFormatType.SelectedItem = new GrapeCity.Win.Input.ComboItem(0, null, "和暦", null, "2", System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true);
            this.cboPrintDateFormatType.Size = new System.Drawing.Size(56, 24);
            this.cboPrintDateFormatType.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.Always, System.Windows.Forms.FlatStyle.System);
            this.cboPrintDateFormatType.TabIndex = 4;
            this.cboPrintDateFormatType.Value = "2";
            // 
            // sfcLabel64
            // 
            this.sfcLabel64.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel64.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sfcLabel64.ForeColor = System.Drawing.Color.White;
            this.sfcLabel64.Location = new System.Drawing.Point(16, 84);
            this.sfcLabel64.Name = "sfcLabel64";
            this.sfcLabel64.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel64.TabIndex = 3;
            this.sfcLabel64.Value = "印刷用日付書式";
            // 
            // sfcLabel53
            // 
            this.sfcLabel53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel53.ForeColor = System.Drawing.Color.Red;
            this.sfcLabel53.Location = new System.Drawing.Point(32, 44);
            this.sfcLabel53.Name = "sfcLabel53";
            this.sfcLabel53.Size = new System.Drawing.Size(416, 20);
            this.sfcLabel53.TabIndex = 2;
            this.sfcLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sfcLabel53.Value = "※帳票のフッタに印刷される会社名を指定します";
            // 
            // sfcLabel51
            // 
            this.sfcLabel51.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel51.ForeColor = System.Drawing.Color.White;
            this.sfcLabel51.Location = new System.Drawing.Point(16, 16);
            this.sfcLabel51.Name = "sfcLabel51";
            this.sfcLabel51.Size = new System.Drawing.Size(116, 24);
            this.sfcLabel51.TabIndex = 0;
            this.sfcLabel51.Value = "印刷用会社名";
            // 
            // txtPrintCompanyName
            // 
            this.txtPrintCompanyName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtPrintCompanyName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrintCompanyName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtPrintCompanyName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPrintCompanyName.InputLength = 40;
            this.txtPrintCompanyName.Location = new System.Drawing.Point(132, 16);
            this.txtPrintCompanyName.Name = "txtPrintCompanyName";
            this.txtPrintCompanyName.Size = new System.Drawing.Size(288, 24);
            this.txtPrintCompanyName.TabIndex = 1;
            this.txtPrintCompanyName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // SettingOptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(832, 620);
            this.Controls.Add(this.sfcTabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingOptionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.sfcTabControl.ResumeLayout(false);
            this.tabPageDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboBaseConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIoShareFolderPathOfServer)).EndInit();
            this.sfcGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBVersion)).EndInit();
            this.sfcGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalLogFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhysicalFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalLogFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogicalFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseRestoreSqlString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseBackupSqlString)).EndInit();
            this.tabPageOleDb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProviderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOleDbBaseConnectionString)).EndInit();
            this.tabPageClientSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseBackupFolderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseBackupMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelOutputFolderPath)).EndInit();
            this.tabPageDefaultValue.ResumeLayout(false);
            this.sfcGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sheUnitName)).EndInit();
            this.sfcGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultRegisterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultGrossMargin)).EndInit();
            this.sfcGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeCsm1100Search)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSummarySearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSummaryMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSupplierSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeSupplierMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeOrdererSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSortTypeOrdererMaster)).EndInit();
            this.tabPagePrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintDateFormatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCompanyName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
