namespace bririTro.UX_ASCOSTEL
{
    partial class POP_REPLACE_ITEM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_REPLACE_ITEM));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RTN_REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMAIN_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.DTP_BASE = new DevExpress.XtraEditors.DateEdit();
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_BASEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_POPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(878, 10);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(110, 22);
            this.BTN_CANCEL.StyleController = this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(758, 10);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(110, 22);
            this.BTN_OK.StyleController = this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(380, 10);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(110, 22);
            this.BTN_SELECT.StyleController = this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 334;
            this.BTN_SELECT.Text = "조회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.Location = new System.Drawing.Point(10, 42);
            this.GRID_POP.MainView = this.gridView1;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(978, 516);
            this.GRID_POP.TabIndex = 3;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDID,
            this.TREAT_NB,
            this.TREAT_DT,
            this.RCP_NB,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.ITEM_QT,
            this.RTN_REQ_QT,
            this.REMAIN_QT,
            this.ITEMGRP_S_CD});
            this.gridView1.GridControl = this.GRID_POP;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // IDID
            // 
            this.IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.Caption = "No.";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 33;
            // 
            // TREAT_NB
            // 
            this.TREAT_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.TREAT_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TREAT_NB.Caption = "TREAT_NB";
            this.TREAT_NB.FieldName = "TREAT_NB";
            this.TREAT_NB.Name = "TREAT_NB";
            this.TREAT_NB.OptionsColumn.AllowEdit = false;
            this.TREAT_NB.Width = 72;
            // 
            // TREAT_DT
            // 
            this.TREAT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.TREAT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TREAT_DT.Caption = "조치일";
            this.TREAT_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.TREAT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TREAT_DT.FieldName = "TREAT_DT";
            this.TREAT_DT.Name = "TREAT_DT";
            this.TREAT_DT.OptionsColumn.AllowEdit = false;
            this.TREAT_DT.OptionsColumn.FixedWidth = true;
            this.TREAT_DT.Visible = true;
            this.TREAT_DT.VisibleIndex = 1;
            this.TREAT_DT.Width = 85;
            // 
            // RCP_NB
            // 
            this.RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_NB.Caption = "AS번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.OptionsColumn.FixedWidth = true;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 2;
            this.RCP_NB.Width = 100;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.OptionsColumn.FixedWidth = true;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 3;
            this.ITEM_CD.Width = 99;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 4;
            this.ITEM_NM.Width = 247;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.OptionsColumn.FixedWidth = true;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 5;
            this.ITEM_DC.Width = 199;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.OptionsColumn.FixedWidth = true;
            this.UNIT_DC.Width = 44;
            // 
            // ITEM_QT
            // 
            this.ITEM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_QT.Caption = "ITEM_QT";
            this.ITEM_QT.DisplayFormat.FormatString = "#,##0";
            this.ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.FieldName = "ITEM_QT";
            this.ITEM_QT.Name = "ITEM_QT";
            this.ITEM_QT.Width = 73;
            // 
            // RTN_REQ_QT
            // 
            this.RTN_REQ_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.RTN_REQ_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RTN_REQ_QT.Caption = "RTN_REQ_QT";
            this.RTN_REQ_QT.DisplayFormat.FormatString = "#,##0";
            this.RTN_REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RTN_REQ_QT.FieldName = "RTN_REQ_QT";
            this.RTN_REQ_QT.Name = "RTN_REQ_QT";
            this.RTN_REQ_QT.Width = 88;
            // 
            // REMAIN_QT
            // 
            this.REMAIN_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.REMAIN_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMAIN_QT.Caption = "반납수량";
            this.REMAIN_QT.DisplayFormat.FormatString = "#,##0";
            this.REMAIN_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REMAIN_QT.FieldName = "REMAIN_QT";
            this.REMAIN_QT.Name = "REMAIN_QT";
            this.REMAIN_QT.OptionsColumn.AllowEdit = false;
            this.REMAIN_QT.OptionsColumn.FixedWidth = true;
            this.REMAIN_QT.Visible = true;
            this.REMAIN_QT.VisibleIndex = 6;
            this.REMAIN_QT.Width = 62;
            // 
            // ITEMGRP_S_CD
            // 
            this.ITEMGRP_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_S_CD.Caption = "품목군";
            this.ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_S_CD.OptionsColumn.FixedWidth = true;
            this.ITEMGRP_S_CD.Visible = true;
            this.ITEMGRP_S_CD.VisibleIndex = 7;
            this.ITEMGRP_S_CD.Width = 77;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SEARCH.Location = new System.Drawing.Point(130, 11);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Properties.MaxLength = 50;
            this.TXT_SEARCH.Properties.NullText = "검  색";
            this.TXT_SEARCH.Properties.NullValuePrompt = "검  색";
            this.TXT_SEARCH.Size = new System.Drawing.Size(240, 20);
            this.TXT_SEARCH.StyleController = this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 319;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // DTP_BASE
            // 
            this.DTP_BASE.EditValue = null;
            this.DTP_BASE.Location = new System.Drawing.Point(10, 11);
            this.DTP_BASE.Name = "DTP_BASE";
            this.DTP_BASE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_BASE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_BASE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_BASE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_BASE.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_BASE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_BASE.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_BASE.Size = new System.Drawing.Size(110, 20);
            this.DTP_BASE.StyleController = this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
            this.DTP_BASE.TabIndex = 332;
            // 
            // POP_REPLACE_ITEMlayoutControl1ConvertedLayout
            // 
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.DTP_BASE);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Name = "POP_REPLACE_ITEMlayoutControl1ConvertedLayout";
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(998, 568);
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.TabIndex = 335;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_BASEitem,
            this.TXT_SEARCHitem,
            this.BTN_SELECTitem,
            this.GRID_POPitem,
            this.BTN_CANCELitem,
            this.BTN_OKitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_BASEitem
            // 
            this.DTP_BASEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_BASEitem.Control = this.DTP_BASE;
            this.DTP_BASEitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_BASEitem.MaxSize = new System.Drawing.Size(120, 32);
            this.DTP_BASEitem.MinSize = new System.Drawing.Size(120, 32);
            this.DTP_BASEitem.Name = "DTP_BASEitem";
            this.DTP_BASEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_BASEitem.Size = new System.Drawing.Size(120, 32);
            this.DTP_BASEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_BASEitem.Text = "조회기준일";
            this.DTP_BASEitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_BASEitem.TextSize = new System.Drawing.Size(0, 0);
            this.DTP_BASEitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(120, 0);
            this.TXT_SEARCHitem.MaxSize = new System.Drawing.Size(250, 32);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(250, 32);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(250, 32);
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
            this.BTN_SELECTitem.Location = new System.Drawing.Point(370, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // GRID_POPitem
            // 
            this.GRID_POPitem.Control = this.GRID_POP;
            this.GRID_POPitem.Location = new System.Drawing.Point(0, 32);
            this.GRID_POPitem.Name = "GRID_POPitem";
            this.GRID_POPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.GRID_POPitem.Size = new System.Drawing.Size(988, 526);
            this.GRID_POPitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_POPitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(748, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_OKitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(868, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(120, 32);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(120, 32);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CANCELitem.Size = new System.Drawing.Size(120, 32);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(490, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(258, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // POP_REPLACE_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(998, 568);
            this.Controls.Add(this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout);
            this.Name = "POP_REPLACE_ITEM";
            this.Text = "반납대상";
            this.Load += new System.EventHandler(this.POP_ITEM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout)).EndInit();
            this.POP_REPLACE_ITEMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn RTN_REQ_QT;
        private DevExpress.XtraGrid.Columns.GridColumn REMAIN_QT;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.DateEdit DTP_BASE;
        private DevExpress.XtraLayout.LayoutControl POP_REPLACE_ITEMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem DTP_BASEitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_POPitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
