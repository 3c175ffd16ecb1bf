/*
 * Shows a searchable list of construction records in a sheet, with buttons to add, copy, edit and
 * delete records, open related entry screens and produce Excel output. On load, Frame_Load
 * restores the last search conditions from AppSettings and queries the list; Frame_Closing writes
 * those conditions back. The sheet holds no data itself: its row count is set to the size of
 * _fileList, and sheDataList_CellValueNeeded reads each cell from that list on demand. After an
 * entry dialog returns OK, _fileList and the row count are patched in place rather than queried
 * again. HandleButtonSetting disables every button that reads the active row whenever the sheet is
 * empty.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GrapeCity.Win.Input;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;


namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// UnitFrame1010
    /// </summary>
    public class AppUnitFrame1010 : SfcFrame
    {
        #region メンバ変数

        // 親フォーム
        private SfcForm _appMainForm;

        // ファイルリスト
        private List<ViwCsmFile> _fileList;
        #endregion

        #region デザイナで生成したコード

        ///
        /// 必要なデザイナ変数です。
        ///
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Row count is kept equal to _fileList.Count, and cell values are read from _fileList by
        /// row index, so the two must always change together.
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcSheet sheDataList;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel8;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteToDate;
        private Ixvilix.Construction.Windows.Controls.SfcDateBox dteFromDate;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel10;
        /// <summary>
        /// Item values are 0, 1 and 2; 0 means "all" and is sent to the query as null, so no status
        /// filter is applied.
        /// </summary>
        private Ixvilix.Construction.Windows.Controls.SfcRadioGroup rdoStatus;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnSearch;
        private Ixvilix.Construction.Windows.Controls.SfcPanel sfcPanel2;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOutputExcel010;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOutputExcel030;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnFileNew;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnFileDelete;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnFileEdit;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnFileCopy;
        /// <summary>
        /// Item values 2, 4 and 5 are cast directly to the query's sort enum, so they must match
        /// that enum's numbers.
        /// </summary>
        private SfcRadioGroup rdoSortType;
        private SfcLabel sfcLabel1;
        private SfcButton btnOpenEntry1100;
        private SfcButton btnOutputExcel020;
        private SfcTextBox txtOrdererName;
        private SfcLabel sfcLabel2;
        private SfcButton btnSeachOrderer;
        /// <summary>
        /// Holds a decimal or null; it is converted to int? wherever it is used as a filter or
        /// lookup key.
        /// </summary>
        private SfcNumberBox numOrdererID;
        private SfcTextBox txtOrdererTypeName;
        /// <summary>
        /// The designer item is replaced at construction by the orderer type list.
        /// </summary>
        private SfcComboBox cboOrdererTypeID;
        private SfcLabel sfcLabel5;

        #endregion

        #region コンストラクタ

        #region AppUnitFrame1010(SfcForm)
        ///
        /// コンストラクタ
        ///
        ///親フォーム
        public AppUnitFrame1010(SfcForm parentForm)
        {
            // Must run first, because every statement below uses controls created here.
            InitializeComponent();

            this._appMainForm = parentForm;

            // The sheet can only be set up after InitializeComponent has created it.
            this.sheDataList.Initialize(false, true);

            // コンボボックス表示内容初期化
            this.InitializeComboItemsOrdererType();
        }
        #endregion
        #endregion

        #region InitializeComboItemsOrdererType()
        ///
        /// コンボボックスアイテムを設定する
        ///
        private void InitializeComboItemsOrdererType()
        {
            // Loaded in ID order; the Clear below removes the placeholder item added by the
            // designer.
            List<LstOrdererType> ordererTypeList =
                QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID);

            ((Combo)cboOrdererTypeID).Items.Clear();
            foreach (LstOrdererType ordererType in ordererTypeList)
            {
                // Each item pairs a type ID with its name.
                ComboItem item = new ComboItem();
                // Content holds the orderer type ID.
                item.Content = ordererType.OrdererTypeID;
                // Description holds the type name, which is shown in the combo's description area.
                item.Description = ordererType.OrdererTypeName;

                ((Combo)cboOrdererTypeID).Items.Add(item);
            }
        }
        #endregion

        #region RefreshFileList()
        ///
        /// ファイルのリストを更新する
        ///
        private void RefreshFileList()
        {
            // ファイルリストを取得し、シートの行数を更新する
            _fileList = QueryViwCsmFile.ToList(
                (QueryViwCsmFile.SortType)(int)this.rdoSortType.Value,
                dteFromDate.Value,
                dteToDate.Value,
                (int?)cboOrdererTypeID.Value,
                numOrdererID.Value == null ? (int?)null : (int)numOrdererID.Value,
                this.rdoStatus.Value == 0 ? (int?)null : this.rdoStatus.Value
                );

            // The query above turns a status of 0 into null and an empty orderer ID into null, so
            // neither filters. Setting MaxMRows makes the sheet ask for exactly this many rows,
            // e.g. 3 records give rows 0 to 2.
            sheDataList.MaxMRows = this._fileList.Count;
            // With an empty result no active row is set, which is why HandleButtonSetting must
            // follow.
            if (sheDataList.MRows.Count > 0)
            {
                // Selects the first row so the row-based buttons have a target.
                sheDataList.ActiveMRowIndex = 0;
            }            
        }
        #endregion
        #region HandleButtonSetting()
        ///
        /// ボタン等の状態を制御する
        /// 
        /// 
        private void HandleButtonSetting()
        {
            // Turns the row count into a flag; an empty sheet gives false.
            bool existData = SfcConvert.ToBoolean(sheDataList.MRows.Count);

            // Copy, edit and delete all read _fileList at the active row index, so they are
            // enabled only when a row exists.
            btnFileCopy.Enabled = existData;
            btnFileEdit.Enabled = existData;
            btnFileDelete.Enabled = existData;

            // Reads the active row's FileID.
            btnOpenEntry1100.Enabled = existData;

            // The list output does not use a row, but it is still disabled when there is nothing
            // to print.
            btnOutputExcel010.Enabled = existData;
            btnOutputExcel020.Enabled = existData;
            btnOutputExcel030.Enabled = existData;
        }
        #endregion

        #region フォームイベントハンドラ

        #region Frame_Load
        ///
        /// フォームがロードされるときに動作
        ///
        /// 
        /// 
        private void Frame_Load(object sender, EventArgs e)
        {
            // 初期値設定
            this.dteFromDate.Value = AppSettings.ProFile.ScreenControl.DefaultSearchFileFromDate;
            // Values come from the saved profile, so each search starts with the conditions in
            // effect when the frame last closed.
            this.dteToDate.Value = AppSettings.ProFile.ScreenControl.DefaultSearchFileToDate;
            this.cboOrdererTypeID.Value = AppSettings.ProFile.ScreenControl.DefaultSearchOrdererType;
            // The type name is filled in here because assigning the combo value above is not
            // relied on to update it.
            this.txtOrdererTypeName.Value =
                QueryLstOrdererType.SingleOrNew((int?)this.cboOrdererTypeID.Value).OrdererTypeName;
            // Must be set before the orderer name lookup below, which reads this value.
            this.numOrdererID.Value = AppSettings.ProFile.ScreenControl.DefaultSearchOrdererID;                
            
            // Status and sort order must be restored before RefreshFileList, which reads both.
            this.rdoStatus.Value = AppSettings.ProFile.ScreenControl.DefaultSearchStatus;
            this.rdoSortType.Value = AppSettings.ProFile.ScreenControl.DefaultSearchSortType;
            // The null check keeps an empty ID from being cast to int.
            this.txtOrdererName.Value =
                QueryMstOrderer.SingleOrNew(this.numOrdererID.Value == null ?
                (int?)null : (int)this.numOrdererID.Value).OrdererName;

            // リストの更新
            RefreshFileList();
            // Runs after the refresh so the enabled state matches the new row count.
            HandleButtonSetting();
        }
        #endregion

        #region Frame_Closing
        ///
        /// フォームが終了するときに動作
        ///
        /// 
        /// 
        private void Frame_Closing(object sender, CancelEventArgs e)
        {
            // Mirrors Frame_Load: every search condition restored there is saved here.
            AppSettings.ProFile.ScreenControl.DefaultSearchFileFromDate = dteFromDate.Value;
            AppSettings.ProFile.ScreenControl.DefaultSearchFileToDate = dteToDate.Value;
            AppSettings.ProFile.ScreenControl.DefaultSearchOrdererType = (int?)cboOrdererTypeID.Value;
            // The decimal held by the number box is stored as int?, with empty kept as null.
            AppSettings.ProFile.ScreenControl.DefaultSearchOrdererID = 
                this.numOrdererID.Value == null ? (int?)null : (int)this.numOrdererID.Value;
            AppSettings.ProFile.ScreenControl.DefaultSearchStatus = this.rdoStatus.Value;
            AppSettings.ProFile.ScreenControl.DefaultSearchSortType = this.rdoSortType.Value;
        }
        #endregion
        #endregion

        #region ボタンイベントハンドラ

        #region btnDataHandler_Click
        ///
        /// データ操作ボタンが押されたときに動作
        ///
        /// 
        /// 
        private void btnDataHandler_Click(object sender, EventArgs e)
        {
            // Stays null when the sender is none of the four file buttons.
            SfcForm dataEntryForm = null;
            // The capsule carries data both ways: the selected record goes into the dialog, and
            // after OK its Value is read back as the result.
            SfcCapsular<ViwCsmFile> capFile = new SfcCapsular<ViwCsmFile>();

            // 呼び出し側へ投げるモデルを作成する
            if (sender == btnFileCopy || sender == btnFileEdit || sender == btnFileDelete)
            {
                // Copy, edit and delete start from the active row's record; for a new record the
                // capsule starts empty.
                capFile.Value = this._fileList[this.sheDataList.ActiveMRowIndex];
            }

            // データ操作画面を表示する
            if (sender == btnFileNew)
            {
                // Each button opens the same dialog and differs only in the FileHandleMode passed.
                dataEntryForm = new EntryCsm0100Dialog(_appMainForm, FileHandleMode.New, capFile);
            }
            if (sender == btnFileCopy)
            {
                dataEntryForm = new EntryCsm0100Dialog(_appMainForm, FileHandleMode.Copy, capFile);
            }
            if (sender == btnFileEdit)
            {
                dataEntryForm = new EntryCsm0100Dialog(_appMainForm, FileHandleMode.Edit, capFile);
            }
            if (sender == btnFileDelete)
            {
                dataEntryForm = new EntryCsm0100Dialog(_appMainForm, FileHandleMode.Delete, capFile);
            }

            // Stays None when no dialog was opened, so the list is not touched.
            DialogResult ret = DialogResult.None;
            if (dataEntryForm != null)
            {
                // Opened modally with this frame as owner.
                ret = dataEntryForm.ShowDialog(this);
                // Disposed right after it closes.
                dataEntryForm.Dispose();
            }

            // OK時、行の更新/挿入/削除を行う
            if (ret == DialogResult.OK)
            {
                // New and copied records are appended at the end, whatever sort order is chosen,
                // until the next search, and the new row is selected.
                if (sender == btnFileNew || sender == btnFileCopy)
                {
                    this._fileList.Add(capFile.Value);
                    this.sheDataList.MaxMRows = this._fileList.Count;
                    this.sheDataList.ActiveMRowIndex = this._fileList.Count - 1;
                }
                if (sender == btnFileEdit)
                {
                    // The record is replaced at the same index; the row count does not change, so
                    // a redraw is enough.
                    this._fileList[this.sheDataList.ActiveMRowIndex] = capFile.Value; 
                    this.sheDataList.Refresh();
                }
                if (sender == btnFileDelete)
                {
                    // Removes the record held in the capsule, then shrinks the sheet to match the
                    // list.
                    this._fileList.Remove(capFile.Value);
                    this.sheDataList.MaxMRows = this._fileList.Count;
                }

                // Recomputed because the row count may have changed, e.g. deleting the only row
                // disables the row-based buttons.
                HandleButtonSetting();
            }
        }
        #endregion

        #region btnEntry1100_Click
        ///
        /// 工事元帳入力ボタンが押されたときに動作
        ///
        /// 
        /// 
        private void btnEntry1100_Click(object sender, EventArgs e)
        {
            // Assumes a row is active; HandleButtonSetting disables this button when the sheet is
            // empty.
            int fileID = this._fileList[this.sheDataList.ActiveMRowIndex].FileID;

            EntryCsm1100Dialog dataEntryForm =
                new EntryCsm1100Dialog(
                    this._appMainForm, fileID);
            // Shown modally without an owner and disposed afterwards; the list is not refreshed
            // after it closes.
            dataEntryForm.ShowDialog();
            dataEntryForm.Dispose();
        }
        #endregion

        #region btnOutputExcel_Click
        ///
        /// Excel出力ボタンが押されたときに動作
        ///
        /// 
        /// 
        private void btnOutputExcel_Click(object sender, EventArgs e)
        {
            // Exactly one of the three output buttons sets this before it is shown.
            Form dialog = null;

            // 工事台帳一覧
            if (sender == btnOutputExcel010)
            {
                // Built from the controls' current values with the same conversions as
                // RefreshFileList, so edits made since the last search take effect here too. The
                // sort value is cast to a different query's sort enum.
                dialog = new OutputExcel010Dialog(
                    new OutputExcel010Dialog.SearchTarget()
                    {
                        FromDate = this.dteFromDate.Value,
                        ToDate = this.dteToDate.Value,
                        OrdererType = (int?)this.cboOrdererTypeID.Value,
                        OrdererID = this.numOrdererID.Value == null
                            ? (int?)null : (int?)this.numOrdererID.Value,
                        Status = this.rdoStatus.Value == 0
                            ? (int?)null : this.rdoStatus.Value,
                        Sort =
                           (QueryTrnCsmFile.SortType)((int)this.rdoSortType.Value)
                    });            
            }
            // 工事台帳
            else if (sender == btnOutputExcel020)
            {
                // Outputs only the active row's record, identified by its FileID.
                dialog = new OutputExcel020Dialog(
                    this._fileList[this.sheDataList.ActiveMRowIndex].FileID);
            }
            // 集計表
            else if (sender == btnOutputExcel030)
            {
                // Also uses the active row's FileID.
                dialog = new OutputExcel030Dialog(
                    this._fileList[this.sheDataList.ActiveMRowIndex].FileID);
            }

            // Shown modally and then disposed.
            dialog.ShowDialog();
            dialog.Dispose();
        }
        #endregion

        #region btnSearch_Click
        ///
        /// 検索ボタンが押されたときに動作
        ///
        /// 
        /// 
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 検索
            if (sender == btnSearch)
            {
                // Queries again with the current conditions, then updates the buttons for the new
                // row count.
                RefreshFileList();
                HandleButtonSetting();
            }
            // 発注者検索
            else if (sender == btnSeachOrderer)
            {
                // A null result, such as when nothing is chosen, leaves the fields unchanged.
                MstOrderer mstOrderer = QueryMstOrderer.ShowSearchDialog(null);
                if (mstOrderer != null)
                {
                    // The number box holds a decimal, so the int ID is cast.
                    this.numOrdererID.Value = (decimal)mstOrderer.OrdererID;
                    // Calls the handler directly so the orderer name box follows the new ID.
                    control_ValueModified(numOrdererID, new EventArgs());
                    this.ControlsModified = true;
                    // Moves focus on from the current control, wrapping if needed.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion
        #endregion

        #region その他コントロールイベントハンドラ

        /// <summary>
        /// Shared ValueModified handler for the orderer ID box and the type combo; each branch
        /// refreshes the matching read-only name box.
        /// </summary>
        private void control_ValueModified(object sender, EventArgs e)
        {
            if (sender == numOrdererID)
            {
                // An empty ID is passed as null instead of being cast to int.
                MstOrderer mstOrderer =
                    QueryMstOrderer.SingleOrNew(
                        this.numOrdererID.Value == null
                        ? (int?)null : (int)this.numOrdererID.Value);

                // The name is read straight from the lookup result.
                this.txtOrdererName.Value = mstOrderer.OrdererName;
            }
            else if (sender == cboOrdererTypeID)
            {
                // The same lookup used in Frame_Load, keyed by the combo's current value.
                this.txtOrdererTypeName.Value =
                    QueryLstOrdererType.SingleOrNew((int?)cboOrdererTypeID.Value).OrdererTypeName;
            }
        }
        #endregion

        #region シートイベントハンドラ

        ///
        /// シートにセルの内容を表示する
        ///
        /// 
        /// 
        private void sheDataList_CellValueNeeded(object sender,
            GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // Each column's key comes from the sheet template; e.Position.MRow is the index into
            // _fileList. Columns whose keys are not listed get no value.
            switch (sheDataList[e.Position].Key)
            {
                // 状態
                case "Status":
                    // The stored status code is shown as text through CsmStatusItem.GetStr.
                    e.Value = CsmStatusItem.GetStr(this._fileList[e.Position.MRow].Status);
                    break;
                // 工事名称
                case "ConstructionName":
                    e.Value = this._fileList[e.Position.MRow].ConstructionName;
                    break;
                // 工事期間
                case "ConstructionPeriodStart":
                    e.Value = this._fileList[e.Position.MRow].ConstructionPeriodStart;
                    break;
                // A fixed separator column between the start and end of the period.
                case "ConstructionPeriodCenter":
                    e.Value = "～";
                    break;
                case "ConstructionPeriodEnd":
                    e.Value = this._fileList[e.Position.MRow].ConstructionPeriodEnd;
                    break;
                // 発注者
                case "OrdererType":
                    e.Value = this._fileList[e.Position.MRow].OrdererTypeName;
                    break;
                case "OrdererName":
                    e.Value = this._fileList[e.Position.MRow].OrdererName;
                    break;
            }
        }
        #endregion

        #region Dispose
        ///
        /// 使用されているリソースに後処理を実行します。
        ///
        /// マネージ リソースは破棄する場合 true、破棄しない場合は false です。
        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        ///
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        ///
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppUnitFrame1010));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem4 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem5 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem6 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.sheDataList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.sfcPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtOrdererTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.btnSeachOrderer = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.cboOrdererTypeID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            this.numOrdererID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.dteToDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.dteFromDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.sfcLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.rdoStatus = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.sfcPanel2 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.btnOutputExcel010 = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOutputExcel020 = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOpenEntry1100 = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnOutputExcel030 = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnFileNew = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnFileDelete = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnFileEdit = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnFileCopy = new Ixvilix.Construction.Windows.Controls.SfcButton();
            ((System.ComponentModel.ISupportInitialize)(this.sheDataList)).BeginInit();
            this.sfcPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).BeginInit();
            this.sfcPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sheDataList
            // 
            this.sheDataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // sheDataList.Data
            // 
            this.sheDataList.ColumnFooters.Highlight = false;
            this.sheDataList.ColumnHeaders.Highlight = false;
            this.sheDataList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheDataList.Data")));
            this.sheDataList.EditType = GrapeCity.Win.ElTabelle.EditType.View;
            this.sheDataList.FreezeLine = new GrapeCity.Win.ElTabelle.GridLine(GrapeCity.Win.ElTabelle.GridLineStyle.None, System.Drawing.Color.Black);
            this.sheDataList.KeepHighlighted = true;
            this.sheDataList.Location = new System.Drawing.Point(4, 192);
            this.sheDataList.MaxMRows = 20;
            this.sheDataList.Name = "sheDataList";
            this.sheDataList.ProcessReturnKey = false;
            this.sheDataList.ProcessTabKey = false;
            this.sheDataList.RowFooters.Highlight = false;
            this.sheDataList.RowFooters.MaxMFooters = 20;
            this.sheDataList.RowHeaders.AllowResize = GrapeCity.Win.ElTabelle.DirectionMode.None;
            this.sheDataList.RowHeaders.Highlight = false;
            this.sheDataList.RowHeaders.MaxMHeaders = 20;
            this.sheDataList.Size = new System.Drawing.Size(984, 600);
            this.sheDataList.TabIndex = 6;
            this.sheDataList.ViewMode = GrapeCity.Win.ElTabelle.MViewMode.OriginalMRowWise;
            this.sheDataList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheDataList_CellValueNeeded);
            // 
            // sfcPanel1
            // 
            this.sfcPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel1.Controls.Add(this.txtOrdererTypeName);
            this.sfcPanel1.Controls.Add(this.btnSeachOrderer);
            this.sfcPanel1.Controls.Add(this.cboOrdererTypeID);
            this.sfcPanel1.Controls.Add(this.numOrdererID);
            this.sfcPanel1.Controls.Add(this.sfcLabel5);
            this.sfcPanel1.Controls.Add(this.txtOrdererName);
            this.sfcPanel1.Controls.Add(this.sfcLabel8);
            this.sfcPanel1.Controls.Add(this.sfcLabel2);
            this.sfcPanel1.Controls.Add(this.dteToDate);
            this.sfcPanel1.Controls.Add(this.dteFromDate);
            this.sfcPanel1.Controls.Add(this.sfcLabel10);
            this.sfcPanel1.Controls.Add(this.rdoSortType);
            this.sfcPanel1.Controls.Add(this.rdoStatus);
            this.sfcPanel1.Controls.Add(this.sfcLabel1);
            this.sfcPanel1.Controls.Add(this.sfcLabel3);
            this.sfcPanel1.Controls.Add(this.btnSearch);
            this.sfcPanel1.Location = new System.Drawing.Point(4, 4);
            this.sfcPanel1.Name = "sfcPanel1";
            this.sfcPanel1.Size = new System.Drawing.Size(604, 152);
            this.sfcPanel1.TabIndex = 0;
            // 
            // txtOrdererTypeName
            // 
            this.txtOrdererTypeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOrdererTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererTypeName.Location = new System.Drawing.Point(144, 36);
            this.txtOrdererTypeName.Name = "txtOrdererTypeName";
            this.txtOrdererTypeName.ReadOnly = true;
            this.txtOrdererTypeName.Size = new System.Drawing.Size(80, 24);
            this.txtOrdererTypeName.TabIndex = 6;
            this.txtOrdererTypeName.TabStop = false;
            this.txtOrdererTypeName.Value = "ＮＮＮＮＮ";
            // 
            // btnSeachOrderer
            // 
            this.btnSeachOrderer.Image = ((System.Drawing.Image)(resources.GetObject("btnSeachOrderer.Image")));
            this.btnSeachOrderer.Location = new System.Drawing.Point(156, 64);
            this.btnSeachOrderer.Name = "btnSeachOrderer";
            this.btnSeachOrderer.Size = new System.Drawing.Size(24, 24);
            this.btnSeachOrderer.TabIndex = 9;
            this.btnSeachOrderer.TabStop = false;
            this.btnSeachOrderer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSeachOrderer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeachOrderer.UseVisualStyleBackColor = true;
            this.btnSeachOrderer.Click += new System.EventHandler(this.btnSearch_Click);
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
            new GrapeCity.Win.Input.ComboItem(((uint)(0u)), null, "99", "ＮＮＮＮＮ", null, System.Drawing.Color.Transparent, true, System.Drawing.Color.Empty, null, true)});
            this.cboOrdererTypeID.ListBoxStyle = GrapeCity.Win.Input.ListBoxStyle.Table;
            this.cboOrdererTypeID.Location = new System.Drawing.Point(104, 36);
            this.cboOrdererTypeID.Name = "cboOrdererTypeID";
            this.cboOrdererTypeID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.None;
            this.cboOrdererTypeID.Size = new System.Drawing.Size(40, 24);
            this.cboOrdererTypeID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.None, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.cboOrdererTypeID.TabIndex = 5;
            this.cboOrdererTypeID.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Center;
            this.cboOrdererTypeID.Value = 99;
            this.cboOrdererTypeID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboOrdererTypeID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // numOrdererID
            // 
            this.numOrdererID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numOrdererID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numOrdererID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numOrdererID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.None, true, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numOrdererID.Location = new System.Drawing.Point(104, 64);
            this.numOrdererID.Name = "numOrdererID";
            this.numOrdererID.Size = new System.Drawing.Size(52, 24);
            this.numOrdererID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.None, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.TabIndex = 8;
            this.numOrdererID.Value = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numOrdererID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(8, 36);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 4;
            this.sfcLabel5.Value = "発注者区分";
            // 
            // txtOrdererName
            // 
            this.txtOrdererName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererName.InputLength = 40;
            this.txtOrdererName.Location = new System.Drawing.Point(180, 64);
            this.txtOrdererName.Name = "txtOrdererName";
            this.txtOrdererName.ReadOnly = true;
            this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererName.TabIndex = 10;
            this.txtOrdererName.TabStop = false;
            this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel8
            // 
            this.sfcLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel8.ForeColor = System.Drawing.Color.White;
            this.sfcLabel8.Location = new System.Drawing.Point(8, 8);
            this.sfcLabel8.Name = "sfcLabel8";
            this.sfcLabel8.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel8.TabIndex = 0;
            this.sfcLabel8.Value = "実工期";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(8, 64);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 7;
            this.sfcLabel2.Value = "発注者";
            // 
            // dteToDate
            // 
            this.dteToDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteToDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteToDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteToDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteToDate.Location = new System.Drawing.Point(224, 8);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(96, 24);
            this.dteToDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.None, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.dteToDate.TabIndex = 3;
            this.dteToDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // dteFromDate
            // 
            this.dteFromDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteFromDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteFromDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteFromDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dteFromDate.Location = new System.Drawing.Point(104, 8);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(96, 24);
            this.dteFromDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.None, false, GrapeCity.Win.Input.Visibility.Auto, System.Windows.Forms.FlatStyle.System);
            this.dteFromDate.TabIndex = 1;
            this.dteFromDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            // 
            // sfcLabel10
            // 
            this.sfcLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sfcLabel10.Location = new System.Drawing.Point(200, 8);
            this.sfcLabel10.Name = "sfcLabel10";
            this.sfcLabel10.Size = new System.Drawing.Size(24, 24);
            this.sfcLabel10.TabIndex = 2;
            this.sfcLabel10.Value = "～";
            // 
            // rdoSortType
            // 
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem1.Text = "登録順";
            radioItem1.Value = 2;
            radioItem2.Text = "実工期順";
            radioItem2.Value = 4;
            radioItem3.Text = "発注者コード順";
            radioItem3.Value = 5;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Location = new System.Drawing.Point(104, 120);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 14;
            // 
            // rdoStatus
            // 
            this.rdoStatus.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoStatus.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoStatus.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioItem4.Text = "全て";
            radioItem4.Value = 0;
            radioItem5.Text = "仕掛";
            radioItem5.Value = 1;
            radioItem6.Text = "竣工";
            radioItem6.Value = 2;
            this.rdoStatus.Items.Add(radioItem4);
            this.rdoStatus.Items.Add(radioItem5);
            this.rdoStatus.Items.Add(radioItem6);
            this.rdoStatus.Location = new System.Drawing.Point(104, 92);
            this.rdoStatus.Name = "rdoStatus";
            this.rdoStatus.Size = new System.Drawing.Size(288, 24);
            this.rdoStatus.TabIndex = 12;
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(8, 120);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 13;
            this.sfcLabel1.Value = "順序";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(8, 92);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 11;
            this.sfcLabel3.Value = "状態";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(496, 60);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 84);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sfcPanel2
            // 
            this.sfcPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sfcPanel2.AutoScroll = true;
            this.sfcPanel2.BackColor = System.Drawing.Color.AliceBlue;
            this.sfcPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfcPanel2.Controls.Add(this.btnOutputExcel010);
            this.sfcPanel2.Controls.Add(this.btnOutputExcel020);
            this.sfcPanel2.Controls.Add(this.btnOpenEntry1100);
            this.sfcPanel2.Controls.Add(this.btnOutputExcel030);
            this.sfcPanel2.Location = new System.Drawing.Point(988, 192);
            this.sfcPanel2.Name = "sfcPanel2";
            this.sfcPanel2.Size = new System.Drawing.Size(256, 600);
            this.sfcPanel2.TabIndex = 7;
            // 
            // btnOutputExcel010
            // 
            this.btnOutputExcel010.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputExcel010.Location = new System.Drawing.Point(20, 88);
            this.btnOutputExcel010.Name = "btnOutputExcel010";
            this.btnOutputExcel010.Size = new System.Drawing.Size(212, 32);
            this.btnOutputExcel010.TabIndex = 1;
            this.btnOutputExcel010.Text = "工事台帳一覧印刷";
            this.btnOutputExcel010.UseVisualStyleBackColor = true;
            this.btnOutputExcel010.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // btnOutputExcel020
            // 
            this.btnOutputExcel020.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputExcel020.Location = new System.Drawing.Point(20, 128);
            this.btnOutputExcel020.Name = "btnOutputExcel020";
            this.btnOutputExcel020.Size = new System.Drawing.Size(212, 32);
            this.btnOutputExcel020.TabIndex = 2;
            this.btnOutputExcel020.Text = "工事台帳印刷";
            this.btnOutputExcel020.UseVisualStyleBackColor = true;
            this.btnOutputExcel020.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // btnOpenEntry1100
            // 
            this.btnOpenEntry1100.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOpenEntry1100.Location = new System.Drawing.Point(20, 16);
            this.btnOpenEntry1100.Name = "btnOpenEntry1100";
            this.btnOpenEntry1100.Size = new System.Drawing.Size(212, 32);
            this.btnOpenEntry1100.TabIndex = 0;
            this.btnOpenEntry1100.Text = "工事元帳入力";
            this.btnOpenEntry1100.UseVisualStyleBackColor = true;
            this.btnOpenEntry1100.Click += new System.EventHandler(this.btnEntry1100_Click);
            // 
            // btnOutputExcel030
            // 
            this.btnOutputExcel030.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOutputExcel030.Location = new System.Drawing.Point(20, 168);
            this.btnOutputExcel030.Name = "btnOutputExcel030";
            this.btnOutputExcel030.Size = new System.Drawing.Size(212, 32);
            this.btnOutputExcel030.TabIndex = 3;
            this.btnOutputExcel030.Text = "集計表印刷";
            this.btnOutputExcel030.UseVisualStyleBackColor = true;
            this.btnOutputExcel030.Click += new System.EventHandler(this.btnOutputExcel_Click);
            // 
            // btnFileNew
            // 
            this.btnFileNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFileNew.Image")));
            this.btnFileNew.Location = new System.Drawing.Point(8, 160);
            this.btnFileNew.Name = "btnFileNew";
            this.btnFileNew.Size = new System.Drawing.Size(100, 28);
            this.btnFileNew.TabIndex = 1;
            this.btnFileNew.Text = "新規作成";
            this.btnFileNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFileNew.UseVisualStyleBackColor = true;
            this.btnFileNew.Click += new System.EventHandler(this.btnDataHandler_Click);
            // 
            // btnFileDelete
            // 
            this.btnFileDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnFileDelete.Image")));
            this.btnFileDelete.Location = new System.Drawing.Point(320, 160);
            this.btnFileDelete.Name = "btnFileDelete";
            this.btnFileDelete.Size = new System.Drawing.Size(100, 28);
            this.btnFileDelete.TabIndex = 4;
            this.btnFileDelete.Text = "削除";
            this.btnFileDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFileDelete.UseVisualStyleBackColor = true;
            this.btnFileDelete.Click += new System.EventHandler(this.btnDataHandler_Click);
            // 
            // btnFileEdit
            // 
            this.btnFileEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnFileEdit.Image")));
            this.btnFileEdit.Location = new System.Drawing.Point(216, 160);
            this.btnFileEdit.Name = "btnFileEdit";
            this.btnFileEdit.Size = new System.Drawing.Size(100, 28);
            this.btnFileEdit.TabIndex = 3;
            this.btnFileEdit.Text = "編集";
            this.btnFileEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFileEdit.UseVisualStyleBackColor = true;
            this.btnFileEdit.Click += new System.EventHandler(this.btnDataHandler_Click);
            // 
            // btnFileCopy
            // 
            this.btnFileCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnFileCopy.Image")));
            this.btnFileCopy.Location = new System.Drawing.Point(112, 160);
            this.btnFileCopy.Name = "btnFileCopy";
            this.btnFileCopy.Size = new System.Drawing.Size(100, 28);
            this.btnFileCopy.TabIndex = 2;
            this.btnFileCopy.Text = "複写新規";
            this.btnFileCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFileCopy.UseVisualStyleBackColor = true;
            this.btnFileCopy.Click += new System.EventHandler(this.btnDataHandler_Click);
            // 
            // AppUnitFrame1010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.btnFileNew);
            this.Controls.Add(this.btnFileDelete);
            this.Controls.Add(this.btnFileCopy);
            this.Controls.Add(this.btnFileEdit);
            this.Controls.Add(this.sfcPanel2);
            this.Controls.Add(this.sfcPanel1);
            this.Controls.Add(this.sheDataList);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "AppUnitFrame1010";
            this.Size = new System.Drawing.Size(1247, 794);
            this.Text = "工事台帳一覧";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Frame_Closing);
            this.Load += new System.EventHandler(this.Frame_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sheDataList)).EndInit();
            this.sfcPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).EndInit();
            this.sfcPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
