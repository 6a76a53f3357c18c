namespace bririTro.UX_CHECK
{
    partial class UTIL_CHECK_NG_STAT
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTIL_CHECK_NG_STAT));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            this.LC_MAIN = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.DT_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DT_TO = new DevExpress.XtraEditors.DateEdit();
            this.CBO_CONTRACT = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_CONTRACT_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CC_VALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CC_TEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CC_FROM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CC_TO_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_ITEMGRP = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_ITEMGRP_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CI_TEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_DEPT = new DevExpress.XtraEditors.LookUpEdit();
            this.CHK_NG_ONLY = new DevExpress.XtraEditors.CheckEdit();
            this.RDO_VIEW = new DevExpress.XtraEditors.RadioGroup();
            this.CHART_PARETO = new DevExpress.XtraCharts.ChartControl();
            this.CHART_MONTH = new DevExpress.XtraCharts.ChartControl();
            this.CHART_ITEM = new DevExpress.XtraCharts.ChartControl();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.P_CONTRACT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CONTRACT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CONTRACT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_ITEM_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_ASSIGNEE_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_JUDGE_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_NG_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_NG_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_OPEN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_PENDING_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_CFM_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_RJT_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.I_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_PLAN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_NG_PLAN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_JUDGE_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_NG_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_NG_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_OPEN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_LAST_NG_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_REPEAT_NG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.D_CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONTRACT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONTRACT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONTRACT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_SPEC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_SPEC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_VAL_LOWER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_VAL_TARGET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_VAL_UPPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_VAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_GOODBAD_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_STATUS_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ITEMGRP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_CONTRACTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMGRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_DEPTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CHK_NG_ONLYitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RDO_VIEWitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TAB_CHART = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LCG_PARETO = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CHART_PARETOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCG_MONTH = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CHART_MONTHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCG_ITEM = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CHART_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).BeginInit();
            this.LC_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NG_ONLY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RDO_VIEW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_PARETO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_MONTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NG_ONLYitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RDO_VIEWitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_CHART)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_PARETO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_PARETOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_MONTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_MONTHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // LC_MAIN
            // 
            this.LC_MAIN.Controls.Add(this.BTN_SELECT);
            this.LC_MAIN.Controls.Add(this.BTN_EXCEL);
            this.LC_MAIN.Controls.Add(this.DT_FROM);
            this.LC_MAIN.Controls.Add(this.DT_TO);
            this.LC_MAIN.Controls.Add(this.CBO_CONTRACT);
            this.LC_MAIN.Controls.Add(this.CBO_ITEMGRP);
            this.LC_MAIN.Controls.Add(this.CBO_DEPT);
            this.LC_MAIN.Controls.Add(this.CHK_NG_ONLY);
            this.LC_MAIN.Controls.Add(this.RDO_VIEW);
            this.LC_MAIN.Controls.Add(this.CHART_PARETO);
            this.LC_MAIN.Controls.Add(this.CHART_MONTH);
            this.LC_MAIN.Controls.Add(this.CHART_ITEM);
            this.LC_MAIN.Controls.Add(this.GRID);
            this.LC_MAIN.Controls.Add(this.GRIDDETAIL);
            this.LC_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LC_MAIN.Location = new System.Drawing.Point(0, 0);
            this.LC_MAIN.Name = "LC_MAIN";
            this.LC_MAIN.Root = this.Root;
            this.LC_MAIN.Size = new System.Drawing.Size(1400, 800);
            this.LC_MAIN.TabIndex = 0;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 78);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(90, 22);
            this.BTN_SELECT.StyleController = this.LC_MAIN;
            this.BTN_SELECT.TabIndex = 2;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1295, 78);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(90, 22);
            this.BTN_EXCEL.StyleController = this.LC_MAIN;
            this.BTN_EXCEL.TabIndex = 3;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // DT_FROM
            // 
            this.DT_FROM.EditValue = null;
            this.DT_FROM.Location = new System.Drawing.Point(67, 15);
            this.DT_FROM.Name = "DT_FROM";
            this.DT_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.DT_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DT_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DT_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.MaskSettings.Set("mask", "yyyy-MM");
            this.DT_FROM.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.DT_FROM.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DT_FROM.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.DT_FROM.Size = new System.Drawing.Size(118, 20);
            this.DT_FROM.StyleController = this.LC_MAIN;
            this.DT_FROM.TabIndex = 4;
            // 
            // DT_TO
            // 
            this.DT_TO.EditValue = null;
            this.DT_TO.Location = new System.Drawing.Point(209, 15);
            this.DT_TO.Name = "DT_TO";
            this.DT_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.DT_TO.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DT_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DT_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.MaskSettings.Set("mask", "yyyy-MM");
            this.DT_TO.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.DT_TO.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DT_TO.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.DT_TO.Size = new System.Drawing.Size(116, 20);
            this.DT_TO.StyleController = this.LC_MAIN;
            this.DT_TO.TabIndex = 5;
            // 
            // CBO_CONTRACT
            // 
            this.CBO_CONTRACT.Location = new System.Drawing.Point(67, 45);
            this.CBO_CONTRACT.Name = "CBO_CONTRACT";
            this.CBO_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CONTRACT.Properties.DisplayMember = "Text";
            this.CBO_CONTRACT.Properties.NullText = "";
            this.CBO_CONTRACT.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.CBO_CONTRACT.Properties.PopupFormSize = new System.Drawing.Size(560, 300);
            this.CBO_CONTRACT.Properties.PopupView = this.CBO_CONTRACT_VIEW;
            this.CBO_CONTRACT.Properties.ValueMember = "Value";
            this.CBO_CONTRACT.Size = new System.Drawing.Size(258, 20);
            this.CBO_CONTRACT.StyleController = this.LC_MAIN;
            this.CBO_CONTRACT.TabIndex = 6;
            // 
            // CBO_CONTRACT_VIEW
            // 
            this.CBO_CONTRACT_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CC_VALUE,
            this.CC_TEXT,
            this.CC_FROM_DT,
            this.CC_TO_DT});
            this.CBO_CONTRACT_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_CONTRACT_VIEW.Name = "CBO_CONTRACT_VIEW";
            this.CBO_CONTRACT_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_CONTRACT_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // CC_VALUE
            // 
            this.CC_VALUE.Caption = "계약번호";
            this.CC_VALUE.FieldName = "Value";
            this.CC_VALUE.Name = "CC_VALUE";
            this.CC_VALUE.Visible = true;
            this.CC_VALUE.VisibleIndex = 0;
            this.CC_VALUE.Width = 120;
            // 
            // CC_TEXT
            // 
            this.CC_TEXT.Caption = "계약명";
            this.CC_TEXT.FieldName = "Text";
            this.CC_TEXT.Name = "CC_TEXT";
            this.CC_TEXT.Visible = true;
            this.CC_TEXT.VisibleIndex = 1;
            this.CC_TEXT.Width = 250;
            // 
            // CC_FROM_DT
            // 
            this.CC_FROM_DT.Caption = "시작일";
            this.CC_FROM_DT.FieldName = "FROM_DT";
            this.CC_FROM_DT.Name = "CC_FROM_DT";
            this.CC_FROM_DT.Visible = true;
            this.CC_FROM_DT.VisibleIndex = 2;
            this.CC_FROM_DT.Width = 80;
            // 
            // CC_TO_DT
            // 
            this.CC_TO_DT.Caption = "종료일";
            this.CC_TO_DT.FieldName = "TO_DT";
            this.CC_TO_DT.Name = "CC_TO_DT";
            this.CC_TO_DT.Visible = true;
            this.CC_TO_DT.VisibleIndex = 3;
            this.CC_TO_DT.Width = 80;
            // 
            // CBO_ITEMGRP
            // 
            this.CBO_ITEMGRP.Location = new System.Drawing.Point(387, 45);
            this.CBO_ITEMGRP.Name = "CBO_ITEMGRP";
            this.CBO_ITEMGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP.Properties.NullText = "";
            this.CBO_ITEMGRP.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.CBO_ITEMGRP.Properties.PopupFormSize = new System.Drawing.Size(300, 300);
            this.CBO_ITEMGRP.Properties.PopupView = this.CBO_ITEMGRP_VIEW;
            this.CBO_ITEMGRP.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP.Size = new System.Drawing.Size(158, 20);
            this.CBO_ITEMGRP.StyleController = this.LC_MAIN;
            this.CBO_ITEMGRP.TabIndex = 7;
            // 
            // CBO_ITEMGRP_VIEW
            // 
            this.CBO_ITEMGRP_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CI_TEXT});
            this.CBO_ITEMGRP_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_ITEMGRP_VIEW.Name = "CBO_ITEMGRP_VIEW";
            this.CBO_ITEMGRP_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_ITEMGRP_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // CI_TEXT
            // 
            this.CI_TEXT.Caption = "품목군";
            this.CI_TEXT.FieldName = "Text";
            this.CI_TEXT.Name = "CI_TEXT";
            this.CI_TEXT.Visible = true;
            this.CI_TEXT.VisibleIndex = 0;
            this.CI_TEXT.Width = 250;
            // 
            // CBO_DEPT
            // 
            this.CBO_DEPT.Location = new System.Drawing.Point(607, 45);
            this.CBO_DEPT.Name = "CBO_DEPT";
            this.CBO_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "부서명")});
            this.CBO_DEPT.Properties.DisplayMember = "Text";
            this.CBO_DEPT.Properties.NullText = "";
            this.CBO_DEPT.Properties.ShowHeader = false;
            this.CBO_DEPT.Properties.ValueMember = "Value";
            this.CBO_DEPT.Size = new System.Drawing.Size(138, 20);
            this.CBO_DEPT.StyleController = this.LC_MAIN;
            this.CBO_DEPT.TabIndex = 8;
            // 
            // CHK_NG_ONLY
            // 
            this.CHK_NG_ONLY.Location = new System.Drawing.Point(755, 45);
            this.CHK_NG_ONLY.Name = "CHK_NG_ONLY";
            this.CHK_NG_ONLY.Properties.Caption = "NG 발생 건만";
            this.CHK_NG_ONLY.Size = new System.Drawing.Size(110, 20);
            this.CHK_NG_ONLY.StyleController = this.LC_MAIN;
            this.CHK_NG_ONLY.TabIndex = 9;
            // 
            // RDO_VIEW
            // 
            this.RDO_VIEW.EditValue = "PLAN";
            this.RDO_VIEW.Location = new System.Drawing.Point(872, 42);
            this.RDO_VIEW.Name = "RDO_VIEW";
            this.RDO_VIEW.Properties.Columns = 2;
            this.RDO_VIEW.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PLAN", "세부 계획별"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ITEM", "품목별")});
            this.RDO_VIEW.Size = new System.Drawing.Size(506, 26);
            this.RDO_VIEW.StyleController = this.LC_MAIN;
            this.RDO_VIEW.TabIndex = 10;
            this.RDO_VIEW.EditValueChanged += new System.EventHandler(this.RDO_VIEW_EditValueChanged);
            // 
            // CHART_PARETO
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "AXIS_RATE";
            secondaryAxisY1.Title.Text = "%";
            secondaryAxisY1.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "100";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.CHART_PARETO.Diagram = xyDiagram1;
            this.CHART_PARETO.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.CHART_PARETO.Location = new System.Drawing.Point(24, 146);
            this.CHART_PARETO.Name = "CHART_PARETO";
            series1.ArgumentDataMember = "CHART_LABEL";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "NG 건수";
            series1.SeriesID = 0;
            series1.ValueDataMembersSerializable = "NG_CNT";
            series2.ArgumentDataMember = "CHART_LABEL";
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series2.Name = "누적 비율(%)";
            series2.SeriesID = 1;
            series2.ValueDataMembersSerializable = "CUM_SHARE";
            lineSeriesView1.AxisYName = "AXIS_RATE";
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.View = lineSeriesView1;
            this.CHART_PARETO.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.CHART_PARETO.Size = new System.Drawing.Size(1352, 264);
            this.CHART_PARETO.TabIndex = 11;
            this.CHART_PARETO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CHART_PARETO_MouseClick);
            // 
            // CHART_MONTH
            // 
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY2.AxisID = 0;
            secondaryAxisY2.Name = "AXIS_RATE";
            secondaryAxisY2.Title.Text = "%";
            secondaryAxisY2.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY2.VisibleInPanesSerializable = "-1";
            xyDiagram2.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY2});
            this.CHART_MONTH.Diagram = xyDiagram2;
            this.CHART_MONTH.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.CHART_MONTH.Location = new System.Drawing.Point(24, 146);
            this.CHART_MONTH.Name = "CHART_MONTH";
            series3.ArgumentDataMember = "STAT_YM_NM";
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "NG 건수";
            series3.SeriesID = 0;
            series3.ValueDataMembersSerializable = "NG_CNT";
            series4.ArgumentDataMember = "STAT_YM_NM";
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series4.Name = "NG율(%)";
            series4.SeriesID = 1;
            series4.ValueDataMembersSerializable = "NG_RATE";
            lineSeriesView2.AxisYName = "AXIS_RATE";
            lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.View = lineSeriesView2;
            this.CHART_MONTH.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3,
        series4};
            this.CHART_MONTH.Size = new System.Drawing.Size(1352, 264);
            this.CHART_MONTH.TabIndex = 12;
            // 
            // CHART_ITEM
            // 
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.CHART_ITEM.Diagram = xyDiagram3;
            this.CHART_ITEM.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.CHART_ITEM.Location = new System.Drawing.Point(24, 146);
            this.CHART_ITEM.Name = "CHART_ITEM";
            series5.ArgumentDataMember = "CHART_LABEL";
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "NG 건수";
            series5.SeriesID = 0;
            series5.ValueDataMembersSerializable = "NG_CNT";
            this.CHART_ITEM.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series5};
            this.CHART_ITEM.Size = new System.Drawing.Size(1352, 264);
            this.CHART_ITEM.TabIndex = 13;
            this.CHART_ITEM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CHART_ITEM_MouseClick);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 436);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(890, 352);
            this.GRID.TabIndex = 14;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView,
            this.itemView});
            // 
            // masterView
            // 
            this.masterView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.masterView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.P_CONTRACT_NB,
            this.P_CONTRACT_SQ,
            this.P_CONTRACT_NM,
            this.P_ITEM_CD,
            this.P_ITEM_NM,
            this.P_ITEM_LOC_DC,
            this.P_ITEMGRP_CD,
            this.P_ASSIGNEE_NM,
            this.P_DEPT_NM,
            this.P_CHECK_DT,
            this.P_JUDGE_CNT,
            this.P_NG_CNT,
            this.P_NG_RATE,
            this.P_OPEN_CNT,
            this.P_PENDING_CNT,
            this.P_CFM_CNT,
            this.P_RJT_CNT});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowFooter = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            // 
            // P_CONTRACT_NB
            // 
            this.P_CONTRACT_NB.AppearanceCell.Options.UseTextOptions = true;
            this.P_CONTRACT_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CONTRACT_NB.Caption = "계약번호";
            this.P_CONTRACT_NB.FieldName = "CONTRACT_NB";
            this.P_CONTRACT_NB.Name = "P_CONTRACT_NB";
            this.P_CONTRACT_NB.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CONTRACT_NB", "{0:n0}건")});
            this.P_CONTRACT_NB.Visible = true;
            this.P_CONTRACT_NB.VisibleIndex = 0;
            this.P_CONTRACT_NB.Width = 110;
            // 
            // P_CONTRACT_SQ
            // 
            this.P_CONTRACT_SQ.Caption = "순번";
            this.P_CONTRACT_SQ.DisplayFormat.FormatString = "n0";
            this.P_CONTRACT_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_CONTRACT_SQ.FieldName = "CONTRACT_SQ";
            this.P_CONTRACT_SQ.Name = "P_CONTRACT_SQ";
            this.P_CONTRACT_SQ.Visible = true;
            this.P_CONTRACT_SQ.VisibleIndex = 1;
            this.P_CONTRACT_SQ.Width = 45;
            // 
            // P_CONTRACT_NM
            // 
            this.P_CONTRACT_NM.Caption = "계약명";
            this.P_CONTRACT_NM.FieldName = "CONTRACT_NM";
            this.P_CONTRACT_NM.Name = "P_CONTRACT_NM";
            this.P_CONTRACT_NM.Visible = true;
            this.P_CONTRACT_NM.VisibleIndex = 2;
            this.P_CONTRACT_NM.Width = 180;
            // 
            // P_ITEM_CD
            // 
            this.P_ITEM_CD.Caption = "품목코드";
            this.P_ITEM_CD.FieldName = "ITEM_CD";
            this.P_ITEM_CD.Name = "P_ITEM_CD";
            this.P_ITEM_CD.Visible = true;
            this.P_ITEM_CD.VisibleIndex = 3;
            this.P_ITEM_CD.Width = 100;
            // 
            // P_ITEM_NM
            // 
            this.P_ITEM_NM.Caption = "품목명";
            this.P_ITEM_NM.FieldName = "ITEM_NM";
            this.P_ITEM_NM.Name = "P_ITEM_NM";
            this.P_ITEM_NM.Visible = true;
            this.P_ITEM_NM.VisibleIndex = 4;
            this.P_ITEM_NM.Width = 150;
            // 
            // P_ITEM_LOC_DC
            // 
            this.P_ITEM_LOC_DC.Caption = "설치위치";
            this.P_ITEM_LOC_DC.FieldName = "ITEM_LOC_DC";
            this.P_ITEM_LOC_DC.Name = "P_ITEM_LOC_DC";
            this.P_ITEM_LOC_DC.Visible = true;
            this.P_ITEM_LOC_DC.VisibleIndex = 5;
            this.P_ITEM_LOC_DC.Width = 120;
            // 
            // P_ITEMGRP_CD
            // 
            this.P_ITEMGRP_CD.Caption = "품목군";
            this.P_ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.P_ITEMGRP_CD.Name = "P_ITEMGRP_CD";
            this.P_ITEMGRP_CD.Visible = true;
            this.P_ITEMGRP_CD.VisibleIndex = 6;
            this.P_ITEMGRP_CD.Width = 100;
            // 
            // P_ASSIGNEE_NM
            // 
            this.P_ASSIGNEE_NM.AppearanceCell.Options.UseTextOptions = true;
            this.P_ASSIGNEE_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_ASSIGNEE_NM.Caption = "담당자";
            this.P_ASSIGNEE_NM.FieldName = "ASSIGNEE_NM";
            this.P_ASSIGNEE_NM.Name = "P_ASSIGNEE_NM";
            this.P_ASSIGNEE_NM.Visible = true;
            this.P_ASSIGNEE_NM.VisibleIndex = 7;
            this.P_ASSIGNEE_NM.Width = 70;
            // 
            // P_DEPT_NM
            // 
            this.P_DEPT_NM.Caption = "부서";
            this.P_DEPT_NM.FieldName = "DEPT_NM";
            this.P_DEPT_NM.Name = "P_DEPT_NM";
            this.P_DEPT_NM.Visible = true;
            this.P_DEPT_NM.VisibleIndex = 8;
            this.P_DEPT_NM.Width = 90;
            // 
            // P_CHECK_DT
            // 
            this.P_CHECK_DT.AppearanceCell.Options.UseTextOptions = true;
            this.P_CHECK_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_CHECK_DT.Caption = "점검일";
            this.P_CHECK_DT.FieldName = "CHECK_DT";
            this.P_CHECK_DT.Name = "P_CHECK_DT";
            this.P_CHECK_DT.Visible = true;
            this.P_CHECK_DT.VisibleIndex = 9;
            this.P_CHECK_DT.Width = 80;
            // 
            // P_JUDGE_CNT
            // 
            this.P_JUDGE_CNT.Caption = "판정";
            this.P_JUDGE_CNT.DisplayFormat.FormatString = "n0";
            this.P_JUDGE_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_JUDGE_CNT.FieldName = "JUDGE_CNT";
            this.P_JUDGE_CNT.Name = "P_JUDGE_CNT";
            this.P_JUDGE_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JUDGE_CNT", "{0:n0}")});
            this.P_JUDGE_CNT.Visible = true;
            this.P_JUDGE_CNT.VisibleIndex = 10;
            this.P_JUDGE_CNT.Width = 55;
            // 
            // P_NG_CNT
            // 
            this.P_NG_CNT.Caption = "NG";
            this.P_NG_CNT.DisplayFormat.FormatString = "n0";
            this.P_NG_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_NG_CNT.FieldName = "NG_CNT";
            this.P_NG_CNT.Name = "P_NG_CNT";
            this.P_NG_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NG_CNT", "{0:n0}")});
            this.P_NG_CNT.Visible = true;
            this.P_NG_CNT.VisibleIndex = 11;
            this.P_NG_CNT.Width = 55;
            // 
            // P_NG_RATE
            // 
            this.P_NG_RATE.Caption = "NG율(%)";
            this.P_NG_RATE.DisplayFormat.FormatString = "n1";
            this.P_NG_RATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_NG_RATE.FieldName = "NG_RATE";
            this.P_NG_RATE.Name = "P_NG_RATE";
            this.P_NG_RATE.Visible = true;
            this.P_NG_RATE.VisibleIndex = 12;
            this.P_NG_RATE.Width = 65;
            // 
            // P_OPEN_CNT
            // 
            this.P_OPEN_CNT.Caption = "미조치";
            this.P_OPEN_CNT.DisplayFormat.FormatString = "n0";
            this.P_OPEN_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_OPEN_CNT.FieldName = "OPEN_CNT";
            this.P_OPEN_CNT.Name = "P_OPEN_CNT";
            this.P_OPEN_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OPEN_CNT", "{0:n0}")});
            this.P_OPEN_CNT.Visible = true;
            this.P_OPEN_CNT.VisibleIndex = 13;
            this.P_OPEN_CNT.Width = 55;
            // 
            // P_PENDING_CNT
            // 
            this.P_PENDING_CNT.Caption = "승인대기";
            this.P_PENDING_CNT.DisplayFormat.FormatString = "n0";
            this.P_PENDING_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_PENDING_CNT.FieldName = "PENDING_CNT";
            this.P_PENDING_CNT.Name = "P_PENDING_CNT";
            this.P_PENDING_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PENDING_CNT", "{0:n0}")});
            this.P_PENDING_CNT.Visible = true;
            this.P_PENDING_CNT.VisibleIndex = 14;
            this.P_PENDING_CNT.Width = 60;
            // 
            // P_CFM_CNT
            // 
            this.P_CFM_CNT.Caption = "승인";
            this.P_CFM_CNT.DisplayFormat.FormatString = "n0";
            this.P_CFM_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_CFM_CNT.FieldName = "CFM_CNT";
            this.P_CFM_CNT.Name = "P_CFM_CNT";
            this.P_CFM_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CFM_CNT", "{0:n0}")});
            this.P_CFM_CNT.Visible = true;
            this.P_CFM_CNT.VisibleIndex = 15;
            this.P_CFM_CNT.Width = 55;
            // 
            // P_RJT_CNT
            // 
            this.P_RJT_CNT.Caption = "반려";
            this.P_RJT_CNT.DisplayFormat.FormatString = "n0";
            this.P_RJT_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_RJT_CNT.FieldName = "RJT_CNT";
            this.P_RJT_CNT.Name = "P_RJT_CNT";
            this.P_RJT_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RJT_CNT", "{0:n0}")});
            this.P_RJT_CNT.Visible = true;
            this.P_RJT_CNT.VisibleIndex = 16;
            this.P_RJT_CNT.Width = 55;
            // 
            // itemView
            // 
            this.itemView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.itemView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.I_ITEM_CD,
            this.I_ITEM_NM,
            this.I_ITEM_LOC_DC,
            this.I_ITEMGRP_CD,
            this.I_PLAN_CNT,
            this.I_NG_PLAN_CNT,
            this.I_JUDGE_CNT,
            this.I_NG_CNT,
            this.I_NG_RATE,
            this.I_OPEN_CNT,
            this.I_LAST_NG_DT,
            this.I_REPEAT_NG_YN});
            this.itemView.GridControl = this.GRID;
            this.itemView.Name = "itemView";
            this.itemView.OptionsBehavior.Editable = false;
            this.itemView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.itemView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.itemView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.itemView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.itemView.OptionsPrint.AutoWidth = false;
            this.itemView.OptionsSelection.MultiSelect = true;
            this.itemView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.itemView.OptionsView.ColumnAutoWidth = false;
            this.itemView.OptionsView.EnableAppearanceOddRow = true;
            this.itemView.OptionsView.ShowAutoFilterRow = true;
            this.itemView.OptionsView.ShowFooter = true;
            this.itemView.OptionsView.ShowGroupPanel = false;
            this.itemView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.itemView_FocusedRowChanged);
            // 
            // I_ITEM_CD
            // 
            this.I_ITEM_CD.Caption = "품목코드";
            this.I_ITEM_CD.FieldName = "ITEM_CD";
            this.I_ITEM_CD.Name = "I_ITEM_CD";
            this.I_ITEM_CD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ITEM_CD", "{0:n0}건")});
            this.I_ITEM_CD.Visible = true;
            this.I_ITEM_CD.VisibleIndex = 0;
            this.I_ITEM_CD.Width = 100;
            // 
            // I_ITEM_NM
            // 
            this.I_ITEM_NM.Caption = "품목명";
            this.I_ITEM_NM.FieldName = "ITEM_NM";
            this.I_ITEM_NM.Name = "I_ITEM_NM";
            this.I_ITEM_NM.Visible = true;
            this.I_ITEM_NM.VisibleIndex = 1;
            this.I_ITEM_NM.Width = 160;
            // 
            // I_ITEM_LOC_DC
            // 
            this.I_ITEM_LOC_DC.Caption = "설치위치";
            this.I_ITEM_LOC_DC.FieldName = "ITEM_LOC_DC";
            this.I_ITEM_LOC_DC.Name = "I_ITEM_LOC_DC";
            this.I_ITEM_LOC_DC.Visible = true;
            this.I_ITEM_LOC_DC.VisibleIndex = 2;
            this.I_ITEM_LOC_DC.Width = 130;
            // 
            // I_ITEMGRP_CD
            // 
            this.I_ITEMGRP_CD.Caption = "품목군";
            this.I_ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.I_ITEMGRP_CD.Name = "I_ITEMGRP_CD";
            this.I_ITEMGRP_CD.Visible = true;
            this.I_ITEMGRP_CD.VisibleIndex = 3;
            this.I_ITEMGRP_CD.Width = 100;
            // 
            // I_PLAN_CNT
            // 
            this.I_PLAN_CNT.Caption = "점검횟수";
            this.I_PLAN_CNT.DisplayFormat.FormatString = "n0";
            this.I_PLAN_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_PLAN_CNT.FieldName = "PLAN_CNT";
            this.I_PLAN_CNT.Name = "I_PLAN_CNT";
            this.I_PLAN_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PLAN_CNT", "{0:n0}")});
            this.I_PLAN_CNT.Visible = true;
            this.I_PLAN_CNT.VisibleIndex = 4;
            this.I_PLAN_CNT.Width = 65;
            // 
            // I_NG_PLAN_CNT
            // 
            this.I_NG_PLAN_CNT.Caption = "NG 발생 점검";
            this.I_NG_PLAN_CNT.DisplayFormat.FormatString = "n0";
            this.I_NG_PLAN_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_NG_PLAN_CNT.FieldName = "NG_PLAN_CNT";
            this.I_NG_PLAN_CNT.Name = "I_NG_PLAN_CNT";
            this.I_NG_PLAN_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NG_PLAN_CNT", "{0:n0}")});
            this.I_NG_PLAN_CNT.Visible = true;
            this.I_NG_PLAN_CNT.VisibleIndex = 5;
            this.I_NG_PLAN_CNT.Width = 85;
            // 
            // I_JUDGE_CNT
            // 
            this.I_JUDGE_CNT.Caption = "판정";
            this.I_JUDGE_CNT.DisplayFormat.FormatString = "n0";
            this.I_JUDGE_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_JUDGE_CNT.FieldName = "JUDGE_CNT";
            this.I_JUDGE_CNT.Name = "I_JUDGE_CNT";
            this.I_JUDGE_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JUDGE_CNT", "{0:n0}")});
            this.I_JUDGE_CNT.Visible = true;
            this.I_JUDGE_CNT.VisibleIndex = 6;
            this.I_JUDGE_CNT.Width = 55;
            // 
            // I_NG_CNT
            // 
            this.I_NG_CNT.Caption = "NG";
            this.I_NG_CNT.DisplayFormat.FormatString = "n0";
            this.I_NG_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_NG_CNT.FieldName = "NG_CNT";
            this.I_NG_CNT.Name = "I_NG_CNT";
            this.I_NG_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NG_CNT", "{0:n0}")});
            this.I_NG_CNT.Visible = true;
            this.I_NG_CNT.VisibleIndex = 7;
            this.I_NG_CNT.Width = 55;
            // 
            // I_NG_RATE
            // 
            this.I_NG_RATE.Caption = "NG율(%)";
            this.I_NG_RATE.DisplayFormat.FormatString = "n1";
            this.I_NG_RATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_NG_RATE.FieldName = "NG_RATE";
            this.I_NG_RATE.Name = "I_NG_RATE";
            this.I_NG_RATE.Visible = true;
            this.I_NG_RATE.VisibleIndex = 8;
            this.I_NG_RATE.Width = 65;
            // 
            // I_OPEN_CNT
            // 
            this.I_OPEN_CNT.Caption = "미조치";
            this.I_OPEN_CNT.DisplayFormat.FormatString = "n0";
            this.I_OPEN_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_OPEN_CNT.FieldName = "OPEN_CNT";
            this.I_OPEN_CNT.Name = "I_OPEN_CNT";
            this.I_OPEN_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OPEN_CNT", "{0:n0}")});
            this.I_OPEN_CNT.Visible = true;
            this.I_OPEN_CNT.VisibleIndex = 9;
            this.I_OPEN_CNT.Width = 55;
            // 
            // I_LAST_NG_DT
            // 
            this.I_LAST_NG_DT.AppearanceCell.Options.UseTextOptions = true;
            this.I_LAST_NG_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_LAST_NG_DT.Caption = "최근 NG일";
            this.I_LAST_NG_DT.FieldName = "LAST_NG_DT";
            this.I_LAST_NG_DT.Name = "I_LAST_NG_DT";
            this.I_LAST_NG_DT.Visible = true;
            this.I_LAST_NG_DT.VisibleIndex = 10;
            this.I_LAST_NG_DT.Width = 80;
            // 
            // I_REPEAT_NG_YN
            // 
            this.I_REPEAT_NG_YN.AppearanceCell.Options.UseTextOptions = true;
            this.I_REPEAT_NG_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_REPEAT_NG_YN.Caption = "반복 NG";
            this.I_REPEAT_NG_YN.FieldName = "REPEAT_NG_YN";
            this.I_REPEAT_NG_YN.Name = "I_REPEAT_NG_YN";
            this.I_REPEAT_NG_YN.Visible = true;
            this.I_REPEAT_NG_YN.VisibleIndex = 11;
            this.I_REPEAT_NG_YN.Width = 60;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(916, 453);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(472, 335);
            this.GRIDDETAIL.TabIndex = 15;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.detailView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.D_CHECK_DT,
            this.D_CONTRACT_NB,
            this.D_CONTRACT_SQ,
            this.D_CONTRACT_NM,
            this.D_ITEM_NM,
            this.D_ITEMGRP_CD,
            this.D_CHECK_NM,
            this.D_SPEC_DC,
            this.D_SPEC_TYPE,
            this.D_VAL_LOWER,
            this.D_VAL_TARGET,
            this.D_VAL_UPPER,
            this.D_UNIT_DC,
            this.D_CHECK_VAL,
            this.D_CHECK_GOODBAD_YN,
            this.D_ACTION_STATUS_NM,
            this.D_CHECK_NB,
            this.D_ITEM_CD,
            this.D_ITEMGRP_SQ});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.Editable = false;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsPrint.AutoWidth = false;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.OptionsView.ShowFooter = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            // 
            // D_CHECK_DT
            // 
            this.D_CHECK_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_CHECK_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CHECK_DT.Caption = "점검일";
            this.D_CHECK_DT.FieldName = "CHECK_DT";
            this.D_CHECK_DT.Name = "D_CHECK_DT";
            this.D_CHECK_DT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CHECK_DT", "{0:n0}건")});
            this.D_CHECK_DT.Visible = true;
            this.D_CHECK_DT.VisibleIndex = 0;
            this.D_CHECK_DT.Width = 80;
            // 
            // D_CONTRACT_NB
            // 
            this.D_CONTRACT_NB.AppearanceCell.Options.UseTextOptions = true;
            this.D_CONTRACT_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONTRACT_NB.Caption = "계약번호";
            this.D_CONTRACT_NB.FieldName = "CONTRACT_NB";
            this.D_CONTRACT_NB.Name = "D_CONTRACT_NB";
            this.D_CONTRACT_NB.Visible = true;
            this.D_CONTRACT_NB.VisibleIndex = 1;
            this.D_CONTRACT_NB.Width = 110;
            // 
            // D_CONTRACT_SQ
            // 
            this.D_CONTRACT_SQ.Caption = "순번";
            this.D_CONTRACT_SQ.DisplayFormat.FormatString = "n0";
            this.D_CONTRACT_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_CONTRACT_SQ.FieldName = "CONTRACT_SQ";
            this.D_CONTRACT_SQ.Name = "D_CONTRACT_SQ";
            this.D_CONTRACT_SQ.Visible = true;
            this.D_CONTRACT_SQ.VisibleIndex = 2;
            this.D_CONTRACT_SQ.Width = 45;
            // 
            // D_CONTRACT_NM
            // 
            this.D_CONTRACT_NM.Caption = "계약명";
            this.D_CONTRACT_NM.FieldName = "CONTRACT_NM";
            this.D_CONTRACT_NM.Name = "D_CONTRACT_NM";
            this.D_CONTRACT_NM.Visible = true;
            this.D_CONTRACT_NM.VisibleIndex = 3;
            this.D_CONTRACT_NM.Width = 150;
            // 
            // D_ITEM_NM
            // 
            this.D_ITEM_NM.Caption = "품목명";
            this.D_ITEM_NM.FieldName = "ITEM_NM";
            this.D_ITEM_NM.Name = "D_ITEM_NM";
            this.D_ITEM_NM.Visible = true;
            this.D_ITEM_NM.VisibleIndex = 4;
            this.D_ITEM_NM.Width = 130;
            // 
            // D_ITEMGRP_CD
            // 
            this.D_ITEMGRP_CD.Caption = "품목군";
            this.D_ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.D_ITEMGRP_CD.Name = "D_ITEMGRP_CD";
            this.D_ITEMGRP_CD.Visible = true;
            this.D_ITEMGRP_CD.VisibleIndex = 5;
            this.D_ITEMGRP_CD.Width = 90;
            // 
            // D_CHECK_NM
            // 
            this.D_CHECK_NM.Caption = "점검항목";
            this.D_CHECK_NM.FieldName = "CHECK_NM";
            this.D_CHECK_NM.Name = "D_CHECK_NM";
            this.D_CHECK_NM.Visible = true;
            this.D_CHECK_NM.VisibleIndex = 6;
            this.D_CHECK_NM.Width = 130;
            // 
            // D_SPEC_DC
            // 
            this.D_SPEC_DC.Caption = "기준";
            this.D_SPEC_DC.FieldName = "SPEC_DC";
            this.D_SPEC_DC.Name = "D_SPEC_DC";
            this.D_SPEC_DC.Visible = true;
            this.D_SPEC_DC.VisibleIndex = 7;
            this.D_SPEC_DC.Width = 120;
            // 
            // D_SPEC_TYPE
            // 
            this.D_SPEC_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.D_SPEC_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_SPEC_TYPE.Caption = "기준유형";
            this.D_SPEC_TYPE.FieldName = "SPEC_TYPE";
            this.D_SPEC_TYPE.Name = "D_SPEC_TYPE";
            this.D_SPEC_TYPE.Visible = true;
            this.D_SPEC_TYPE.VisibleIndex = 8;
            this.D_SPEC_TYPE.Width = 70;
            // 
            // D_VAL_LOWER
            // 
            this.D_VAL_LOWER.Caption = "하한";
            this.D_VAL_LOWER.DisplayFormat.FormatString = "#,##0.####";
            this.D_VAL_LOWER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_VAL_LOWER.FieldName = "VAL_LOWER";
            this.D_VAL_LOWER.Name = "D_VAL_LOWER";
            this.D_VAL_LOWER.Visible = true;
            this.D_VAL_LOWER.VisibleIndex = 9;
            this.D_VAL_LOWER.Width = 60;
            // 
            // D_VAL_TARGET
            // 
            this.D_VAL_TARGET.Caption = "목표";
            this.D_VAL_TARGET.DisplayFormat.FormatString = "#,##0.####";
            this.D_VAL_TARGET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_VAL_TARGET.FieldName = "VAL_TARGET";
            this.D_VAL_TARGET.Name = "D_VAL_TARGET";
            this.D_VAL_TARGET.Visible = true;
            this.D_VAL_TARGET.VisibleIndex = 10;
            this.D_VAL_TARGET.Width = 60;
            // 
            // D_VAL_UPPER
            // 
            this.D_VAL_UPPER.Caption = "상한";
            this.D_VAL_UPPER.DisplayFormat.FormatString = "#,##0.####";
            this.D_VAL_UPPER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_VAL_UPPER.FieldName = "VAL_UPPER";
            this.D_VAL_UPPER.Name = "D_VAL_UPPER";
            this.D_VAL_UPPER.Visible = true;
            this.D_VAL_UPPER.VisibleIndex = 11;
            this.D_VAL_UPPER.Width = 60;
            // 
            // D_UNIT_DC
            // 
            this.D_UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.D_UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_UNIT_DC.Caption = "단위";
            this.D_UNIT_DC.FieldName = "UNIT_DC";
            this.D_UNIT_DC.Name = "D_UNIT_DC";
            this.D_UNIT_DC.Visible = true;
            this.D_UNIT_DC.VisibleIndex = 12;
            this.D_UNIT_DC.Width = 50;
            // 
            // D_CHECK_VAL
            // 
            this.D_CHECK_VAL.Caption = "측정값";
            this.D_CHECK_VAL.DisplayFormat.FormatString = "#,##0.####";
            this.D_CHECK_VAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_CHECK_VAL.FieldName = "CHECK_VAL";
            this.D_CHECK_VAL.Name = "D_CHECK_VAL";
            this.D_CHECK_VAL.Visible = true;
            this.D_CHECK_VAL.VisibleIndex = 13;
            this.D_CHECK_VAL.Width = 65;
            // 
            // D_CHECK_GOODBAD_YN
            // 
            this.D_CHECK_GOODBAD_YN.AppearanceCell.Options.UseTextOptions = true;
            this.D_CHECK_GOODBAD_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CHECK_GOODBAD_YN.Caption = "현재판정";
            this.D_CHECK_GOODBAD_YN.FieldName = "CHECK_GOODBAD_YN";
            this.D_CHECK_GOODBAD_YN.Name = "D_CHECK_GOODBAD_YN";
            this.D_CHECK_GOODBAD_YN.Visible = true;
            this.D_CHECK_GOODBAD_YN.VisibleIndex = 14;
            this.D_CHECK_GOODBAD_YN.Width = 65;
            // 
            // D_ACTION_STATUS_NM
            // 
            this.D_ACTION_STATUS_NM.AppearanceCell.Options.UseTextOptions = true;
            this.D_ACTION_STATUS_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_STATUS_NM.Caption = "조치상태";
            this.D_ACTION_STATUS_NM.FieldName = "ACTION_STATUS_NM";
            this.D_ACTION_STATUS_NM.Name = "D_ACTION_STATUS_NM";
            this.D_ACTION_STATUS_NM.Visible = true;
            this.D_ACTION_STATUS_NM.VisibleIndex = 15;
            this.D_ACTION_STATUS_NM.Width = 70;
            // 
            // D_CHECK_NB
            // 
            this.D_CHECK_NB.Caption = "결과번호";
            this.D_CHECK_NB.FieldName = "CHECK_NB";
            this.D_CHECK_NB.Name = "D_CHECK_NB";
            this.D_CHECK_NB.Width = 120;
            // 
            // D_ITEM_CD
            // 
            this.D_ITEM_CD.Caption = "품목코드";
            this.D_ITEM_CD.FieldName = "ITEM_CD";
            this.D_ITEM_CD.Name = "D_ITEM_CD";
            this.D_ITEM_CD.Width = 100;
            // 
            // D_ITEMGRP_SQ
            // 
            this.D_ITEMGRP_SQ.Caption = "항목순번";
            this.D_ITEMGRP_SQ.DisplayFormat.FormatString = "n0";
            this.D_ITEMGRP_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.D_ITEMGRP_SQ.FieldName = "ITEMGRP_SQ";
            this.D_ITEMGRP_SQ.Name = "D_ITEMGRP_SQ";
            this.D_ITEMGRP_SQ.Width = 60;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.TAB_CHART,
            this.splitterItem1,
            this.GRIDitem,
            this.splitterItem2,
            this.GRIDDETAILitem,
            this.DT_FROMitem,
            this.DT_TOitem,
            this.BTN_SELitem,
            this.emptySpaceItem2,
            this.BTN_EXCELitem,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1400, 800);
            this.Root.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 60);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(100, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(100, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(100, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(320, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1060, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1280, 60);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(100, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(100, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(100, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // DT_FROMitem
            // 
            this.DT_FROMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DT_FROMitem.Control = this.DT_FROM;
            this.DT_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DT_FROMitem.MaxSize = new System.Drawing.Size(180, 30);
            this.DT_FROMitem.MinSize = new System.Drawing.Size(180, 30);
            this.DT_FROMitem.Name = "DT_FROMitem";
            this.DT_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_FROMitem.Size = new System.Drawing.Size(180, 30);
            this.DT_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_FROMitem.Text = "대상월";
            this.DT_FROMitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // DT_TOitem
            // 
            this.DT_TOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DT_TOitem.Control = this.DT_TO;
            this.DT_TOitem.Location = new System.Drawing.Point(180, 0);
            this.DT_TOitem.MaxSize = new System.Drawing.Size(140, 30);
            this.DT_TOitem.MinSize = new System.Drawing.Size(140, 30);
            this.DT_TOitem.Name = "DT_TOitem";
            this.DT_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_TOitem.Size = new System.Drawing.Size(140, 30);
            this.DT_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_TOitem.Text = "~";
            this.DT_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DT_TOitem.TextSize = new System.Drawing.Size(9, 14);
            this.DT_TOitem.TextToControlDistance = 5;
            // 
            // CBO_CONTRACTitem
            // 
            this.CBO_CONTRACTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_CONTRACTitem.Control = this.CBO_CONTRACT;
            this.CBO_CONTRACTitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_CONTRACTitem.MaxSize = new System.Drawing.Size(320, 30);
            this.CBO_CONTRACTitem.MinSize = new System.Drawing.Size(320, 30);
            this.CBO_CONTRACTitem.Name = "CBO_CONTRACTitem";
            this.CBO_CONTRACTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_CONTRACTitem.Size = new System.Drawing.Size(320, 30);
            this.CBO_CONTRACTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CONTRACTitem.Text = "계약";
            this.CBO_CONTRACTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ITEMGRPitem
            // 
            this.CBO_ITEMGRPitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_ITEMGRPitem.Control = this.CBO_ITEMGRP;
            this.CBO_ITEMGRPitem.Location = new System.Drawing.Point(320, 0);
            this.CBO_ITEMGRPitem.MaxSize = new System.Drawing.Size(220, 30);
            this.CBO_ITEMGRPitem.MinSize = new System.Drawing.Size(220, 30);
            this.CBO_ITEMGRPitem.Name = "CBO_ITEMGRPitem";
            this.CBO_ITEMGRPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMGRPitem.Size = new System.Drawing.Size(220, 30);
            this.CBO_ITEMGRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRPitem.Text = "품목군";
            this.CBO_ITEMGRPitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_DEPTitem
            // 
            this.CBO_DEPTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_DEPTitem.Control = this.CBO_DEPT;
            this.CBO_DEPTitem.Location = new System.Drawing.Point(540, 0);
            this.CBO_DEPTitem.MaxSize = new System.Drawing.Size(200, 30);
            this.CBO_DEPTitem.MinSize = new System.Drawing.Size(200, 30);
            this.CBO_DEPTitem.Name = "CBO_DEPTitem";
            this.CBO_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_DEPTitem.Size = new System.Drawing.Size(200, 30);
            this.CBO_DEPTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_DEPTitem.Text = "부서";
            this.CBO_DEPTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CHK_NG_ONLYitem
            // 
            this.CHK_NG_ONLYitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK_NG_ONLYitem.Control = this.CHK_NG_ONLY;
            this.CHK_NG_ONLYitem.Location = new System.Drawing.Point(740, 0);
            this.CHK_NG_ONLYitem.MaxSize = new System.Drawing.Size(120, 30);
            this.CHK_NG_ONLYitem.MinSize = new System.Drawing.Size(120, 30);
            this.CHK_NG_ONLYitem.Name = "CHK_NG_ONLYitem";
            this.CHK_NG_ONLYitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CHK_NG_ONLYitem.Size = new System.Drawing.Size(120, 30);
            this.CHK_NG_ONLYitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CHK_NG_ONLYitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_NG_ONLYitem.TextVisible = false;
            // 
            // RDO_VIEWitem
            // 
            this.RDO_VIEWitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RDO_VIEWitem.Control = this.RDO_VIEW;
            this.RDO_VIEWitem.Location = new System.Drawing.Point(860, 0);
            this.RDO_VIEWitem.MaxSize = new System.Drawing.Size(190, 30);
            this.RDO_VIEWitem.MinSize = new System.Drawing.Size(190, 30);
            this.RDO_VIEWitem.Name = "RDO_VIEWitem";
            this.RDO_VIEWitem.Size = new System.Drawing.Size(510, 30);
            this.RDO_VIEWitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RDO_VIEWitem.TextSize = new System.Drawing.Size(0, 0);
            this.RDO_VIEWitem.TextVisible = false;
            // 
            // TAB_CHART
            // 
            this.TAB_CHART.Location = new System.Drawing.Point(0, 98);
            this.TAB_CHART.Name = "TAB_CHART";
            this.TAB_CHART.SelectedTabPage = this.LCG_PARETO;
            this.TAB_CHART.Size = new System.Drawing.Size(1380, 316);
            this.TAB_CHART.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCG_PARETO,
            this.LCG_MONTH,
            this.LCG_ITEM});
            // 
            // LCG_PARETO
            // 
            this.LCG_PARETO.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CHART_PARETOitem});
            this.LCG_PARETO.Location = new System.Drawing.Point(0, 0);
            this.LCG_PARETO.Name = "LCG_PARETO";
            this.LCG_PARETO.Size = new System.Drawing.Size(1356, 268);
            this.LCG_PARETO.Text = "NG 유형 (파레토)";
            // 
            // CHART_PARETOitem
            // 
            this.CHART_PARETOitem.Control = this.CHART_PARETO;
            this.CHART_PARETOitem.Location = new System.Drawing.Point(0, 0);
            this.CHART_PARETOitem.Name = "CHART_PARETOitem";
            this.CHART_PARETOitem.Size = new System.Drawing.Size(1356, 268);
            this.CHART_PARETOitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHART_PARETOitem.TextVisible = false;
            // 
            // LCG_MONTH
            // 
            this.LCG_MONTH.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CHART_MONTHitem});
            this.LCG_MONTH.Location = new System.Drawing.Point(0, 0);
            this.LCG_MONTH.Name = "LCG_MONTH";
            this.LCG_MONTH.Size = new System.Drawing.Size(1356, 268);
            this.LCG_MONTH.Text = "월별 NG 추이";
            // 
            // CHART_MONTHitem
            // 
            this.CHART_MONTHitem.Control = this.CHART_MONTH;
            this.CHART_MONTHitem.Location = new System.Drawing.Point(0, 0);
            this.CHART_MONTHitem.Name = "CHART_MONTHitem";
            this.CHART_MONTHitem.Size = new System.Drawing.Size(1356, 268);
            this.CHART_MONTHitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHART_MONTHitem.TextVisible = false;
            // 
            // LCG_ITEM
            // 
            this.LCG_ITEM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CHART_ITEMitem});
            this.LCG_ITEM.Location = new System.Drawing.Point(0, 0);
            this.LCG_ITEM.Name = "LCG_ITEM";
            this.LCG_ITEM.Size = new System.Drawing.Size(1356, 268);
            this.LCG_ITEM.Text = "품목별 NG TOP 10";
            // 
            // CHART_ITEMitem
            // 
            this.CHART_ITEMitem.Control = this.CHART_ITEM;
            this.CHART_ITEMitem.Location = new System.Drawing.Point(0, 0);
            this.CHART_ITEMitem.Name = "CHART_ITEMitem";
            this.CHART_ITEMitem.Size = new System.Drawing.Size(1356, 268);
            this.CHART_ITEMitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHART_ITEMitem.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 414);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1380, 10);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 424);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(894, 356);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(894, 424);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 356);
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(904, 424);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(476, 356);
            this.GRIDDETAILitem.Text = "NG 상세";
            this.GRIDDETAILitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(100, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1180, 38);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.Expanded = false;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_CONTRACTitem,
            this.CBO_ITEMGRPitem,
            this.CBO_DEPTitem,
            this.CHK_NG_ONLYitem,
            this.RDO_VIEWitem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1380, 30);
            this.layoutControlGroup1.Text = "상세검색";
            // 
            // UTIL_CHECK_NG_STAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LC_MAIN);
            this.Name = "UTIL_CHECK_NG_STAT";
            this.Size = new System.Drawing.Size(1400, 800);
            this.Load += new System.EventHandler(this.UTIL_CHECK_NG_STAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).EndInit();
            this.LC_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NG_ONLY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RDO_VIEW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_PARETO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_MONTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NG_ONLYitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RDO_VIEWitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_CHART)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_PARETO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_PARETOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_MONTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_MONTHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl LC_MAIN;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.DateEdit DT_FROM;
        private DevExpress.XtraEditors.DateEdit DT_TO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_CONTRACT;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_CONTRACT_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn CC_VALUE;
        private DevExpress.XtraGrid.Columns.GridColumn CC_TEXT;
        private DevExpress.XtraGrid.Columns.GridColumn CC_FROM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn CC_TO_DT;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_ITEMGRP;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_ITEMGRP_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn CI_TEXT;
        private DevExpress.XtraEditors.LookUpEdit CBO_DEPT;
        private DevExpress.XtraEditors.CheckEdit CHK_NG_ONLY;
        private DevExpress.XtraEditors.RadioGroup RDO_VIEW;
        private DevExpress.XtraCharts.ChartControl CHART_PARETO;
        private DevExpress.XtraCharts.ChartControl CHART_MONTH;
        private DevExpress.XtraCharts.ChartControl CHART_ITEM;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn P_CONTRACT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn P_CONTRACT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn P_CONTRACT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn P_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_ITEM_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn P_ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn P_ASSIGNEE_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn P_JUDGE_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn P_NG_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn P_NG_RATE;
        private DevExpress.XtraGrid.Columns.GridColumn P_OPEN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn P_PENDING_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn P_CFM_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn P_RJT_CNT;
        private DevExpress.XtraGrid.Views.Grid.GridView itemView;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn I_PLAN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn I_NG_PLAN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn I_JUDGE_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn I_NG_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn I_NG_RATE;
        private DevExpress.XtraGrid.Columns.GridColumn I_OPEN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn I_LAST_NG_DT;
        private DevExpress.XtraGrid.Columns.GridColumn I_REPEAT_NG_YN;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONTRACT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONTRACT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONTRACT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn D_SPEC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_SPEC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn D_VAL_LOWER;
        private DevExpress.XtraGrid.Columns.GridColumn D_VAL_TARGET;
        private DevExpress.XtraGrid.Columns.GridColumn D_VAL_UPPER;
        private DevExpress.XtraGrid.Columns.GridColumn D_UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_VAL;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_GOODBAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_STATUS_NM;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEMGRP_SQ;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONTRACTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRPitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPTitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_NG_ONLYitem;
        private DevExpress.XtraLayout.LayoutControlItem RDO_VIEWitem;
        private DevExpress.XtraLayout.LayoutControlItem CHART_PARETOitem;
        private DevExpress.XtraLayout.LayoutControlItem CHART_MONTHitem;
        private DevExpress.XtraLayout.LayoutControlItem CHART_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.TabbedControlGroup TAB_CHART;
        private DevExpress.XtraLayout.LayoutControlGroup LCG_PARETO;
        private DevExpress.XtraLayout.LayoutControlGroup LCG_MONTH;
        private DevExpress.XtraLayout.LayoutControlGroup LCG_ITEM;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    }
}
