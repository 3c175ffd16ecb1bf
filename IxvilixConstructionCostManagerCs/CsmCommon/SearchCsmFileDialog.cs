/*
 * A dialog that searches construction records and returns the one the user picks. The caller's
 * default period, orderer type, orderer, status and sort order seed the filter controls. Form_Load
 * runs the first search, and the search button reruns it. The grid's row count is set from
 * _fileList, and CellValueNeeded fills each cell on demand from that list. When the dialog closes
 * with OK, the active row's FileID is used to load a TrnCsmFile into SearchResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 工事検索画面クラスです。
    /// </summary>
    public partial class SearchCsmFileDialog : SfcForm
    {
        /// <summary>工事データ一覧</summary>
        List<ViwCsmFile> _fileList;

        /// <summary>検索結果が格納されます。</summary>
        public TrnCsmFile SearchResult { get; set; }

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public SearchCsmFileDialog(DateTime? defaultFromDate, DateTime? defaultToDate,
            int? defaultOrdererType, int? defaultOrdererID, int? defaultStatus, int? defaultSortType)
        {
            // The designer sets placeholder values on the controls, so the caller's defaults must
            // be assigned after InitializeComponent to replace them.
            InitializeComponent();
            AdjustFormSize();
            sheDataList.Initialize(false, true);
            sheDataList.InitializeComboItems<int>();
            InitializeComboItemsOrdererType();

            dteFromDate.Value = defaultFromDate;
            dteToDate.Value = defaultToDate;
            cboOrdererTypeID.Value = defaultOrdererType;
            // The read-only name boxes are filled from the default IDs here so that they match the
            // seeded filters before the user edits anything.
            txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew((int?)cboOrdererTypeID.Value).OrdererTypeName;
            numOrdererID.Value = defaultOrdererID;
            rdoStatus.Value = defaultStatus;
            rdoSortType.Value = defaultSortType;
            txtOrdererName.Value = QueryMstOrderer.SingleOrNew((int?)numOrdererID.Value).OrdererName;
        }

        /// <summary>
        /// 発注者区分項目にアイテムを登録します。
        /// </summary>
        private void InitializeComboItemsOrdererType()
        {
            // Items are rebuilt from the orderer type list sorted by ID, which clears the
            // designer's single placeholder item. Each item holds the ID as content and the type
            // name as description.
            var ordererTypeList = QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID);
            cboOrdererTypeID.Items.Clear();
            GrapeCity.Win.Input.ComboItem comboItem;
            foreach (var ordererType in ordererTypeList)
            {
                comboItem = new GrapeCity.Win.Input.ComboItem();
                comboItem.Content = ordererType.OrdererTypeID;
                comboItem.Description = ordererType.OrdererTypeName;
                cboOrdererTypeID.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// 工事一覧を再表示します。
        /// </summary>
        private void RefreshFileList()
        {
            // rdoSortType must hold a value, because Value.Value on an empty nullable throws. The
            // sort values 2, 4 and 5 are cast to QueryViwCsmFile.SortType. A status of 0 ("全て") is
            // passed as null so that no status filter applies, while 1 and 2 are passed through
            // unchanged.
            _fileList = QueryViwCsmFile.ToList((QueryViwCsmFile.SortType)rdoSortType.Value.Value,
                dteFromDate.Value, dteToDate.Value,
                (int?)cboOrdererTypeID.Value, (int?)numOrdererID.Value, ((rdoStatus.Value == 0) ? null : rdoStatus.Value));

            // Sizing the grid to the result count lets CellValueNeeded index _fileList by row.
            // With no results, no active row is set.
            sheDataList.MaxMRows = _fileList.Count;
            if (sheDataList.MRows.Count > 0)
            {
                sheDataList.ActiveMRowIndex = 0;
            }
            btnOK.Enabled = SfcConvert.ToBoolean(sheDataList.MRows.Count);
        }

        #region フォームイベント
        private void Form_Load(object sender, EventArgs e)
        {
            RefreshFileList();
            // SearchResult is cleared after the first search so that the dialog starts with no
            // selection.
            SearchResult = null;
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // This uses the active grid row as an index into _fileList, so _fileList must
                // still match the grid when the dialog closes.
                var item = _fileList[sheDataList.ActiveMRowIndex];
                SearchResult = QueryTrnCsmFile.Single(item.FileID);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshFileList();
            sheDataList.Select();
        }

        private void btnSeachOrderer_Click(object sender, EventArgs e)
        {
            var ordererItem = QueryMstOrderer.ShowSearchDialog(null);
            if (ordererItem != null)
            {
                numOrdererID.Value = ordererItem.OrdererID;
                // The handler is called directly so that the orderer name is refreshed from the
                // newly chosen ID, in the same way as after a typed change.
                control_ValueModified(numOrdererID, new EventArgs());
                this.ControlsModified = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void control_ValueModified(object sender, EventArgs e)
        {
            // 発注者ID
            if (sender == numOrdererID)
            {
                var orderer = QueryMstOrderer.SingleOrNew((int?)numOrdererID.Value);
                txtOrdererName.Value = orderer.OrdererName;
                return;
            }
            // 発注者区分ID
            if (sender == cboOrdererTypeID)
            {
                txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew((int?)cboOrdererTypeID.Value).OrdererTypeName;
                return;
            }
        }

        private void sheFileList_Enter(object sender, EventArgs e)
        {
            // While the grid has focus, Enter acts as the OK button. sheFileList_Leave undoes this
            // so that Enter behaves normally in the filter controls.
            this.AcceptButton = btnOK;
            this.ProcessReturnKey = ProcessReturnKeyItem.Special;
        }

        private void sheFileList_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
            this.ProcessReturnKey = ProcessReturnKeyItem.Default;
        }
        #endregion

        #region 工事一覧グリッドイベント
        private void sheFileList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
        {
            // Going through btnOK makes a double-click follow the same close path and enabled
            // state as clicking Select.
            btnOK.PerformClick();
        }

        private void sheFileList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // Column keys are mapped to fields of the row's ViwCsmFile. Unknown keys leave the
            // cell value unset.
            switch (sheDataList[e.Position].Key)
            {
                case "Status":
                    // The status code is stored in the list, and CsmStatusItem.GetStr turns it
                    // into display text.
                    e.Value = CsmStatusItem.GetStr(_fileList[e.Position.MRow].Status);
                    break;
                case "ConstructionName":
                    e.Value = _fileList[e.Position.MRow].ConstructionName;
                    break;
                case "ConstructionPeriodStart":
                    e.Value = _fileList[e.Position.MRow].ConstructionPeriodStart;
                    break;
                case "ConstructionPeriodCenter":
                    // The separator between the start and end dates is a constant and does not
                    // come from the data.
                    e.Value = "～";
                    break;
                case "ConstructionPeriodEnd":
                    e.Value = _fileList[e.Position.MRow].ConstructionPeriodEnd;
                    break;
                case "OrdererType":
                    e.Value = _fileList[e.Position.MRow].OrdererTypeName;
                    break;
                case "OrdererName":
                    e.Value = _fileList[e.Position.MRow].OrdererName;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
