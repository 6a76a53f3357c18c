namespace bririTro.UX_ZALTADOR
{
    partial class M_PART_MOVE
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_MOVE));
            this.M_PART_MOVElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_DELETE_SUB = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD_SUB = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_NB_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM_DTL_ADD_CNT = new DevExpress.XtraEditors.SpinEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_DEPT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_WH = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.WH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_TO_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_TO_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_FROM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_FROM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.NUM_DTL_ADD_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_MOVElayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_MOVElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_WH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // M_PART_MOVElayoutControl1ConvertedLayout
            // 
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE_SUB);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD_SUB);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.NUM_DTL_ADD_CNT);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_TO);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_FROM);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_MOVElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_MOVElayoutControl1ConvertedLayout.Name = "M_PART_MOVElayoutControl1ConvertedLayout";
            this.M_PART_MOVElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_MOVElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1184, 555);
            this.M_PART_MOVElayoutControl1ConvertedLayout.TabIndex = 220;
            // 
            // BTN_DELETE_SUB
            // 
            this.BTN_DELETE_SUB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE_SUB.ImageOptions.SvgImage")));
            this.BTN_DELETE_SUB.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE_SUB.Location = new System.Drawing.Point(197, 314);
            this.BTN_DELETE_SUB.Name = "BTN_DELETE_SUB";
            this.BTN_DELETE_SUB.Size = new System.Drawing.Size(87, 22);
            this.BTN_DELETE_SUB.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_DELETE_SUB.TabIndex = 198;
            this.BTN_DELETE_SUB.Text = "품목삭제";
            this.BTN_DELETE_SUB.Click += new System.EventHandler(this.BTN_DELETE_SUB_Click);
            // 
            // BTN_ADD_SUB
            // 
            this.BTN_ADD_SUB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_SUB.ImageOptions.SvgImage")));
            this.BTN_ADD_SUB.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_SUB.Location = new System.Drawing.Point(104, 314);
            this.BTN_ADD_SUB.Name = "BTN_ADD_SUB";
            this.BTN_ADD_SUB.Size = new System.Drawing.Size(83, 22);
            this.BTN_ADD_SUB.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_ADD_SUB.TabIndex = 197;
            this.BTN_ADD_SUB.Text = "품목추가";
            this.BTN_ADD_SUB.Click += new System.EventHandler(this.BTN_ADD_SUB_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(245, 47);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 8;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(168, 47);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 7;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(90, 47);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 6;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 47);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 343);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_ITEM});
            this.GRIDDETAIL.Size = new System.Drawing.Size(1160, 200);
            this.GRIDDETAIL.TabIndex = 190;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE_DTL,
            this.MV_NB_DTL,
            this.MV_SQ,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.MV_QT,
            this.IDID_DTL,
            this.REMARK_DC_DTL});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.detailView.OptionsPrint.AutoWidth = false;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.detailView_CellValueChanged);
            this.detailView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.detailView_KeyDown);
            // 
            // MODE_DTL
            // 
            this.MODE_DTL.Caption = "상태";
            this.MODE_DTL.FieldName = "MODE";
            this.MODE_DTL.MaxWidth = 250;
            this.MODE_DTL.Name = "MODE_DTL";
            this.MODE_DTL.OptionsColumn.AllowEdit = false;
            this.MODE_DTL.Visible = true;
            this.MODE_DTL.VisibleIndex = 0;
            this.MODE_DTL.Width = 50;
            // 
            // MV_NB_DTL
            // 
            this.MV_NB_DTL.Caption = "전표번호";
            this.MV_NB_DTL.FieldName = "MV_NB";
            this.MV_NB_DTL.Name = "MV_NB_DTL";
            this.MV_NB_DTL.OptionsColumn.AllowEdit = false;
            this.MV_NB_DTL.Width = 93;
            // 
            // MV_SQ
            // 
            this.MV_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.MV_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_SQ.Caption = "#";
            this.MV_SQ.DisplayFormat.FormatString = "#,##0";
            this.MV_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_SQ.FieldName = "MV_SQ";
            this.MV_SQ.Name = "MV_SQ";
            this.MV_SQ.OptionsColumn.AllowEdit = false;
            this.MV_SQ.Visible = true;
            this.MV_SQ.VisibleIndex = 1;
            this.MV_SQ.Width = 47;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.ColumnEdit = this.RI_ITEM;
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 136;
            // 
            // RI_ITEM
            // 
            this.RI_ITEM.AutoHeight = false;
            this.RI_ITEM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.RI_ITEM.Name = "RI_ITEM";
            this.RI_ITEM.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_ITEM_ButtonClick);
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.ColumnEdit = this.RI_ITEM;
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 368;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 4;
            this.ITEM_DC.Width = 394;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Width = 59;
            // 
            // MV_QT
            // 
            this.MV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.MV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MV_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_QT.Caption = "이동수량";
            this.MV_QT.DisplayFormat.FormatString = "#,##0";
            this.MV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_QT.FieldName = "MV_QT";
            this.MV_QT.Name = "MV_QT";
            this.MV_QT.Visible = true;
            this.MV_QT.VisibleIndex = 5;
            this.MV_QT.Width = 96;
            // 
            // IDID_DTL
            // 
            this.IDID_DTL.Caption = "IDID";
            this.IDID_DTL.FieldName = "IDID";
            this.IDID_DTL.Name = "IDID_DTL";
            this.IDID_DTL.OptionsColumn.AllowEdit = false;
            this.IDID_DTL.Width = 58;
            // 
            // REMARK_DC_DTL
            // 
            this.REMARK_DC_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC_DTL.Caption = "비  고";
            this.REMARK_DC_DTL.FieldName = "REMARK_DC";
            this.REMARK_DC_DTL.Name = "REMARK_DC_DTL";
            this.REMARK_DC_DTL.Visible = true;
            this.REMARK_DC_DTL.VisibleIndex = 6;
            this.REMARK_DC_DTL.Width = 192;
            // 
            // NUM_DTL_ADD_CNT
            // 
            this.NUM_DTL_ADD_CNT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Location = new System.Drawing.Point(15, 314);
            this.NUM_DTL_ADD_CNT.Name = "NUM_DTL_ADD_CNT";
            this.NUM_DTL_ADD_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NUM_DTL_ADD_CNT.Properties.IsFloatValue = false;
            this.NUM_DTL_ADD_CNT.Properties.MaskSettings.Set("mask", "N00");
            this.NUM_DTL_ADD_CNT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Size = new System.Drawing.Size(79, 20);
            this.NUM_DTL_ADD_CNT.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.NUM_DTL_ADD_CNT.TabIndex = 196;
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 76);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.RI_DEPT,
            this.RI_WH});
            this.GRID.Size = new System.Drawing.Size(1160, 231);
            this.GRID.TabIndex = 20;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.MODE,
            this.MV_NB,
            this.MV_DT,
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM,
            this.WH_FROM,
            this.WH_FROM_NM,
            this.WH_TO,
            this.WH_TO_NM,
            this.REMARK_DC});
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
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.masterView_BeforeLeaveRow);
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "No";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 2;
            this.ROW_NUM.Width = 65;
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 1;
            this.MODE.Width = 56;
            // 
            // MV_NB
            // 
            this.MV_NB.AppearanceCell.Options.UseTextOptions = true;
            this.MV_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_NB.Caption = "이동번호";
            this.MV_NB.FieldName = "MV_NB";
            this.MV_NB.Name = "MV_NB";
            this.MV_NB.OptionsColumn.AllowEdit = false;
            this.MV_NB.Visible = true;
            this.MV_NB.VisibleIndex = 3;
            this.MV_NB.Width = 167;
            // 
            // MV_DT
            // 
            this.MV_DT.AppearanceCell.Options.UseTextOptions = true;
            this.MV_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DT.Caption = "이동일";
            this.MV_DT.DisplayFormat.FormatString = "d";
            this.MV_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MV_DT.FieldName = "MV_DT";
            this.MV_DT.Name = "MV_DT";
            this.MV_DT.Visible = true;
            this.MV_DT.VisibleIndex = 4;
            this.MV_DT.Width = 126;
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
            this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NM.Caption = "작성부서";
            this.DEPT_NM.ColumnEdit = this.RI_DEPT;
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 5;
            this.DEPT_NM.Width = 133;
            // 
            // RI_DEPT
            // 
            this.RI_DEPT.AutoHeight = false;
            this.RI_DEPT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.RI_DEPT.Name = "RI_DEPT";
            this.RI_DEPT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RI_DEPT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_DEPT_ButtonClick);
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
            this.USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_NM.Caption = "작성자";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 6;
            this.USER_NM.Width = 112;
            // 
            // WH_FROM
            // 
            this.WH_FROM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_FROM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_FROM.Caption = "출고창고";
            this.WH_FROM.ColumnEdit = this.RI_WH;
            this.WH_FROM.FieldName = "WH_FROM";
            this.WH_FROM.Name = "WH_FROM";
            this.WH_FROM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_FROM.Visible = true;
            this.WH_FROM.VisibleIndex = 7;
            this.WH_FROM.Width = 82;
            // 
            // RI_WH
            // 
            this.RI_WH.AutoHeight = false;
            this.RI_WH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.RI_WH.Name = "RI_WH";
            this.RI_WH.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_WH_ButtonClick);
            // 
            // WH_FROM_NM
            // 
            this.WH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_FROM_NM.Caption = "출고창고명";
            this.WH_FROM_NM.ColumnEdit = this.RI_WH;
            this.WH_FROM_NM.FieldName = "WH_FROM_NM";
            this.WH_FROM_NM.Name = "WH_FROM_NM";
            this.WH_FROM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_FROM_NM.Visible = true;
            this.WH_FROM_NM.VisibleIndex = 8;
            this.WH_FROM_NM.Width = 193;
            // 
            // WH_TO
            // 
            this.WH_TO.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_TO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_TO.Caption = "입고창고";
            this.WH_TO.ColumnEdit = this.RI_WH;
            this.WH_TO.FieldName = "WH_TO";
            this.WH_TO.Name = "WH_TO";
            this.WH_TO.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_TO.Visible = true;
            this.WH_TO.VisibleIndex = 9;
            this.WH_TO.Width = 85;
            // 
            // WH_TO_NM
            // 
            this.WH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_TO_NM.Caption = "입고창고명";
            this.WH_TO_NM.ColumnEdit = this.RI_WH;
            this.WH_TO_NM.FieldName = "WH_TO_NM";
            this.WH_TO_NM.Name = "WH_TO_NM";
            this.WH_TO_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_TO_NM.Visible = true;
            this.WH_TO_NM.VisibleIndex = 10;
            this.WH_TO_NM.Width = 233;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.MaxWidth = 250;
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 11;
            this.REMARK_DC.Width = 165;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(377, 48);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(792, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 10;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(199, 16);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_MON_TO.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_TO.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_MON_TO.Size = new System.Drawing.Size(107, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 2;
            // 
            // DTP_MON_FROM
            // 
            this.DTP_MON_FROM.EditValue = null;
            this.DTP_MON_FROM.Location = new System.Drawing.Point(71, 16);
            this.DTP_MON_FROM.Name = "DTP_MON_FROM";
            this.DTP_MON_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_MON_FROM.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_FROM.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_MON_FROM.Size = new System.Drawing.Size(104, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 1;
            // 
            // CBO_WH_CD_TO
            // 
            this.CBO_WH_CD_TO.Location = new System.Drawing.Point(619, 16);
            this.CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            this.CBO_WH_CD_TO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            this.CBO_WH_CD_TO.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
            this.CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_TO.Size = new System.Drawing.Size(181, 20);
            this.CBO_WH_CD_TO.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.CBO_WH_CD_TO.TabIndex = 219;
            // 
            // CBO_WH_CD_TO_VIEW
            // 
            this.CBO_WH_CD_TO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD_TO_COMBO,
            this.WH_NM_TO_COMBO});
            this.CBO_WH_CD_TO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_WH_CD_TO_VIEW.Name = "CBO_WH_CD_TO_VIEW";
            this.CBO_WH_CD_TO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_WH_CD_TO_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_TO_COMBO
            // 
            this.WH_CD_TO_COMBO.Caption = "창고 코드";
            this.WH_CD_TO_COMBO.FieldName = "WH_CD";
            this.WH_CD_TO_COMBO.Name = "WH_CD_TO_COMBO";
            this.WH_CD_TO_COMBO.OptionsColumn.FixedWidth = true;
            this.WH_CD_TO_COMBO.Visible = true;
            this.WH_CD_TO_COMBO.VisibleIndex = 0;
            this.WH_CD_TO_COMBO.Width = 80;
            // 
            // WH_NM_TO_COMBO
            // 
            this.WH_NM_TO_COMBO.Caption = "창고 이름";
            this.WH_NM_TO_COMBO.FieldName = "WH_NM";
            this.WH_NM_TO_COMBO.Name = "WH_NM_TO_COMBO";
            this.WH_NM_TO_COMBO.Visible = true;
            this.WH_NM_TO_COMBO.VisibleIndex = 1;
            // 
            // CBO_WH_CD_FROM
            // 
            this.CBO_WH_CD_FROM.Location = new System.Drawing.Point(372, 16);
            this.CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            this.CBO_WH_CD_FROM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            this.CBO_WH_CD_FROM.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_FROM.Size = new System.Drawing.Size(181, 20);
            this.CBO_WH_CD_FROM.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.CBO_WH_CD_FROM.TabIndex = 218;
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
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(998, 15);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_MOVElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_MON_FROMitem,
            this.DTP_MON_TOitem,
            this.CBO_WH_CD_FROMitem,
            this.CBO_WH_CD_TOitem,
            this.emptySpaceItem2,
            this.BTN_SELitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.NUM_DTL_ADD_CNTitem,
            this.BTN_ADDitem1,
            this.BTN_DELETEitem1,
            this.emptySpaceItem1,
            this.GRIDDETAILitem,
            this.BTN_EXCELitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1184, 555);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_MON_FROMitem
            // 
            this.DTP_MON_FROMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_MON_FROMitem.Control = this.DTP_MON_FROM;
            this.DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(170, 32);
            this.DTP_MON_FROMitem.MinSize = new System.Drawing.Size(170, 32);
            this.DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            this.DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_FROMitem.Size = new System.Drawing.Size(170, 32);
            this.DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_FROMitem.Text = "이동기간";
            this.DTP_MON_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // DTP_MON_TOitem
            // 
            this.DTP_MON_TOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_MON_TOitem.Control = this.DTP_MON_TO;
            this.DTP_MON_TOitem.Location = new System.Drawing.Point(170, 0);
            this.DTP_MON_TOitem.MaxSize = new System.Drawing.Size(131, 32);
            this.DTP_MON_TOitem.MinSize = new System.Drawing.Size(131, 32);
            this.DTP_MON_TOitem.Name = "DTP_MON_TOitem";
            this.DTP_MON_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_TOitem.Size = new System.Drawing.Size(131, 32);
            this.DTP_MON_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_TOitem.Text = "~";
            this.DTP_MON_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_MON_TOitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_MON_TOitem.TextToControlDistance = 5;
            // 
            // CBO_WH_CD_FROMitem
            // 
            this.CBO_WH_CD_FROMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_WH_CD_FROMitem.Control = this.CBO_WH_CD_FROM;
            this.CBO_WH_CD_FROMitem.Location = new System.Drawing.Point(301, 0);
            this.CBO_WH_CD_FROMitem.MaxSize = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_FROMitem.MinSize = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_FROMitem.Name = "CBO_WH_CD_FROMitem";
            this.CBO_WH_CD_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_FROMitem.Size = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_FROMitem.Text = "출고창고";
            this.CBO_WH_CD_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH_CD_TO;
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(548, 0);
            this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(247, 32);
            this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_TOitem.Text = "입고 창고";
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(795, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(188, 32);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(188, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(188, 32);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 32);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 32);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 32);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 32);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            this.BTN_ADDitem.Location = new System.Drawing.Point(75, 32);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 32);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(78, 32);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(78, 32);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            this.BTN_DELETEitem.Location = new System.Drawing.Point(153, 32);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 32);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 32);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(77, 32);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            this.BTN_SAVEitem.Location = new System.Drawing.Point(230, 32);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 32);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 32);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 32);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(306, 32);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(858, 32);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 64);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1164, 235);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // NUM_DTL_ADD_CNTitem
            // 
            this.NUM_DTL_ADD_CNTitem.Control = this.NUM_DTL_ADD_CNT;
            this.NUM_DTL_ADD_CNTitem.Location = new System.Drawing.Point(0, 299);
            this.NUM_DTL_ADD_CNTitem.MaxSize = new System.Drawing.Size(89, 32);
            this.NUM_DTL_ADD_CNTitem.MinSize = new System.Drawing.Size(89, 32);
            this.NUM_DTL_ADD_CNTitem.Name = "NUM_DTL_ADD_CNTitem";
            this.NUM_DTL_ADD_CNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.NUM_DTL_ADD_CNTitem.Size = new System.Drawing.Size(89, 32);
            this.NUM_DTL_ADD_CNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.NUM_DTL_ADD_CNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.NUM_DTL_ADD_CNTitem.TextVisible = false;
            // 
            // BTN_ADDitem1
            // 
            this.BTN_ADDitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem1.Control = this.BTN_ADD_SUB;
            this.BTN_ADDitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem1.CustomizationFormText = "BTN_ADDitem1";
            this.BTN_ADDitem1.Location = new System.Drawing.Point(89, 299);
            this.BTN_ADDitem1.MaxSize = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.MinSize = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.Name = "BTN_ADDitem1";
            this.BTN_ADDitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem1.Size = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem1.TextVisible = false;
            // 
            // BTN_DELETEitem1
            // 
            this.BTN_DELETEitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem1.Control = this.BTN_DELETE_SUB;
            this.BTN_DELETEitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem1.CustomizationFormText = "BTN_DELETEitem1";
            this.BTN_DELETEitem1.Location = new System.Drawing.Point(182, 299);
            this.BTN_DELETEitem1.MaxSize = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.MinSize = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.Name = "BTN_DELETEitem1";
            this.BTN_DELETEitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem1.Size = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(279, 299);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(885, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 331);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(1164, 204);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(983, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(181, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // M_PART_MOVE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_MOVElayoutControl1ConvertedLayout);
            this.Name = "M_PART_MOVE";
            this.Size = new System.Drawing.Size(1184, 555);
            this.Load += new System.EventHandler(this.M_PART_MOVE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_MOVElayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_MOVElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_WH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl M_PART_MOVElayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE_SUB;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_SUB;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraEditors.SpinEdit NUM_DTL_ADD_CNT;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_TO;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_FROM;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem NUM_DTL_ADD_CNTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn MV_NB;
        private DevExpress.XtraGrid.Columns.GridColumn MV_DT;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn MODE_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn MV_NB_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn MV_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn IDID_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_FROM_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_FROM_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_TO_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_TO_COMBO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_DEPT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_WH;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
    }
}
