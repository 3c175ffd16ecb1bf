/*
 * Shows summary master records in a sheet that has no data source of its own: CellValueNeeded
 * reads each cell from _masterList by row index, so the sheet's row count must always match that
 * list's count. On load, a sort order is read from settings for the current mode, then
 * RefreshMasterList queries the records and HandleButtonSetting enables or disables the buttons.
 * New, copy, edit and delete share one handler that opens EntrySummaryDialog and then updates the
 * local list without querying again. Closing with OK returns the active row as SearchResult and
 * saves its UsedDate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>細目検索Dialog</summary>
    /// <remarks>
    /// ProgramID : CSM-MQ-1003
    /// </remarks>
    public partial class MstSummaryDialog : SfcForm
    {
        #region フィールド
        /// <summary>検索対象細目マスタリスト</summary>
        private List<MstSummary> _masterList;

        /// <summary>検索ボタン有効フラグ</summary>
        private bool _isSearch;

        #endregion

        /// <summary>検索結果取得/設定プロパティ</summary>
        public MstSummary SearchResult { get; set; }

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <param name="isSearch">検索ボタン有効フラグ</param>
        /// <param name="defaultSearchName">初期検索文字</param>
        public MstSummaryDialog(bool isSearch, string defaultSearchName)
        {
            // InitializeComponent must run first, because the sheet template and its SubExpenseID
            // combo editor come from the designer resources used below.
            InitializeComponent();

            //シート初期化
            this.sheMasterList.Initialize(escapeUnit: false, localize: true);
            this.sheMasterList.InitializeComboItems<int>();
            this._isSearch = isSearch;
            this.InitializeComboItemsSubExpense();
            // In maintenance mode there is nothing to return, so OK is hidden and Cancel becomes a
            // close button; closing then gives DialogResult.Cancel, and Form_Closing skips the
            // UsedDate update.
            if (!this._isSearch)
            {
                this.btnOK.Visible = false;
                this.btnCancel.Text = "閉じる";
            }

            //初期検索文字設定
            this.txtSummaryName.Value = defaultSearchName;
            // The sheet has no rows until Form_Load fills _masterList; CellValueNeeded indexes
            // that list, which is still null at this point.
            this.sheMasterList.MaxMRows = 0;
        }

        /// <summary>費目コンボボックス初期化</summary>
        private void InitializeComboItemsSubExpense()
        {
            //費目リストからコンボアイテムを作成
            var lst = QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.ID);

            //コンボアイテムを作成し、シートに設定
            var combo = (GrapeCity.Win.ElTabelle.Editors.SuperiorComboEditor)this.sheMasterList[0, "SubExpenseID"].Editor;
            // The items are cleared first and then rebuilt from the sub-expense list, with the ID
            // as value and the name as content, so an ID stored in a SubExpenseID cell is
            // displayed as its name.
            combo.Items.Clear();
            foreach (var l in lst)
            {
                var item = new GrapeCity.Win.ElTabelle.Editors.ComboItem();
                item.Content = l.SubExpenseName;
                item.Value = l.SubExpenseID;
                combo.Items.Add(item);
            }
        }

        #endregion

        #region 宣言部
        /// <summary>細目の再読み込み</summary>
        private void RefreshMasterList()
        {
            // ID is the fallback for any radio value other than 1 to 3, for example when the
            // settings value is 0.
            QueryMstSummary.SortType sort = QueryMstSummary.SortType.ID;
            switch (this.rdoSortType.Value)
            {
                case 1: sort = QueryMstSummary.SortType.ID; break;
                case 2: sort = QueryMstSummary.SortType.Name; break;
                case 3: sort = QueryMstSummary.SortType.UsedDate; break;
            }
            // The query result replaces the list, and the row count is set from it, so row n reads
            // _masterList[n]; the search text is passed as the summary name filter.
            this._masterList = QueryMstSummary.ToList(sort, summaryName: this.txtSummaryName.Value);
            this.sheMasterList.MaxMRows = this._masterList.Count;
            // The active row is set only when there are results; with zero rows it is left as it
            // was.
            if (this.sheMasterList.MRows.Count > 0)
            {
                this.sheMasterList.ActiveMRowIndex = 0;
            }
        }
        #endregion

        #region メソッド
        /// <summary>リスト操作ボタンのおける判定</summary>
        private void HandleButtonSetting()
        {
            // Copy, edit, delete and OK all act on the selected row, so all four follow the row
            // count; New stays enabled so that an empty list can still get its first record.
            btnMasterCopy.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            btnMasterEdit.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            btnMasterDelete.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
            this.btnOK.Enabled = this.sheMasterList.MRows.Count.ToBoolean();
        }
        #endregion

        #region イベント

        #region Form_Load
        /// <summary>Form_Loadイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Load(object sender, EventArgs e)
        {
            // Search mode and maintenance mode read their default sort order from different
            // settings keys.
            if (this._isSearch)
            {
                //[表示順]の初期値を設定
                this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SummarySearchScreen");
            }
            else
            {
                //[表示順]の初期値を設定
                this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "SummaryMasterScreen");
            }
            //細目リスト初期取得
            this.RefreshMasterList();

            //Buttonの状態設定
            this.HandleButtonSetting();
        }
        #endregion

        #region Form_Closing
        /// <summary>Form_Closingイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                // OK is enabled only when rows exist, so the active row index points into
                // _masterList here.
                SearchResult = this._masterList[this.sheMasterList.ActiveMRowIndex];

                // The record is fetched again by ID in a new context, so the update is written to
                // the stored row and not to the cached list entry; the 使用日順 sort (value 3) orders
                // by this date.
                var dc = new AppDataContext();
                var result = QueryMstSummary.Single(SearchResult.SummaryID, dc);
                result.UsedDate = SfcDateTime.NowWithoutMillisecond;
                dc.SubmitChanges();
                dc.Dispose();
            }
        }
        #endregion

        #region ボタンイベント
        #region btnSearch_Click

        /// <summary>btnSearch_Clickイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //細目リスト再度取得(検索文字条件付き)
            this.RefreshMasterList();
            //リスト操作ボタンのおける判定
            this.HandleButtonSetting();
        }

        #endregion

        #region btnMasterHandler_Click
        /// <summary>btnMasterHandler_Clickイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void btnMasterHandler_Click(object sender, EventArgs e)
        {
            SfcForm frm = null;

            // The capsule passes the selected row into EntrySummaryDialog and brings the new or
            // changed record back; it starts empty for New.
            var capSummary = new SfcCapsular<MstSummary>();
            if (sender == this.btnMasterCopy || sender == this.btnMasterEdit || sender == this.btnMasterDelete)
            {
                capSummary.Value = this._masterList[this.sheMasterList.ActiveMRowIndex];
            }

            if (sender == this.btnMasterNew)
            {
                frm = new EntrySummaryDialog(MasterHandleMode.New, capSummary);
            }
            if (sender == this.btnMasterCopy)
            {
                frm = new EntrySummaryDialog(MasterHandleMode.Copy, capSummary);
            }
            if (sender == this.btnMasterEdit)
            {
                frm = new EntrySummaryDialog(MasterHandleMode.Edit, capSummary);
            }
            if (sender == this.btnMasterDelete)
            {
                frm = new EntrySummaryDialog(MasterHandleMode.Delete, capSummary);
            }

            // The result stays None when no dialog was created, so the list is left unchanged.
            var result = DialogResult.None;
            if (frm != null)
            {
                result = frm.ShowDialog(this);
                frm.Dispose();
            }

            if (result == DialogResult.OK)
            {
                if (sender == this.btnMasterNew || sender == this.btnMasterCopy)
                {
                    // New and copied records are added at the end whatever the current sort order,
                    // and they become the active row; searching again re-sorts them.
                    this._masterList.Add(capSummary.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                    this.sheMasterList.ActiveMRowIndex = this._masterList.Count - 1;
                }
                if (sender == this.btnMasterEdit)
                {
                    // An edit replaces the record at the same index; the row count does not
                    // change, so Refresh only redraws the cells.
                    this._masterList[this.sheMasterList.ActiveMRowIndex] = capSummary.Value;
                    this.sheMasterList.Refresh();
                }
                if (sender == this.btnMasterDelete)
                {
                    // The deleted record is removed from the list and the row count shrinks, so
                    // the remaining rows re-read their values by their new indexes.
                    this._masterList.Remove(capSummary.Value);
                    this.sheMasterList.MaxMRows = this._masterList.Count;
                }

                //リスト操作ボタンのおける判定
                this.HandleButtonSetting();
            }
        }
        #endregion

        #endregion

        #region SpreadSheetイベント
        /// <summary>SpreadSheetダブルクリックイベントの実装です</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void sheMasterList_CellDoubleClick(object sender, GrapeCity.Win.ElTabelle.MClickEventArgs e)
        {
            // A double-click selects the row in search mode; otherwise it opens the edit dialog
            // for that row.
            if (this._isSearch)
            {
                this.btnOK.PerformClick();
            }
            else
            {
                this.btnMasterEdit.PerformClick();
            }
        }

        /// <summary>セルデータバインドイベント</summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void sheMasterList_CellValueNeeded(object sender, GrapeCity.Win.ElTabelle.MCellValueEventArgs e)
        {
            // The column key picks the field. For example, row 2 of the UnitPrice column gets
            // _masterList[2].UnitPrice, while a column with any other key is given no value.
            switch (this.sheMasterList[e.Position].Key)
            {
                case "SummaryName":
                    e.Value = this._masterList[e.Position.MRow].SummaryName;
                    break;
                case "UnitName":
                    e.Value = this._masterList[e.Position.MRow].UnitName;
                    break;
                case "UnitPrice":
                    e.Value = this._masterList[e.Position.MRow].UnitPrice;
                    break;
                case "SubExpenseID":
                    e.Value = this._masterList[e.Position.MRow].SubExpenseID;
                    break;
            }
        }
        #endregion

        #endregion

    }
}
