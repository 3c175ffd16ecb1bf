/*
 * A modal dialog for searching TrnCsm1100 rows that belong to one TrnCsmFile and returning the
 * rows the user selects. The rows can be filtered by date range, supplier and summary text. The
 * constructor loads the file and the default supplier. Form_Load sets the sort order, shows the
 * construction name and runs the first search. RefreshItemList stores the results in _dataList and
 * sizes the grid to match. The grid then asks sheItemList_CellValueNeeded for each cell, using the
 * grid row index as the list index. When the dialog closes with OK, Form_Closing validates the
 * selection and then copies it into SearchResult and sets IsCopyWithSupplier; if validation fails,
 * the close is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.DB;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.CostManager.CsmUnit1010
{
    /// <summary>
    /// 検収明細検索ダイアログ
    /// </summary>
    public class SearchCsm1100Dialog : SfcForm
    {
        #region コンポーネント

        System.ComponentModel.IContainer components;
        private SfcButton btnOK;
        private SfcButton btnCancel;
        private SfcPanel selriniaPanel1;
        private SfcLabel selriniaLabel8;
        private SfcDateBox dteToDate;
        private SfcDateBox dteFromDate;
        private SfcLabel selriniaLabel10;
        private SfcButton btnSeachSupplier;
        private SfcNumberBox numSupplierID;
        private SfcTextBox txtSummary;
        private SfcTextBox txtSupplierName;
        private SfcLabel selriniaLabel3;
        private SfcButton btnSearch;
        private SfcLabel selriniaLabel2;
        private SfcLabel selriniaLabel1;
        private SfcRadioGroup rdoSortType;
        private SfcSheet sheItemList;
        private SfcLabel selriniaLabel9;
        private SfcButton btnSearchFile;
        private SfcTextBox txtConstructionName;
        private SelriniaCheckBox chkCopyWithSupplier;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchCsm1100Dialog));
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem1 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem2 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem radioItem3 = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup.RadioItem();
            this.btnOK = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.btnCancel = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.selriniaPanel1 = new Ixvilix.Construction.Windows.Controls.SfcPanel();
            this.txtConstructionName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.selriniaLabel8 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.selriniaLabel9 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearchFile = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.dteToDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.dteFromDate = new Ixvilix.Construction.Windows.Controls.SfcDateBox();
            this.rdoSortType = new Ixvilix.Construction.Windows.Controls.SfcRadioGroup();
            this.selriniaLabel10 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSeachSupplier = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.numSupplierID = new Ixvilix.Construction.Windows.Controls.SfcNumberBox();
            this.txtSummary = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.txtSupplierName = new Ixvilix.Construction.Windows.Controls.SfcTextBox();
            this.selriniaLabel3 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.btnSearch = new Ixvilix.Construction.Windows.Controls.SfcButton();
            this.selriniaLabel2 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.selriniaLabel1 = new Ixvilix.Construction.Windows.Controls.SfcLabel();
            this.sheItemList = new Ixvilix.Construction.Windows.Controls.SfcSheet();
            this.chkCopyWithSupplier = new Ixvilix.Construction.Windows.Controls.SelriniaCheckBox();
            this.selriniaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheItemList)).BeginInit();
            this.SuspendLayout();
            //
            // btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(968, 613);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "選択";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1072, 613);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // selriniaPanel1
            //
            this.selriniaPanel1.BackColor = System.Drawing.Color.AliceBlue;
            this.selriniaPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.selriniaPanel1.Controls.Add(this.txtConstructionName);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel8);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel9);
            this.selriniaPanel1.Controls.Add(this.btnSearchFile);
            this.selriniaPanel1.Controls.Add(this.dteToDate);
            this.selriniaPanel1.Controls.Add(this.dteFromDate);
            this.selriniaPanel1.Controls.Add(this.rdoSortType);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel10);
            this.selriniaPanel1.Controls.Add(this.btnSeachSupplier);
            this.selriniaPanel1.Controls.Add(this.numSupplierID);
            this.selriniaPanel1.Controls.Add(this.txtSummary);
            this.selriniaPanel1.Controls.Add(this.txtSupplierName);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel3);
            this.selriniaPanel1.Controls.Add(this.btnSearch);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel2);
            this.selriniaPanel1.Controls.Add(this.selriniaLabel1);
            this.selriniaPanel1.Location = new System.Drawing.Point(4, 4);
            this.selriniaPanel1.Name = "selriniaPanel1";
            this.selriniaPanel1.Size = new System.Drawing.Size(728, 148);
            this.selriniaPanel1.TabIndex = 0;
            //
            // txtConstructionName
            //
            this.txtConstructionName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.txtConstructionName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtConstructionName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtConstructionName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtConstructionName.InputLength = 40;
            this.txtConstructionName.Location = new System.Drawing.Point(124, 4);
            this.txtConstructionName.Name = "txtConstructionName";
            this.txtConstructionName.ReadOnly = true;
            this.txtConstructionName.Size = new System.Drawing.Size(576, 24);
            this.txtConstructionName.TabIndex = 2;
            this.txtConstructionName.TabStop = false;
            this.txtConstructionName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            // selriniaLabel8
            //
            this.selriniaLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel8.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel8.Location = new System.Drawing.Point(4, 32);
            this.selriniaLabel8.Name = "selriniaLabel8";
            this.selriniaLabel8.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel8.TabIndex = 3;
            this.selriniaLabel8.Value = "日付";
            //
            // selriniaLabel9
            //
            this.selriniaLabel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel9.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel9.Location = new System.Drawing.Point(4, 4);
            this.selriniaLabel9.Name = "selriniaLabel9";
            this.selriniaLabel9.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel9.TabIndex = 0;
            this.selriniaLabel9.Value = "工事名";
            //
            // btnSearchFile
            //
            this.btnSearchFile.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchFile.Image")));
            this.btnSearchFile.Location = new System.Drawing.Point(100, 4);
            this.btnSearchFile.Name = "btnSearchFile";
            this.btnSearchFile.Size = new System.Drawing.Size(24, 24);
            this.btnSearchFile.TabIndex = 1;
            this.btnSearchFile.TabStop = false;
            this.btnSearchFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchFile.UseVisualStyleBackColor = true;
            this.btnSearchFile.Click += new System.EventHandler(this.btnSearchFile_Click);
            //
            // dteToDate
            //
            this.dteToDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteToDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteToDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteToDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteToDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.dteToDate.Location = new System.Drawing.Point(220, 32);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(96, 24);
            this.dteToDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteToDate.TabIndex = 6;
            this.dteToDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            //
            // dteFromDate
            //
            this.dteFromDate.DisabledBackColor = System.Drawing.Color.LightGray;
            this.dteFromDate.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.dteFromDate.DropDownCalendar.FocusDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.SelectedDate = new GrapeCity.Win.Input.DateTimeEx(new System.DateTime(2011, 6, 13, 0, 0, 0, 0));
            this.dteFromDate.DropDownCalendar.Size = new System.Drawing.Size(172, 181);
            this.dteFromDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.dteFromDate.Location = new System.Drawing.Point(100, 32);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(96, 24);
            this.dteFromDate.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.dteFromDate.TabIndex = 4;
            this.dteFromDate.Value = new System.DateTime(2014, 5, 30, 0, 0, 0, 0);
            //
            // rdoSortType
            //
            this.rdoSortType.DisabledBackColor = System.Drawing.Color.LightGray;
            this.rdoSortType.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.rdoSortType.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            radioItem1.Text = "登録順";
            radioItem1.Value = 1;
            radioItem2.Text = "日付順";
            radioItem2.Value = 2;
            radioItem3.Text = "仕入先コード順";
            radioItem3.Value = 3;
            this.rdoSortType.Items.Add(radioItem1);
            this.rdoSortType.Items.Add(radioItem2);
            this.rdoSortType.Items.Add(radioItem3);
            this.rdoSortType.Location = new System.Drawing.Point(100, 116);
            this.rdoSortType.Name = "rdoSortType";
            this.rdoSortType.Size = new System.Drawing.Size(288, 24);
            this.rdoSortType.TabIndex = 18;
            this.rdoSortType.TabStop = false;
            //
            // selriniaLabel10
            //
            this.selriniaLabel10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selriniaLabel10.Location = new System.Drawing.Point(196, 32);
            this.selriniaLabel10.Name = "selriniaLabel10";
            this.selriniaLabel10.Size = new System.Drawing.Size(24, 24);
            this.selriniaLabel10.TabIndex = 5;
            this.selriniaLabel10.Value = "～";
            //
            // btnSeachSupplier
            //
            this.btnSeachSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnSeachSupplier.Image")));
            this.btnSeachSupplier.Location = new System.Drawing.Point(152, 60);
            this.btnSeachSupplier.Name = "btnSeachSupplier";
            this.btnSeachSupplier.Size = new System.Drawing.Size(24, 24);
            this.btnSeachSupplier.TabIndex = 9;
            this.btnSeachSupplier.TabStop = false;
            this.btnSeachSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSeachSupplier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSeachSupplier.UseVisualStyleBackColor = true;
            this.btnSeachSupplier.Click += new System.EventHandler(this.btnSeachSupplier_Click);
            //
            // numSupplierID
            //
            this.numSupplierID.DisabledBackColor = System.Drawing.Color.LightGray;
            this.numSupplierID.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.numSupplierID.DisplayFormat = new GrapeCity.Win.Input.NumberDisplayFormat("#####0", "", "", "-", "", "", "");
            this.numSupplierID.DropDown = new GrapeCity.Win.Input.DropDown(GrapeCity.Win.Input.ButtonPosition.Inside, true, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.numSupplierID.Location = new System.Drawing.Point(100, 60);
            this.numSupplierID.Name = "numSupplierID";
            this.numSupplierID.Size = new System.Drawing.Size(52, 24);
            this.numSupplierID.Spin = new GrapeCity.Win.Input.Spin(0, 1, false, true, GrapeCity.Win.Input.ButtonPosition.Inside, false, GrapeCity.Win.Input.Visibility.NotShown, System.Windows.Forms.FlatStyle.System);
            this.numSupplierID.TabIndex = 8;
            this.numSupplierID.Value = new decimal(new int[] {
                                                                 999999,
                                                                 0,
                                                                 0,
                                                                 0});
            this.numSupplierID.ValueModified += new System.EventHandler(this.control_ValueModified);
            //
            // txtSummary
            //
            this.txtSummary.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSummary.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSummary.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtSummary.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSummary.InputLength = 40;
            this.txtSummary.Location = new System.Drawing.Point(100, 88);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(288, 24);
            this.txtSummary.TabIndex = 16;
            this.txtSummary.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            // txtSupplierName
            //
            this.txtSupplierName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.txtSupplierName.DisabledBackColor = System.Drawing.Color.LightGray;
            this.txtSupplierName.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplierName.Font = new System.Drawing.Font("ＭＳ ゴシック", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.txtSupplierName.InputLength = 40;
            this.txtSupplierName.Location = new System.Drawing.Point(176, 60);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new System.Drawing.Size(288, 24);
            this.txtSupplierName.TabIndex = 10;
            this.txtSupplierName.TabStop = false;
            this.txtSupplierName.Value = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            // selriniaLabel3
            //
            this.selriniaLabel3.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel3.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel3.Location = new System.Drawing.Point(4, 116);
            this.selriniaLabel3.Name = "selriniaLabel3";
            this.selriniaLabel3.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel3.TabIndex = 17;
            this.selriniaLabel3.Value = "表示順";
            //
            // btnSearch
            //
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(620, 60);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 80);
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "検索";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // selriniaLabel2
            //
            this.selriniaLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel2.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel2.Location = new System.Drawing.Point(4, 88);
            this.selriniaLabel2.Name = "selriniaLabel2";
            this.selriniaLabel2.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel2.TabIndex = 15;
            this.selriniaLabel2.Value = "細目";
            //
            // selriniaLabel1
            //
            this.selriniaLabel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.selriniaLabel1.ForeColor = System.Drawing.Color.White;
            this.selriniaLabel1.Location = new System.Drawing.Point(4, 60);
            this.selriniaLabel1.Name = "selriniaLabel1";
            this.selriniaLabel1.Size = new System.Drawing.Size(96, 24);
            this.selriniaLabel1.TabIndex = 7;
            this.selriniaLabel1.Value = "仕入先";
            //
            // sheItemList
            //
            this.sheItemList.AlternateMRowColor = true;
            this.sheItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sheItemList.ColumnFooters.Highlight = false;
            this.sheItemList.ColumnHeaders.Highlight = false;
            this.sheItemList.Data = ((GrapeCity.Win.ElTabelle.TemplateData)(resources.GetObject("sheItemList.Data")));
            this.sheItemList.EditType = ((GrapeCity.Win.ElTabelle.EditType)(2));
            this.sheItemList.FreezeColumns = 1;
            this.sheItemList.FreezeLine = new GrapeCity.Win.ElTabelle.GridLine(GrapeCity.Win.ElTabelle.GridLineStyle.None, System.Drawing.Color.Black);
            this.sheItemList.KeepHighlighted = true;
            this.sheItemList.Location = new System.Drawing.Point(0, 156);
            this.sheItemList.MaxMRows = 20;
            this.sheItemList.MRowColorPattern = new System.Drawing.Color[] {
                                                                               System.Drawing.Color.GhostWhite,
                                                                               System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(231)), ((System.Byte)(249)))};
            this.sheItemList.Name = "sheItemList";
            this.sheItemList.ProcessReturnKey = false;
            this.sheItemList.ProcessTabKey = false;
            this.sheItemList.RowFooters.Highlight = false;
            this.sheItemList.RowFooters.MaxMFooters = 20;
            this.sheItemList.RowHeaders.AllowResize = ((GrapeCity.Win.ElTabelle.DirectionMode)(0));
            this.sheItemList.RowHeaders.Highlight = false;
            this.sheItemList.RowHeaders.MaxMHeaders = 20;
            this.sheItemList.SelectionType = ((GrapeCity.Win.ElTabelle.SelectionType)(2));
            this.sheItemList.Size = new System.Drawing.Size(1184, 446);
            this.sheItemList.TabIndex = 1;
            this.sheItemList.ViewMode = ((GrapeCity.Win.ElTabelle.MViewMode)(3));
            this.sheItemList.Enter += new System.EventHandler(this.sheItemList_Enter);
            this.sheItemList.Leave += new System.EventHandler(this.sheItemList_Leave);
            this.sheItemList.CellValueNeeded += new GrapeCity.Win.ElTabelle.MCellValueEventHandler(this.sheItemList_CellValueNeeded);
            //
            // chkCopyWithSupplier
            //
            this.chkCopyWithSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.chkCopyWithSupplier.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.chkCopyWithSupplier.Location = new System.Drawing.Point(744, 614);
            this.chkCopyWithSupplier.Name = "chkCopyWithSupplier";
            this.chkCopyWithSupplier.Size = new System.Drawing.Size(208, 28);
            this.chkCopyWithSupplier.TabIndex = 2;
            this.chkCopyWithSupplier.Text = "仕入先も含めて複写する";
            //
            // SearchCsm1100Dialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1184, 652);
            this.Controls.Add(this.chkCopyWithSupplier);
            this.Controls.Add(this.sheItemList);
            this.Controls.Add(this.selriniaPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "SearchCsm1100Dialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "データ参照";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.selriniaPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConstructionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSupplierID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheItemList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// File whose rows are searched, replaced from the file search dialog. While it is null,
        /// RefreshItemList produces an empty list instead of querying.
        /// </summary>
        TrnCsmFile _targetFile;
        /// <summary>
        /// Results of the last search. Grid row N shows element N, so CellValueNeeded and
        /// GetSelectionItems both depend on this list and MaxMRows staying the same length.
        /// </summary>
        List<TrnCsm1100> _dataList;

        /// <summary>
        /// 帳票検索ファイルダイアログ.
        /// </summary>
        /// <param name="defaultFileID">Default 帳票ID</param>
        /// <param name="defaultSupplierID">Default 仕入先ID</param>
        public SearchCsm1100Dialog(int? defaultFileID, int? defaultSupplierID)
            : base()
        {
            this.InitializeComponent();
            this.AdjustFormSize();

            this.sheItemList.Initialize(false, true);
            this.sheItemList.InitializeComboItems<int>();
            // The grid starts with one row until Form_Load's search sets the real row count.
            this.sheItemList.MaxMRows = 1;
            // One data context serves both lookups and is disposed once they finish.
            using (var dc = new AppDataContext()) {
                this._targetFile = QueryTrnCsmFile.Single(defaultFileID, dc);
                var supplier = QueryMstSupplier.SingleOrNew(defaultSupplierID, dc);

                // Replaces the values set in InitializeComponent. The date and summary filters
                // start empty, and the supplier filter starts as defaultSupplierID with the name
                // from SingleOrNew.
                this.txtSupplierName.Value = null;
                this.dteFromDate.Value = null;
                this.dteToDate.Value = null;
                this.numSupplierID.Value = defaultSupplierID;
                this.txtSupplierName.Value = supplier.SupplierName;
                this.txtSummary.Value = null;
                this.chkCopyWithSupplier.Value = 0;
                // Stays false unless the dialog is closed with OK and the check box is 1.
                this.IsCopyWithSupplier = false;
            }
        }

        /// <summary>
        /// 検収明細検索結果.
        /// </summary>
        public List<TrnCsm1100> SearchResult { get; set; }

        /// <summary>
        /// 仕入先を含んで複写するか
        /// </summary>
        public bool IsCopyWithSupplier { get; set; }

        /// <summary>
        ///検索を実行して一覧を作成し
        ///画面表示を更新する。 .
        /// </summary>      
        private void RefreshItemList()
        {
            if (this._targetFile != null) {
                // The sort radio value is cast to the query's SortType (1 registration, 2 date, 3
                // supplier code), so rdoSortType must hold a value. Form_Load sets it before the
                // first call. Empty filter boxes are passed on as null.
                this._dataList = QueryTrnCsm1100.ToList((QueryTrnCsm1100.SortType)this.rdoSortType.Value.Value, this._targetFile.FileID, this.dteFromDate.Value, this.dteToDate.Value, (int?)this.numSupplierID.Value, this.txtSummary.Value);
            } else {
                this._dataList = new List<TrnCsm1100>();
            }
            // The row count follows the list, so cell requests stay within _dataList. For example,
            // 12 results give MaxMRows 12.
            this.sheItemList.MaxMRows = this._dataList.Count;
            if (sheItemList.MRows.Count > 0) {
                // With rows present, the last row becomes active; with 12 rows that is index 11.
                sheItemList.ActiveMRowIndex = this.sheItemList.MaxMRows - 1;
            }
            btnOK.Enabled = SfcConvert.ToBoolean(sheItemList.MRows.Count);
        }

        /// <summary>
        /// 画面上部の工事名表示を更新する。 .
        /// </summary>      
        private void SetConstructionName()
        {
            if (this._targetFile != null) {
                // Joins rows 0 and 1 of ConstructionName, as returned by Calculation.GetStrintRow,
                // with a single space.
                this.txtConstructionName.Value = Calculation.GetStrintRow(this._targetFile.ConstructionName, 0) + " " + Calculation.GetStrintRow(this._targetFile.ConstructionName, 1);
            } else {
                this.txtConstructionName.Value = null;
            }
        }

        /// <summary>
        /// 選択行リストを作成する。 .
        /// </summary> 
        /// <returns>選択行リスト.</returns>
        private List<TrnCsm1100> GetSelectionItems()
        {
            List<TrnCsm1100> result = new List<TrnCsm1100>();
            // Each selection range adds its rows from top to bottom, in range order. Ranges 2–4
            // and 7 yield elements 2, 3, 4 and 7, and overlapping ranges add the same row more
            // than once.
            MRange[] selectionRanges = this.sheItemList.GetSelectionRanges();
            foreach (MRange selectionRange in selectionRanges) {
                for (int targetMRow = selectionRange.TopMRow; targetMRow <= selectionRange.BottomMRow; targetMRow++) {
                    result.Add(this._dataList[targetMRow]);
                }
            }
            return result;
        }

        /// <summary>
        /// チェック処理。 .
        /// </summary> 
        /// <returns>チェック結果.</returns>
        private DialogResult CheckValidity()
        {
            DialogResult result = System.Windows.Forms.DialogResult.OK;

            // When the copy-with-supplier box is 1, the selected rows may span only one supplier.
            // For example, SupplierIDs 5, 5 and 8 give two distinct values, which shows the stop
            // message and returns Cancel.
            if (result == System.Windows.Forms.DialogResult.OK) {
                // 入力チェック
                if (this.chkCopyWithSupplier.Value == 1 && this.chkCopyWithSupplier.Value != null) {
                    // 仕入先を含んで複写する　が選択された場合かつ、仕入先を複数選んでいたらエラーにする。
                    if (this.GetSelectionItems().Select(row => row.SupplierID).Distinct().Count() > 1) {
                        SfcMessageBox.Show("「仕入先を含めて複写する」がONの場合、複数の仕入先を選択することはできません。", SfcMessageBoxStyle.Stop);
                        result = DialogResult.Cancel;
                    }
                }
            }
            
            // OK lets Form_Closing accept the selection; Cancel keeps the dialog open.
            return result;
        }


        /// <summary>
        /// このForm.Load イベントで実行される処理です。 .
        /// </summary>     
        private void Form_Load(object sender, EventArgs e)
        {
            // The sort type comes from system settings before the first search, because
            // RefreshItemList casts this value.
            this.rdoSortType.Value = AppSettings.GetSysSettingsValue<int>("DefaultSortType", "Csm1100SearchScreen");
            this.SetConstructionName();
            this.RefreshItemList();
            // Created after the first search; Form_Closing appends the selected rows to this list.
            this.SearchResult = new List<TrnCsm1100>();
        }

        /// <summary>
        /// このForm.Closing イベントで実行される処理です。 .
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // btnOK's DialogResult makes this OK. Closing with the cancel button skips validation
            // and leaves SearchResult empty.
            if (this.DialogResult == DialogResult.OK) {
                //キャンセルボタンを押していない時の処理

                if (this.CheckValidity() == DialogResult.OK) {
                    this.SearchResult.AddRange(this.GetSelectionItems());
                    this.IsCopyWithSupplier = this.chkCopyWithSupplier.Value == 1;
                } else {
                    // Cancelling the close keeps the dialog open after the error message, so the
                    // user can change the selection.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        //「検索」ボタンのClickイベント .
        /// </summary>
        private void btnSearch_Click(Object sender, EventArgs e)
        {
            this.RefreshItemList();
            // Focusing the grid runs sheItemList_Enter, which makes Enter act as the select
            // button.
            this.sheItemList.Select();
        }

        /// <summary>
        //「参照」ボタンのClickイベント .
        /// </summary>
        private void btnSearchFile_Click(Object sender, EventArgs e)
        {
            // Opens the file search with the profile's default filters. Only a non-null result
            // replaces the file, refreshes the construction name and runs a new search.
            TrnCsmFile file = QueryTrnCsmFile.ShowSearchDialog(AppSettings.ProFile.ScreenControl.DefaultSearchFileFromDate, AppSettings.ProFile.ScreenControl.DefaultSearchFileToDate, AppSettings.ProFile.ScreenControl.DefaultSearchOrdererType, AppSettings.ProFile.ScreenControl.DefaultSearchOrdererID, AppSettings.ProFile.ScreenControl.DefaultSearchStatus, AppSettings.ProFile.ScreenControl.DefaultSearchSortType);
            if (file != null) {
                this._targetFile = file;
                this.SetConstructionName();
                this.RefreshItemList();
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        //「参照」ボタンのClickイベント .
        /// </summary>
        private void btnSeachSupplier_Click(Object sender, EventArgs e)
        {
            var supplier = QueryMstSupplier.ShowSearchDialog(null);
            if (supplier != null) {
                // The ID is set in code and the name handler is called directly, so the supplier
                // name is refreshed at once.
                this.numSupplierID.Value = supplier.SupplierID;
                this.control_ValueModified(this.numSupplierID, new EventArgs());
                // Marks the form's controls as modified through SfcForm's flag.
                this.ControlsModified = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// 仕入先IDが変更されたら、仕入先名を表示し直す。.
        /// </summary>
        private void control_ValueModified(object sender, EventArgs e)
        {
            if (sender == this.numSupplierID) {
                // Looks up the supplier on each ID change and shows its SupplierName; other
                // senders are ignored.
                var supplier = QueryMstSupplier.SingleOrNew((int?)this.numSupplierID.Value);
                this.txtSupplierName.Value = supplier.SupplierName;
            }
        }

        private void sheItemList_Enter(object sender, EventArgs e)
        {
            // While the grid has focus, Enter confirms the selection through btnOK; Leave restores
            // the default behaviour.
            this.AcceptButton = this.btnOK;
            this.ProcessReturnKey = SfcForm.ProcessReturnKeyItem.Special;
        }

        void sheItemList_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
            this.ProcessReturnKey = SfcForm.ProcessReturnKeyItem.Default;
        }

        /// <summary>
        /// スプレッド描画時に値を取得
        /// </summary>
        private void sheItemList_CellValueNeeded(object sender, MCellValueEventArgs e)
        {
            // The column key picks which field of row e.Position.MRow is shown, and unknown keys
            // leave the value unset. SupplierName and SubExpenseName run a lookup each time such a
            // cell needs its value.
            switch (this.sheItemList[e.Position].Key) {
                case "SummaryDate":
                    e.Value = this._dataList[e.Position.MRow].SummaryDate;
                    break;
                case "SupplierID":
                    e.Value = this._dataList[e.Position.MRow].SupplierID;
                    break;
                case "SupplierName":
                    e.Value = QueryMstSupplier.SingleOrNew(this._dataList[e.Position.MRow].SupplierID).SupplierName;
                    break;
                case "Summary":
                    e.Value = this._dataList[e.Position.MRow].Summary;
                    break;
                case "Quantity":
                    e.Value = this._dataList[e.Position.MRow].Quantity;
                    break;
                case "UnitName":
                    e.Value = this._dataList[e.Position.MRow].UnitName;
                    break;
                case "UnitPrice":
                    e.Value = this._dataList[e.Position.MRow].UnitPrice;
                    break;
                case "Amount":
                    e.Value = this._dataList[e.Position.MRow].Amount;
                    break;
                case "SubExpenseName":
                    e.Value = QueryLstSubExpense.SingleOrNew(_dataList[e.Position.MRow].SubExpenseID).SubExpenseName;
                    break;
                case "Memo":
                    e.Value = this._dataList[e.Position.MRow].Memo;
                    break;
                default:
                    break;
            }
        }
    }
}
