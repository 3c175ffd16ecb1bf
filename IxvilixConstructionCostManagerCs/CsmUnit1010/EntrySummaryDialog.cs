/*
 * Edits one MstSummary master record in one of four modes: new, copy, edit or delete. The
 * constructor fills both combo lists and shapes the screen for the mode. Form_Load then calls
 * LoadScreen to copy the record into the controls. On closing, Form_Closing decides whether to
 * save, runs CheckValidity and then calls SaveScreen or DeleteScreen. Each of these three methods
 * opens and disposes its own AppDataContext. The shared SfcCapsular wrapper brings the target
 * record in, and after a save it hands the saved record back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Windows.Controls;

using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    public partial class EntrySummaryDialog : SfcForm
    {
        /// <summary>
        /// Fixed for the dialog's lifetime; the constructor, loading, validation and closing all
        /// branch on it.
        /// </summary>
        private MasterHandleMode _masterHandleMode;
        /// <summary>
        /// Holds the record chosen by the caller in copy, edit and delete modes; SaveScreen
        /// replaces its Value with the saved record.
        /// </summary>
        private SfcCapsular<MstSummary> _targetMaster;

        public EntrySummaryDialog(MasterHandleMode masterHandleMode, SfcCapsular<MstSummary> targetMaster)
        {
            // Must run first so the controls exist before the mode switch and the combo fills
            // below touch them.
            InitializeComponent();
            AdjustFormSize();
            //--------------------------------------------------------
            // これ以下は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------

            this._masterHandleMode = masterHandleMode;
            this._targetMaster = targetMaster;

            // Lists are filled here, before Form_Load runs LoadScreen, so the values it assigns
            // can match existing items.
            this.InitializeComboItemsSubExpense();
            this.InitializeComboItemsUnitName();

            // A mode outside these four cases leaves the designer's label text and all controls
            // enabled.
            switch (this._masterHandleMode)
            {
                case MasterHandleMode.New: //「新規作成」モード
                    lblHandleMode.Text = "【新規作成】";
                    lblDeleteMessage.Visible = false;
                    break;
                case MasterHandleMode.Copy: //「複写新規」モード
                    lblHandleMode.Text = "【複写新規】";
                    lblDeleteMessage.Visible = false;
                    break;
                case MasterHandleMode.Edit: //「編集」モード
                    lblHandleMode.Text = "【編集】";
                    lblDeleteMessage.Visible = false;
                    break;
                // Delete mode shows the record read-only, turns the save button into a plain OK,
                // and puts focus on Cancel so Enter does not confirm the deletion.
                case MasterHandleMode.Delete: //「削除」モード
                    lblHandleMode.Text = "【削除】";
                    btnOK.Text = "OK";
                    btnOK.Image = null;
                    btnOK.TextAlign = ContentAlignment.MiddleCenter;
                    btnOK.TextImageRelation = TextImageRelation.Overlay;
                    txtSummaryName.Enabled = false;
                    cboUnitName.Enabled = false;
                    numUnitPrice.Enabled = false;
                    cboSubExpenseID.Enabled = false;
                    txtSubExpenseName.Enabled = false;
                    btnCancel.Select();
                    break;
            }

            //  項目「コード」は、プログラム内部で自動生成するため、
            //  通常は隠しておきます。デバッグ時のみ、非表示を解除して下さい。
            //
            gboHidden.Visible = false;
            //--------------------------------------------------------
            // これ以上は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
        }

        /// <summary>
        /// 細目項目一覧を初期表示します。 [科目] Combo値ボタンを押下したときに表示するドロップダウンリスト表示
        /// </summary>
        private void InitializeComboItemsSubExpense()
        {
            //  全細目項目一覧を取得
            List<LstSubExpense> listLstSubExpense;
            // Sorted by expense, so the drop-down follows that order.
            listLstSubExpense = QueryLstSubExpense.ToList(QueryLstSubExpense.SortType.Expense);

            //  細目項目コンボボックスを初期化
            cboSubExpenseID.Items.Clear();

            //  細目項目一覧をリスト項目追加
            foreach (var lstSubExpense in listLstSubExpense)
            {
                //  リスト項目の新規インスタンスを生成し、Comboを追加する
                var comboItem = new GrapeCity.Win.Input.ComboItem();
                // The item content is the ID the combo returns as its Value; the name goes in the
                // description column.
                comboItem.Content = lstSubExpense.SubExpenseID;
                comboItem.Description = lstSubExpense.SubExpenseName;
                cboSubExpenseID.Items.Add(comboItem);
            }
        }

        /// <summary>
        /// Combo-Box の初期化
        /// </summary>
        private void InitializeComboItemsUnitName()
        {
            // The setting is CSV text; only the first parsed row is used as the unit list, so
            // extra rows are ignored.
            var unitNames = AppSettings.GetSysSettingsValue<string>("DefaultValue", "UnitNames");
            List<List<string>> parsedCsv = SfcCsv.ToCsvList(unitNames, false);
            cboUnitName.Items.Clear();
            // If the setting parses to no rows, the combo stays empty and units can only be typed.
            if (parsedCsv.Count > 0)
                foreach (var unitName in parsedCsv[0])
                {
                    var comboItem = new GrapeCity.Win.Input.ComboItem();
                    comboItem.Content = unitName;
                    this.cboUnitName.Items.Add(comboItem);
                }
        }

        /// <summary>
        /// 画面の読み込み
        /// </summary>
        private void LoadScreen()
        {
            //--------------------------------------------------------
            // これ以下は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
            var dataContext = new AppDataContext();
            
            MstSummary mstSummary = null;
            int? summaryID = null; // 編集・削除時の細目ID
            if (this._masterHandleMode == MasterHandleMode.New) //「新規作成」モード
            {
                // New mode starts from a blank record built without a data context, so nothing is
                // read from the database.
                mstSummary = QueryMstSummary.New(null);
            }
            else
            {
                // Copy, edit and delete all read the source record by the ID in the caller's
                // wrapper.
                mstSummary = QueryMstSummary.Single(this._targetMaster.Value.SummaryID, dataContext);
                // Copy mode keeps summaryID null, so the hidden code field stays blank and SaveScreen
                // assigns a fresh ID instead of reusing the source's.
                if (this._masterHandleMode != MasterHandleMode.Copy) //「複写新規」モード以外
                {
                    summaryID = mstSummary.SummaryID;
                }
            }

            // Null here leaves the code box empty, which is the case in new and copy modes.
            this.numSummaryID.Value = summaryID;

            this.txtSummaryName.Value = mstSummary.SummaryName;
            this.cboUnitName.Value = mstSummary.UnitName; //Combo Box

            this.numUnitPrice.Value = mstSummary.UnitPrice;

            this.cboSubExpenseID.Value = mstSummary.SubExpenseID; //科目コード
            // The name is looked up from the record's own subexpense ID, not from the combo's
            // description text.
            this.txtSubExpenseName.Value = QueryLstSubExpense.SingleOrNew(mstSummary.SubExpenseID, dataContext).SubExpenseName; //科目名

            // Disposed only after both queries that use this context.
            dataContext.Dispose();
            //--------------------------------------------------------
            // これ以上は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
        }

        /// <summary>
        /// 画面の保存
        /// </summary>
        private void SaveScreen()
        {
            //--------------------------------------------------------
            // これ以下は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
            var dataContext = new AppDataContext();
            MstSummary mstSummary = null;
            // Copy is saved like new, so the source record is never overwritten.
            if (this._masterHandleMode == MasterHandleMode.New || this._masterHandleMode == MasterHandleMode.Copy) //「新規作成」モード, 「複写新規」モード
            {
                mstSummary = QueryMstSummary.New(null);

                //  新規データIDの設定
                mstSummary.SummaryID = QueryMstSummary.GetNewSummaryID(dataContext);

                //  一旦、ViewのみにAdd。Submitはしない。
                dataContext.InsertOnSubmit(mstSummary);
            }
            else
            {
                // Edit re-reads the record in this fresh context so that SubmitChanges tracks and
                // updates it.
                mstSummary = QueryMstSummary.Single(this._targetMaster.Value.SummaryID, dataContext);
            }

            mstSummary.SummaryName = this.txtSummaryName.Value;
            // The combo Value is an object, so it is cast to the column types; the subexpense
            // combo was set to Int32 in the designer.
            mstSummary.UnitName = (string)this.cboUnitName.Value; //取得結果を（ValueTypeの）stringにキャストせよ//Combo Box
            mstSummary.UnitPrice = this.numUnitPrice.Value;
            mstSummary.SubExpenseID = (int?)this.cboSubExpenseID.Value;

            // Stamped on every save, whatever the mode.
            mstSummary.UsedDate = SfcDateTime.NowWithoutMillisecond;

            // Writes the insert or update; the context is disposed right after.
            dataContext.SubmitChanges();
            dataContext.Dispose();

            // Hands the saved record, including a newly issued ID, back through the shared
            // wrapper.
            this._targetMaster.Value = mstSummary;
            //--------------------------------------------------------
            // これ以上は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
        }

        /// <summary>
        /// 画面の削除
        /// </summary>
        private void DeleteScreen()
        {
            //--------------------------------------------------------
            // これ以下は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
            var dataContext = new AppDataContext();
            // Read again by ID in its own context, since deletion must be tracked by the same
            // context that submits it.
            var mstSummary = QueryMstSummary.Single(this._targetMaster.Value.SummaryID, dataContext);

            //  一旦、ViewのみにRemove。Submitはしない。
            dataContext.DeleteOnSubmit(mstSummary);

            dataContext.SubmitChanges();
            dataContext.Dispose();
            //--------------------------------------------------------
            // これ以上は、各プロジェクト毎にカスタマイズします。
            //--------------------------------------------------------
        }

        /// <summary>
        /// 入力検査
        /// </summary>
        private DialogResult CheckValidity()
        {
            // Starts as OK; each failed check sets Cancel and moves focus to the name box, so both
            // messages can appear in one pass.
            DialogResult result = DialogResult.OK;

            if (result == DialogResult.OK)
            {
                // Only new and copy are checked; edit and delete skip validation.
                if (this._masterHandleMode == MasterHandleMode.New || this._masterHandleMode == MasterHandleMode.Copy) //「新規作成」モード, 「複写新規」モード
                {
                    // 細目が入っているか？
                    if (this.txtSummaryName.Value == null)
                    {
                        SfcMessageBox.Show("細目が設定されていません。", SfcMessageBoxStyle.OK);
                        result = DialogResult.Cancel;
                        this.txtSummaryName.Select();
                    }
                }
            }

            // The duplicate test compares name, unit, price and subexpense together; a match on
            // all four blocks creating the record.
            if (this._masterHandleMode == MasterHandleMode.New || this._masterHandleMode == MasterHandleMode.Copy) //「新規作成」モード, 「複写新規」モード
            {
                //  [重複チェック]
                bool exists = QueryMstSummary.Any(this.txtSummaryName.Value, (string)this.cboUnitName.Value, this.numUnitPrice.Value, (int?)this.cboSubExpenseID.Value);
                if (exists)
                {
                    SfcMessageBox.Show("この細目は既に登録されています。", SfcMessageBoxStyle.OK);
                    result = DialogResult.Cancel;
                    this.txtSummaryName.Select();
                }
            }

            return result;
        }

        //==========================================================================

        /// <summary>
        /// フォームのロード
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            LoadScreen();
        }

        /// <summary>
        /// クローズ時の処理
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // A cancel close with changed controls asks whether to save. Yes turns the close into
            // OK so the save path below runs; No leaves Cancel and closes without saving; Cancel
            // keeps the dialog open.
            if (this.DialogResult == DialogResult.Cancel && this.ControlsModified)
            {
                var result = SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        this.DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }

            // Reached after a direct OK or a Yes above; Delete mode also arrives here through its
            // OK button.
            if (this.DialogResult == DialogResult.OK)
            {
                if (CheckValidity() == DialogResult.OK)
                {
                    // Repaints this form and its owner before the wait cursor, so the area under
                    // the closed message box is redrawn during the database work.
                    this.Refresh();
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;
                    switch (this._masterHandleMode)
                    {
                        case MasterHandleMode.New: //新規作成モード
                            this.SaveScreen();
                            break;
                        case MasterHandleMode.Copy: //複写新規モード
                            this.SaveScreen();
                            break;
                        case MasterHandleMode.Edit: //編集モード
                            this.SaveScreen();
                            break;
                        case MasterHandleMode.Delete: //削除モード
                            this.DeleteScreen();
                            break;
                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Failed validation keeps the dialog open with the entered values so the user
                    // can correct them.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// In the designer, only the subexpense combo's ValueModified is wired here.
        /// </summary>
        private void control_ValueModified(object sender, EventArgs e)
        {
            // Keeps the read-only name box in step with the chosen subexpense ID; this lookup
            // passes no data context.
            if (sender == this.cboSubExpenseID)  //科目
            {
                //  項目「科目名」の設定
                this.txtSubExpenseName.Value = QueryLstSubExpense.SingleOrNew((int?)this.cboSubExpenseID.Value).SubExpenseName;
            }
        }
    }
}
