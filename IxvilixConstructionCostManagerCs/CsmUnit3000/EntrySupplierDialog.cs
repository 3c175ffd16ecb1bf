/*
 * Edits one supplier master record in one of four modes: New, Copy, Edit or Delete. The
 * constructor sets up the controls for the mode, the Load event fills them from the database, and
 * the closing handler confirms unsaved changes, validates, then saves or deletes. Each step opens
 * and disposes its own AppDataContext. The mode and the capsule passed by the caller are the
 * shared state. After a save, the capsule holds the saved entity so the caller can read it back.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SysDate = System.DateTime;

using GrapeCity.Win.Input;
using GrapeCity.Win.MultiRow;

using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.IO;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.CostManager.CsmCommon;

namespace Ixvilix.Construction.CostManager.CsmUnit3000
{

    public partial class EntrySupplierDialog : SfcForm
    {

        /// <summary>
        /// Chosen at construction and never changed; it selects the branch taken in the
        /// constructor, LoadScreen, SaveScreen, CheckValidity and Form_Closing.
        /// </summary>
        private MasterHandleMode _masterHandleMode;
        /// <summary>
        /// In Copy, Edit and Delete, its Value's SupplierID picks the record to read. SaveScreen
        /// replaces its Value with the entity just written.
        /// </summary>
        private SfcCapsular<MstSupplier> _targetMaster;

        public EntrySupplierDialog(MasterHandleMode masterHandleMode, SfcCapsular<MstSupplier> targetMaster)
        {
            // Must run before the mode switch below, which sets properties on the controls created
            // here.
            InitializeComponent();
            AdjustFormSize();

            //-------------------------///
            //   外部アクセス変数の設定 ///
            //-------------------------///
            _masterHandleMode = masterHandleMode;
            _targetMaster = targetMaster;

            //-------------------------///
            //  各コントロール設定処理 ///
            //-------------------------///
            switch (_masterHandleMode)
            {
                // New and Copy leave the code box editable, because CheckValidity requires a new,
                // unused code in these modes.
                case MasterHandleMode.New:
                    lblHandleMode.Text = "【新規作成】";
                    lblDeleteMessage.Visible = false;
                    break;
                case MasterHandleMode.Copy:
                    lblHandleMode.Text = "【複写新規】";
                    lblDeleteMessage.Visible = false;
                    break;
                // The code box is locked so that the SupplierID written back by SaveScreen equals
                // the one it looked the record up by.
                case MasterHandleMode.Edit:
                    lblHandleMode.Text = "【編集】";
                    lblDeleteMessage.Visible = false;
                    numSupplierID.BackColor = CsmCommon.AppColors.ReadOnly;
                    numSupplierID.ReadOnly = true;
                    numSupplierID.TabStop = false;
                    break;
                // Delete mode locks every input, turns OK into a plain text button, and gives
                // Cancel the initial focus.
                case MasterHandleMode.Delete:
                    lblHandleMode.Text = "【削除】";
                    btnOK.Text = "OK";
                    btnOK.Image = null;
                    btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    btnOK.TextImageRelation = TextImageRelation.Overlay;
                    numSupplierID.BackColor = CsmCommon.AppColors.ReadOnly;
                    numSupplierID.ReadOnly = true;
                    numSupplierID.TabStop = false;
                    txtSupplierName.Enabled = false;
                    txtSupplierKana.Enabled = false;
                    btnCancel.Select();
                    break;
            }
        }

        /// <summary>
        /// 画面読み込み処理
        /// </summary>
        private void LoadScreen()
        {
            var db = new AppDataContext();
            MstSupplier entity = null;
            int? preSupplierID = null;

            //---- エンティティの取得 ----
            if (_masterHandleMode == MasterHandleMode.New)
            {
                entity = QueryMstSupplier.New(null);
            }
            else
            {
                entity = QueryMstSupplier.Single(_targetMaster.Value.SupplierID, db);
                // Copy leaves preSupplierID null, so the code box starts empty while the name and
                // kana are copied from the source record. Edit and Delete show the existing code.
                if (_masterHandleMode != MasterHandleMode.Copy) preSupplierID = entity.SupplierID;
            }

            //---- 画面表示 ----
            numSupplierID.Value = preSupplierID;
            txtSupplierName.Value = entity.SupplierName;
            txtSupplierKana.Value = entity.SupplierKana;

            db.Dispose();
        }

        /// <summary>
        /// 画面保存処理
        /// </summary>
        private void SaveScreen()
        {
            var db = new AppDataContext();
            MstSupplier entity = null;

            //---- 対象データの取得 ----
            if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
            {
                // New and Copy both create a fresh entity and queue an insert. Edit instead
                // updates the entity loaded by the original ID.
                entity = QueryMstSupplier.New(null);
                db.InsertOnSubmit(entity);
            }
            else
            {
                entity = QueryMstSupplier.Single(_targetMaster.Value.SupplierID, db);
            }

            //---- 値の設定 ----
            entity.SupplierID = (int)numSupplierID.Value;
            entity.SupplierName = txtSupplierName.Value;
            entity.SupplierKana = txtSupplierKana.Value;
            // UsedDate is stamped on every save, including plain edits.
            entity.UsedDate = SfcDateTime.NowWithoutMillisecond;

            //---- データの保存 ----
            db.SubmitChanges();
            db.Dispose();


            // Hands the written entity back to the caller through the shared capsule.
            _targetMaster.Value = entity;
        }

        /// <summary>
        /// 画面削除処理
        /// </summary>
        private void DeleteScreen()
        {
            var db = new AppDataContext();
            var entity = QueryMstSupplier.Single(_targetMaster.Value.SupplierID, db);

            //---- データの削除 ----
            db.DeleteOnSubmit(entity);
            // DeleteOnSubmit only queues the removal; SubmitChanges performs it.
            db.SubmitChanges();
            db.Dispose();
        }

        /// <summary>
        /// エラーチェック処理
        /// </summary>
        /// <returns>エラーチェック結果が返ります。</returns>
        private DialogResult CheckValidity()
        {
            // Each check runs only while result is still OK, so only the first failure shows a
            // message and moves focus to the code box.
            var result = DialogResult.OK;

            //---- 仕入先コード 入力チェック ----
            if (result == DialogResult.OK)
            {
                // Edit and Delete skip these checks because the code box is read-only in those
                // modes.
                if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
                {
                    if (numSupplierID.Value.HasValue == false)
                    {
                        SfcMessageBox.Show("仕入先コードが設定されていません。", SfcMessageBoxStyle.Warning);
                        result = DialogResult.Cancel;
                        numSupplierID.Select();
                    }
                }
            }

            //---- 仕入先コード 重複チェック ----
            if (result == DialogResult.OK)
            {
                if (_masterHandleMode == MasterHandleMode.New || _masterHandleMode == MasterHandleMode.Copy)
                {
                    // Any existing record with the entered code counts as a duplicate. For
                    // example, entering 120 while supplier 120 exists cancels the close.
                    var entity = QueryMstSupplier.Single((int?)numSupplierID.Value);
                    if (entity != null)
                    {
                        SfcMessageBox.Show("仕入先コードが重複しています。", SfcMessageBoxStyle.Warning);
                        result = DialogResult.Cancel;
                        numSupplierID.Select();
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// 画面ロード時（ShowDialog直前）に画面の読み込みを行います。
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Load fires before the dialog is first shown, so the controls already hold database
            // values when it appears.
            LoadScreen();
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            //---- データ変更有無確認 ---- 
            if (this.DialogResult == DialogResult.Cancel && this.ControlsModified)
            {
                // Yes turns the close into OK, so it goes through validation and saving. No keeps
                // Cancel and closes without saving. Cancel stops the close, and DialogResult stays
                // Cancel, so the blocks below are skipped.
                var checkResult = SfcMessageBox.Show("内容が変更されています。保存しますか？", SfcMessageBoxStyle.YesNoCancel | SfcMessageBoxStyle.DefaultButton2);
                switch (checkResult)
                {
                    case DialogResult.Yes:
                        this.DialogResult = DialogResult.OK;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }

            //---- エラーチェック ----
            if (this.DialogResult == DialogResult.OK)
            {
                // On failure the dialog stays open with the user's input intact.
                if (CheckValidity() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }

            //---- 保存処理 ---- 
            if (this.DialogResult == DialogResult.OK)
            {
                // Repaints both forms before the blocking database work. this.Owner must be set,
                // otherwise this line throws.
                this.Refresh();
                this.Owner.Refresh();
                this.Cursor = Cursors.WaitCursor;

                // SaveScreen itself decides between insert and update, so New, Copy and Edit share
                // it.
                switch (_masterHandleMode)
                {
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
                this.Cursor = Cursors.Default;
            }
        }
    }
}
