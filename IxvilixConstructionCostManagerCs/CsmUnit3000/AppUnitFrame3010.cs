/*
 * Lists orderer master records filtered by orderer type, name and kana, lets the user add, copy,
 * edit or delete one through a modal dialog, and exports the list to an Excel workbook. The sheet
 * holds no data of its own: MaxMRows sets its row count and CellValueNeeded reads each cell from
 * _masterList by row index, so the list and MaxMRows must change together. Load clears the
 * filters, reads the default sort, queries and sets the button states, and Search repeats the
 * query. After a dialog closes with OK, the list is patched in place without a new query. Export
 * copies a template to the chosen path, fills it through OutputExcel3000 while a progress bar
 * runs, then opens it in Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmExcel;

namespace Ixvilix.Construction.CostManager.CsmUnit3000
{
    /// <summary>
    /// 画面機能UnitID3010
    /// 発注者マスタ登録
    /// </summary>
    public class AppUnitFrame3010 : SfcFrame
    {
        /// <summary>
        /// Backs the sheet: entry i is sheet row i. Each search replaces it, and the dialog handler
        /// adds, replaces or removes single entries.
        /// </summary>
        private List<MstOrderer> _masterList;

        /// <summary>
        /// Remembered between exports. Load sets the defaults, and each confirmed save dialog
        /// overwrites both, so the next export starts from the last chosen location.
        /// </summary>
        private string _outputFolderPath;
        private string _outputFileName;

        private IContainer components;
        private SfcButton btnMasterNew;
        private SfcButton btnMasterDelete;
        private SfcButton btnMasterCopy;
        private SfcButton btnMasterEdit;
        private SfcSheet sheMasterList;
        private SfcPanel sfcPanel1;
        private SfcRadioGroup rdoSortType;
        private SfcTextBox txtOrdererKana;
        private SfcTextBox txtOrdererName;
        private SfcLabel sfcLabel3;
        private SfcButton btnSearch;
        private SfcLabel sfcLabel2;
        private SfcLabel sfcLabel1;
        private SfcProgressBar pbrOutput;
        private SfcButton btnOutputExcel;
        private SfcTextBox txtOrdererTypeName;
        private SfcComboBox cboOrdererTypeID;
        private SfcLabel sfcLabel5;

        /// <summary>
        /// UnitID3010発注者マスタ登録クラスのインスタンスを作成します。
        /// </summary>
        public AppUnitFrame3010()
        {
            this.InitializeComponent();

            // ************************************************************
            // コントロールの初期化
            this.sheMasterList.Initialize(false, true);
            // The orderer type combo is filled from the type list before Load runs, so the filter
            // can be set as soon as the frame shows.
            this.sheMasterList.InitializeComboItems<int>();
            this.InitializeComboItemsOrdererType();

            // ************************************************************
            // ローカル変数初期化
            this.sheMasterList.MaxMRows = 0;
            // Paired with the Maximum set at export time, which equals the record count. The bar
            // stays hidden until an export starts.
            this.pbrOutput.Step = 1;
            this.pbrOutput.Visible = false;
        }

        /// <summary>
        /// 発注者区分コンボ項目の初期化
        /// </summary>
        private void InitializeComboItemsOrdererType()
        {
            // Clearing removes the placeholder item the designer adds, so the combo lists only
            // types from the query, in ID order.
            List<LstOrdererType> ordererTypeList = QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID);

            this.cboOrdererTypeID.Items.Clear();

            foreach (LstOrdererType item in ordererTypeList)
            {
                // Content is the combo's value, the type ID, and Description is the type name
                // shown beside it.
                var comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Content = item.OrdererTypeID;
                comboItem.Description = item.OrdererTypeName;

                this.cboOrdererTypeID.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// 検索条件に基づいてマスタを再検索してセットします。
        /// </summary>
        private void RefreshMasterList()
        {
            // 検索条件を取り出し
            QueryMstOrderer.SortType sortType = QueryMstOrderer.SortType.ID;
            // Maps the radio values 1, 2 and 3 set up in InitializeComponent. Any other value,
            // including no selection, keeps the ID order set above.
            switch (this.rdoSortType.Value)
            {
                case 1: sortType = QueryMstOrderer.SortType.ID; break;
                case 2: sortType = QueryMstOrderer.SortType.Kana; break;
                case 3: sortType = QueryMstOrderer.SortType.UsedDate; break;
            }
            
            // The combo value is cast to int?, so an empty type filter is passed as null. The name
            // and kana texts are passed exactly as typed.
            this._masterList = QueryMstOrderer.ToList(sortType, (int?)this.cboOrdererTypeID.Value, this.txtOrdererName.Value, this.txtOrdererKana.Value);

            // **************************************************
            // シートセットアップ
            this.sheMasterList.MaxMRows = this._masterList.Count;
            // A row is selected only when one exists. For example, 12 records give 12 rows with
            // row 0 active, while 0 records leave nothing to select.
            if (this.sheMasterList.MRows.Count > 0)
            {
                this.sheMasterList.ActiveMRowIndex = 0;
            }
        }

        /// <summary>
        /// ボタンの有効無効を設定します
        /// </summary>
        private void HandleButtonSetting()
        {
            // All four buttons follow the same row-count flag. Copy, edit and delete index
            // _masterList by the active row, and export walks the whole list, so this must run
            // after every change to MaxMRows.
            this.btnMasterCopy.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            this.btnMasterEdit.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            this.btnMasterDelete.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            this.btnOutputExcel.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
        }

        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Load(object sender, EventArgs e)
        {
            // 検索条件初期化
            this.cboOrdererTypeID.Value = null;
            this.txtOrdererTypeName.Value = null;
            this.txtOrdererName.Value = null;
            this.txtOrdererKana.Value = null;
            // The value should be 1 to 3 to match a radio item. Any other value makes
            // RefreshMasterList fall back to ID order.
            this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "OrdererMasterScreen");

            // マスタ情報取得とボタン可否セット
            this.RefreshMasterList();
            // Buttons are set after the query because they depend on the row count it produces.
            this.HandleButtonSetting();

            // 出力ファイル名初期セット
            this._outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
            // A fixed default name. The folder comes from the profile settings.
            this._outputFileName = "発注者マスタ一覧.xlsx";
        }

        /// <summary>
        /// フォームクローズ時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// 検索ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Same order as Load: query first, then button states.
            this.RefreshMasterList();
            this.HandleButtonSetting();
        }

        /// <summary>
        /// 登録編集ボタンクリック時の共通処理です
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMasterHandler_Click(object sender, EventArgs e)
        {
            // Stays null only if the sender is none of the four buttons. The result then stays
            // None and nothing changes.
            SfcForm editDialog = null;
            var capsular = new SfcCapsular<MstOrderer>();
            // Copy, edit and delete start from the active row's record. New leaves capsular.Value
            // as the capsular was constructed, so its dialog starts empty.
            if (sender == this.btnMasterCopy || sender == this.btnMasterEdit || sender == this.btnMasterDelete)
            {
                capsular.Value = this._masterList[this.sheMasterList.ActiveMRowIndex];
            }

            if (sender == this.btnMasterNew)
            {
                editDialog = new EntryOrdererDialog(MasterHandleMode.New, capsular);
            }

            if (sender == this.btnMasterCopy)
            {
                editDialog = new EntryOrdererDialog(MasterHandleMode.Copy, capsular);
            }

            if (sender == this.btnMasterEdit)
            {
                editDialog = new EntryOrdererDialog(MasterHandleMode.Edit, capsular);
            }

            if (sender == this.btnMasterDelete)
            {
                editDialog = new EntryOrdererDialog(MasterHandleMode.Delete, capsular);
            }

            //編集ページ表示
            DialogResult result = DialogResult.None;
            if (editDialog != null)
            {
                // The dialog hands back its record through capsular. Disposal is explicit because
                // WinForms does not dispose a form shown with ShowDialog.
                result = editDialog.ShowDialog(this);
                editDialog.Dispose();
            }

            //結果別処理
            if (result == DialogResult.OK)
            {
                // マスタシート処理
                // Newかコピー新規の場合
                if (sender == this.btnMasterNew || sender == this.btnMasterCopy)
                {
                    // The record is appended at the end whatever the sort order, and it stays
                    // there until the next search. For example, 12 rows become 13, with index 12
                    // selected.
                    this._masterList.Add(capsular.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                    this.sheMasterList.ActiveMRowIndex = this._masterList.Count - 1;
                }

                // 編集の場合
                if (sender == this.btnMasterEdit)
                {
                    // Relies on the active row being unchanged while the modal dialog was open.
                    // Refresh repaints the sheet so the replaced values are read again.
                    this._masterList[this.sheMasterList.ActiveMRowIndex] = capsular.Value;
                    this.sheMasterList.Refresh();
                }

                // 削除の場合
                if (sender == this.btnMasterDelete)
                {
                    // List.Remove drops the first entry equal to capsular.Value. MaxMRows then
                    // shrinks so the sheet stops requesting the old last index.
                    this._masterList.Remove(capsular.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                }

                // Runs after every OK result, so deleting the last row disables the row buttons.
                this.HandleButtonSetting();
            }
        }

        /// <summary>
        /// 発注者区分コード 値変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_ValueModified(object sender, EventArgs e)
        {
            if (sender == this.cboOrdererTypeID)
            {
                // Keeps the read-only name box beside the code in step with each change to the
                // combo value, including clearing it.
                this.txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew((int?)this.cboOrdererTypeID.Value).OrdererTypeName;
            }
        }

        /// <summary>
        /// 一覧出力ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutputExcel_Click(object sender, EventArgs e)
        {
            // ************************************************************
            // 出力先ファイル確定
            string initialFilePath = Path.Combine(this._outputFolderPath, this._outputFileName);
            string defaultExt = "xlsx";
            string filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*";
            // Null means the dialog was cancelled. In that case nothing is written and the
            // remembered path stays as it was.
            string outputPath = SfcFile.SaveDialog(initialFilePath, defaultExt, filter, true);
            if (outputPath == null) return;
            this._outputFolderPath = Path.GetDirectoryName(outputPath);
            this._outputFileName = Path.GetFileName(outputPath);

            // ************************************************************
            // Excelひな形を写す
            string templatePath = Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF3010.xlsx");
            try
            {
                // Overwrites any existing file. Any failure, such as the target being locked while
                // open in Excel, shows a warning and returns before the frame is disabled.
                File.Copy(templatePath, outputPath, true);
            }
            catch
            {
                SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。",
                    SfcMessageBoxStyle.Warning | SfcMessageBoxStyle.OK);
                return;
            }

            // ************************************************************
            // プログレスバー表示セット
            this.pbrOutput.Minimum = 0;
            // The range equals the record count, so with Step 1 the bar ends at one step per
            // record.
            this.pbrOutput.Maximum = this._masterList.Count;
            this.pbrOutput.Value = 0;
            this.pbrOutput.Visible = true;
            // The frame is disabled so no button or sheet event can change _masterList while the
            // export reads it.
            this.Enabled = false;

            // The frame is repainted so the bar shows before the export runs synchronously on the
            // UI thread.
            this.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            // ************************************************************
            // Excel出力する
            var excelIO = new SfcExcelIO();
            excelIO.Open(outputPath);
            // The filler writes into the workbook opened just above and advances pbrOutput as it
            // goes.
            var oe = new OutputExcel3000(excelIO);
            // 発注者マスタ一覧
            oe.OutputPage3010(this._masterList, this.pbrOutput);

            // The bar is repainted at its final position before the workbook is closed and the bar
            // hidden.
            this.pbrOutput.Refresh();
            excelIO.Close(true);

            // ************************************************************
            // プログレスバー非表示セット
            this.pbrOutput.Visible = false;
            Cursor.Current = Cursors.Default;
            // Restores the cursor and input, undoing the setup done before the export.
            this.Enabled = true;

            // ************************************************************
            // エクセルを起動する
            Process.Start(SfcExcelIO.AppName, outputPath.Quoting());
        }

        /// <summary>
        /// 発注者マスタ一覧ダブルクリック時に編集画面を開きます
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
        {
            // PerformClick does nothing while the edit button is disabled, so double-clicking an
            // empty sheet opens no dialog.
            this.btnMasterEdit.PerformClick();
        }

        /// <summary>
        /// シートのセルの値を取得する時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // The sheet requests each visible cell. The column key from the sheet template picks
            // the field, and e.Position.MRow indexes _masterList. Keys not listed here leave
            // e.Value unset.
            switch (this.sheMasterList[e.Position].Key)
            {
                case "OrdererID":
                    e.Value = this._masterList[e.Position.MRow].OrdererID;
                    break;

                case "OrdererType":
                    // The type column shows the type name rather than the ID, looked up each time
                    // the cell is requested.
                    e.Value = QueryLstOrdererType.SingleOrNew(this._masterList[e.Position.MRow].OrdererType).OrdererTypeName;
                    break;

                case "OrdererName":
                    e.Value = this._masterList[e.Position.MRow].OrdererName;
                    break;

                case "OrdererKana":
                    e.Value = this._masterList[e.Position.MRow].OrdererKana;
                    break;

                case "ChargePersonName":
                    e.Value = this._masterList[e.Position.MRow].ChargePersonName;
                    break;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppUnitFrame3010));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnMasterNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtOrdererTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.txtOrdererKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.cboOrdererTypeID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.pbrOutput = new Ixvilix.Construction.Windows.Controls.SfcProgressBar();
            this.btnOutputExcel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMasterNew
            // 
            this.btnMasterNew.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterNew.Image")));
            this.btnMasterNew.Location = new System.Drawing.Point(4, 136);
            this.btnMasterNew.Name = "btnMasterNew";
            this.btnMasterNew.Size = new System.Drawing.Size(100, 28);
            this.btnMasterNew.TabIndex = 1;
            this.btnMasterNew.Text = "新規作成";
            this.btnMasterNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterNew.UseVisualStyleBackColor = true;
            this.btnMasterNew.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // btnMasterDelete
            // 
            this.btnMasterDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterDelete.Image")));
            this.btnMasterDelete.Location = new System.Drawing.Point(316, 136);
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
            this.btnMasterCopy.Location = new System.Drawing.Point(108, 136);
            this.btnMasterCopy.Name = "btnMasterCopy";
            this.btnMasterCopy.Size = new System.Drawing.Size(100, 28);
            this.btnMasterCopy.TabIndex = 2;
            this.btnMasterCopy.Text = "複写新規";
            this.btnMasterCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterCopy.UseVisualStyleBackColor = true;
            this.btnMasterCopy.Click += new System.EventHandler(this.btnMasterHandler_Click);
            // 
            // btnMasterEdit
            // 
            this.btnMasterEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterEdit.Image")));
            this.btnMasterEdit.Location = new System.Drawing.Point(212, 136);
            this.btnMasterEdit.Name = "btnMasterEdit";
            this.btnMasterEdit.Size = new System.Drawing.Size(100, 28);
            this.btnMasterEdit.TabIndex = 3;
            this.btnMasterEdit.Text = "編集";
            this.btnMasterEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMasterEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMasterEdit.UseVisualStyleBackColor = true;
            this.btnMasterEdit.Click += new System.EventHandler(this.btnMasterHandler_Click);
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
            this.sheMasterList.EditType = GrapeCity.Win.ElTabelle.EditType.ReadOnly;
            this.sheMasterList.KeepHighlighted = true;
            this.sheMasterList.Location = new System.Drawing.Point(0, 168);
            this.sheMasterList.Name = "sheMasterList";
            this.sheMasterList.ProcessReturnKey = false;
            this.sheMasterList.ProcessTabKey = false;
            this.sheMasterList.RowFooters.Highlight = false;
            this.sheMasterList.RowFooters.MaxMFooters = 1;
            this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.RowHeaders.Highlight = false;
            this.sheMasterList.RowHeaders.MaxMHeaders = 1;
            this.sheMasterList.Size = new System.Drawing.Size(940, 392);
            this.sheMasterList.TabIndex = 7;
            this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.NoIconAndScrollBar;
            this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
            this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.txtOrdererTypeName);
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.txtOrdererKana);
            this.sfcPanel1.Controls.Add(this.txtOrdererName);
            this.sfcPanel1.Controls.Add(this.cboOrdererTypeID);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.sfcLabel5);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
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
            this.txtOrdererTypeName.Location = new System.Drawing.Point(140, 60);
            this.txtOrdererTypeName.Name = "txtOrdererTypeName";
            this.txtOrdererTypeName.ReadOnly = true;
            this.txtOrdererTypeName.Size = new System.Drawing.Size(80, 24);
            this.txtOrdererTypeName.TabIndex = 6;
            this.txtOrdererTypeName.TabStop = false;
            this.txtOrdererTypeName.Value = "ＮＮＮＮＮ";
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
            this.rdoSortType.Location = new System.Drawing.Point(100, 88);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 8;
            this.rdoSortType.TabStop = false;
            // 
            // txtOrdererKana
            // 
            this.txtOrdererKana.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererKana.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtOrdererKana.InputLength = 40;
            this.txtOrdererKana.Location = new System.Drawing.Point(100, 32);
            this.txtOrdererKana.Name = "txtOrdererKana";
            this.txtOrdererKana.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererKana.TabIndex = 3;
            this.txtOrdererKana.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // txtOrdererName
            // 
            this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrdererName.InputLength = 40;
            this.txtOrdererName.Location = new System.Drawing.Point(100, 4);
            this.txtOrdererName.Name = "txtOrdererName";
            this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererName.TabIndex = 1;
            this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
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
            this.cboOrdererTypeID.ListBoxStyle = GrapeCity.Win.Input.ListBoxStyle.Table;
            this.cboOrdererTypeID.Location = new System.Drawing.Point(100, 60);
            this.cboOrdererTypeID.Name = "cboOrdererTypeID";
            this.cboOrdererTypeID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.Never;
            this.cboOrdererTypeID.Size = new System.Drawing.Size(40, 24);
            this.cboOrdererTypeID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Left, false, GrapeCity.Win.Input.Visibility.Automatic, System.Windows.Forms.FlatStyle.System);
            this.cboOrdererTypeID.TabIndex = 5;
            this.cboOrdererTypeID.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Right;
            this.cboOrdererTypeID.Value = 99;
            this.cboOrdererTypeID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboOrdererTypeID.ValueModified += new System.EventHandler(this.control_ValueModified);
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
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(4, 32);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 2;
            this.sfcLabel2.Value = "発注者カナ";
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(4, 60);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 4;
            this.sfcLabel5.Value = "発注者区分";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(4, 4);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "発注者名";
            // 
            // pbrOutput
            // 
            this.pbrOutput.Location = new System.Drawing.Point(524, 136);
            this.pbrOutput.Name = "pbrOutput";
            this.pbrOutput.Size = new System.Drawing.Size(248, 28);
            this.pbrOutput.TabIndex = 6;
            // 
            // btnOutputExcel
            // 
            this.btnOutputExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOutputExcel.Image")));
            this.btnOutputExcel.Location = new System.Drawing.Point(420, 136);
            this.btnOutputExcel.Name = "btnOutputExcel";
            this.btnOutputExcel.Size = new System.Drawing.Size(100, 28);
            this.btnOutputExcel.TabIndex = 5;
            this.btnOutputExcel.Text = "一覧印刷";
            this.btnOutputExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOutputExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOutputExcel.UseVisualStyleBackColor = true;
            this.btnOutputExcel.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // AppUnitFrame3010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sheMasterList);
            this.Controls.Add(this.btnOutputExcel);
            this.Controls.Add(this.pbrOutput);
            this.Controls.Add(this.btnMasterNew);
            this.Controls.Add(this.btnMasterDelete);
            this.Controls.Add(this.btnMasterCopy);
            this.Controls.Add(this.btnMasterEdit);
            this.Controls.Add(this.sfcPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "AppUnitFrame3010";
            this.Size = new System.Drawing.Size(940, 560);
            this.Text = "発注者マスタ登録";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
            this.Load += new System.EventHandler(this.Frame_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
