using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPivotGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Grid column order on screen follows each VisibleIndex, not the array order; pasting
        /// overwrites existing cells rather than adding rows.
        /// </summary>
        private void InitializeComponentPart5() // 디자이너 Part5
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_MULTIPLE));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();
            this.BTN_EXCEL_DOWNLOAD.Click += new System.EventHandler(this.BTN_EXCEL_DOWNLOAD_Click);
            this.BTN_EXCEL_LOAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL_LOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL_LOAD.ImageOptions.SvgImage")));
            this.BTN_EXCEL_LOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL_LOAD.Location = new System.Drawing.Point(289, 4);
            this.BTN_EXCEL_LOAD.Name = "BTN_EXCEL_LOAD";
            this.BTN_EXCEL_LOAD.Size = new System.Drawing.Size(111, 27);
            this.BTN_EXCEL_LOAD.TabIndex = 620;
            this.BTN_EXCEL_LOAD.Text = "파일 불러오기";
            this.BTN_EXCEL_LOAD.Click += new System.EventHandler(this.BTN_EXCEL_LOAD_Click);
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.AllowDrop = true;
            this.GRID_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_LIST.Location = new System.Drawing.Point(3, 38);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHARGE_DEPT_CD,
            this.RI_CHARGE_RESNO,
            this.RI_OPER_YUMUSANG,
            this.RI_YUMUSANG_CD});
            this.GRID_LIST.Size = new System.Drawing.Size(397, 148);
            this.GRID_LIST.TabIndex = 14;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID_LIST.DragDrop += new System.Windows.Forms.DragEventHandler(this.GRID_LIST_DragDrop);
            this.GRID_LIST.DragEnter += new System.Windows.Forms.DragEventHandler(this.GRID_LIST_DragEnter);
            // 
            // masterView
            // 
            this.masterView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.masterView.Appearance.Row.Font = new System.Drawing.Font("굴림", 9F);
            this.masterView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RCP_NB_MASTER_C,
            this.MODE,
            this.RCP_NB,
            this.RCP_DTD,
            this.STATUS_CD,
            this.CHARGE_DEPT_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO,
            this.CHARGE_RESNO_NM,
            this.YUMUSANG_CD,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.ZIP_CD,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEM_CD,
            this.PUR_DT_DC,
            this.RCP_NB_MASTER,
            this.ITEMGRP_CD,
            this.TYPE_L_CD,
            this.TYPE_M_CD,
            this.TYPE_S_CD,
            this.OPER_YUMUSANG_COL,
            this.METHOD_L_CD,
            this.METHOD_M_CD,
            this.METHOD_S_CD,
            this.SYMPTOM_L_CD,
            this.SYMPTOM_M_CD,
            this.SYMPTOM_S_CD,
            this.DETAIL_DC,
            this.REMARK_DC});
            this.masterView.DetailHeight = 375;
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.masterView_ShowingEditor);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyUp);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // RCP_NB_MASTER_C
            //
            this.RCP_NB_MASTER_C.Caption = " ";
            this.RCP_NB_MASTER_C.FieldName = "RCP_NB_MASTER";
            this.RCP_NB_MASTER_C.Name = "RCP_NB_MASTER_C";
            this.RCP_NB_MASTER_C.Width = 125;
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 50;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 1;
            this.RCP_NB.Width = 104;
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.Caption = "접수일";
            this.RCP_DTD.DisplayFormat.FormatString = "d";
            this.RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 2;
            this.RCP_DTD.Width = 125;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.Width = 83;
            // 
            // CHARGE_DEPT_CD
            // 
            this.CHARGE_DEPT_CD.Caption = "담당부서";
            this.CHARGE_DEPT_CD.ColumnEdit = this.RI_CHARGE_DEPT_CD;
            this.CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Visible = true;
            this.CHARGE_DEPT_CD.VisibleIndex = 3;
            this.CHARGE_DEPT_CD.Width = 170;
            // 
            // RI_CHARGE_DEPT_CD
            // 
            this.RI_CHARGE_DEPT_CD.AutoHeight = false;
            this.RI_CHARGE_DEPT_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_CHARGE_DEPT_CD.DisplayMember = "DEPT_NM";
            this.RI_CHARGE_DEPT_CD.Name = "RI_CHARGE_DEPT_CD";
            this.RI_CHARGE_DEPT_CD.NullText = "";
            this.RI_CHARGE_DEPT_CD.PopupView = this.RI_CHARGE_DEPT_CD_VIEW;
            this.RI_CHARGE_DEPT_CD.ValueMember = "DEPT_CD";
            // 
            // RI_CHARGE_DEPT_CD_VIEW
            // 
            this.RI_CHARGE_DEPT_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_NM});
            this.RI_CHARGE_DEPT_CD_VIEW.DetailHeight = 375;
            this.RI_CHARGE_DEPT_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.RI_CHARGE_DEPT_CD_VIEW.Name = "RI_CHARGE_DEPT_CD_VIEW";
            this.RI_CHARGE_DEPT_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.RI_CHARGE_DEPT_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.Caption = "지점명";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 0;
            this.DEPT_NM.Width = 150;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "담당부서명";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Width = 83;
            // 
            // CHARGE_RESNO
            // 
            this.CHARGE_RESNO.Caption = "담당자";
            this.CHARGE_RESNO.ColumnEdit = this.RI_CHARGE_RESNO;
            this.CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            this.CHARGE_RESNO.Name = "CHARGE_RESNO";
            this.CHARGE_RESNO.Visible = true;
            this.CHARGE_RESNO.VisibleIndex = 4;
            this.CHARGE_RESNO.Width = 125;
            // 
            // RI_CHARGE_RESNO
            // 
            this.RI_CHARGE_RESNO.AutoHeight = false;
            this.RI_CHARGE_RESNO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_CHARGE_RESNO.DisplayMember = "Text";
            this.RI_CHARGE_RESNO.Name = "RI_CHARGE_RESNO";
            this.RI_CHARGE_RESNO.NullText = "";
            this.RI_CHARGE_RESNO.PopupView = this.RI_CHARGE_RESNO_VIEW;
            this.RI_CHARGE_RESNO.ValueMember = "Value";
            // 
            // RI_CHARGE_RESNO_VIEW
            // 
            this.RI_CHARGE_RESNO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.USER_NM,
            this.DEPT_CD});
            this.RI_CHARGE_RESNO_VIEW.DetailHeight = 375;
            this.RI_CHARGE_RESNO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.RI_CHARGE_RESNO_VIEW.Name = "RI_CHARGE_RESNO_VIEW";
            this.RI_CHARGE_RESNO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.RI_CHARGE_RESNO_VIEW.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.RI_CHARGE_RESNO_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // USER_NM
            // 
            this.USER_NM.Caption = "담당자명";
            this.USER_NM.FieldName = "Text";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 0;
            this.USER_NM.Width = 125;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "담당부서코드";
            this.DEPT_CD.FieldName = "ParentCd";
            this.DEPT_CD.Name = "DEPT_CD";
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Width = 80;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.ColumnEdit = this.RI_YUMUSANG_CD;
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 10;
            this.YUMUSANG_CD.Width = 80;
            // 
            // RI_YUMUSANG_CD
            // 
            this.RI_YUMUSANG_CD.AutoHeight = false;
            this.RI_YUMUSANG_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_YUMUSANG_CD.Items.AddRange(new object[] {
            "",
            "무상",
            "유상"});
            this.RI_YUMUSANG_CD.Name = "RI_YUMUSANG_CD";
            // 
            // CUST_NM
            // 
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 5;
            this.CUST_NM.Width = 150;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 6;
            this.CUST_PHONE1.Width = 100;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 7;
            this.CUST_PHONE2.Width = 100;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 8;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 9;
            this.ADDRESS_DC.Width = 200;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 11;
            this.ADDRESS_DETAIL_DC.Width = 200;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "모델";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 21;
            this.ITEM_NM.Width = 150;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 22;
            this.ITEM_DC.Width = 150;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Width = 100;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.Visible = true;
            this.PUR_DT_DC.VisibleIndex = 12;
            this.PUR_DT_DC.Width = 100;
            // 
            // RCP_NB_MASTER
            // 
            this.RCP_NB_MASTER.Caption = "대표접수번호";
            this.RCP_NB_MASTER.FieldName = "RCP_NB_MASTER";
            this.RCP_NB_MASTER.Name = "RCP_NB_MASTER";
            this.RCP_NB_MASTER.Width = 104;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.Caption = "제품군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 20;
            this.ITEMGRP_CD.Width = 100;
            // 
            // TYPE_L_CD
            // 
            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 13;
            this.TYPE_L_CD.Width = 100;
            // 
            // TYPE_M_CD
            // 
            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 14;
            this.TYPE_M_CD.Width = 100;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 15;
            this.TYPE_S_CD.Width = 125;
            // 
            // OPER_YUMUSANG_COL
            // 
            this.OPER_YUMUSANG_COL.Caption = "운영사업자 유무상";
            this.OPER_YUMUSANG_COL.ColumnEdit = this.RI_OPER_YUMUSANG;
            this.OPER_YUMUSANG_COL.FieldName = "OPER_YUMUSANG";
            this.OPER_YUMUSANG_COL.Name = "OPER_YUMUSANG_COL";
            this.OPER_YUMUSANG_COL.Visible = true;
            this.OPER_YUMUSANG_COL.VisibleIndex = 16;
            this.OPER_YUMUSANG_COL.Width = 130;
            // 
            // RI_OPER_YUMUSANG
            // 
            this.RI_OPER_YUMUSANG.AutoHeight = false;
            this.RI_OPER_YUMUSANG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_OPER_YUMUSANG.Items.AddRange(new object[] {
            "",
            "운영사업자 무상",
            "운영사업자 유상"});
            this.RI_OPER_YUMUSANG.Name = "RI_OPER_YUMUSANG";
            // 
            // METHOD_L_CD
            // 
            this.METHOD_L_CD.Caption = "접수방법(대)";
            this.METHOD_L_CD.FieldName = "METHOD_L_CD";
            this.METHOD_L_CD.Name = "METHOD_L_CD";
            this.METHOD_L_CD.Visible = true;
            this.METHOD_L_CD.VisibleIndex = 17;
            this.METHOD_L_CD.Width = 100;
            // 
            // METHOD_M_CD
            // 
            this.METHOD_M_CD.Caption = "접수방법(중)";
            this.METHOD_M_CD.FieldName = "METHOD_M_CD";
            this.METHOD_M_CD.Name = "METHOD_M_CD";
            this.METHOD_M_CD.Visible = true;
            this.METHOD_M_CD.VisibleIndex = 18;
            this.METHOD_M_CD.Width = 100;
            // 
            // METHOD_S_CD
            // 
            this.METHOD_S_CD.Caption = "접수방법(소)";
            this.METHOD_S_CD.FieldName = "METHOD_S_CD";
            this.METHOD_S_CD.Name = "METHOD_S_CD";
            this.METHOD_S_CD.Visible = true;
            this.METHOD_S_CD.VisibleIndex = 19;
            this.METHOD_S_CD.Width = 100;
            // 
            // SYMPTOM_L_CD
            //
            this.SYMPTOM_L_CD.Caption = "증상(대)";
            this.SYMPTOM_L_CD.FieldName = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Name = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Visible = true;
            this.SYMPTOM_L_CD.VisibleIndex = 23;
            this.SYMPTOM_L_CD.Width = 100;
            //
            // SYMPTOM_M_CD
            // 
            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 24;
            this.SYMPTOM_M_CD.Width = 100;
            //
            // SYMPTOM_S_CD
            // 
            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 25;
            this.SYMPTOM_S_CD.Width = 100;
            // 
            // DETAIL_DC
            // 
            this.DETAIL_DC.Caption = "접수내용";
            this.DETAIL_DC.FieldName = "DETAIL_DC";
            this.DETAIL_DC.Name = "DETAIL_DC";
            this.DETAIL_DC.Visible = true;
            this.DETAIL_DC.VisibleIndex = 26;
            this.DETAIL_DC.Width = 200;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.Caption = "특이사항";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 27;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(4, 26);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(192, 171);
            this.controlContainer1.TabIndex = 0;
            // 
            // CBO_TEST_VIEW
            // 
            this.CBO_TEST_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Text});
            this.CBO_TEST_VIEW.Name = "CBO_TEST_VIEW";
            this.CBO_TEST_VIEW.OptionsBehavior.AllowMousePanning = false;
            this.CBO_TEST_VIEW.OptionsBehavior.AllowSmoothScrolling = true;
            this.CBO_TEST_VIEW.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.False;
            this.CBO_TEST_VIEW.OptionsFind.AlwaysVisible = true;
            this.CBO_TEST_VIEW.OptionsTiles.AllowPressAnimation = false;
            this.CBO_TEST_VIEW.OptionsTiles.ColumnCount = 4;
            this.CBO_TEST_VIEW.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.CBO_TEST_VIEW.OptionsTiles.IndentBetweenGroups = 0;
            this.CBO_TEST_VIEW.OptionsTiles.IndentBetweenItems = 0;
            this.CBO_TEST_VIEW.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.CBO_TEST_VIEW.OptionsTiles.ItemSize = new System.Drawing.Size(110, 30);
            this.CBO_TEST_VIEW.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.CBO_TEST_VIEW.OptionsTiles.Padding = new System.Windows.Forms.Padding(4);
            this.CBO_TEST_VIEW.OptionsTiles.RowCount = 0;
            this.CBO_TEST_VIEW.TileColumns.Add(tableColumnDefinition1);
            this.CBO_TEST_VIEW.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.Text;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "Text";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.CBO_TEST_VIEW.TileTemplate.Add(tileViewItemElement1);
            // 
            // DOCUMENT
            // 
            this.DOCUMENT.ContainerControl = this;
            this.DOCUMENT.View = this.tabbedView1;
            this.DOCUMENT.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup[] {
            this.documentGroup1});
            this.tabbedView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.DOCUMENT_FORM});
            // 
            // dockingContainer1
            // 
            dockingContainer1.Element = this.documentGroup1;
            dockingContainer1.Length.UnitValue = 1.2569520768098212D;
            this.tabbedView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
            // 
            // AS_MAINSUM_MULTIPLE
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DOCK_GRID_BOTTOM);
            this.Controls.Add(this.DOCK_GRID_TOP);
            this.Name = "AS_MAINSUM_MULTIPLE";
            this.Size = new System.Drawing.Size(1176, 551);
            this.Load += new System.EventHandler(this.AS_MAINSUM_MULTIPLE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCUMENT_FORM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK)).EndInit();
            this.DOCK_GRID_TOP.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_HEADER)).EndInit();
            this.LAYOUT_HEADER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_RESNO_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_HEADER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.DOCK_FORM.ResumeLayout(false);
            this.cc_Form.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TEST_VIEW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TEST_VIEW2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NBitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GROUP_SHIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PL_BUTTON)).EndInit();
            this.PL_BUTTON.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SE_COUNT.Properties)).EndInit();
            this.DOCK_GRID_BOTTOM.ResumeLayout(false);
            this.cc_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHARGE_DEPT_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHARGE_DEPT_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHARGE_RESNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHARGE_RESNO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_YUMUSANG_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_OPER_YUMUSANG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TEST_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCUMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
