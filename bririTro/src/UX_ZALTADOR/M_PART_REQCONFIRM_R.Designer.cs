namespace bririTro.UX_ZALTADOR
{
    partial class M_PART_REQCONFIRM_R
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQCONFIRM_R));
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.REQ_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OHND_QT_F = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHK_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CONFIRM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XMV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OHND_QT_T = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XMV_QT_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XWH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XWH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XWH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XWH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.XREMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_FROM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_FROM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_CONFIRM_YN = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_ISU_YN = new DevExpress.XtraEditors.LookUpEdit();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CONFIRM = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_CONFIRM_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ISU_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CONFIRMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CONFIRMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(10, 72);
            this.GRID.MainView = this.gridView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.GRID.Size = new System.Drawing.Size(1095, 373);
            this.GRID.TabIndex = 0;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHK,
            this.REQ_FG,
            this.MODE_CONFIRM,
            this.MODE,
            this.CONFIRM_YN,
            this.REQ_NB,
            this.REQ_SQ,
            this.REQ_DT,
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM,
            this.HWH_FROM,
            this.HWH_FROM_NM,
            this.HWH_TO,
            this.HWH_TO_NM,
            this.HREMARK_DC,
            this.RCP_NB,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.OHND_QT_F,
            this.REQ_QT,
            this.CHK_CONFIRM,
            this.CONFIRM_QT,
            this.XMV_QT,
            this.OHND_QT_T,
            this.LREMARK_DC,
            this.MV_NB,
            this.MV_SQ,
            this.XITEM_CD,
            this.MV_DT,
            this.XMV_QT_2,
            this.XWH_FROM,
            this.XWH_FROM_NM,
            this.XWH_TO,
            this.XWH_TO_NM,
            this.XREMARK_DC});
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView.OptionsPrint.AutoWidth = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanging);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            this.gridView.Click += new System.EventHandler(this.gridView_Click);
            // 
            // CHK
            // 
            this.CHK.Caption = "CHK";
            this.CHK.ColumnEdit = this.repositoryItemCheckEdit1;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.Width = 29;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "O";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "X";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // REQ_FG
            // 
            this.REQ_FG.Caption = "REQ_FG";
            this.REQ_FG.FieldName = "REQ_FG";
            this.REQ_FG.Name = "REQ_FG";
            this.REQ_FG.OptionsColumn.AllowEdit = false;
            this.REQ_FG.Width = 55;
            // 
            // MODE_CONFIRM
            // 
            this.MODE_CONFIRM.Caption = "MODE_CONFIRM";
            this.MODE_CONFIRM.FieldName = "MODE_CONFIRM";
            this.MODE_CONFIRM.Name = "MODE_CONFIRM";
            this.MODE_CONFIRM.OptionsColumn.AllowEdit = false;
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 56;
            // 
            // CONFIRM_YN
            // 
            this.CONFIRM_YN.Caption = "CONFIRM_YN";
            this.CONFIRM_YN.FieldName = "CONFIRM_YN";
            this.CONFIRM_YN.Name = "CONFIRM_YN";
            this.CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.CONFIRM_YN.Width = 86;
            // 
            // REQ_NB
            // 
            this.REQ_NB.Caption = "요청번호";
            this.REQ_NB.FieldName = "REQ_NB";
            this.REQ_NB.Name = "REQ_NB";
            this.REQ_NB.OptionsColumn.AllowEdit = false;
            this.REQ_NB.Visible = true;
            this.REQ_NB.VisibleIndex = 0;
            this.REQ_NB.Width = 103;
            // 
            // REQ_SQ
            // 
            this.REQ_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.Caption = "#";
            this.REQ_SQ.DisplayFormat.FormatString = "n0";
            this.REQ_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_SQ.FieldName = "REQ_SQ";
            this.REQ_SQ.Name = "REQ_SQ";
            this.REQ_SQ.OptionsColumn.AllowEdit = false;
            this.REQ_SQ.Visible = true;
            this.REQ_SQ.VisibleIndex = 1;
            this.REQ_SQ.Width = 41;
            // 
            // REQ_DT
            // 
            this.REQ_DT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_DT.Caption = "요청일";
            this.REQ_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.REQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.REQ_DT.FieldName = "REQ_DT";
            this.REQ_DT.Name = "REQ_DT";
            this.REQ_DT.OptionsColumn.AllowEdit = false;
            this.REQ_DT.Visible = true;
            this.REQ_DT.VisibleIndex = 2;
            this.REQ_DT.Width = 82;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "코드";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.AllowEdit = false;
            this.DEPT_CD.Width = 58;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.Caption = "요청부서명";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.OptionsColumn.AllowEdit = false;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 3;
            this.DEPT_NM.Width = 145;
            // 
            // RESNO
            // 
            this.RESNO.Caption = "요청자";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.OptionsColumn.AllowEdit = false;
            this.RESNO.Width = 79;
            // 
            // USER_NM
            // 
            this.USER_NM.Caption = "요청자";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 4;
            this.USER_NM.Width = 121;
            // 
            // HWH_FROM
            // 
            this.HWH_FROM.Caption = "출고창고";
            this.HWH_FROM.FieldName = "HWH_FROM";
            this.HWH_FROM.Name = "HWH_FROM";
            this.HWH_FROM.OptionsColumn.AllowEdit = false;
            this.HWH_FROM.Width = 65;
            // 
            // HWH_FROM_NM
            // 
            this.HWH_FROM_NM.Caption = "출고창고명";
            this.HWH_FROM_NM.FieldName = "HWH_FROM_NM";
            this.HWH_FROM_NM.Name = "HWH_FROM_NM";
            this.HWH_FROM_NM.OptionsColumn.AllowEdit = false;
            this.HWH_FROM_NM.Visible = true;
            this.HWH_FROM_NM.VisibleIndex = 5;
            this.HWH_FROM_NM.Width = 159;
            // 
            // HWH_TO
            // 
            this.HWH_TO.Caption = "입고창고";
            this.HWH_TO.FieldName = "HWH_TO";
            this.HWH_TO.Name = "HWH_TO";
            this.HWH_TO.OptionsColumn.AllowEdit = false;
            this.HWH_TO.Width = 83;
            // 
            // HWH_TO_NM
            // 
            this.HWH_TO_NM.Caption = "입고창고명";
            this.HWH_TO_NM.FieldName = "HWH_TO_NM";
            this.HWH_TO_NM.Name = "HWH_TO_NM";
            this.HWH_TO_NM.OptionsColumn.AllowEdit = false;
            this.HWH_TO_NM.Visible = true;
            this.HWH_TO_NM.VisibleIndex = 6;
            this.HWH_TO_NM.Width = 134;
            // 
            // HREMARK_DC
            // 
            this.HREMARK_DC.Caption = "비고";
            this.HREMARK_DC.FieldName = "HREMARK_DC";
            this.HREMARK_DC.Name = "HREMARK_DC";
            this.HREMARK_DC.OptionsColumn.AllowEdit = false;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 7;
            this.RCP_NB.Width = 126;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 8;
            this.ITEM_CD.Width = 106;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 9;
            this.ITEM_NM.Width = 212;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 10;
            this.ITEM_DC.Width = 199;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Width = 60;
            // 
            // OHND_QT_F
            // 
            this.OHND_QT_F.AppearanceCell.Options.UseTextOptions = true;
            this.OHND_QT_F.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OHND_QT_F.Caption = "반품재고수량";
            this.OHND_QT_F.DisplayFormat.FormatString = "#,##0";
            this.OHND_QT_F.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OHND_QT_F.FieldName = "OHND_QT_F";
            this.OHND_QT_F.Name = "OHND_QT_F";
            this.OHND_QT_F.OptionsColumn.AllowEdit = false;
            this.OHND_QT_F.Visible = true;
            this.OHND_QT_F.VisibleIndex = 11;
            this.OHND_QT_F.Width = 90;
            // 
            // REQ_QT
            // 
            this.REQ_QT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_QT.Caption = "반품신청수량";
            this.REQ_QT.DisplayFormat.FormatString = "#,##0";
            this.REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_QT.FieldName = "REQ_QT";
            this.REQ_QT.Name = "REQ_QT";
            this.REQ_QT.OptionsColumn.AllowEdit = false;
            this.REQ_QT.Visible = true;
            this.REQ_QT.VisibleIndex = 12;
            this.REQ_QT.Width = 82;
            // 
            // CHK_CONFIRM
            // 
            this.CHK_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.CHK_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHK_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK_CONFIRM.Caption = "👉확정";
            this.CHK_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CHK_CONFIRM.FieldName = "CHK_CONFIRM";
            this.CHK_CONFIRM.Name = "CHK_CONFIRM";
            this.CHK_CONFIRM.OptionsFilter.AllowAutoFilter = false;
            this.CHK_CONFIRM.OptionsFilter.AllowFilter = false;
            this.CHK_CONFIRM.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.False;
            this.CHK_CONFIRM.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.False;
            this.CHK_CONFIRM.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.CHK_CONFIRM.Visible = true;
            this.CHK_CONFIRM.VisibleIndex = 13;
            this.CHK_CONFIRM.Width = 50;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.DisplayValueChecked = "O";
            this.repositoryItemCheckEdit2.DisplayValueUnchecked = "X";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // CONFIRM_QT
            // 
            this.CONFIRM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_QT.Caption = "확정수량";
            this.CONFIRM_QT.DisplayFormat.FormatString = "#,##0";
            this.CONFIRM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CONFIRM_QT.FieldName = "CONFIRM_QT";
            this.CONFIRM_QT.Name = "CONFIRM_QT";
            this.CONFIRM_QT.Visible = true;
            this.CONFIRM_QT.VisibleIndex = 14;
            this.CONFIRM_QT.Width = 78;
            // 
            // XMV_QT
            // 
            this.XMV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.XMV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.XMV_QT.Caption = "입고수량";
            this.XMV_QT.DisplayFormat.FormatString = "#,##0";
            this.XMV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.XMV_QT.FieldName = "XMV_QT";
            this.XMV_QT.Name = "XMV_QT";
            this.XMV_QT.OptionsColumn.AllowEdit = false;
            this.XMV_QT.Visible = true;
            this.XMV_QT.VisibleIndex = 15;
            this.XMV_QT.Width = 60;
            // 
            // OHND_QT_T
            // 
            this.OHND_QT_T.AppearanceCell.Options.UseTextOptions = true;
            this.OHND_QT_T.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OHND_QT_T.Caption = "입고창고수량";
            this.OHND_QT_T.DisplayFormat.FormatString = "#,##0";
            this.OHND_QT_T.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OHND_QT_T.FieldName = "OHND_QT_T";
            this.OHND_QT_T.Name = "OHND_QT_T";
            this.OHND_QT_T.OptionsColumn.AllowEdit = false;
            this.OHND_QT_T.Visible = true;
            this.OHND_QT_T.VisibleIndex = 16;
            this.OHND_QT_T.Width = 88;
            // 
            // LREMARK_DC
            // 
            this.LREMARK_DC.Caption = "요청내역비고";
            this.LREMARK_DC.FieldName = "LREMARK_DC";
            this.LREMARK_DC.Name = "LREMARK_DC";
            this.LREMARK_DC.OptionsColumn.AllowEdit = false;
            this.LREMARK_DC.Visible = true;
            this.LREMARK_DC.VisibleIndex = 17;
            this.LREMARK_DC.Width = 248;
            // 
            // MV_NB
            // 
            this.MV_NB.Caption = "이동번호";
            this.MV_NB.FieldName = "MV_NB";
            this.MV_NB.Name = "MV_NB";
            // 
            // MV_SQ
            // 
            this.MV_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.MV_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_SQ.Caption = "순번";
            this.MV_SQ.DisplayFormat.FormatString = "n0";
            this.MV_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_SQ.FieldName = "MV_SQ";
            this.MV_SQ.Name = "MV_SQ";
            this.MV_SQ.Width = 51;
            // 
            // XITEM_CD
            // 
            this.XITEM_CD.Caption = "XITEM_CD";
            this.XITEM_CD.FieldName = "XITEM_CD";
            this.XITEM_CD.Name = "XITEM_CD";
            this.XITEM_CD.OptionsColumn.AllowEdit = false;
            this.XITEM_CD.Width = 70;
            // 
            // MV_DT
            // 
            this.MV_DT.AppearanceCell.Options.UseTextOptions = true;
            this.MV_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DT.Caption = "이동일";
            this.MV_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.MV_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MV_DT.FieldName = "MV_DT";
            this.MV_DT.Name = "MV_DT";
            this.MV_DT.Width = 79;
            // 
            // XMV_QT_2
            // 
            this.XMV_QT_2.AppearanceCell.Options.UseTextOptions = true;
            this.XMV_QT_2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.XMV_QT_2.Caption = "이동수량";
            this.XMV_QT_2.DisplayFormat.FormatString = "n0";
            this.XMV_QT_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.XMV_QT_2.FieldName = "XMV_QT";
            this.XMV_QT_2.Name = "XMV_QT_2";
            this.XMV_QT_2.Width = 68;
            // 
            // XWH_FROM
            // 
            this.XWH_FROM.Caption = "출고창고";
            this.XWH_FROM.FieldName = "XWH_FROM";
            this.XWH_FROM.Name = "XWH_FROM";
            this.XWH_FROM.Width = 56;
            // 
            // XWH_FROM_NM
            // 
            this.XWH_FROM_NM.Caption = "출고창고명";
            this.XWH_FROM_NM.FieldName = "XWH_FROM_NM";
            this.XWH_FROM_NM.Name = "XWH_FROM_NM";
            this.XWH_FROM_NM.Width = 70;
            // 
            // XWH_TO
            // 
            this.XWH_TO.Caption = "입고창고";
            this.XWH_TO.FieldName = "XWH_TO";
            this.XWH_TO.Name = "XWH_TO";
            this.XWH_TO.Width = 57;
            // 
            // XWH_TO_NM
            // 
            this.XWH_TO_NM.Caption = "입고창고명";
            this.XWH_TO_NM.FieldName = "XWH_TO_NM";
            this.XWH_TO_NM.Name = "XWH_TO_NM";
            // 
            // XREMARK_DC
            // 
            this.XREMARK_DC.Caption = "이동비고";
            this.XREMARK_DC.FieldName = "XREMARK_DC";
            this.XREMARK_DC.Name = "XREMARK_DC";
            // 
            // M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout
            // 
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT_CD);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_FROM);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_CONFIRM_YN);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_TO);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ISU_YN);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CONFIRM);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Name = "M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout";
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1115, 455);
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.TabIndex = 213;
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(205, 11);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_MON_TO.Size = new System.Drawing.Size(115, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 2;
            this.DTP_MON_TO.TabStop = false;
            // 
            // DTP_MON_FROM
            // 
            this.DTP_MON_FROM.EditValue = null;
            this.DTP_MON_FROM.Location = new System.Drawing.Point(65, 11);
            this.DTP_MON_FROM.Name = "DTP_MON_FROM";
            this.DTP_MON_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_MON_FROM.Size = new System.Drawing.Size(115, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 1;
            // 
            // CBO_DEPT_CD
            // 
            this.CBO_DEPT_CD.Location = new System.Drawing.Point(66, 42);
            this.CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            this.CBO_DEPT_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            this.CBO_DEPT_CD.Properties.PopupView = this.CBO_DEPT_CD_VIEW;
            this.CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT_CD.Size = new System.Drawing.Size(131, 20);
            this.CBO_DEPT_CD.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.CBO_DEPT_CD.TabIndex = 236;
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
            this.CBO_WH_CD_FROM.Location = new System.Drawing.Point(263, 42);
            this.CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            this.CBO_WH_CD_FROM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            this.CBO_WH_CD_FROM.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_FROM.Size = new System.Drawing.Size(149, 20);
            this.CBO_WH_CD_FROM.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_FROM.TabIndex = 235;
            // 
            // CBO_WH_CD_FROM_VIEW
            // 
            this.CBO_WH_CD_FROM_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD_FROM_COMBO,
            this.WH_NM_FROM_COMBO});
            this.CBO_WH_CD_FROM_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_WH_CD_FROM_VIEW.Name = "CBO_WH_CD_FROM_VIEW";
            this.CBO_WH_CD_FROM_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_WH_CD_FROM_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_FROM_COMBO
            // 
            this.WH_CD_FROM_COMBO.Caption = "창고 코드";
            this.WH_CD_FROM_COMBO.FieldName = "WH_CD";
            this.WH_CD_FROM_COMBO.Name = "WH_CD_FROM_COMBO";
            this.WH_CD_FROM_COMBO.OptionsColumn.FixedWidth = true;
            this.WH_CD_FROM_COMBO.Visible = true;
            this.WH_CD_FROM_COMBO.VisibleIndex = 0;
            this.WH_CD_FROM_COMBO.Width = 80;
            // 
            // WH_NM_FROM_COMBO
            // 
            this.WH_NM_FROM_COMBO.Caption = "창고 이름";
            this.WH_NM_FROM_COMBO.FieldName = "WH_NM";
            this.WH_NM_FROM_COMBO.Name = "WH_NM_FROM_COMBO";
            this.WH_NM_FROM_COMBO.Visible = true;
            this.WH_NM_FROM_COMBO.VisibleIndex = 1;
            // 
            // CBO_CONFIRM_YN
            // 
            this.CBO_CONFIRM_YN.Location = new System.Drawing.Point(693, 42);
            this.CBO_CONFIRM_YN.Name = "CBO_CONFIRM_YN";
            this.CBO_CONFIRM_YN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CONFIRM_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CONFIRM_YN.Properties.DisplayMember = "Text";
            this.CBO_CONFIRM_YN.Properties.NullText = "확정여부 선택";
            this.CBO_CONFIRM_YN.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_CONFIRM_YN.Properties.ValueMember = "Value";
            this.CBO_CONFIRM_YN.Size = new System.Drawing.Size(143, 20);
            this.CBO_CONFIRM_YN.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.CBO_CONFIRM_YN.TabIndex = 210;
            // 
            // CBO_WH_CD_TO
            // 
            this.CBO_WH_CD_TO.Location = new System.Drawing.Point(478, 42);
            this.CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            this.CBO_WH_CD_TO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            this.CBO_WH_CD_TO.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
            this.CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_TO.Size = new System.Drawing.Size(149, 20);
            this.CBO_WH_CD_TO.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_TO.TabIndex = 234;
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
            // CBO_ISU_YN
            // 
            this.CBO_ISU_YN.Location = new System.Drawing.Point(902, 42);
            this.CBO_ISU_YN.Name = "CBO_ISU_YN";
            this.CBO_ISU_YN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_ISU_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ISU_YN.Properties.DisplayMember = "Text";
            this.CBO_ISU_YN.Properties.NullText = "출고여부 선택";
            this.CBO_ISU_YN.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_ISU_YN.Properties.ValueMember = "Value";
            this.CBO_ISU_YN.Size = new System.Drawing.Size(141, 20);
            this.CBO_ISU_YN.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.CBO_ISU_YN.TabIndex = 211;
            this.CBO_ISU_YN.Visible = false;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(330, 11);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Properties.NullText = "검 색";
            this.TXT_SEARCH.Properties.NullValuePrompt = "검 색";
            this.TXT_SEARCH.Size = new System.Drawing.Size(269, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 10;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(755, 10);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(110, 22);
            this.BTN_SELECT.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_CONFIRM
            // 
            this.BTN_CONFIRM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CONFIRM.ImageOptions.SvgImage")));
            this.BTN_CONFIRM.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CONFIRM.Location = new System.Drawing.Point(875, 10);
            this.BTN_CONFIRM.Name = "BTN_CONFIRM";
            this.BTN_CONFIRM.Size = new System.Drawing.Size(110, 22);
            this.BTN_CONFIRM.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.BTN_CONFIRM.TabIndex = 192;
            this.BTN_CONFIRM.Text = "확정 저장";
            this.BTN_CONFIRM.Click += new System.EventHandler(this.BTN_CONFIRM_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(995, 10);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(110, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDitem,
            this.DTP_MON_FROMitem,
            this.DTP_MON_TOitem,
            this.layoutControlGroup2,
            this.emptySpaceItem4,
            this.TXT_SEARCHitem,
            this.BTN_SELECTitem,
            this.BTN_CONFIRMitem,
            this.BTN_EXCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1115, 455);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 62);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.GRIDitem.Size = new System.Drawing.Size(1105, 383);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // DTP_MON_FROMitem
            // 
            this.DTP_MON_FROMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_MON_FROMitem.Control = this.DTP_MON_FROM;
            this.DTP_MON_FROMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DTP_MON_FROMitem.CustomizationFormText = "요청기간";
            this.DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(180, 32);
            this.DTP_MON_FROMitem.MinSize = new System.Drawing.Size(180, 32);
            this.DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            this.DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_FROMitem.Size = new System.Drawing.Size(180, 32);
            this.DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_FROMitem.Text = "요청기간";
            this.DTP_MON_FROMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_MON_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_FROMitem.TextSize = new System.Drawing.Size(50, 14);
            this.DTP_MON_FROMitem.TextToControlDistance = 5;
            // 
            // DTP_MON_TOitem
            // 
            this.DTP_MON_TOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_MON_TOitem.Control = this.DTP_MON_TO;
            this.DTP_MON_TOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DTP_MON_TOitem.CustomizationFormText = "~";
            this.DTP_MON_TOitem.Location = new System.Drawing.Point(180, 0);
            this.DTP_MON_TOitem.MaxSize = new System.Drawing.Size(140, 32);
            this.DTP_MON_TOitem.MinSize = new System.Drawing.Size(140, 32);
            this.DTP_MON_TOitem.Name = "DTP_MON_TOitem";
            this.DTP_MON_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_TOitem.Size = new System.Drawing.Size(140, 32);
            this.DTP_MON_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_TOitem.Text = "~";
            this.DTP_MON_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_MON_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_TOitem.TextSize = new System.Drawing.Size(10, 14);
            this.DTP_MON_TOitem.TextToControlDistance = 5;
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
            this.CBO_CONFIRM_YNitem,
            this.CBO_WH_CD_TOitem,
            this.CBO_ISU_YNitem,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1105, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_DEPT_CDitem
            // 
            this.CBO_DEPT_CDitem.Control = this.CBO_DEPT_CD;
            this.CBO_DEPT_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_DEPT_CDitem.CustomizationFormText = "요청부서";
            this.CBO_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(197, 30);
            this.CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(197, 30);
            this.CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            this.CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_DEPT_CDitem.Size = new System.Drawing.Size(197, 30);
            this.CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_DEPT_CDitem.Text = "요청부서";
            this.CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_FROMitem
            // 
            this.CBO_WH_CD_FROMitem.Control = this.CBO_WH_CD_FROM;
            this.CBO_WH_CD_FROMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_WH_CD_FROMitem.CustomizationFormText = "출고창고";
            this.CBO_WH_CD_FROMitem.Location = new System.Drawing.Point(197, 0);
            this.CBO_WH_CD_FROMitem.MaxSize = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_FROMitem.MinSize = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_FROMitem.Name = "CBO_WH_CD_FROMitem";
            this.CBO_WH_CD_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_FROMitem.Size = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_FROMitem.Text = "출고창고";
            this.CBO_WH_CD_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_CONFIRM_YNitem
            // 
            this.CBO_CONFIRM_YNitem.Control = this.CBO_CONFIRM_YN;
            this.CBO_CONFIRM_YNitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_CONFIRM_YNitem.CustomizationFormText = "확정여부";
            this.CBO_CONFIRM_YNitem.Location = new System.Drawing.Point(627, 0);
            this.CBO_CONFIRM_YNitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CBO_CONFIRM_YNitem.MinSize = new System.Drawing.Size(209, 30);
            this.CBO_CONFIRM_YNitem.Name = "CBO_CONFIRM_YNitem";
            this.CBO_CONFIRM_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_CONFIRM_YNitem.Size = new System.Drawing.Size(209, 30);
            this.CBO_CONFIRM_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CONFIRM_YNitem.Text = "확정여부";
            this.CBO_CONFIRM_YNitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH_CD_TO;
            this.CBO_WH_CD_TOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_WH_CD_TOitem.CustomizationFormText = "입고 창고";
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(412, 0);
            this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(215, 30);
            this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_TOitem.Text = "입고 창고";
            this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_ISU_YNitem
            // 
            this.CBO_ISU_YNitem.Control = this.CBO_ISU_YN;
            this.CBO_ISU_YNitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_ISU_YNitem.CustomizationFormText = "출고여부";
            this.CBO_ISU_YNitem.Location = new System.Drawing.Point(836, 0);
            this.CBO_ISU_YNitem.MaxSize = new System.Drawing.Size(207, 30);
            this.CBO_ISU_YNitem.MinSize = new System.Drawing.Size(207, 30);
            this.CBO_ISU_YNitem.Name = "CBO_ISU_YNitem";
            this.CBO_ISU_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ISU_YNitem.Size = new System.Drawing.Size(207, 30);
            this.CBO_ISU_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ISU_YNitem.Text = "출고여부";
            this.CBO_ISU_YNitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1043, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(28, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(599, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(1, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(146, 32);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TXT_SEARCHitem.CustomizationFormText = "검  색";
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(320, 0);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(116, 30);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(279, 32);
            this.TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_SEARCHitem.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(745, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_CONFIRMitem
            // 
            this.BTN_CONFIRMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_CONFIRMitem.Control = this.BTN_CONFIRM;
            this.BTN_CONFIRMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_CONFIRMitem.CustomizationFormText = "BTN_CONFIRMitem";
            this.BTN_CONFIRMitem.Location = new System.Drawing.Point(865, 0);
            this.BTN_CONFIRMitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_CONFIRMitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_CONFIRMitem.Name = "BTN_CONFIRMitem";
            this.BTN_CONFIRMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CONFIRMitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_CONFIRMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CONFIRMitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CONFIRMitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(985, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // M_PART_REQCONFIRM_R
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout);
            this.Name = "M_PART_REQCONFIRM_R";
            this.Size = new System.Drawing.Size(1115, 455);
            this.Load += new System.EventHandler(this.M_PART_REQCONFIRM_R_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CONFIRMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_FG;
        private DevExpress.XtraGrid.Columns.GridColumn MODE_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn HWH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn HWH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn HWH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn HWH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn HREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn OHND_QT_F;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_QT;
        private DevExpress.XtraGrid.Columns.GridColumn CHK_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn XMV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn OHND_QT_T;
        private DevExpress.XtraGrid.Columns.GridColumn LREMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MV_NB;
        private DevExpress.XtraGrid.Columns.GridColumn MV_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn XITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn MV_DT;
        private DevExpress.XtraGrid.Columns.GridColumn XMV_QT_2;
        private DevExpress.XtraGrid.Columns.GridColumn XWH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn XWH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn XWH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn XWH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn XREMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQCONFIRM_RlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_TOitem;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_DEPT_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_DEPT_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM_COMBO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_FROM;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_FROM_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_FROM_COMBO;
        private DevExpress.XtraEditors.LookUpEdit CBO_CONFIRM_YN;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPT_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONFIRM_YNitem;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_TO;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraEditors.LookUpEdit CBO_ISU_YN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ISU_YNitem;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_CONFIRM;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CONFIRMitem;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
