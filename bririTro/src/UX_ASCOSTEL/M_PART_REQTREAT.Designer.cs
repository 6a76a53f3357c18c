namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_REQTREAT
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQTREAT));
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            CBO_ISU_YN = new DevExpress.XtraEditors.LookUpEdit();
            CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colREQ_FG_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            colREQ_NB_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            colREQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            colITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            colITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            colRCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            colCONFIRM_YN_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            colCONFIRM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLMV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            colLREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            colMV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            colMV_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            colXITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            colMV_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            colMV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            colXWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            colXWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colXWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            colXWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colXREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            GRID = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            colREQ_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            colMODE_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            colCONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            colCHK_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colREQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            colREQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            colDEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            colDEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colRESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colHWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            colHWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colHWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            colHWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            colCNT_TOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            colCNT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            colCNT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            colCNT_NOT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            colCNT_CONFIRM_NOT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            colHREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_ISU = new DevExpress.XtraEditors.SimpleButton();
            BTN_ISU_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            DTP_ISU_DTD = new DevExpress.XtraEditors.DateEdit();
            DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            TXREMARK_DC = new DevExpress.XtraEditors.TextEdit();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_WH_CD_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_ISU_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            DTP_ISU_DTDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ISUitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ISU_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)M_PART_REQTREAT_RlayoutControl1ConvertedLayout).BeginInit();
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CBO_ISU_YN.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROM_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDDETAIL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)detailView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTD.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXREMARK_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDDETAILitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TOitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ISU_YNitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ISUitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ISU_CANCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(706, 18);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            BTN_SELECT.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 12;
            BTN_SELECT.Text = "조 회";
            BTN_SELECT.Click += BTN_SELECT_Click;
            // 
            // M_PART_REQTREAT_RlayoutControl1ConvertedLayout
            // 
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(CBO_ISU_YN);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(CBO_DEPT_CD);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(CBO_WH_CD_FROM);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(CBO_WH_CD_TO);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(GRIDDETAIL);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(GRID);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(BTN_ISU);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(BTN_ISU_CANCEL);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(BTN_PRINT);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(DTP_ISU_DTD);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(DTP_MON_FROM);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(DTP_MON_TO);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(TXREMARK_DC);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Name = "M_PART_REQTREAT_RlayoutControl1ConvertedLayout";
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1011, 595);
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.TabIndex = 246;
            // 
            // CBO_ISU_YN
            // 
            CBO_ISU_YN.Location = new System.Drawing.Point(712, 130);
            CBO_ISU_YN.Name = "CBO_ISU_YN";
            CBO_ISU_YN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_ISU_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_ISU_YN.Properties.DisplayMember = "Text";
            CBO_ISU_YN.Properties.NullText = "출고여부 선택";
            CBO_ISU_YN.Properties.ValueMember = "Value";
            CBO_ISU_YN.Size = new System.Drawing.Size(141, 20);
            CBO_ISU_YN.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            CBO_ISU_YN.TabIndex = 244;
            CBO_ISU_YN.Visible = false;
            // 
            // CBO_DEPT_CD
            // 
            CBO_DEPT_CD.Location = new System.Drawing.Point(71, 130);
            CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            CBO_DEPT_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            CBO_DEPT_CD.Properties.PopupView = CBO_DEPT_CD_VIEW;
            CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            CBO_DEPT_CD.Size = new System.Drawing.Size(141, 20);
            CBO_DEPT_CD.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            CBO_DEPT_CD.TabIndex = 243;
            // 
            // CBO_DEPT_CD_VIEW
            // 
            CBO_DEPT_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DEPT_NM_COMBO });
            CBO_DEPT_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_DEPT_CD_VIEW.Name = "CBO_DEPT_CD_VIEW";
            CBO_DEPT_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_DEPT_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_NM_COMBO
            // 
            DEPT_NM_COMBO.Caption = "부서명";
            DEPT_NM_COMBO.FieldName = "DEPT_NM";
            DEPT_NM_COMBO.Name = "DEPT_NM_COMBO";
            DEPT_NM_COMBO.Visible = true;
            DEPT_NM_COMBO.VisibleIndex = 0;
            DEPT_NM_COMBO.Width = 150;
            // 
            // CBO_WH_CD_FROM
            // 
            CBO_WH_CD_FROM.Location = new System.Drawing.Point(278, 130);
            CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            CBO_WH_CD_FROM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            CBO_WH_CD_FROM.Properties.PopupView = CBO_WH_CD_FROM_VIEW;
            CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            CBO_WH_CD_FROM.Size = new System.Drawing.Size(151, 20);
            CBO_WH_CD_FROM.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            CBO_WH_CD_FROM.TabIndex = 242;
            // 
            // CBO_WH_CD_FROM_VIEW
            // 
            CBO_WH_CD_FROM_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            CBO_WH_CD_FROM_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_WH_CD_FROM_VIEW.Name = "CBO_WH_CD_FROM_VIEW";
            CBO_WH_CD_FROM_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_WH_CD_FROM_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "창고 코드";
            gridColumn1.FieldName = "WH_CD";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "창고 이름";
            gridColumn2.FieldName = "WH_NM";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // CBO_WH_CD_TO
            // 
            CBO_WH_CD_TO.Location = new System.Drawing.Point(495, 130);
            CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            CBO_WH_CD_TO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            CBO_WH_CD_TO.Properties.PopupView = CBO_WH_CD_TO_VIEW;
            CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            CBO_WH_CD_TO.Size = new System.Drawing.Size(151, 20);
            CBO_WH_CD_TO.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            CBO_WH_CD_TO.TabIndex = 241;
            // 
            // CBO_WH_CD_TO_VIEW
            // 
            CBO_WH_CD_TO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { WH_CD_COMBO, WH_NM_COMBO });
            CBO_WH_CD_TO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            CBO_WH_CD_TO_VIEW.Name = "CBO_WH_CD_TO_VIEW";
            CBO_WH_CD_TO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            CBO_WH_CD_TO_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_COMBO
            // 
            WH_CD_COMBO.Caption = "창고 코드";
            WH_CD_COMBO.FieldName = "WH_CD";
            WH_CD_COMBO.Name = "WH_CD_COMBO";
            WH_CD_COMBO.OptionsColumn.FixedWidth = true;
            WH_CD_COMBO.Visible = true;
            WH_CD_COMBO.VisibleIndex = 0;
            WH_CD_COMBO.Width = 80;
            // 
            // WH_NM_COMBO
            // 
            WH_NM_COMBO.Caption = "창고 이름";
            WH_NM_COMBO.FieldName = "WH_NM";
            WH_NM_COMBO.Name = "WH_NM_COMBO";
            WH_NM_COMBO.Visible = true;
            WH_NM_COMBO.VisibleIndex = 1;
            // 
            // GRIDDETAIL
            // 
            GRIDDETAIL.Location = new System.Drawing.Point(12, 348);
            GRIDDETAIL.MainView = detailView;
            GRIDDETAIL.Name = "GRIDDETAIL";
            GRIDDETAIL.Size = new System.Drawing.Size(987, 235);
            GRIDDETAIL.TabIndex = 215;
            GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { detailView });
            // 
            // detailView
            // 
            detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colREQ_FG_DETAIL, colREQ_NB_DETAIL, colREQ_SQ, colITEM_CD, colITEM_NM, colITEM_DC, colRCP_NB, colCONFIRM_YN_DETAIL, colCONFIRM_QT, colLMV_QT, colLREMARK_DC, colMV_NB, colMV_SQ, colXITEM_CD, colMV_DT, colMV_QT, colXWH_FROM, colXWH_FROM_NM, colXWH_TO, colXWH_TO_NM, colXREMARK_DC });
            detailView.GridControl = GRIDDETAIL;
            detailView.Name = "detailView";
            detailView.OptionsBehavior.Editable = false;
            detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.False;
            detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            detailView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
            detailView.OptionsSelection.MultiSelect = true;
            detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            detailView.OptionsView.ColumnAutoWidth = false;
            detailView.OptionsView.ShowGroupPanel = false;
            // 
            // colREQ_FG_DETAIL
            // 
            colREQ_FG_DETAIL.Caption = "REQ_FG";
            colREQ_FG_DETAIL.FieldName = "REQ_FG";
            colREQ_FG_DETAIL.Name = "colREQ_FG_DETAIL";
            colREQ_FG_DETAIL.Width = 55;
            // 
            // colREQ_NB_DETAIL
            // 
            colREQ_NB_DETAIL.Caption = "요청번호";
            colREQ_NB_DETAIL.FieldName = "REQ_NB";
            colREQ_NB_DETAIL.Name = "colREQ_NB_DETAIL";
            colREQ_NB_DETAIL.Width = 103;
            // 
            // colREQ_SQ
            // 
            colREQ_SQ.AppearanceCell.Options.UseTextOptions = true;
            colREQ_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREQ_SQ.AppearanceHeader.Options.UseTextOptions = true;
            colREQ_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREQ_SQ.Caption = "순번";
            colREQ_SQ.FieldName = "REQ_SQ";
            colREQ_SQ.Name = "colREQ_SQ";
            colREQ_SQ.Visible = true;
            colREQ_SQ.VisibleIndex = 0;
            colREQ_SQ.Width = 52;
            // 
            // colITEM_CD
            // 
            colITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            colITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colITEM_CD.Caption = "품번";
            colITEM_CD.FieldName = "ITEM_CD";
            colITEM_CD.Name = "colITEM_CD";
            colITEM_CD.Visible = true;
            colITEM_CD.VisibleIndex = 1;
            colITEM_CD.Width = 106;
            // 
            // colITEM_NM
            // 
            colITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            colITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colITEM_NM.Caption = "품명";
            colITEM_NM.FieldName = "ITEM_NM";
            colITEM_NM.Name = "colITEM_NM";
            colITEM_NM.Visible = true;
            colITEM_NM.VisibleIndex = 2;
            colITEM_NM.Width = 230;
            // 
            // colITEM_DC
            // 
            colITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            colITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colITEM_DC.Caption = "규격";
            colITEM_DC.FieldName = "ITEM_DC";
            colITEM_DC.Name = "colITEM_DC";
            colITEM_DC.Visible = true;
            colITEM_DC.VisibleIndex = 3;
            colITEM_DC.Width = 250;
            // 
            // colRCP_NB
            // 
            colRCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            colRCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colRCP_NB.Caption = "접수번호";
            colRCP_NB.FieldName = "RCP_NB";
            colRCP_NB.Name = "colRCP_NB";
            colRCP_NB.Width = 130;
            // 
            // colCONFIRM_YN_DETAIL
            // 
            colCONFIRM_YN_DETAIL.AppearanceCell.Options.UseTextOptions = true;
            colCONFIRM_YN_DETAIL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCONFIRM_YN_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            colCONFIRM_YN_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCONFIRM_YN_DETAIL.Caption = "확정여부";
            colCONFIRM_YN_DETAIL.FieldName = "CONFIRM_YN";
            colCONFIRM_YN_DETAIL.Name = "colCONFIRM_YN_DETAIL";
            colCONFIRM_YN_DETAIL.Visible = true;
            colCONFIRM_YN_DETAIL.VisibleIndex = 4;
            colCONFIRM_YN_DETAIL.Width = 60;
            // 
            // colCONFIRM_QT
            // 
            colCONFIRM_QT.AppearanceCell.Options.UseTextOptions = true;
            colCONFIRM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCONFIRM_QT.AppearanceHeader.Options.UseTextOptions = true;
            colCONFIRM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCONFIRM_QT.Caption = "확정수량";
            colCONFIRM_QT.DisplayFormat.FormatString = "#,##0";
            colCONFIRM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCONFIRM_QT.FieldName = "CONFIRM_QT";
            colCONFIRM_QT.Name = "colCONFIRM_QT";
            colCONFIRM_QT.Visible = true;
            colCONFIRM_QT.VisibleIndex = 5;
            colCONFIRM_QT.Width = 62;
            // 
            // colLMV_QT
            // 
            colLMV_QT.AppearanceCell.Options.UseTextOptions = true;
            colLMV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLMV_QT.Caption = "LMV_QT";
            colLMV_QT.FieldName = "LMV_QT";
            colLMV_QT.Name = "colLMV_QT";
            colLMV_QT.Width = 57;
            // 
            // colLREMARK_DC
            // 
            colLREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            colLREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLREMARK_DC.Caption = "요청내역비고";
            colLREMARK_DC.FieldName = "LREMARK_DC";
            colLREMARK_DC.Name = "colLREMARK_DC";
            colLREMARK_DC.Visible = true;
            colLREMARK_DC.VisibleIndex = 6;
            colLREMARK_DC.Width = 132;
            // 
            // colMV_NB
            // 
            colMV_NB.AppearanceHeader.Options.UseTextOptions = true;
            colMV_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_NB.Caption = "이동번호";
            colMV_NB.FieldName = "MV_NB";
            colMV_NB.Name = "colMV_NB";
            colMV_NB.Visible = true;
            colMV_NB.VisibleIndex = 7;
            colMV_NB.Width = 118;
            // 
            // colMV_SQ
            // 
            colMV_SQ.AppearanceCell.Options.UseTextOptions = true;
            colMV_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_SQ.AppearanceHeader.Options.UseTextOptions = true;
            colMV_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_SQ.Caption = "순번";
            colMV_SQ.FieldName = "MV_SQ";
            colMV_SQ.Name = "colMV_SQ";
            colMV_SQ.Visible = true;
            colMV_SQ.VisibleIndex = 8;
            colMV_SQ.Width = 51;
            // 
            // colXITEM_CD
            // 
            colXITEM_CD.Caption = "XITEM_CD";
            colXITEM_CD.FieldName = "XITEM_CD";
            colXITEM_CD.Name = "colXITEM_CD";
            colXITEM_CD.Width = 84;
            // 
            // colMV_DT
            // 
            colMV_DT.AppearanceCell.Options.UseTextOptions = true;
            colMV_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_DT.AppearanceHeader.Options.UseTextOptions = true;
            colMV_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_DT.Caption = "이동일";
            colMV_DT.DisplayFormat.FormatString = "d";
            colMV_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colMV_DT.FieldName = "MV_DT";
            colMV_DT.Name = "colMV_DT";
            colMV_DT.Visible = true;
            colMV_DT.VisibleIndex = 9;
            colMV_DT.Width = 83;
            // 
            // colMV_QT
            // 
            colMV_QT.AppearanceCell.Options.UseTextOptions = true;
            colMV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colMV_QT.AppearanceHeader.Options.UseTextOptions = true;
            colMV_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMV_QT.Caption = "이동수량";
            colMV_QT.DisplayFormat.FormatString = "#,##0";
            colMV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMV_QT.FieldName = "MV_QT";
            colMV_QT.Name = "colMV_QT";
            colMV_QT.Visible = true;
            colMV_QT.VisibleIndex = 10;
            colMV_QT.Width = 67;
            // 
            // colXWH_FROM
            // 
            colXWH_FROM.AppearanceHeader.Options.UseTextOptions = true;
            colXWH_FROM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colXWH_FROM.Caption = "출고창고";
            colXWH_FROM.FieldName = "XWH_FROM";
            colXWH_FROM.Name = "colXWH_FROM";
            colXWH_FROM.Visible = true;
            colXWH_FROM.VisibleIndex = 11;
            colXWH_FROM.Width = 64;
            // 
            // colXWH_FROM_NM
            // 
            colXWH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            colXWH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colXWH_FROM_NM.Caption = "출고창고명";
            colXWH_FROM_NM.FieldName = "XWH_FROM_NM";
            colXWH_FROM_NM.Name = "colXWH_FROM_NM";
            colXWH_FROM_NM.Visible = true;
            colXWH_FROM_NM.VisibleIndex = 12;
            colXWH_FROM_NM.Width = 134;
            // 
            // colXWH_TO
            // 
            colXWH_TO.AppearanceHeader.Options.UseTextOptions = true;
            colXWH_TO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colXWH_TO.Caption = "입고창고";
            colXWH_TO.FieldName = "XWH_TO";
            colXWH_TO.Name = "colXWH_TO";
            colXWH_TO.Visible = true;
            colXWH_TO.VisibleIndex = 13;
            colXWH_TO.Width = 56;
            // 
            // colXWH_TO_NM
            // 
            colXWH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            colXWH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colXWH_TO_NM.Caption = "입고창고명";
            colXWH_TO_NM.FieldName = "XWH_TO_NM";
            colXWH_TO_NM.Name = "colXWH_TO_NM";
            colXWH_TO_NM.Visible = true;
            colXWH_TO_NM.VisibleIndex = 14;
            colXWH_TO_NM.Width = 117;
            // 
            // colXREMARK_DC
            // 
            colXREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            colXREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colXREMARK_DC.Caption = "이동비고";
            colXREMARK_DC.FieldName = "XREMARK_DC";
            colXREMARK_DC.Name = "colXREMARK_DC";
            colXREMARK_DC.Visible = true;
            colXREMARK_DC.VisibleIndex = 15;
            colXREMARK_DC.Width = 100;
            // 
            // GRID
            // 
            GRID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID.Location = new System.Drawing.Point(12, 157);
            GRID.MainView = masterView;
            GRID.Name = "GRID";
            GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            GRID.Size = new System.Drawing.Size(987, 187);
            GRID.TabIndex = 214;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colROW_NUM, colREQ_FG, colMODE_CONFIRM, colMODE, colCONFIRM_YN, colCHK_CONFIRM, colREQ_NB, colREQ_DT, colDEPT_CD, colDEPT_NM, colRESNO, colUSER_NM, colHWH_FROM, colHWH_FROM_NM, colHWH_TO, colHWH_TO_NM, colCNT_TOTAL, colCNT_CONFIRM, colCNT_ISU, colCNT_NOT_CONFIRM, colCNT_CONFIRM_NOT_ISU, colHREMARK_DC });
            masterView.GridControl = GRID;
            masterView.Name = "masterView";
            masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.FocusedRowChanged += masterView_FocusedRowChanged;
            masterView.KeyDown += masterView_KeyDown;
            // 
            // colROW_NUM
            // 
            colROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            colROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colROW_NUM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            colROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colROW_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colROW_NUM.Caption = "№";
            colROW_NUM.DisplayFormat.FormatString = "n0";
            colROW_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colROW_NUM.FieldName = "ROW_NUM";
            colROW_NUM.Name = "colROW_NUM";
            colROW_NUM.OptionsColumn.AllowEdit = false;
            colROW_NUM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colROW_NUM.OptionsFilter.AllowFilter = false;
            colROW_NUM.Visible = true;
            colROW_NUM.VisibleIndex = 1;
            colROW_NUM.Width = 53;
            // 
            // colREQ_FG
            // 
            colREQ_FG.Caption = "REQ_FG";
            colREQ_FG.FieldName = "REQ_FG";
            colREQ_FG.Name = "colREQ_FG";
            colREQ_FG.OptionsColumn.AllowEdit = false;
            colREQ_FG.Width = 55;
            // 
            // colMODE_CONFIRM
            // 
            colMODE_CONFIRM.Caption = "MODE_CONFIRM";
            colMODE_CONFIRM.FieldName = "MODE_CONFIRM";
            colMODE_CONFIRM.Name = "colMODE_CONFIRM";
            colMODE_CONFIRM.OptionsColumn.AllowEdit = false;
            colMODE_CONFIRM.Width = 86;
            // 
            // colMODE
            // 
            colMODE.Caption = "MODE";
            colMODE.FieldName = "MODE";
            colMODE.Name = "colMODE";
            colMODE.OptionsColumn.AllowEdit = false;
            colMODE.Width = 41;
            // 
            // colCONFIRM_YN
            // 
            colCONFIRM_YN.Caption = "CONFIRM_YN";
            colCONFIRM_YN.FieldName = "CONFIRM_YN";
            colCONFIRM_YN.Name = "colCONFIRM_YN";
            colCONFIRM_YN.OptionsColumn.AllowEdit = false;
            colCONFIRM_YN.Width = 86;
            // 
            // colCHK_CONFIRM
            // 
            colCHK_CONFIRM.Caption = "CHK_CONFIRM";
            colCHK_CONFIRM.ColumnEdit = repositoryItemCheckEdit1;
            colCHK_CONFIRM.FieldName = "CHK_CONFIRM";
            colCHK_CONFIRM.Name = "colCHK_CONFIRM";
            colCHK_CONFIRM.Width = 33;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colREQ_NB
            // 
            colREQ_NB.AppearanceHeader.Options.UseTextOptions = true;
            colREQ_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREQ_NB.Caption = "요청번호";
            colREQ_NB.FieldName = "REQ_NB";
            colREQ_NB.Name = "colREQ_NB";
            colREQ_NB.OptionsColumn.AllowEdit = false;
            colREQ_NB.Visible = true;
            colREQ_NB.VisibleIndex = 2;
            colREQ_NB.Width = 103;
            // 
            // colREQ_DT
            // 
            colREQ_DT.AppearanceCell.Options.UseTextOptions = true;
            colREQ_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREQ_DT.AppearanceHeader.Options.UseTextOptions = true;
            colREQ_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colREQ_DT.Caption = "요청일";
            colREQ_DT.DisplayFormat.FormatString = "d";
            colREQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colREQ_DT.FieldName = "REQ_DT";
            colREQ_DT.Name = "colREQ_DT";
            colREQ_DT.OptionsColumn.AllowEdit = false;
            colREQ_DT.Visible = true;
            colREQ_DT.VisibleIndex = 3;
            colREQ_DT.Width = 82;
            // 
            // colDEPT_CD
            // 
            colDEPT_CD.Caption = "코드";
            colDEPT_CD.FieldName = "DEPT_CD";
            colDEPT_CD.Name = "colDEPT_CD";
            colDEPT_CD.OptionsColumn.AllowEdit = false;
            colDEPT_CD.Width = 58;
            // 
            // colDEPT_NM
            // 
            colDEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            colDEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDEPT_NM.Caption = "요청부서명";
            colDEPT_NM.FieldName = "DEPT_NM";
            colDEPT_NM.Name = "colDEPT_NM";
            colDEPT_NM.OptionsColumn.AllowEdit = false;
            colDEPT_NM.Visible = true;
            colDEPT_NM.VisibleIndex = 4;
            colDEPT_NM.Width = 141;
            // 
            // colRESNO
            // 
            colRESNO.Caption = "요청자";
            colRESNO.FieldName = "RESNO";
            colRESNO.Name = "colRESNO";
            colRESNO.OptionsColumn.AllowEdit = false;
            colRESNO.Width = 79;
            // 
            // colUSER_NM
            // 
            colUSER_NM.AppearanceHeader.Options.UseTextOptions = true;
            colUSER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUSER_NM.Caption = "요청자";
            colUSER_NM.FieldName = "USER_NM";
            colUSER_NM.Name = "colUSER_NM";
            colUSER_NM.OptionsColumn.AllowEdit = false;
            colUSER_NM.Visible = true;
            colUSER_NM.VisibleIndex = 5;
            colUSER_NM.Width = 82;
            // 
            // colHWH_FROM
            // 
            colHWH_FROM.Caption = "출고창고";
            colHWH_FROM.FieldName = "HWH_FROM";
            colHWH_FROM.Name = "colHWH_FROM";
            colHWH_FROM.OptionsColumn.AllowEdit = false;
            colHWH_FROM.Width = 57;
            // 
            // colHWH_FROM_NM
            // 
            colHWH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            colHWH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colHWH_FROM_NM.Caption = "출고창고명";
            colHWH_FROM_NM.FieldName = "HWH_FROM_NM";
            colHWH_FROM_NM.Name = "colHWH_FROM_NM";
            colHWH_FROM_NM.OptionsColumn.AllowEdit = false;
            colHWH_FROM_NM.Visible = true;
            colHWH_FROM_NM.VisibleIndex = 6;
            colHWH_FROM_NM.Width = 194;
            // 
            // colHWH_TO
            // 
            colHWH_TO.Caption = "입고창고";
            colHWH_TO.FieldName = "HWH_TO";
            colHWH_TO.Name = "colHWH_TO";
            colHWH_TO.OptionsColumn.AllowEdit = false;
            colHWH_TO.Width = 59;
            // 
            // colHWH_TO_NM
            // 
            colHWH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            colHWH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colHWH_TO_NM.Caption = "입고창고명";
            colHWH_TO_NM.FieldName = "HWH_TO_NM";
            colHWH_TO_NM.Name = "colHWH_TO_NM";
            colHWH_TO_NM.OptionsColumn.AllowEdit = false;
            colHWH_TO_NM.Visible = true;
            colHWH_TO_NM.VisibleIndex = 7;
            colHWH_TO_NM.Width = 191;
            // 
            // colCNT_TOTAL
            // 
            colCNT_TOTAL.AppearanceCell.Options.UseTextOptions = true;
            colCNT_TOTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCNT_TOTAL.AppearanceHeader.Options.UseTextOptions = true;
            colCNT_TOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCNT_TOTAL.Caption = "요청건수";
            colCNT_TOTAL.DisplayFormat.FormatString = "#,##0";
            colCNT_TOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCNT_TOTAL.FieldName = "CNT_TOTAL";
            colCNT_TOTAL.Name = "colCNT_TOTAL";
            colCNT_TOTAL.OptionsColumn.AllowEdit = false;
            colCNT_TOTAL.Width = 70;
            // 
            // colCNT_CONFIRM
            // 
            colCNT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            colCNT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCNT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            colCNT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCNT_CONFIRM.Caption = "확정";
            colCNT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            colCNT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCNT_CONFIRM.FieldName = "CNT_CONFIRM";
            colCNT_CONFIRM.Name = "colCNT_CONFIRM";
            colCNT_CONFIRM.OptionsColumn.AllowEdit = false;
            colCNT_CONFIRM.Width = 70;
            // 
            // colCNT_ISU
            // 
            colCNT_ISU.AppearanceCell.Options.UseTextOptions = true;
            colCNT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCNT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            colCNT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCNT_ISU.Caption = "입고";
            colCNT_ISU.DisplayFormat.FormatString = "#,##0";
            colCNT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCNT_ISU.FieldName = "CNT_ISU";
            colCNT_ISU.Name = "colCNT_ISU";
            colCNT_ISU.OptionsColumn.AllowEdit = false;
            colCNT_ISU.Width = 70;
            // 
            // colCNT_NOT_CONFIRM
            // 
            colCNT_NOT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            colCNT_NOT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCNT_NOT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            colCNT_NOT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCNT_NOT_CONFIRM.Caption = "미확정";
            colCNT_NOT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            colCNT_NOT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCNT_NOT_CONFIRM.FieldName = "CNT_NOT_CONFIRM";
            colCNT_NOT_CONFIRM.Name = "colCNT_NOT_CONFIRM";
            colCNT_NOT_CONFIRM.OptionsColumn.AllowEdit = false;
            colCNT_NOT_CONFIRM.Visible = true;
            colCNT_NOT_CONFIRM.VisibleIndex = 8;
            colCNT_NOT_CONFIRM.Width = 70;
            // 
            // colCNT_CONFIRM_NOT_ISU
            // 
            colCNT_CONFIRM_NOT_ISU.AppearanceCell.Options.UseTextOptions = true;
            colCNT_CONFIRM_NOT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colCNT_CONFIRM_NOT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            colCNT_CONFIRM_NOT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCNT_CONFIRM_NOT_ISU.Caption = "확정미입고";
            colCNT_CONFIRM_NOT_ISU.DisplayFormat.FormatString = "#,##0";
            colCNT_CONFIRM_NOT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCNT_CONFIRM_NOT_ISU.FieldName = "CNT_CONFIRM_NOT_ISU";
            colCNT_CONFIRM_NOT_ISU.Name = "colCNT_CONFIRM_NOT_ISU";
            colCNT_CONFIRM_NOT_ISU.OptionsColumn.AllowEdit = false;
            colCNT_CONFIRM_NOT_ISU.Visible = true;
            colCNT_CONFIRM_NOT_ISU.VisibleIndex = 9;
            colCNT_CONFIRM_NOT_ISU.Width = 70;
            // 
            // colHREMARK_DC
            // 
            colHREMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            colHREMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colHREMARK_DC.Caption = "요청비고";
            colHREMARK_DC.FieldName = "HREMARK_DC";
            colHREMARK_DC.Name = "colHREMARK_DC";
            colHREMARK_DC.OptionsColumn.AllowEdit = false;
            colHREMARK_DC.Visible = true;
            colHREMARK_DC.VisibleIndex = 10;
            colHREMARK_DC.Width = 160;
            // 
            // BTN_ISU
            // 
            BTN_ISU.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_ISU.ImageOptions.SvgImage");
            BTN_ISU.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ISU.Location = new System.Drawing.Point(630, 86);
            BTN_ISU.Name = "BTN_ISU";
            BTN_ISU.Size = new System.Drawing.Size(111, 22);
            BTN_ISU.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            BTN_ISU.TabIndex = 196;
            BTN_ISU.Text = "출고 처리";
            BTN_ISU.Click += BTN_ISU_Click;
            // 
            // BTN_ISU_CANCEL
            // 
            BTN_ISU_CANCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_ISU_CANCEL.ImageOptions.SvgImage");
            BTN_ISU_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ISU_CANCEL.Location = new System.Drawing.Point(751, 86);
            BTN_ISU_CANCEL.Name = "BTN_ISU_CANCEL";
            BTN_ISU_CANCEL.Size = new System.Drawing.Size(93, 22);
            BTN_ISU_CANCEL.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            BTN_ISU_CANCEL.TabIndex = 212;
            BTN_ISU_CANCEL.Text = "출고 취소";
            BTN_ISU_CANCEL.Click += BTN_ISU_CANCEL_Click;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(800, 18);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += BTN_EXCEL_Click;
            // 
            // BTN_PRINT
            // 
            BTN_PRINT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_PRINT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_PRINT.ImageOptions.SvgImage");
            BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_PRINT.Location = new System.Drawing.Point(903, 18);
            BTN_PRINT.Name = "BTN_PRINT";
            BTN_PRINT.Size = new System.Drawing.Size(93, 22);
            BTN_PRINT.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            BTN_PRINT.TabIndex = 9;
            BTN_PRINT.Text = "자재신청서";
            BTN_PRINT.Click += BTN_PRINT_Click;
            // 
            // DTP_ISU_DTD
            // 
            DTP_ISU_DTD.EditValue = new System.DateTime(2025, 12, 21, 0, 0, 0, 0);
            DTP_ISU_DTD.Location = new System.Drawing.Point(83, 86);
            DTP_ISU_DTD.Name = "DTP_ISU_DTD";
            DTP_ISU_DTD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_ISU_DTD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_ISU_DTD.Size = new System.Drawing.Size(108, 20);
            DTP_ISU_DTD.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            DTP_ISU_DTD.TabIndex = 217;
            DTP_ISU_DTD.TabStop = false;
            // 
            // DTP_MON_FROM
            // 
            DTP_MON_FROM.EditValue = new System.DateTime(2025, 12, 21, 0, 0, 0, 0);
            DTP_MON_FROM.Location = new System.Drawing.Point(71, 15);
            DTP_MON_FROM.Name = "DTP_MON_FROM";
            DTP_MON_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_FROM.Size = new System.Drawing.Size(105, 20);
            DTP_MON_FROM.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            DTP_MON_FROM.TabIndex = 1;
            // 
            // DTP_MON_TO
            // 
            DTP_MON_TO.EditValue = null;
            DTP_MON_TO.Location = new System.Drawing.Point(207, 15);
            DTP_MON_TO.Name = "DTP_MON_TO";
            DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_MON_TO.Properties.CalendarTimeProperties.MaskSettings.Set("useAdvancingCaret", true);
            DTP_MON_TO.Size = new System.Drawing.Size(111, 20);
            DTP_MON_TO.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            DTP_MON_TO.TabIndex = 247;
            // 
            // TXREMARK_DC
            // 
            TXREMARK_DC.Location = new System.Drawing.Point(257, 86);
            TXREMARK_DC.Name = "TXREMARK_DC";
            TXREMARK_DC.Size = new System.Drawing.Size(363, 20);
            TXREMARK_DC.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            TXREMARK_DC.TabIndex = 248;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new System.Drawing.Point(384, 15);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(237, 20);
            TXT_SEARCH.StyleController = M_PART_REQTREAT_RlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 249;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { DTP_MON_FROMitem, GRIDDETAILitem, GRIDitem, layoutControlGroup2, emptySpaceItem3, layoutControlGroup3, BTN_SELECTitem, BTN_EXCELitem1, BTN_EXCELitem, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1011, 595);
            layoutControlGroup1.TextVisible = false;
            // 
            // DTP_MON_FROMitem
            // 
            DTP_MON_FROMitem.Control = DTP_MON_FROM;
            DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(171, 38);
            DTP_MON_FROMitem.MinSize = new System.Drawing.Size(171, 38);
            DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_MON_FROMitem.Size = new System.Drawing.Size(171, 38);
            DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_MON_FROMitem.Text = "요청기간";
            DTP_MON_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_MON_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // GRIDDETAILitem
            // 
            GRIDDETAILitem.Control = GRIDDETAIL;
            GRIDDETAILitem.Location = new System.Drawing.Point(0, 336);
            GRIDDETAILitem.Name = "GRIDDETAILitem";
            GRIDDETAILitem.Size = new System.Drawing.Size(991, 239);
            GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDDETAILitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            GRIDitem.Control = GRID;
            GRIDitem.Location = new System.Drawing.Point(0, 145);
            GRIDitem.Name = "GRIDitem";
            GRIDitem.Size = new System.Drawing.Size(991, 191);
            GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { CBO_DEPT_CDitem, CBO_WH_CD_FROMitem, emptySpaceItem2, CBO_WH_CD_TOitem, CBO_ISU_YNitem });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 115);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(991, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_DEPT_CDitem
            // 
            CBO_DEPT_CDitem.Control = CBO_DEPT_CD;
            CBO_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(207, 30);
            CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(207, 30);
            CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_DEPT_CDitem.Size = new System.Drawing.Size(207, 32);
            CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_DEPT_CDitem.Text = "요청부서";
            CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_FROMitem
            // 
            CBO_WH_CD_FROMitem.Control = CBO_WH_CD_FROM;
            CBO_WH_CD_FROMitem.Location = new System.Drawing.Point(207, 0);
            CBO_WH_CD_FROMitem.MaxSize = new System.Drawing.Size(217, 30);
            CBO_WH_CD_FROMitem.MinSize = new System.Drawing.Size(217, 30);
            CBO_WH_CD_FROMitem.Name = "CBO_WH_CD_FROMitem";
            CBO_WH_CD_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_WH_CD_FROMitem.Size = new System.Drawing.Size(217, 32);
            CBO_WH_CD_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_WH_CD_FROMitem.Text = "출고 창고";
            CBO_WH_CD_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_WH_CD_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(848, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(119, 32);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CBO_WH_CD_TOitem
            // 
            CBO_WH_CD_TOitem.Control = CBO_WH_CD_TO;
            CBO_WH_CD_TOitem.Location = new System.Drawing.Point(424, 0);
            CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(217, 32);
            CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(217, 32);
            CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_WH_CD_TOitem.Size = new System.Drawing.Size(217, 32);
            CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_WH_CD_TOitem.Text = "입고 창고";
            CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_ISU_YNitem
            // 
            CBO_ISU_YNitem.Control = CBO_ISU_YN;
            CBO_ISU_YNitem.CustomizationFormText = "입고여부";
            CBO_ISU_YNitem.Location = new System.Drawing.Point(641, 0);
            CBO_ISU_YNitem.MaxSize = new System.Drawing.Size(207, 32);
            CBO_ISU_YNitem.MinSize = new System.Drawing.Size(207, 32);
            CBO_ISU_YNitem.Name = "CBO_ISU_YNitem";
            CBO_ISU_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ISU_YNitem.Size = new System.Drawing.Size(207, 32);
            CBO_ISU_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_ISU_YNitem.Text = "출고여부";
            CBO_ISU_YNitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_ISU_YNitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(616, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(75, 38);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.ExpandButtonVisible = true;
            layoutControlGroup3.ExpandOnDoubleClick = true;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { DTP_ISU_DTDitem, BTN_ISUitem, BTN_ISU_CANCELitem, emptySpaceItem1, layoutControlItem2 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 38);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(991, 77);
            layoutControlGroup3.Text = "출고처리";
            // 
            // DTP_ISU_DTDitem
            // 
            DTP_ISU_DTDitem.Control = DTP_ISU_DTD;
            DTP_ISU_DTDitem.Location = new System.Drawing.Point(0, 0);
            DTP_ISU_DTDitem.MaxSize = new System.Drawing.Size(174, 32);
            DTP_ISU_DTDitem.MinSize = new System.Drawing.Size(174, 32);
            DTP_ISU_DTDitem.Name = "DTP_ISU_DTDitem";
            DTP_ISU_DTDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_ISU_DTDitem.Size = new System.Drawing.Size(174, 32);
            DTP_ISU_DTDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_ISU_DTDitem.Text = "출고일자";
            DTP_ISU_DTDitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_ISU_DTDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_ISUitem
            // 
            BTN_ISUitem.Control = BTN_ISU;
            BTN_ISUitem.Location = new System.Drawing.Point(603, 0);
            BTN_ISUitem.MaxSize = new System.Drawing.Size(121, 32);
            BTN_ISUitem.MinSize = new System.Drawing.Size(121, 32);
            BTN_ISUitem.Name = "BTN_ISUitem";
            BTN_ISUitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_ISUitem.Size = new System.Drawing.Size(121, 32);
            BTN_ISUitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_ISUitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_ISUitem.TextVisible = false;
            // 
            // BTN_ISU_CANCELitem
            // 
            BTN_ISU_CANCELitem.Control = BTN_ISU_CANCEL;
            BTN_ISU_CANCELitem.Location = new System.Drawing.Point(724, 0);
            BTN_ISU_CANCELitem.MaxSize = new System.Drawing.Size(103, 32);
            BTN_ISU_CANCELitem.MinSize = new System.Drawing.Size(103, 32);
            BTN_ISU_CANCELitem.Name = "BTN_ISU_CANCELitem";
            BTN_ISU_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_ISU_CANCELitem.Size = new System.Drawing.Size(103, 32);
            BTN_ISU_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_ISU_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_ISU_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(827, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(140, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = TXREMARK_DC;
            layoutControlItem2.Location = new System.Drawing.Point(174, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(429, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(429, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem2.Size = new System.Drawing.Size(429, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "비  고";
            layoutControlItem2.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_SELECTitem
            // 
            BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELECTitem.Control = BTN_SELECT;
            BTN_SELECTitem.Location = new System.Drawing.Point(691, 0);
            BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            BTN_SELECTitem.Name = "BTN_SELECTitem";
            BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELECTitem.Size = new System.Drawing.Size(94, 38);
            BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_EXCELitem1
            // 
            BTN_EXCELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem1.Control = BTN_PRINT;
            BTN_EXCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem1.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem1.Location = new System.Drawing.Point(888, 0);
            BTN_EXCELitem1.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem1.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem1.Name = "BTN_EXCELitem1";
            BTN_EXCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem1.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem1.Text = "BTN_EXCELitem";
            BTN_EXCELitem1.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem1.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(785, 0);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = DTP_MON_TO;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "~";
            layoutControlItem3.Location = new System.Drawing.Point(171, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(142, 38);
            layoutControlItem3.MinSize = new System.Drawing.Size(142, 38);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(142, 38);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "~";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(16, 20);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = TXT_SEARCH;
            layoutControlItem4.Location = new System.Drawing.Point(313, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(303, 38);
            layoutControlItem4.MinSize = new System.Drawing.Size(303, 38);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem4.Size = new System.Drawing.Size(303, 38);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "검  색";
            layoutControlItem4.TextSize = new System.Drawing.Size(44, 14);
            // 
            // M_PART_REQTREAT
            // 
            Appearance.Font = new System.Drawing.Font("굴림", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(M_PART_REQTREAT_RlayoutControl1ConvertedLayout);
            Name = "M_PART_REQTREAT";
            Size = new System.Drawing.Size(1011, 595);
            Load += M_PART_REQTREAT_Load;
            ((System.ComponentModel.ISupportInitialize)M_PART_REQTREAT_RlayoutControl1ConvertedLayout).EndInit();
            M_PART_REQTREAT_RlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CBO_ISU_YN.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CD_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROM_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TO_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDDETAIL).EndInit();
            ((System.ComponentModel.ISupportInitialize)detailView).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTD.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_TO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXREMARK_DC.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_MON_FROMitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDDETAILitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_DEPT_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_FROMitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_WH_CD_TOitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ISU_YNitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_ISU_DTDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ISUitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ISU_CANCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
