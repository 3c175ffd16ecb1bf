/*
 * Runs a modal search over orderer records, filtered by orderer type, name and kana, in a chosen
 * sort order, and returns the row the user picks. The constructor loads the type combo and sets
 * the starting filters. Form_Load and the Search button both call RefreshMasterList, which
 * replaces _masterList and resizes the sheet to match it. The sheet draws each cell on demand from
 * _masterList through CellValueNeeded. Closing with OK takes the active row as SearchResult and
 * saves a new UsedDate on that record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Input;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 発注者を検索する画面
    /// </summary>
    public partial class SearchOrdererDialog : SfcForm
    {
        /// <summary>
        /// 現在リストに表示している実体
        /// </summary>
        private List<MstOrderer> _masterList;

        /// <summary>
        /// インスタンスを作る
        /// </summary>
        public SearchOrdererDialog(string defaultSearchName)
        {

            InitializeComponent();
            AdjustFormSize();
            sheMasterList.Initialize(false, true);
            sheMasterList.InitializeComboItems<int>();

            // コンボボックスを設定する
            InitializeComboItemsOrdererType();
            // The combo is cleared after its items are loaded, so the first search has no type
            // filter. The name box is cleared with it because control_ValueModified normally keeps
            // it in step with the combo.
            cboOrdererTypeID.Value = null;
            txtOrdererTypeName.Value = null;

            txtOrdererName.Value = defaultSearchName;
            txtOrdererKana.Value = null;
            rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "OrdererSearchScreen");

            // The sheet has no rows until Form_Load runs the first query. Before that, _masterList
            // is null and CellValueNeeded would have nothing to index.
            sheMasterList.MaxMRows = 0;
        }

        /// <summary>
        /// 検索結果を取得する
        /// </summary>
        public MstOrderer SearchResult { get; set;}

        /// <summary>
        /// リストを更新する
        /// </summary>
        private void RefreshMasterList()
        {
            // 検索クエリを発行する
            var sortType = QueryMstOrderer.SortType.ID;
            // The sort starts as ID. A radio value other than 1, 2 or 3, such as one from an
            // unexpected setting, keeps that default.
            switch (rdoSortType.Value)
            {
                case 1:
                    sortType = QueryMstOrderer.SortType.ID;
                    break;
                case 2:
                    sortType = QueryMstOrderer.SortType.Kana;
                    break;
                case 3:
                    sortType = QueryMstOrderer.SortType.UsedDate;
                    break;
                default:
                    break;
            }
            _masterList = QueryMstOrderer.ToList(sortType
                , (int?)cboOrdererTypeID.Value
                , txtOrdererName.Value
                , txtOrdererKana.Value);

            // 行数を指定する
            sheMasterList.MaxMRows = _masterList.Count;
            // ActiveMRowIndex is set only when there is at least one row, because row 0 does not
            // exist for an empty result.
            if (sheMasterList.MRows.Count > 0)
            {
                sheMasterList.ActiveMRowIndex = 0;
            }
            // OK's enabled state comes from the row count that was just taken from _masterList,
            // which Form_Closing reads.
            btnOK.Enabled = SfcConvert.ToBoolean(sheMasterList.MRows.Count);
        }

        /// <summary>
        /// 発注者区分のコンボ項目を設定する
        /// </summary>
        private void InitializeComboItemsOrdererType()
        {

            var ordererTypeList = QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID);
            // Clearing first drops the designer's placeholder item. Each real item holds the type
            // ID as Content and the type name as Description.
            cboOrdererTypeID.Items.Clear();
            foreach (LstOrdererType ordererType in ordererTypeList)
            {
                var item = new ComboItem();
                item.Content = ordererType.OrdererTypeID;
                item.Description = ordererType.OrdererTypeName;
                cboOrdererTypeID.Items.Add(item);
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            RefreshMasterList();
            // SearchResult is reset after the first query, so it is set again only by Form_Closing
            // on OK.
            SearchResult = null;
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {

            if (this.DialogResult == DialogResult.OK)
            {
                // The active row index is used directly on _masterList. This relies on sheet row i
                // showing _masterList[i], as CellValueNeeded fills it.
                SearchResult = _masterList[sheMasterList.ActiveMRowIndex];

                // 検索日付を更新する
                var dataContext = new AppDataContext();
                var result = QueryMstOrderer.Single(SearchResult.OrdererID, dataContext);
                result.UsedDate = SfcDateTime.NowWithoutMillisecond;
                dataContext.SubmitChanges();
                dataContext.Dispose();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshMasterList();
            // Focus moves to the sheet so a row can be picked straight after the search.
            sheMasterList.Select();
        }

        private void sheMasterList_Enter(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
            ProcessReturnKey = SfcForm.ProcessReturnKeyItem.Special;
        }

        private void sheMasterList_Leave(object sender, EventArgs e)
        {
            AcceptButton = null;
            ProcessReturnKey = SfcForm.ProcessReturnKeyItem.Default;
        }

        private void sheMasterList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
        {
            // A double-click acts like the OK button: its DialogResult closes the form, and
            // Form_Closing records the active row.
            btnOK.PerformClick();
        }

        private void control_ValueModified(object sender, EventArgs e)
        {
            if (sender == cboOrdererTypeID)
            {
                txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew((int?)cboOrdererTypeID.Value).OrdererTypeName;
            }
        }

        private void sheMasterList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // Each column key maps to one field of _masterList at the requested row. The type
            // column shows the looked-up type name rather than the stored number. Any other key
            // leaves e.Value unset.
            switch (sheMasterList[e.Position].Key)
            {
                case "OrdererID":
                    e.Value = _masterList[e.Position.MRow].OrdererID;
                    break;
                case "OrdererType":
                    e.Value = QueryLstOrdererType.SingleOrNew(_masterList[e.Position.MRow].OrdererType).OrdererTypeName;
                    break;
                case "OrdererName":
                    e.Value = _masterList[e.Position.MRow].OrdererName;
                    break;
                case "OrdererKana":
                    e.Value = _masterList[e.Position.MRow].OrdererKana;
                    break;
                case "ChargePersonName":
                    e.Value = _masterList[e.Position.MRow].ChargePersonName;
                    break;
            }
        }
    }
}
