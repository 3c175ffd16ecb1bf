/*
 * Shows supplier master records in a sheet, with search by name and kana, a choice of sort order,
 * create, copy, edit and delete through an entry dialog, and export of the list to an Excel
 * workbook. The shared state is _masterList. RefreshMasterList fills it from QueryMstSupplier, and
 * the sheet stores only a row count (MaxMRows) and reads each cell from the list through
 * CellValueNeeded. Because of this, every change to the list has to be matched by a change to
 * MaxMRows or a Refresh. After each load or change, HandleButtonSetting enables the buttons that
 * need a selected row. Export copies a template workbook to the chosen path, then fills it while a
 * progress bar is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using GrapeCity.Win;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.CostManager.CsmExcel;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmUnit3000
{
    /// <summary>
    /// 仕入先マスタ登録
    /// </summary>
    public class AppUnitFrame3020 : SfcFrame
    {
        #region fields

        /// <summary>
        /// Sheet row i is always drawn from _masterList[i]. The list stays null until Frame_Load
        /// runs RefreshMasterList.
        /// </summary>
        private List<MstSupplier> _masterList;

        /// <summary>
        /// Export location remembered between exports. Frame_Load sets the defaults, and each
        /// accepted save dialog replaces them, so the next export suggests the last path used.
        /// </summary>
        private string _outputFolderPath;
        private string _outputFileName;

        #endregion

        #region constracters

        /// <summary>
        /// 初期化処理
        /// </summary>
        public AppUnitFrame3020()
        {
            this.InitializeComponent();

            this.sheMasterList.Initialize(false, true);
            this.sheMasterList.InitializeComboItems<int>();
            // The sheet starts with no rows because its cell values come from _masterList, which
            // is not loaded yet.
            this.sheMasterList.MaxMRows = 0;

            // The progress bar is hidden until an export sets its range and shows it.
            this.pbrOutput.Step = 1;
            this.pbrOutput.Visible = false;
        }

        #endregion

        #region methods

        /// <summary>
        /// 一覧の取得・再描画
        /// </summary>
        private void RefreshMasterList()
        {
            // Radio values 1, 2 and 3 map to ID, Kana and UsedDate. Any other value, such as an
            // unexpected stored default, keeps the ID order.
            QueryMstSupplier.SortType sortType = QueryMstSupplier.SortType.ID;
            switch (this.rdoSortType.Value)
            {
                case 1:
                    sortType = QueryMstSupplier.SortType.ID;
                    break;
                case 2:
                    sortType = QueryMstSupplier.SortType.Kana;
                    break;
                case 3:
                    sortType = QueryMstSupplier.SortType.UsedDate;
                    break;
            }
            // The name and kana text boxes are passed as filters. Frame_Load clears both to null
            // before the first query.
            this._masterList = QueryMstSupplier.ToList(sortType, this.txtSupplierName.Value, this.txtSupplierKana.Value);

            // The row count is set after the list is replaced, so that CellValueNeeded only asks
            // for indexes inside the new list. The first row is selected only when there are rows,
            // so an empty result leaves no active row.
            this.sheMasterList.MaxMRows = this._masterList.Count;
            if (this.sheMasterList.MRows.Count > 0) this.sheMasterList.ActiveMRowIndex = 0;
        }

        /// <summary>
        /// ボタンの状態設定
        /// </summary>
        private void HandleButtonSetting()
        {
            //一覧が0件参照系ﾎﾞﾀﾝ無効
            this.btnMasterCopy.Enabled = SfcConvert.ToBoolean(this.sheMasterList.MRows.Count);
            // New is left enabled in every case because it needs no selected row. Copy, edit and
            // delete read the active row, and export writes the whole list.
            this.btnMasterEdit.Enabled = SfcConvert.ToBoolean(this.sheMasterList.MRows.Count);
            this.btnMasterDelete.Enabled = SfcConvert.ToBoolean(this.sheMasterList.MRows.Count);
            this.btnOutputExcel.Enabled = SfcConvert.ToBoolean(this.sheMasterList.MRows.Count);
        }

        /// <summary>
        /// Excel出力
        /// </summary>
        /// <param name="outputFilePath">出力ファイル名</param>
        private void OutputExcel(string outputFilePath)
        {
            this.pbrOutput.Minimum = 0;
            // The range runs from 0 to the record count, with the Step of 1 set in the
            // constructor.
            this.pbrOutput.Maximum = this._masterList.Count;
            this.pbrOutput.Value = 0;
            this.pbrOutput.Visible = true;
            SfcExcelIO sfcExcelIO = new SfcExcelIO();
            sfcExcelIO.Open(outputFilePath);

            OutputExcel3000 outputExcel3000 = new OutputExcel3000(sfcExcelIO);
            outputExcel3000.OutputPage3020(this._masterList, this.pbrOutput);

            // The bar is redrawn so it shows its final state before the workbook closes and the
            // bar is hidden.
            this.pbrOutput.Refresh();
            sfcExcelIO.Close(true);
            this.pbrOutput.Visible = false;
        }

        #endregion

        #region handlers

        /// <summary>
        /// フレームロード直後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Load(object sender, EventArgs e)
        {
            this.txtSupplierName.Value = null;
            this.txtSupplierKana.Value = null;
            // The sort radio must hold its default from the system settings before
            // RefreshMasterList reads it.
            this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SupplierMasterScreen");
            this.RefreshMasterList();
            this.HandleButtonSetting();

            this._outputFolderPath = AppSettings.ProFile.Excel.OutputFolderPath;
            // The suggested file name is always this fixed name when the frame loads.
            this._outputFileName = "仕入先マスタ一覧.xlsx";
        }

        /// <summary>
        /// フレームクローズ直前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #region ボタン

        /// <summary>
        /// 検索ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The list is reloaded with the current filters and sort order, which discards any
            // rows added locally and not yet ordered.
            this.RefreshMasterList();
            this.HandleButtonSetting();
        }

        #region マスター処理

        /// <summary>
        /// マスター処理ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMasterHandler_Click(object sender, EventArgs e)
        {
            // One handler serves all four buttons, and sender chooses the dialog mode. value is
            // the holder shared with the dialog. For copy, edit and delete it is preloaded with
            // the selected record, and after OK the resulting record is read back from
            // value.Value.
            SfcForm dialog = null;
            var value = new SfcCapsular<MstSupplier>();
            if (sender == this.btnMasterCopy ||
                sender == this.btnMasterEdit ||
                sender == this.btnMasterDelete)
            {
                // These buttons are disabled while the list is empty, so ActiveMRowIndex refers to
                // an existing row.
                value.Value = this._masterList[this.sheMasterList.ActiveMRowIndex];
            }
            if (sender == this.btnMasterNew)
            {
                dialog = new EntrySupplierDialog(MasterHandleMode.New, value);
            }
            if (sender == this.btnMasterCopy)
            {
                dialog = new EntrySupplierDialog(MasterHandleMode.Copy, value);
            }
            if (sender == this.btnMasterEdit)
            {
                dialog = new EntrySupplierDialog(MasterHandleMode.Edit, value);
            }
            if (sender == this.btnMasterDelete)
            {
                dialog = new EntrySupplierDialog(MasterHandleMode.Delete, value);
            }
            DialogResult result = DialogResult.None;
            if (dialog != null)
            {
                // Only OK changes the list. The dialog is disposed once its modal result has been
                // read.
                result = dialog.ShowDialog(this);
                dialog.Dispose();
            }
            if (result == DialogResult.OK)
            {
                //一覧を更新する
                if (sender == this.btnMasterNew || sender == this.btnMasterCopy)
                {
                    // The new record is appended without re-sorting. For example, with 5 rows the
                    // count becomes 6 and row index 5 is selected. It stays at the bottom until
                    // the next search.
                    this._masterList.Add(value.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                    this.sheMasterList.ActiveMRowIndex = this._masterList.Count - 1;
                }
                if (sender == this.btnMasterEdit)
                {
                    // The same index is replaced in place. The row count does not change, so
                    // Refresh is needed to redraw the cells.
                    this._masterList[this.sheMasterList.ActiveMRowIndex] = value.Value;
                    this.sheMasterList.Refresh();
                }
                if (sender == this.btnMasterDelete)
                {
                    // List.Remove drops the first entry equal to value.Value under the default
                    // equality comparer. The row count then shrinks to match, so the sheet never
                    // asks for an index that has been removed.
                    this._masterList.Remove(value.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                }
                this.HandleButtonSetting();
            }
        }

        #endregion

        #region Excel出力処理

        /// <summary>
        /// Excel出力ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutputExcel_Click(object sender, EventArgs e)
        {
            string initialFilePath = Path.Combine(this._outputFolderPath, this._outputFileName);//初期ファイル名
            string defaultExt = "xlsx";//既定の拡張子
            string filter = "Excel 2007 ブック (*.xlsx)|*.xlsx|全てのファイル (*.*)|*.*";//ファイルの種類

            // The save dialog returns null when the user cancels.
            string outputFilePath = SfcFile.SaveDialog(initialFilePath, defaultExt, filter, true);
            if (outputFilePath == null) return;//キャンセルならば処理中断

            // The chosen folder and name are kept even if the copy below fails.
            this._outputFolderPath = Path.GetDirectoryName(outputFilePath);//出力先保存場所保持
            this._outputFileName = Path.GetFileName(outputFilePath);//出力先ファイル名保持

            string templateFilePath = Path.Combine(AppSettings.ProFile.Excel.TemplateFolderPath, "CostManager_ETF3020.xlsx");
            try
            {
                // The template overwrites any existing file at the target path. If the copy fails,
                // for example because the file is open and locked, a warning is shown and nothing
                // is written.
                File.Copy(templateFilePath, outputFilePath, true);
            }
            catch
            {
                SfcMessageBox.Show("ファイルが作成できません。エクセルが開かれていないか確認してください。", SfcMessageBoxStyle.Warning);
                return;
            }
            this.pbrOutput.Minimum = 0;
            this.pbrOutput.Maximum = this._masterList.Count;
            this.pbrOutput.Value = 0;
            this.pbrOutput.Visible = true;

            // The frame is disabled and shows a wait cursor while the workbook is written. Both
            // are restored after Close, before Excel is launched.
            this.Enabled = false;
            this.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            SfcExcelIO sfcExcelIO = new SfcExcelIO();
            sfcExcelIO.Open(outputFilePath);

            OutputExcel3000 outputExcel3000 = new OutputExcel3000(sfcExcelIO);
            // The export writes the whole current _masterList, in its displayed order, into the
            // copied template.
            outputExcel3000.OutputPage3020(this._masterList, this.pbrOutput);

            this.pbrOutput.Refresh();
            sfcExcelIO.Close(true);

            this.pbrOutput.Visible = false;
            Cursor.Current = Cursors.Default;
            this.Enabled = true;

            //対象ファイルでエクセルを開く
            System.Diagnostics.Process.Start(SfcExcelIO.AppName, SfcString.Quoting(outputFilePath));
        }

        #endregion

        #region sheMasterList

        /// <summary>
        /// 仕入先マスタリストダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_CellDoubleClick(object sender, MClickEventArgs e)
        {
            // A double-click goes through the Edit button's click, so it takes the same path as
            // pressing Edit.
            this.btnMasterEdit.PerformClick();
        }

        /// <summary>
        /// セル値の要求
        /// </summary>
        /// <param name="sender">イベントを発生させたシート</param>
        /// <param name="e">イベント関連情報</param>
        private void sheMasterList_CellValueNeeded(object sender, MCellValueEventArgs e)
        {
            // The column Key picks the field, and MRow indexes _masterList. A column with any
            // other key leaves e.Value unset.
            switch (this.sheMasterList[e.Position].Key)
            {
                case "SupplierID":
                    e.Value = this._masterList[e.Position.MRow].SupplierID;
                    break;
                case "SupplierName":
                    e.Value = this._masterList[e.Position.MRow].SupplierName;
                    break;
                case "SupplierKana":
                    e.Value = this._masterList[e.Position.MRow].SupplierKana;
                    break;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Windows フォーム デザイナによって生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // This releases the designer's component container, then the base frame.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppUnitFrame3020));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnMasterNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnMasterEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sheMasterList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.txtSupplierKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtSupplierName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnOutputExcel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.pbrOutput = new Ixvilix.Construction.Windows.Controls.SfcProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMasterNew
            // 
            this.btnMasterNew.Image = ((System.Drawing.Image)(resources.GetObject("btnMasterNew.Image")));
            this.btnMasterNew.Location = new System.Drawing.Point(4, 108);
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
            this.btnMasterDelete.Location = new System.Drawing.Point(316, 108);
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
            this.btnMasterCopy.Location = new System.Drawing.Point(108, 108);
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
            this.btnMasterEdit.Location = new System.Drawing.Point(212, 108);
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
            this.sheMasterList.Location = new System.Drawing.Point(0, 140);
            this.sheMasterList.Name = "sheMasterList";
            this.sheMasterList.ProcessReturnKey = false;
            this.sheMasterList.ProcessTabKey = false;
            this.sheMasterList.RowFooters.Highlight = false;
            this.sheMasterList.RowFooters.MaxMFooters = 1;
            this.sheMasterList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheMasterList.RowHeaders.Highlight = false;
            this.sheMasterList.RowHeaders.MaxMHeaders = 1;
            this.sheMasterList.Size = new System.Drawing.Size(900, 420);
            this.sheMasterList.TabIndex = 7;
            this.sheMasterList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.Standard;
            this.sheMasterList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheMasterList_CellValueNeeded);
            this.sheMasterList.CellDoubleClick += new GrapeCity.Win.ElTabelle.MClickEventHandler(this.sheMasterList_CellDoubleClick);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.txtSupplierKana);
            this.sfcPanel1.Controls.Add(this.txtSupplierName);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(504, 92);
            this.sfcPanel1.TabIndex = 0;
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
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(4, 60);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 4;
            this.sfcLabel3.Value = "表示順";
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
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(4, 32);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 2;
            this.sfcLabel2.Value = "仕入先カナ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(4, 4);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "仕入先名";
            // 
            // btnOutputExcel
            // 
            this.btnOutputExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnOutputExcel.Image")));
            this.btnOutputExcel.Location = new System.Drawing.Point(420, 108);
            this.btnOutputExcel.Name = "btnOutputExcel";
            this.btnOutputExcel.Size = new System.Drawing.Size(100, 28);
            this.btnOutputExcel.TabIndex = 5;
            this.btnOutputExcel.Text = "一覧印刷";
            this.btnOutputExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOutputExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOutputExcel.UseVisualStyleBackColor = true;
            this.btnOutputExcel.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // pbrOutput
            // 
            this.pbrOutput.Location = new System.Drawing.Point(524, 108);
            this.pbrOutput.Name = "pbrOutput";
            this.pbrOutput.Size = new System.Drawing.Size(248, 28);
            this.pbrOutput.TabIndex = 6;
            // 
            // AppUnitFrame3020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOutputExcel);
            this.Controls.Add(this.pbrOutput);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.sheMasterList);
            this.Controls.Add(this.btnMasterNew);
            this.Controls.Add(this.btnMasterDelete);
            this.Controls.Add(this.btnMasterCopy);
            this.Controls.Add(this.btnMasterEdit);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "AppUnitFrame3020";
            this.Size = new System.Drawing.Size(900, 560);
            this.Text = "仕入先マスタ登録";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
            this.Load += new System.EventHandler(this.Frame_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sheMasterList)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region SfcControl

        #region sfcLabel

        private SfcLabel sfcLabel3;
        private SfcLabel sfcLabel2;
        private SfcLabel sfcLabel1;

        #endregion

        #region sfcButton

        private SfcButton btnMasterNew;
        private SfcButton btnMasterDelete;
        private SfcButton btnMasterCopy;
        private SfcButton btnMasterEdit;
        private SfcButton btnSearch;
        private SfcButton btnOutputExcel;

        #endregion

        #region sfcSheet

        /// <summary>
        /// The sheet holds no data of its own. Its row count and cell values both come from
        /// _masterList.
        /// </summary>
        private SfcSheet sheMasterList;

        #endregion

        #region sfcPanel

        private SfcPanel sfcPanel1;

        #endregion

        #region sfcRadioGroup

        /// <summary>
        /// The radio values 1 to 3 set in InitializeComponent are the values RefreshMasterList
        /// switches on.
        /// </summary>
        private SfcRadioGroup rdoSortType;

        #endregion

        #region sfcTextBox

        private SfcTextBox txtSupplierKana;
        private SfcTextBox txtSupplierName;

        #endregion

        #region sfcProgressBar

        /// <summary>
        /// The progress bar is visible only while an export is being written.
        /// </summary>
        private SfcProgressBar pbrOutput;

        #endregion

        #endregion
    }
}
