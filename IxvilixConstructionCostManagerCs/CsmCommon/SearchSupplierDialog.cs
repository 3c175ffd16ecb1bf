/*
 * A modal supplier picker. The constructor fills the search fields and sort choice and leaves the
 * sheet empty. Form_Load and the search button call RefreshMasterList, which queries suppliers
 * into _masterList and sizes the sheet to match. The sheet reads its cells from that list through
 * CellValueNeeded. Closing with OK stores the active row as SearchResult and writes the current
 * time to that supplier's UsedDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using System.ComponentModel.Design;

namespace Ixvilix.Construction.CostManager.CsmCommon
{
    /// <summary>
    /// 検索ダイアログ
    /// </summary>
    public partial class SearchSupplierDialog : SfcForm
    {
        /// <summary>
        /// Each sheet row index is the same as a list index, so CellValueNeeded and Form_Closing
        /// index this list directly with the sheet's row number.
        /// </summary>
        private List<MstSupplier> _masterList;

        /// <summary>
        /// 検索結果を保持します。
        /// </summary>
        public MstSupplier SearchResult { get; set; }

        /// <summary>
        /// デフォルトで検索する文字列を指定したインスタンスを初期化します。
        /// </summary>
        /// <param name="defaultSearchName"></param>
        public SearchSupplierDialog(string defaultSearchName)
        {
            InitializeComponent();

            // 画面サイズ調整
            AdjustFormSize();

            // シートの初期化
            sheMasterList.Initialize(false, true);
            sheMasterList.InitializeComboItems<int>();

            // 既存コントロールの初期化
            txtSupplierName.Value = defaultSearchName;
            txtSupplierKana.Value = null;
            // Starting sort order is read from the "DefaultSortType" system setting in the
            // "SupplierSearchScreen" section and must match a radio value: 1 code, 2 kana, 3 used
            // date.
            rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SupplierSearchScreen");

            // The sheet starts with no rows so that no cell values are requested before
            // _masterList is filled in Form_Load.
            sheMasterList.MaxMRows = 0;
        }

        /// <summary>
        /// マスタ一覧を更新します。
        /// </summary>
        private void RefreshMasterList()
        {
            // Any radio value other than 1 to 3 keeps this default of ID order.
            var sortType = QueryMstSupplier.SortType.ID;
            switch (this.rdoSortType.Value)
            {
                case 1: sortType = QueryMstSupplier.SortType.ID; break;
                case 2: sortType = QueryMstSupplier.SortType.Kana; break;
                case 3: sortType = QueryMstSupplier.SortType.UsedDate; break;
            }
            _masterList = QueryMstSupplier.ToList(sortType, txtSupplierName.Value, txtSupplierKana.Value);
            // The sheet gets one row per supplier; for example, 12 results give rows 0 to 11, and
            // each row matches a list entry.
            sheMasterList.MaxMRows = _masterList.Count;
            if (sheMasterList.MRows.Count > 0)
            {
                sheMasterList.ActiveMRowIndex = 0;
            }
            // OK's enabled state comes from the row count, converted through SfcConvert.ToBoolean.
            btnOK.Enabled = SfcConvert.ToBoolean(sheMasterList.MRows.Count);
        }

        /// <summary>
        /// ロードイベントを処理します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
            RefreshMasterList();
            // Cleared after loading, so a value left from an earlier showing of this instance is
            // not returned.
            SearchResult = null;
        }

        /// <summary>
        /// フォーム終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Any result other than OK skips both the selection and the UsedDate update.
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // 検索結果
                SearchResult = _masterList[sheMasterList.ActiveMRowIndex];

                // 使用日
                var db = new AppDataContext();
                // The supplier is loaded again through db, so that SubmitChanges saves the change
                // to UsedDate.
                var master = QueryMstSupplier.Single(SearchResult.SupplierID, db);
                master.UsedDate = Ixvilix.Construction.Systems.Utility.SfcDateTime.NowWithoutMillisecond;
                db.SubmitChanges();
                db.Dispose();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshMasterList();
            // Moves focus to the result list after each search.
            sheMasterList.Select();
        }

        /// <summary>
        /// シートがフォーカスを得た時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_Enter(object sender, EventArgs e)
        {
            this.AcceptButton = btnOK;
            this.ProcessReturnKey = ProcessReturnKeyItem.Special;
        }

        /// <summary>
        /// シートがフォーカスを失った時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
            this.ProcessReturnKey = ProcessReturnKeyItem.Default;
        }

        /// <summary>
        /// 行とダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
        {
            // A double-click on a row follows the same path as the OK button, including the
            // UsedDate update.
            btnOK.PerformClick();
        }

        /// <summary>
        /// セルの値が要求された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sheMasterList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // The column key selects which field to show; any other key leaves e.Value unset.
            switch (sheMasterList[e.Position].Key)
            {
                case "SupplierID": e.Value = _masterList[e.Position.MRow].SupplierID; break;
                case "SupplierName": e.Value = _masterList[e.Position.MRow].SupplierName; break;
                case "SupplierKana": e.Value = _masterList[e.Position.MRow].SupplierKana; break;
            }
        }
    }
}
