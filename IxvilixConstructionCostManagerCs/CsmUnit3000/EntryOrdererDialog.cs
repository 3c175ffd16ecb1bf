/*
 * Provides a dialog for creating, copying, editing or deleting one orderer master record, with the
 * mode and record chosen by the caller. The constructor stores the mode and the wrapped record,
 * fills the orderer type combo from the type list, and locks or relabels controls for the chosen
 * mode. On Load, LoadScreen fills the controls from the database. On FormClosing, the dialog first
 * prompts about unsaved changes, then runs CheckValidity, then calls SaveScreen or DeleteScreen.
 * LoadScreen, SaveScreen and DeleteScreen each create and dispose their own AppDataContext, and
 * SaveScreen writes the saved entity back into the shared _targetMaster capsule.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Data;

using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;


namespace Ixvilix.Construction.CostManager.CsmUnit3000
{
    /// <summary>
    /// After a successful save, the SfcCapsular passed to the constructor holds the entity that was
    /// written, including the code the user entered.
    /// </summary>
    public class EntryOrdererDialog : SfcForm
    {
        #region "宣言"

        //操作モードフラグ
        private MasterHandleMode _masterHandleMode;

        //編集対象マスタ
        private SfcCapsular<MstOrderer> _targetMaster;

        #endregion

        #region "メソッド"

        //コンストラクタ
        public EntryOrdererDialog(MasterHandleMode masterHandleMode, SfcCapsular<MstOrderer> targetMaster)
        {
            //コンポーネントの初期化
            InitializeComponent();
            base.AdjustFormSize();
            //フィールドに引数を格納
            this._masterHandleMode = masterHandleMode;
            // In Copy, Edit and Delete modes _targetMaster must hold a non-null Value, because
            // LoadScreen, SaveScreen and DeleteScreen read its OrdererID; in New mode it is only
            // written to.
            this._targetMaster = targetMaster;

            //コンボアイテムの設定
            this.InitializeComboItemsOrdererType();

            //操作モードによって画面再設定
            switch (this._masterHandleMode)
            {
                // New and Copy leave the code box editable because the user must enter a new code;
                // Edit and Delete make it read-only because the record is located by its existing
                // code.
                case MasterHandleMode.New:
                    //名称は初期値セット時に設定
                    this.lblHandleMode.Text = "【新規作成】";
                    this.lblDeleteMessage.Visible = false;
                    break;
                case MasterHandleMode.Copy:
                    //名称は初期値セット時に設定
                    this.lblHandleMode.Text = "【複写新規】";
                    this.lblDeleteMessage.Visible = false;
                    break;
                case MasterHandleMode.Edit:
                    this.lblHandleMode.Text = "【編集】";
                    this.lblDeleteMessage.Visible = false;
                    this.numOrdererID.BackColor = Ixvilix.Construction.CostManager.CsmCommon.AppColors.ReadOnly;
                    this.numOrdererID.ReadOnly = true;
                    this.numOrdererID.TabStop = false;
                    break;
                // Delete is the only mode that leaves lblDeleteMessage visible; it disables every
                // input, turns the save button into a plain text OK, and moves focus to Cancel.
                case MasterHandleMode.Delete:
                    this.lblHandleMode.Text = "【削除】";
                    this.btnOK.Text = "OK";
                    this.btnOK.Image = null;
                    this.btnOK.TextAlign = ContentAlignment.MiddleCenter;
                    this.btnOK.TextImageRelation = TextImageRelation.Overlay;
                    this.numOrdererID.BackColor = Ixvilix.Construction.CostManager.CsmCommon.AppColors.ReadOnly;
                    this.numOrdererID.ReadOnly = true;
                    this.numOrdererID.TabStop = false;
                    this.cboOrdererTypeID.Enabled = false;
                    this.txtOrdererName.Enabled = false;
                    this.txtOrdererKana.Enabled = false;
                    this.txtChargePersonName.Enabled = false;
                    this.btnCancel.Select();
                    break;
            }
        }

        //リストボックス用のデータ抽出メソッド
        private void InitializeComboItemsOrdererType()
        {
            //DBからのデータ抽出
            var recordSet = QueryLstOrdererType.ToList(QueryLstOrdererType.SortType.ID);
            //取得した情報を元にリストアイテムを生成
            this.cboOrdererTypeID.Items.Clear();
            // Each item's Content is the type ID and its Description is the type name. Because the
            // combo's ValueType is Int32, Value reads back as the ID. Clearing first removes the
            // placeholder item 99 added by the designer.
            foreach (var record in recordSet)
            {
                GrapeCity.Win.Input.ComboItem item = new GrapeCity.Win.Input.ComboItem();
                item.Content = record.OrdererTypeID;
                item.Description = record.OrdererTypeName;
                this.cboOrdererTypeID.Items.Add(item);
            }
        }

        //画面にデータを設定するメソッド
        private void LoadScreen()
        {
            AppDataContext db = new AppDataContext();
            // New starts from a freshly generated entity, while Copy, Edit and Delete reload the
            // stored record by the code held in _targetMaster.
            MstOrderer targetMaster = null;//操作モードが追加では初期値生成用。他では初期値表示用。

            int? paramOrdererID;
            //操作モードに応じた初期値設定
            if (this._masterHandleMode == MasterHandleMode.New)
            {
                //初期値生成用マスタの新規生成
                targetMaster = QueryMstOrderer.New(null);
                //パラメータのコードは使用しない
                paramOrdererID = null;
            }
            else
            {
                //初期値表示用マスタを抽出
                targetMaster = QueryMstOrderer.Single(this._targetMaster.Value.OrdererID, db);
                if (this._masterHandleMode == MasterHandleMode.Copy)
                {
                    //複写新規はコード以外は引き継ぐが、編集モードなどに切り替えた場合に新規レコード扱いとなるように空パラメタを渡す
                    paramOrdererID = null;
                }
                else
                {
                    // Only Edit and Delete show the stored code; Copy keeps every other field but
                    // leaves the code empty, so the user must enter a new one.
                    paramOrdererID = targetMaster.OrdererID;
                }
            }

            //マスタ名称
            this.numOrdererID.Value = paramOrdererID;
            // The type name box is filled here directly, using the same lookup that
            // control_ValueModified uses when the user changes the type.
            this.cboOrdererTypeID.Value = targetMaster.OrdererType;
            this.txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew(targetMaster.OrdererType).OrdererTypeName;
            this.txtOrdererName.Value = targetMaster.OrdererName;
            this.txtOrdererKana.Value = targetMaster.OrdererKana;
            this.txtChargePersonName.Value = targetMaster.ChargePersonName;

            db.Dispose();
        }

        //画面のデータを反映保存するメソッド
        private void SaveScreen()
        {
            // New and Copy queue a brand-new entity for insertion. Edit loads the existing row
            // into this same context so that SubmitChanges issues an update.
            AppDataContext db = new AppDataContext();
            MstOrderer targetMaster = null;//追加か編集かによって保存先が異なるため。

            //操作モードに応じた初期値設定
            if (this._masterHandleMode == MasterHandleMode.New
                || this._masterHandleMode == MasterHandleMode.Copy)
            {
                //初期値生成用マスタの新規生成
                targetMaster = QueryMstOrderer.New(null);
                //マスタを挿入
                db.InsertOnSubmit(targetMaster);
            }
            else
            {
                //初期値表示用マスタを抽出
                targetMaster = QueryMstOrderer.Single(this._targetMaster.Value.OrdererID, db);
            }

            //DBに保存する直前に最終値セットをしておく
            targetMaster.OrdererID = (int)this.numOrdererID.Value.Value;
            // The code box is read without a null check. For New and Copy, CheckValidity has
            // already required a value; in Edit mode the box holds the loaded code and is
            // read-only.
            targetMaster.OrdererType = (int?)this.cboOrdererTypeID.Value;
            targetMaster.OrdererName = this.txtOrdererName.Value;
            targetMaster.OrdererKana = this.txtOrdererKana.Value;
            targetMaster.ChargePersonName = this.txtChargePersonName.Value;
            // UsedDate is restamped on every save, using the current time with milliseconds
            // removed.
            targetMaster.UsedDate = SfcDateTime.NowWithoutMillisecond;
            // The capsule is replaced only after SubmitChanges succeeds, so it then carries the
            // stored values back to the code that opened the dialog.
            db.SubmitChanges();
            db.Dispose();

            //生成した値ごと引数のマスタを更新
            this._targetMaster.Value = targetMaster;
        }

        //削除を行うメソッド
        private void DeleteScreen()
        {
            AppDataContext db = new AppDataContext();
            // The record is fetched through the same context that deletes it, so DeleteOnSubmit
            // acts on an entity that context is tracking.
            MstOrderer targetMaster = QueryMstOrderer.Single(this._targetMaster.Value.OrdererID, db);
            db.DeleteOnSubmit(targetMaster);
            db.SubmitChanges();
            db.Dispose();
        }

        //入力項目の不正チェック
        private DialogResult CheckValidity()
        {
            // Each check runs only while result is still OK, so only the first failure is reported
            // and focused. For example, a blank code in New mode shows the missing-code message,
            // focuses the code box and returns Cancel; the duplicate and type checks are skipped.
            DialogResult result = DialogResult.OK;

            //idの必須チェック
            if (result == DialogResult.OK
                && (this._masterHandleMode == MasterHandleMode.New
                    || this._masterHandleMode == MasterHandleMode.Copy))
            {
                if (!this.numOrdererID.Value.HasValue)
                {
                    SfcMessageBox.Show("発注者コードが設定されていません。", SfcMessageBoxStyle.OK);
                    result = DialogResult.Cancel;
                    this.numOrdererID.Select();
                }
            }

            MstOrderer paramMaster;
            //idの重複チェック
            if (result == DialogResult.OK
                && (this._masterHandleMode == MasterHandleMode.New
                   || this._masterHandleMode == MasterHandleMode.Copy))
            {
                // Any existing record with the entered code blocks New and Copy. Edit and Delete
                // skip this check because their code is read-only and belongs to the record
                // itself.
                paramMaster = QueryMstOrderer.Single((int?)this.numOrdererID.Value);
                if (paramMaster != null)
                {
                    SfcMessageBox.Show("発注者コードが重複しています。", SfcMessageBoxStyle.OK);
                    result = DialogResult.Cancel;
                    this.numOrdererID.Select();
                }
            }

            //外部キーチェック
            if (result == DialogResult.OK
                && this.cboOrdererTypeID.Value != null)
            {
                // An empty type is allowed. Only a non-empty value that is not found in the type
                // list is rejected, and this check runs in every mode.
                if (QueryLstOrdererType.Single((int?)this.cboOrdererTypeID.Value) == null)
                {
                    SfcMessageBox.Show("発注者区分が存在しません。", SfcMessageBoxStyle.OK);
                    result = DialogResult.Cancel;
                    this.cboOrdererTypeID.Select();
                }
            }

            return result;
        }

        #endregion

        #region "イベントハンドラ"

        //画面ロード時
        private void Form_Load(object sender, EventArgs e)
        {
            //画面にデータ設定
            this.LoadScreen();
        }

        //画面終了時
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            //キャンセルボタンが押された状態で、コントロール値の変更が行われていた場合の確認処理
            if (this.DialogResult == DialogResult.Cancel)
            {
                // ControlsModified comes from the SfcForm base and is only consulted when the
                // dialog is closing as Cancel, for example through the Cancel button or Escape.
                if (this.ControlsModified)
                {
                    //結果に応じて動作分岐
                    switch (SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.YesNoCancel))
                    {
                        // Cancel keeps the dialog open. Yes changes the result to OK so the save
                        // block below runs. No falls through, and the dialog closes without
                        // saving.
                        case DialogResult.Cancel:
                            e.Cancel = true;//画面のクローズをキャンセル
                            break;
                        case DialogResult.Yes://OK終了へ
                            this.DialogResult = DialogResult.OK;
                            break;
                        default:
                            break;
                    }
                }
            }

            //「OK」終了時の処理
            if (this.DialogResult == DialogResult.OK)
            {
                // When validation fails, e.Cancel keeps the dialog open, with focus already moved
                // to the offending control by CheckValidity.
                if (this.CheckValidity() == DialogResult.OK)
                {
                    //処理中待機状態にする
                    this.Refresh();
                    // Both windows are repainted before the wait cursor is shown, so the screen is
                    // not left half drawn while the database call runs.
                    this.Owner.Refresh();
                    this.Cursor = Cursors.WaitCursor;

                    //操作モード依存の保存メソッド
                    switch (this._masterHandleMode)
                    {
                        // New, Copy and Edit all share SaveScreen, which decides between insert
                        // and update from _masterHandleMode itself.
                        case MasterHandleMode.New:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Copy:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Edit:
                            SaveScreen();
                            break;
                        case MasterHandleMode.Delete:
                            DeleteScreen();
                            break;
                    }

                    //操作終了状態にする
                    this.Cursor = Cursors.Default;
                }
                else//不正値に対して処理をキャンセル
                {
                    e.Cancel = true;
                }
            }

        }

        //値変更時
        private void control_ValueModified(object sender, EventArgs e)
        {
            // This keeps the read-only type name box in step with the combo whenever the user
            // picks or types another type ID.
            if (sender == this.cboOrdererTypeID)
            {
                this.txtOrdererTypeName.Value = QueryLstOrdererType.SingleOrNew((int?)this.cboOrdererTypeID.Value).OrdererTypeName;
            }
        }

        #endregion


        /// <summary>
        /// Besides base disposal, this releases the designer's components container when it exists.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryOrdererDialog));
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.lblHandleMode = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOrdererName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sfcLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtChargePersonName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.lblDeleteMessage = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOrdererKana = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.sfcLabel4 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.numOrdererID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.sfcLabel5 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.txtOrdererTypeName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.cboOrdererTypeID = new Ixvilix.Construction.Windows.Controls.SfcComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargePersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(264, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(368, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblHandleMode
            // 
            this.lblHandleMode.BackColor = System.Drawing.Color.Cornsilk;
            this.lblHandleMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHandleMode.ForeColor = System.Drawing.Color.Green;
            this.lblHandleMode.Location = new System.Drawing.Point(376, 12);
            this.lblHandleMode.Name = "lblHandleMode";
            this.lblHandleMode.Size = new System.Drawing.Size(96, 24);
            this.lblHandleMode.TabIndex = 14;
            this.lblHandleMode.Value = "[操作モード]";
            // 
            // sfcLabel2
            // 
            this.sfcLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel2.ForeColor = System.Drawing.Color.White;
            this.sfcLabel2.Location = new System.Drawing.Point(12, 44);
            this.sfcLabel2.Name = "sfcLabel2";
            this.sfcLabel2.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel2.TabIndex = 2;
            this.sfcLabel2.Value = "発注者名";
            // 
            // txtOrdererName
            // 
            this.txtOrdererName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtOrdererName.InputLength = 40;
            this.txtOrdererName.Location = new System.Drawing.Point(108, 44);
            this.txtOrdererName.Name = "txtOrdererName";
            this.txtOrdererName.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererName.TabIndex = 3;
            this.txtOrdererName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel1
            // 
            this.sfcLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel1.ForeColor = System.Drawing.Color.White;
            this.sfcLabel1.Location = new System.Drawing.Point(12, 12);
            this.sfcLabel1.Name = "sfcLabel1";
            this.sfcLabel1.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel1.TabIndex = 0;
            this.sfcLabel1.Value = "発注者コード";
            // 
            // sfcLabel3
            // 
            this.sfcLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel3.ForeColor = System.Drawing.Color.White;
            this.sfcLabel3.Location = new System.Drawing.Point(12, 108);
            this.sfcLabel3.Name = "sfcLabel3";
            this.sfcLabel3.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel3.TabIndex = 6;
            this.sfcLabel3.Value = "担当者名";
            // 
            // txtChargePersonName
            // 
            this.txtChargePersonName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtChargePersonName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtChargePersonName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtChargePersonName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtChargePersonName.InputLength = 20;
            this.txtChargePersonName.Location = new System.Drawing.Point(108, 108);
            this.txtChargePersonName.Name = "txtChargePersonName";
            this.txtChargePersonName.Size = new System.Drawing.Size(148, 24);
            this.txtChargePersonName.TabIndex = 7;
            this.txtChargePersonName.Value = "ＮＮＮＮＮＮＮＮＮＮ";
            // 
            // lblDeleteMessage
            // 
            this.lblDeleteMessage.BackColor = System.Drawing.Color.Cornsilk;
            this.lblDeleteMessage.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteMessage.Location = new System.Drawing.Point(12, 196);
            this.lblDeleteMessage.Name = "lblDeleteMessage";
            this.lblDeleteMessage.Size = new System.Drawing.Size(248, 28);
            this.lblDeleteMessage.TabIndex = 11;
            this.lblDeleteMessage.Value = "このマスタを削除します。よろしいですか？";
            // 
            // txtOrdererKana
            // 
            this.txtOrdererKana.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererKana.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererKana.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererKana.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.txtOrdererKana.InputLength = 40;
            this.txtOrdererKana.Location = new System.Drawing.Point(108, 76);
            this.txtOrdererKana.Name = "txtOrdererKana";
            this.txtOrdererKana.Size = new System.Drawing.Size(288, 24);
            this.txtOrdererKana.TabIndex = 5;
            this.txtOrdererKana.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // sfcLabel4
            // 
            this.sfcLabel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel4.ForeColor = System.Drawing.Color.White;
            this.sfcLabel4.Location = new System.Drawing.Point(12, 76);
            this.sfcLabel4.Name = "sfcLabel4";
            this.sfcLabel4.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel4.TabIndex = 4;
            this.sfcLabel4.Value = "発注者カナ";
            // 
            // numOrdererID
            // 
            this.numOrdererID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numOrdererID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numOrdererID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numOrdererID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Right, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numOrdererID.Location = new System.Drawing.Point(108, 12);
            this.numOrdererID.Name = "numOrdererID";
            this.numOrdererID.Size = new System.Drawing.Size(52, 24);
            this.numOrdererID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numOrdererID.TabIndex = 1;
            this.numOrdererID.Value = 999999;
            // 
            // sfcLabel5
            // 
            this.sfcLabel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.sfcLabel5.ForeColor = System.Drawing.Color.White;
            this.sfcLabel5.Location = new System.Drawing.Point(12, 140);
            this.sfcLabel5.Name = "sfcLabel5";
            this.sfcLabel5.Size = new System.Drawing.Size(96, 24);
            this.sfcLabel5.TabIndex = 8;
            this.sfcLabel5.Value = "発注者区分";
            // 
            // txtOrdererTypeName
            // 
            this.txtOrdererTypeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOrdererTypeName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtOrdererTypeName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOrdererTypeName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtOrdererTypeName.Location = new System.Drawing.Point(148, 140);
            this.txtOrdererTypeName.Name = "txtOrdererTypeName";
            this.txtOrdererTypeName.ReadOnly = true;
            this.txtOrdererTypeName.Size = new System.Drawing.Size(80, 24);
            this.txtOrdererTypeName.TabIndex = 10;
            this.txtOrdererTypeName.TabStop = false;
            this.txtOrdererTypeName.Value = "ＮＮＮＮＮ";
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
            this.cboOrdererTypeID.ListBoxStyle = GrapeCity.Win.Input.ListBoxStyle.AutoComplete;
            this.cboOrdererTypeID.Location = new System.Drawing.Point(108, 140);
            this.cboOrdererTypeID.Name = "cboOrdererTypeID";
            this.cboOrdererTypeID.ScrollBarMode = GrapeCity.Win.Input.ScrollBarMode.Automatic;
            this.cboOrdererTypeID.Size = new System.Drawing.Size(40, 24);
            this.cboOrdererTypeID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Right, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.cboOrdererTypeID.TabIndex = 9;
            this.cboOrdererTypeID.TextHAlign = GrapeCity.Win.Input.AlignHorizontal.Right;
            this.cboOrdererTypeID.Value = 99;
            this.cboOrdererTypeID.ValueType = Ixvilix.Construction.Windows.Controls.SfcComboBox.ValueTypeItem.Int32;
            this.cboOrdererTypeID.ValueModified += new System.EventHandler(this.control_ValueModified);
            // 
            // EntryOrdererDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(482, 238);
            this.Controls.Add(this.txtOrdererTypeName);
            this.Controls.Add(this.cboOrdererTypeID);
            this.Controls.Add(this.numOrdererID);
            this.Controls.Add(this.lblDeleteMessage);
            this.Controls.Add(this.txtChargePersonName);
            this.Controls.Add(this.sfcLabel3);
            this.Controls.Add(this.lblHandleMode);
            this.Controls.Add(this.sfcLabel4);
            this.Controls.Add(this.txtOrdererKana);
            this.Controls.Add(this.sfcLabel5);
            this.Controls.Add(this.sfcLabel2);
            this.Controls.Add(this.txtOrdererName);
            this.Controls.Add(this.sfcLabel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntryOrdererDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "発注者マスタ";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargePersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererKana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrdererID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrdererTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrdererTypeID)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This container is created by the designer only when a form has components that need
        /// disposing; it stays null otherwise, which is why Dispose checks for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnOK;
        private Ixvilix.Construction.Windows.Controls.SfcButton btnCancel;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblHandleMode;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel2;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOrdererName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel1;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel3;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtChargePersonName;
        private Ixvilix.Construction.Windows.Controls.SfcLabel lblDeleteMessage;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOrdererKana;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel4;
        private Ixvilix.Construction.Windows.Controls.SfcNumberBox numOrdererID;
        private Ixvilix.Construction.Windows.Controls.SfcLabel sfcLabel5;
        private Ixvilix.Construction.Windows.Controls.SfcTextBox txtOrdererTypeName;
        private Ixvilix.Construction.Windows.Controls.SfcComboBox cboOrdererTypeID;

        #endregion

    }
}
