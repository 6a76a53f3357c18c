#pragma warning disable 1591

namespace bririTro.UX_ASCOSTEL {
    partial class M_PART_REQTREAT_R {
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQTREAT_R));
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_ISU_YN = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colREQ_FG_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREQ_NB_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_YN_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLMV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colREQ_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODE_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHK_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colREQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNT_TOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNT_NOT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNT_CONFIRM_NOT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_ISU = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ISU_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.DTP_ISU_DTD = new DevExpress.XtraEditors.DateEdit();
            this.TXREMARK_DC = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ISU_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ISU_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_ISUitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ISU_DTD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ISU_DTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISU_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISUitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(785, 13);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            this.BTN_SELECT.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // M_PART_REQTREAT_RlayoutControl1ConvertedLayout
            // 
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ISU_YN);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT_CD);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_FROM);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_TO);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ISU);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ISU_CANCEL);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_PRINT);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_ISU_DTD);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(this.TXREMARK_DC);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Name = "M_PART_REQTREAT_RlayoutControl1ConvertedLayout";
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1085, 595);
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.TabIndex = 246;
            // 
            // CBO_ISU_YN
            // 
            this.CBO_ISU_YN.Location = new System.Drawing.Point(707, 121);
            this.CBO_ISU_YN.Name = "CBO_ISU_YN";
            this.CBO_ISU_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ISU_YN.Properties.DisplayMember = "Text";
            this.CBO_ISU_YN.Properties.NullText = "입고여부 선택";
            this.CBO_ISU_YN.Properties.ValueMember = "Value";
            this.CBO_ISU_YN.Size = new System.Drawing.Size(141, 20);
            this.CBO_ISU_YN.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.CBO_ISU_YN.TabIndex = 244;
            this.CBO_ISU_YN.Visible = false;
            // 
            // CBO_DEPT_CD
            // 
            this.CBO_DEPT_CD.Location = new System.Drawing.Point(66, 121);
            this.CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            this.CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            this.CBO_DEPT_CD.Properties.PopupView = this.CBO_DEPT_CD_VIEW;
            this.CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_DEPT_CD.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.CBO_DEPT_CD.TabIndex = 243;
            // 
            // CBO_DEPT_CD_VIEW
            // 
            this.CBO_DEPT_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_NM_COMBO});
            this.CBO_DEPT_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_DEPT_CD_VIEW.Name = "CBO_DEPT_CD_VIEW";
            this.CBO_DEPT_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_DEPT_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_NM_COMBO
            // 
            this.DEPT_NM_COMBO.Caption = "부서명";
            this.DEPT_NM_COMBO.FieldName = "DEPT_NM";
            this.DEPT_NM_COMBO.Name = "DEPT_NM_COMBO";
            this.DEPT_NM_COMBO.Visible = true;
            this.DEPT_NM_COMBO.VisibleIndex = 0;
            this.DEPT_NM_COMBO.Width = 150;
            // 
            // CBO_WH_CD_FROM
            // 
            this.CBO_WH_CD_FROM.Location = new System.Drawing.Point(273, 121);
            this.CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            this.CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            this.CBO_WH_CD_FROM.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_FROM.Size = new System.Drawing.Size(151, 20);
            this.CBO_WH_CD_FROM.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_FROM.TabIndex = 242;
            // 
            // CBO_WH_CD_FROM_VIEW
            // 
            this.CBO_WH_CD_FROM_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.CBO_WH_CD_FROM_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_WH_CD_FROM_VIEW.Name = "CBO_WH_CD_FROM_VIEW";
            this.CBO_WH_CD_FROM_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_WH_CD_FROM_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "창고 코드";
            this.gridColumn1.FieldName = "WH_CD";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "창고 이름";
            this.gridColumn2.FieldName = "WH_NM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // CBO_WH_CD_TO
            // 
            this.CBO_WH_CD_TO.Location = new System.Drawing.Point(490, 121);
            this.CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            this.CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            this.CBO_WH_CD_TO.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
            this.CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_TO.Size = new System.Drawing.Size(151, 20);
            this.CBO_WH_CD_TO.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_TO.TabIndex = 241;
            // 
            // CBO_WH_CD_TO_VIEW
            // 
            this.CBO_WH_CD_TO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD_COMBO,
            this.WH_NM_COMBO});
            this.CBO_WH_CD_TO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_WH_CD_TO_VIEW.Name = "CBO_WH_CD_TO_VIEW";
            this.CBO_WH_CD_TO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_WH_CD_TO_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_COMBO
            // 
            this.WH_CD_COMBO.Caption = "창고 코드";
            this.WH_CD_COMBO.FieldName = "WH_CD";
            this.WH_CD_COMBO.Name = "WH_CD_COMBO";
            this.WH_CD_COMBO.OptionsColumn.FixedWidth = true;
            this.WH_CD_COMBO.Visible = true;
            this.WH_CD_COMBO.VisibleIndex = 0;
            this.WH_CD_COMBO.Width = 80;
            // 
            // WH_NM_COMBO
            // 
            this.WH_NM_COMBO.Caption = "창고 이름";
            this.WH_NM_COMBO.FieldName = "WH_NM";
            this.WH_NM_COMBO.Name = "WH_NM_COMBO";
            this.WH_NM_COMBO.Visible = true;
            this.WH_NM_COMBO.VisibleIndex = 1;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(379, 14);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(313, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 10;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(7, 349);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(1071, 239);
            this.GRIDDETAIL.TabIndex = 215;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colREQ_FG_DETAIL,
            this.colREQ_NB_DETAIL,
            this.colREQ_SQ,
            this.colITEM_CD,
            this.colITEM_NM,
            this.colITEM_DC,
            this.colRCP_NB,
            this.colCONFIRM_YN_DETAIL,
            this.colCONFIRM_QT,
            this.colLMV_QT,
            this.colLREMARK_DC,
            this.colMV_NB,
            this.colMV_SQ,
            this.colXITEM_CD,
            this.colMV_DT,
            this.colMV_QT,
            this.colXWH_FROM,
            this.colXWH_FROM_NM,
            this.colXWH_TO,
            this.colXWH_TO_NM,
            this.colXREMARK_DC});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.Editable = false;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.ShowGroupPanel = false;
            // 
            // colREQ_FG_DETAIL
            // 
            this.colREQ_FG_DETAIL.Caption = "REQ_FG";
            this.colREQ_FG_DETAIL.FieldName = "REQ_FG";
            this.colREQ_FG_DETAIL.Name = "colREQ_FG_DETAIL";
            this.colREQ_FG_DETAIL.Width = 55;
            // 
            // colREQ_NB_DETAIL
            // 
            this.colREQ_NB_DETAIL.Caption = "요청번호";
            this.colREQ_NB_DETAIL.FieldName = "REQ_NB";
            this.colREQ_NB_DETAIL.Name = "colREQ_NB_DETAIL";
            this.colREQ_NB_DETAIL.Width = 103;
            // 
            // colREQ_SQ
            // 
            this.colREQ_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.colREQ_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREQ_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.colREQ_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREQ_SQ.Caption = "순번";
            this.colREQ_SQ.FieldName = "REQ_SQ";
            this.colREQ_SQ.Name = "colREQ_SQ";
            this.colREQ_SQ.Visible = true;
            this.colREQ_SQ.VisibleIndex = 0;
            this.colREQ_SQ.Width = 52;
            // 
            // colITEM_CD
            // 
            this.colITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.colITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colITEM_CD.Caption = "품번";
            this.colITEM_CD.FieldName = "ITEM_CD";
            this.colITEM_CD.Name = "colITEM_CD";
            this.colITEM_CD.Visible = true;
            this.colITEM_CD.VisibleIndex = 1;
            this.colITEM_CD.Width = 100;
            // 
            // colITEM_NM
            // 
            this.colITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colITEM_NM.Caption = "품명";
            this.colITEM_NM.FieldName = "ITEM_NM";
            this.colITEM_NM.Name = "colITEM_NM";
            this.colITEM_NM.Visible = true;
            this.colITEM_NM.VisibleIndex = 2;
            this.colITEM_NM.Width = 221;
            // 
            // colITEM_DC
            // 
            this.colITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.colITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colITEM_DC.Caption = "규격";
            this.colITEM_DC.FieldName = "ITEM_DC";
            this.colITEM_DC.Name = "colITEM_DC";
            this.colITEM_DC.Visible = true;
            this.colITEM_DC.VisibleIndex = 3;
            this.colITEM_DC.Width = 250;
            // 
            // colRCP_NB
            // 
            this.colRCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.colRCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRCP_NB.Caption = "접수번호";
            this.colRCP_NB.FieldName = "RCP_NB";
            this.colRCP_NB.Name = "colRCP_NB";
            this.colRCP_NB.Visible = true;
            this.colRCP_NB.VisibleIndex = 4;
            this.colRCP_NB.Width = 130;
            // 
            // colCONFIRM_YN_DETAIL
            // 
            this.colCONFIRM_YN_DETAIL.AppearanceCell.Options.UseTextOptions = true;
            this.colCONFIRM_YN_DETAIL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_YN_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_YN_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_YN_DETAIL.Caption = "확정여부";
            this.colCONFIRM_YN_DETAIL.FieldName = "CONFIRM_YN";
            this.colCONFIRM_YN_DETAIL.Name = "colCONFIRM_YN_DETAIL";
            this.colCONFIRM_YN_DETAIL.Visible = true;
            this.colCONFIRM_YN_DETAIL.VisibleIndex = 5;
            this.colCONFIRM_YN_DETAIL.Width = 60;
            // 
            // colCONFIRM_QT
            // 
            this.colCONFIRM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.colCONFIRM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCONFIRM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.colCONFIRM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCONFIRM_QT.Caption = "확정수량";
            this.colCONFIRM_QT.DisplayFormat.FormatString = "#,##0";
            this.colCONFIRM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCONFIRM_QT.FieldName = "CONFIRM_QT";
            this.colCONFIRM_QT.Name = "colCONFIRM_QT";
            this.colCONFIRM_QT.Visible = true;
            this.colCONFIRM_QT.VisibleIndex = 6;
            this.colCONFIRM_QT.Width = 62;
            // 
            // colLMV_QT
            // 
            this.colLMV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.colLMV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLMV_QT.Caption = "LMV_QT";
            this.colLMV_QT.FieldName = "LMV_QT";
            this.colLMV_QT.Name = "colLMV_QT";
            this.colLMV_QT.Width = 57;
            // 
            // colLREMARK_DC
            // 
            this.colLREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.colLREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLREMARK_DC.Caption = "요청내역비고";
            this.colLREMARK_DC.FieldName = "LREMARK_DC";
            this.colLREMARK_DC.Name = "colLREMARK_DC";
            this.colLREMARK_DC.Visible = true;
            this.colLREMARK_DC.VisibleIndex = 7;
            this.colLREMARK_DC.Width = 100;
            // 
            // colMV_NB
            // 
            this.colMV_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.colMV_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_NB.Caption = "이동번호";
            this.colMV_NB.FieldName = "MV_NB";
            this.colMV_NB.Name = "colMV_NB";
            this.colMV_NB.Visible = true;
            this.colMV_NB.VisibleIndex = 8;
            this.colMV_NB.Width = 100;
            // 
            // colMV_SQ
            // 
            this.colMV_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.colMV_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.colMV_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_SQ.Caption = "순번";
            this.colMV_SQ.FieldName = "MV_SQ";
            this.colMV_SQ.Name = "colMV_SQ";
            this.colMV_SQ.Visible = true;
            this.colMV_SQ.VisibleIndex = 9;
            this.colMV_SQ.Width = 51;
            // 
            // colXITEM_CD
            // 
            this.colXITEM_CD.Caption = "XITEM_CD";
            this.colXITEM_CD.FieldName = "XITEM_CD";
            this.colXITEM_CD.Name = "colXITEM_CD";
            this.colXITEM_CD.Width = 84;
            // 
            // colMV_DT
            // 
            this.colMV_DT.AppearanceCell.Options.UseTextOptions = true;
            this.colMV_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.colMV_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_DT.Caption = "이동일";
            this.colMV_DT.DisplayFormat.FormatString = "d";
            this.colMV_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMV_DT.FieldName = "MV_DT";
            this.colMV_DT.Name = "colMV_DT";
            this.colMV_DT.Visible = true;
            this.colMV_DT.VisibleIndex = 10;
            this.colMV_DT.Width = 83;
            // 
            // colMV_QT
            // 
            this.colMV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.colMV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMV_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.colMV_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMV_QT.Caption = "이동수량";
            this.colMV_QT.DisplayFormat.FormatString = "#,##0";
            this.colMV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMV_QT.FieldName = "MV_QT";
            this.colMV_QT.Name = "colMV_QT";
            this.colMV_QT.Visible = true;
            this.colMV_QT.VisibleIndex = 11;
            this.colMV_QT.Width = 67;
            // 
            // colXWH_FROM
            // 
            this.colXWH_FROM.AppearanceHeader.Options.UseTextOptions = true;
            this.colXWH_FROM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXWH_FROM.Caption = "출고창고";
            this.colXWH_FROM.FieldName = "XWH_FROM";
            this.colXWH_FROM.Name = "colXWH_FROM";
            this.colXWH_FROM.Visible = true;
            this.colXWH_FROM.VisibleIndex = 12;
            this.colXWH_FROM.Width = 56;
            // 
            // colXWH_FROM_NM
            // 
            this.colXWH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colXWH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXWH_FROM_NM.Caption = "출고창고명";
            this.colXWH_FROM_NM.FieldName = "XWH_FROM_NM";
            this.colXWH_FROM_NM.Name = "colXWH_FROM_NM";
            this.colXWH_FROM_NM.Visible = true;
            this.colXWH_FROM_NM.VisibleIndex = 13;
            this.colXWH_FROM_NM.Width = 70;
            // 
            // colXWH_TO
            // 
            this.colXWH_TO.AppearanceHeader.Options.UseTextOptions = true;
            this.colXWH_TO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXWH_TO.Caption = "입고창고";
            this.colXWH_TO.FieldName = "XWH_TO";
            this.colXWH_TO.Name = "colXWH_TO";
            this.colXWH_TO.Visible = true;
            this.colXWH_TO.VisibleIndex = 14;
            this.colXWH_TO.Width = 57;
            // 
            // colXWH_TO_NM
            // 
            this.colXWH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colXWH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXWH_TO_NM.Caption = "입고창고명";
            this.colXWH_TO_NM.FieldName = "XWH_TO_NM";
            this.colXWH_TO_NM.Name = "colXWH_TO_NM";
            this.colXWH_TO_NM.Visible = true;
            this.colXWH_TO_NM.VisibleIndex = 15;
            this.colXWH_TO_NM.Width = 100;
            // 
            // colXREMARK_DC
            // 
            this.colXREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.colXREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colXREMARK_DC.Caption = "이동비고";
            this.colXREMARK_DC.FieldName = "XREMARK_DC";
            this.colXREMARK_DC.Name = "colXREMARK_DC";
            this.colXREMARK_DC.Visible = true;
            this.colXREMARK_DC.VisibleIndex = 16;
            this.colXREMARK_DC.Width = 100;
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(7, 148);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GRID.Size = new System.Drawing.Size(1071, 197);
            this.GRID.TabIndex = 214;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.colREQ_FG,
            this.colMODE_CONFIRM,
            this.colMODE,
            this.colCONFIRM_YN,
            this.colCHK_CONFIRM,
            this.colREQ_NB,
            this.colREQ_DT,
            this.colDEPT_CD,
            this.colDEPT_NM,
            this.colRESNO,
            this.colUSER_NM,
            this.colHWH_FROM,
            this.colHWH_FROM_NM,
            this.colHWH_TO,
            this.colHWH_TO_NM,
            this.colCNT_TOTAL,
            this.colCNT_CONFIRM,
            this.colCNT_ISU,
            this.colCNT_NOT_CONFIRM,
            this.colCNT_CONFIRM_NOT_ISU,
            this.colHREMARK_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            // 
            // colREQ_FG
            // 
            this.colREQ_FG.Caption = "REQ_FG";
            this.colREQ_FG.FieldName = "REQ_FG";
            this.colREQ_FG.Name = "colREQ_FG";
            this.colREQ_FG.OptionsColumn.AllowEdit = false;
            this.colREQ_FG.Width = 55;
            // 
            // colMODE_CONFIRM
            // 
            this.colMODE_CONFIRM.Caption = "MODE_CONFIRM";
            this.colMODE_CONFIRM.FieldName = "MODE_CONFIRM";
            this.colMODE_CONFIRM.Name = "colMODE_CONFIRM";
            this.colMODE_CONFIRM.OptionsColumn.AllowEdit = false;
            this.colMODE_CONFIRM.Width = 86;
            // 
            // colMODE
            // 
            this.colMODE.Caption = "MODE";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Width = 41;
            // 
            // colCONFIRM_YN
            // 
            this.colCONFIRM_YN.Caption = "CONFIRM_YN";
            this.colCONFIRM_YN.FieldName = "CONFIRM_YN";
            this.colCONFIRM_YN.Name = "colCONFIRM_YN";
            this.colCONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.colCONFIRM_YN.Width = 86;
            // 
            // colCHK_CONFIRM
            // 
            this.colCHK_CONFIRM.Caption = "CHK_CONFIRM";
            this.colCHK_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCHK_CONFIRM.FieldName = "CHK_CONFIRM";
            this.colCHK_CONFIRM.Name = "colCHK_CONFIRM";
            this.colCHK_CONFIRM.Width = 33;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colREQ_NB
            // 
            this.colREQ_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.colREQ_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREQ_NB.Caption = "요청번호";
            this.colREQ_NB.FieldName = "REQ_NB";
            this.colREQ_NB.Name = "colREQ_NB";
            this.colREQ_NB.OptionsColumn.AllowEdit = false;
            this.colREQ_NB.Visible = true;
            this.colREQ_NB.VisibleIndex = 2;
            this.colREQ_NB.Width = 103;
            // 
            // colREQ_DT
            // 
            this.colREQ_DT.AppearanceCell.Options.UseTextOptions = true;
            this.colREQ_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREQ_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.colREQ_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colREQ_DT.Caption = "요청일";
            this.colREQ_DT.DisplayFormat.FormatString = "d";
            this.colREQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colREQ_DT.FieldName = "REQ_DT";
            this.colREQ_DT.Name = "colREQ_DT";
            this.colREQ_DT.OptionsColumn.AllowEdit = false;
            this.colREQ_DT.Visible = true;
            this.colREQ_DT.VisibleIndex = 3;
            this.colREQ_DT.Width = 82;
            // 
            // colDEPT_CD
            // 
            this.colDEPT_CD.Caption = "코드";
            this.colDEPT_CD.FieldName = "DEPT_CD";
            this.colDEPT_CD.Name = "colDEPT_CD";
            this.colDEPT_CD.OptionsColumn.AllowEdit = false;
            this.colDEPT_CD.Width = 58;
            // 
            // colDEPT_NM
            // 
            this.colDEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colDEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEPT_NM.Caption = "요청부서명";
            this.colDEPT_NM.FieldName = "DEPT_NM";
            this.colDEPT_NM.Name = "colDEPT_NM";
            this.colDEPT_NM.OptionsColumn.AllowEdit = false;
            this.colDEPT_NM.Visible = true;
            this.colDEPT_NM.VisibleIndex = 4;
            this.colDEPT_NM.Width = 97;
            // 
            // colRESNO
            // 
            this.colRESNO.Caption = "요청자";
            this.colRESNO.FieldName = "RESNO";
            this.colRESNO.Name = "colRESNO";
            this.colRESNO.OptionsColumn.AllowEdit = false;
            this.colRESNO.Width = 79;
            // 
            // colUSER_NM
            // 
            this.colUSER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colUSER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUSER_NM.Caption = "요청자";
            this.colUSER_NM.FieldName = "USER_NM";
            this.colUSER_NM.Name = "colUSER_NM";
            this.colUSER_NM.OptionsColumn.AllowEdit = false;
            this.colUSER_NM.Visible = true;
            this.colUSER_NM.VisibleIndex = 5;
            this.colUSER_NM.Width = 62;
            // 
            // colHWH_FROM
            // 
            this.colHWH_FROM.Caption = "출고창고";
            this.colHWH_FROM.FieldName = "HWH_FROM";
            this.colHWH_FROM.Name = "colHWH_FROM";
            this.colHWH_FROM.OptionsColumn.AllowEdit = false;
            this.colHWH_FROM.Width = 57;
            // 
            // colHWH_FROM_NM
            // 
            this.colHWH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colHWH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHWH_FROM_NM.Caption = "출고창고명";
            this.colHWH_FROM_NM.FieldName = "HWH_FROM_NM";
            this.colHWH_FROM_NM.Name = "colHWH_FROM_NM";
            this.colHWH_FROM_NM.OptionsColumn.AllowEdit = false;
            this.colHWH_FROM_NM.Visible = true;
            this.colHWH_FROM_NM.VisibleIndex = 6;
            this.colHWH_FROM_NM.Width = 120;
            // 
            // colHWH_TO
            // 
            this.colHWH_TO.Caption = "입고창고";
            this.colHWH_TO.FieldName = "HWH_TO";
            this.colHWH_TO.Name = "colHWH_TO";
            this.colHWH_TO.OptionsColumn.AllowEdit = false;
            this.colHWH_TO.Width = 59;
            // 
            // colHWH_TO_NM
            // 
            this.colHWH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.colHWH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHWH_TO_NM.Caption = "입고창고명";
            this.colHWH_TO_NM.FieldName = "HWH_TO_NM";
            this.colHWH_TO_NM.Name = "colHWH_TO_NM";
            this.colHWH_TO_NM.OptionsColumn.AllowEdit = false;
            this.colHWH_TO_NM.Visible = true;
            this.colHWH_TO_NM.VisibleIndex = 7;
            this.colHWH_TO_NM.Width = 120;
            // 
            // colCNT_TOTAL
            // 
            this.colCNT_TOTAL.AppearanceCell.Options.UseTextOptions = true;
            this.colCNT_TOTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCNT_TOTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.colCNT_TOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCNT_TOTAL.Caption = "요청건수";
            this.colCNT_TOTAL.DisplayFormat.FormatString = "#,##0";
            this.colCNT_TOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNT_TOTAL.FieldName = "CNT_TOTAL";
            this.colCNT_TOTAL.Name = "colCNT_TOTAL";
            this.colCNT_TOTAL.OptionsColumn.AllowEdit = false;
            this.colCNT_TOTAL.Width = 70;
            // 
            // colCNT_CONFIRM
            // 
            this.colCNT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.colCNT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCNT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            this.colCNT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCNT_CONFIRM.Caption = "확정";
            this.colCNT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            this.colCNT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNT_CONFIRM.FieldName = "CNT_CONFIRM";
            this.colCNT_CONFIRM.Name = "colCNT_CONFIRM";
            this.colCNT_CONFIRM.OptionsColumn.AllowEdit = false;
            this.colCNT_CONFIRM.Width = 70;
            // 
            // colCNT_ISU
            // 
            this.colCNT_ISU.AppearanceCell.Options.UseTextOptions = true;
            this.colCNT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCNT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            this.colCNT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCNT_ISU.Caption = "입고";
            this.colCNT_ISU.DisplayFormat.FormatString = "#,##0";
            this.colCNT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNT_ISU.FieldName = "CNT_ISU";
            this.colCNT_ISU.Name = "colCNT_ISU";
            this.colCNT_ISU.OptionsColumn.AllowEdit = false;
            this.colCNT_ISU.Width = 70;
            // 
            // colCNT_NOT_CONFIRM
            // 
            this.colCNT_NOT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.colCNT_NOT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCNT_NOT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            this.colCNT_NOT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCNT_NOT_CONFIRM.Caption = "미확정";
            this.colCNT_NOT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            this.colCNT_NOT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNT_NOT_CONFIRM.FieldName = "CNT_NOT_CONFIRM";
            this.colCNT_NOT_CONFIRM.Name = "colCNT_NOT_CONFIRM";
            this.colCNT_NOT_CONFIRM.OptionsColumn.AllowEdit = false;
            this.colCNT_NOT_CONFIRM.Visible = true;
            this.colCNT_NOT_CONFIRM.VisibleIndex = 8;
            this.colCNT_NOT_CONFIRM.Width = 70;
            // 
            // colCNT_CONFIRM_NOT_ISU
            // 
            this.colCNT_CONFIRM_NOT_ISU.AppearanceCell.Options.UseTextOptions = true;
            this.colCNT_CONFIRM_NOT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCNT_CONFIRM_NOT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            this.colCNT_CONFIRM_NOT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCNT_CONFIRM_NOT_ISU.Caption = "확정미입고";
            this.colCNT_CONFIRM_NOT_ISU.DisplayFormat.FormatString = "#,##0";
            this.colCNT_CONFIRM_NOT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNT_CONFIRM_NOT_ISU.FieldName = "CNT_CONFIRM_NOT_ISU";
            this.colCNT_CONFIRM_NOT_ISU.Name = "colCNT_CONFIRM_NOT_ISU";
            this.colCNT_CONFIRM_NOT_ISU.OptionsColumn.AllowEdit = false;
            this.colCNT_CONFIRM_NOT_ISU.Visible = true;
            this.colCNT_CONFIRM_NOT_ISU.VisibleIndex = 9;
            this.colCNT_CONFIRM_NOT_ISU.Width = 70;
            // 
            // colHREMARK_DC
            // 
            this.colHREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.colHREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHREMARK_DC.Caption = "요청비고";
            this.colHREMARK_DC.FieldName = "HREMARK_DC";
            this.colHREMARK_DC.Name = "colHREMARK_DC";
            this.colHREMARK_DC.OptionsColumn.AllowEdit = false;
            this.colHREMARK_DC.Visible = true;
            this.colHREMARK_DC.VisibleIndex = 10;
            this.colHREMARK_DC.Width = 160;
            // 
            // BTN_ISU
            // 
            this.BTN_ISU.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ISU.ImageOptions.SvgImage")));
            this.BTN_ISU.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ISU.Location = new System.Drawing.Point(566, 79);
            this.BTN_ISU.Name = "BTN_ISU";
            this.BTN_ISU.Size = new System.Drawing.Size(111, 22);
            this.BTN_ISU.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.BTN_ISU.TabIndex = 196;
            this.BTN_ISU.Text = "반품 입고";
            this.BTN_ISU.Click += new System.EventHandler(this.BTN_ISU_Click);
            // 
            // BTN_ISU_CANCEL
            // 
            this.BTN_ISU_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ISU_CANCEL.ImageOptions.SvgImage")));
            this.BTN_ISU_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ISU_CANCEL.Location = new System.Drawing.Point(687, 79);
            this.BTN_ISU_CANCEL.Name = "BTN_ISU_CANCEL";
            this.BTN_ISU_CANCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_ISU_CANCEL.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.BTN_ISU_CANCEL.TabIndex = 212;
            this.BTN_ISU_CANCEL.Text = "입고 취소";
            this.BTN_ISU_CANCEL.Click += new System.EventHandler(this.BTN_ISU_CANCEL_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(879, 13);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(982, 13);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(93, 22);
            this.BTN_PRINT.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.BTN_PRINT.TabIndex = 9;
            this.BTN_PRINT.Text = "반품신청서";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // DTP_MON_FROM
            // 
            this.DTP_MON_FROM.EditValue = null;
            this.DTP_MON_FROM.Location = new System.Drawing.Point(65, 10);
            this.DTP_MON_FROM.Name = "DTP_MON_FROM";
            this.DTP_MON_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.CalendarTimeProperties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_FROM.Size = new System.Drawing.Size(106, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 246;
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(202, 10);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_TO.Size = new System.Drawing.Size(111, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 247;
            // 
            // DTP_ISU_DTD
            // 
            this.DTP_ISU_DTD.EditValue = null;
            this.DTP_ISU_DTD.Location = new System.Drawing.Point(75, 79);
            this.DTP_ISU_DTD.Name = "DTP_ISU_DTD";
            this.DTP_ISU_DTD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_ISU_DTD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_ISU_DTD.Size = new System.Drawing.Size(106, 20);
            this.DTP_ISU_DTD.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.DTP_ISU_DTD.TabIndex = 248;
            // 
            // TXREMARK_DC
            // 
            this.TXREMARK_DC.Location = new System.Drawing.Point(247, 79);
            this.TXREMARK_DC.Name = "TXREMARK_DC";
            this.TXREMARK_DC.Size = new System.Drawing.Size(309, 20);
            this.TXREMARK_DC.StyleController = this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            this.TXREMARK_DC.TabIndex = 249;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDDETAILitem,
            this.GRIDitem,
            this.layoutControlGroup2,
            this.emptySpaceItem3,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.TXT_SEARCHitem,
            this.BTN_EXCELitem,
            this.BTN_EXCELitem1,
            this.layoutControlGroup3,
            this.BTN_SELECTitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1085, 595);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 342);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(1075, 243);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 141);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1075, 201);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_DEPT_CDitem,
            this.CBO_WH_CD_FROMitem,
            this.emptySpaceItem2,
            this.CBO_WH_CD_TOitem,
            this.CBO_ISU_YNitem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 111);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1075, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_DEPT_CDitem
            // 
            this.CBO_DEPT_CDitem.Control = this.CBO_DEPT_CD;
            this.CBO_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(207, 30);
            this.CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(207, 30);
            this.CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            this.CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_DEPT_CDitem.Size = new System.Drawing.Size(207, 32);
            this.CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_DEPT_CDitem.Text = "요청부서";
            this.CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_FROMitem
            // 
            this.CBO_WH_CD_FROMitem.Control = this.CBO_WH_CD_FROM;
            this.CBO_WH_CD_FROMitem.Location = new System.Drawing.Point(207, 0);
            this.CBO_WH_CD_FROMitem.MaxSize = new System.Drawing.Size(217, 30);
            this.CBO_WH_CD_FROMitem.MinSize = new System.Drawing.Size(217, 30);
            this.CBO_WH_CD_FROMitem.Name = "CBO_WH_CD_FROMitem";
            this.CBO_WH_CD_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_FROMitem.Size = new System.Drawing.Size(217, 32);
            this.CBO_WH_CD_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_FROMitem.Text = "출고 창고";
            this.CBO_WH_CD_FROMitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.CBO_WH_CD_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(848, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(203, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH_CD_TO;
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(424, 0);
            this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(217, 32);
            this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(217, 32);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(217, 32);
            this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_TOitem.Text = "입고 창고";
            this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_ISU_YNitem
            // 
            this.CBO_ISU_YNitem.Control = this.CBO_ISU_YN;
            this.CBO_ISU_YNitem.CustomizationFormText = "입고여부";
            this.CBO_ISU_YNitem.Location = new System.Drawing.Point(641, 0);
            this.CBO_ISU_YNitem.MaxSize = new System.Drawing.Size(207, 32);
            this.CBO_ISU_YNitem.MinSize = new System.Drawing.Size(207, 32);
            this.CBO_ISU_YNitem.Name = "CBO_ISU_YNitem";
            this.CBO_ISU_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ISU_YNitem.Size = new System.Drawing.Size(207, 32);
            this.CBO_ISU_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ISU_YNitem.Text = "입고여부";
            this.CBO_ISU_YNitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.CBO_ISU_YNitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(692, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(83, 38);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DTP_MON_FROM;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(171, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(171, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(171, 38);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "요청기간";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DTP_MON_TO;
            this.layoutControlItem3.Location = new System.Drawing.Point(171, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(142, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(142, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(142, 38);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(16, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(313, 0);
            this.TXT_SEARCHitem.MaxSize = new System.Drawing.Size(379, 38);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(379, 38);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(379, 38);
            this.TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Top;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(869, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_EXCELitem1
            // 
            this.BTN_EXCELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem1.Control = this.BTN_PRINT;
            this.BTN_EXCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem1.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem1.Location = new System.Drawing.Point(972, 0);
            this.BTN_EXCELitem1.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.Name = "BTN_EXCELitem1";
            this.BTN_EXCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem1.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem1.Text = "BTN_EXCELitem";
            this.BTN_EXCELitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.BTN_ISU_CANCELitem,
            this.emptySpaceItem1,
            this.BTN_ISUitem,
            this.layoutControlItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1075, 73);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "입고처리";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DTP_ISU_DTD;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(171, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "입고일";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // BTN_ISU_CANCELitem
            // 
            this.BTN_ISU_CANCELitem.Control = this.BTN_ISU_CANCEL;
            this.BTN_ISU_CANCELitem.Location = new System.Drawing.Point(667, 0);
            this.BTN_ISU_CANCELitem.MaxSize = new System.Drawing.Size(103, 32);
            this.BTN_ISU_CANCELitem.MinSize = new System.Drawing.Size(103, 32);
            this.BTN_ISU_CANCELitem.Name = "BTN_ISU_CANCELitem";
            this.BTN_ISU_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ISU_CANCELitem.Size = new System.Drawing.Size(103, 32);
            this.BTN_ISU_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ISU_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ISU_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(770, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(285, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_ISUitem
            // 
            this.BTN_ISUitem.Control = this.BTN_ISU;
            this.BTN_ISUitem.Location = new System.Drawing.Point(546, 0);
            this.BTN_ISUitem.MaxSize = new System.Drawing.Size(121, 32);
            this.BTN_ISUitem.MinSize = new System.Drawing.Size(121, 32);
            this.BTN_ISUitem.Name = "BTN_ISUitem";
            this.BTN_ISUitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ISUitem.Size = new System.Drawing.Size(121, 32);
            this.BTN_ISUitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ISUitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ISUitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.TXREMARK_DC;
            this.layoutControlItem5.Location = new System.Drawing.Point(171, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(375, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(375, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(375, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "비고";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(775, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(94, 38);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "№";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.OptionsFilter.AllowFilter = false;
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 1;
            this.ROW_NUM.Width = 50;
            // 
            // M_PART_REQTREAT_R
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout);
            this.Name = "M_PART_REQTREAT_R";
            this.Size = new System.Drawing.Size(1085, 595);
            this.Load += new System.EventHandler(this.M_PART_REQTREAT_R_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_REQTREAT_RlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ISU_DTD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_ISU_DTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISU_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISUitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

#pragma warning restore 1591
