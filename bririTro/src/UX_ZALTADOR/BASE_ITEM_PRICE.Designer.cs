namespace bririTro.UX_ZALTADOR
{
    partial class BASE_ITEM_PRICE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_ITEM_PRICE));
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_DISCOUNT = new DevExpress.XtraEditors.SimpleButton();
            this.DISCOUNT_RT = new DevExpress.XtraEditors.SpinEdit();
            this.BTN_UPLOAD_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_UPLOAD = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ACCT_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL_REP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_PRICE_FG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PRICE_UM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_UM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COST_UM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_ITEMGRP_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_ITEMGRP_S_CD_Z = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_ACCT_FG = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_DISCOUNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DISCOUNT_RTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_UPLOAD_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_UPLOADitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMGRP_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMGRP_S_CD_Zitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ACCT_FGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_ITEM_PRICElayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DISCOUNT_RT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD_Z.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ACCT_FG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DISCOUNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISCOUNT_RTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_UPLOAD_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_UPLOADitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD_Zitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ACCT_FGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(142, 51);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(867, 20);
            this.TXT_SEARCH.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BASE_ITEM_PRICElayoutControl1ConvertedLayout
            // 
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_DISCOUNT);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.DISCOUNT_RT);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_UPLOAD_SAVE);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_UPLOAD);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEMGRP_S_CD);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEMGRP_S_CD_Z);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.CBO_ACCT_FG);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Name = "BASE_ITEM_PRICElayoutControl1ConvertedLayout";
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1203, 372);
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.TabIndex = 27;
            // 
            // BTN_DISCOUNT
            // 
            this.BTN_DISCOUNT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DISCOUNT.ImageOptions.SvgImage")));
            this.BTN_DISCOUNT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DISCOUNT.Location = new System.Drawing.Point(1050, 15);
            this.BTN_DISCOUNT.Name = "BTN_DISCOUNT";
            this.BTN_DISCOUNT.Size = new System.Drawing.Size(138, 22);
            this.BTN_DISCOUNT.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_DISCOUNT.TabIndex = 22;
            this.BTN_DISCOUNT.Text = "대리점가 일괄 변경";
            this.BTN_DISCOUNT.Click += new System.EventHandler(this.BTN_DISCOUNT_Click);
            // 
            // DISCOUNT_RT
            // 
            this.DISCOUNT_RT.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.DISCOUNT_RT.Location = new System.Drawing.Point(926, 15);
            this.DISCOUNT_RT.Name = "DISCOUNT_RT";
            this.DISCOUNT_RT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DISCOUNT_RT.Properties.DisplayFormat.FormatString = "0\'%\'";
            this.DISCOUNT_RT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DISCOUNT_RT.Properties.EditFormat.FormatString = "0\'%\'";
            this.DISCOUNT_RT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DISCOUNT_RT.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DISCOUNT_RT.Properties.IsFloatValue = false;
            this.DISCOUNT_RT.Properties.MaskSettings.Set("mask", "N00");
            this.DISCOUNT_RT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DISCOUNT_RT.Properties.UseMaskAsDisplayFormat = true;
            this.DISCOUNT_RT.Size = new System.Drawing.Size(114, 20);
            this.DISCOUNT_RT.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.DISCOUNT_RT.TabIndex = 21;
            // 
            // BTN_UPLOAD_SAVE
            // 
            this.BTN_UPLOAD_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_UPLOAD_SAVE.ImageOptions.SvgImage")));
            this.BTN_UPLOAD_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_UPLOAD_SAVE.Location = new System.Drawing.Point(787, 15);
            this.BTN_UPLOAD_SAVE.Name = "BTN_UPLOAD_SAVE";
            this.BTN_UPLOAD_SAVE.Size = new System.Drawing.Size(77, 22);
            this.BTN_UPLOAD_SAVE.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_UPLOAD_SAVE.TabIndex = 26;
            this.BTN_UPLOAD_SAVE.Text = "업로드";
            this.BTN_UPLOAD_SAVE.Click += new System.EventHandler(this.BTN_UPLOAD_SAVE_Click);
            // 
            // BTN_UPLOAD
            // 
            this.BTN_UPLOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_UPLOAD.ImageOptions.SvgImage")));
            this.BTN_UPLOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_UPLOAD.Location = new System.Drawing.Point(687, 15);
            this.BTN_UPLOAD.Name = "BTN_UPLOAD";
            this.BTN_UPLOAD.Size = new System.Drawing.Size(90, 22);
            this.BTN_UPLOAD.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_UPLOAD.TabIndex = 25;
            this.BTN_UPLOAD.Text = "업로드 준비";
            this.BTN_UPLOAD.Click += new System.EventHandler(this.BTN_UPLOAD_Click);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(12, 82);
            this.GRID.MainView = this.gridView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_PRICE_FG});
            this.GRID.Size = new System.Drawing.Size(1179, 278);
            this.GRID.TabIndex = 11;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ACCT_FG,
            this.UNIT_DC,
            this.MODE,
            this.NUM,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.MODEL_REP,
            this.ITEMGRP_S_CD,
            this.PRICE_FG,
            this.PRICE_UM1,
            this.PRICE_UM2,
            this.COST_UM});
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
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
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // ACCT_FG
            // 
            this.ACCT_FG.Caption = "자산분류";
            this.ACCT_FG.FieldName = "ACCT_FG";
            this.ACCT_FG.Name = "ACCT_FG";
            this.ACCT_FG.Width = 84;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Width = 61;
            // 
            // MODE
            // 
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 40;
            // 
            // NUM
            // 
            this.NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NUM.Caption = "#";
            this.NUM.DisplayFormat.FormatString = "d";
            this.NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.OptionsColumn.AllowEdit = false;
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 0;
            this.NUM.Width = 52;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 1;
            this.ITEM_CD.Width = 117;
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
            this.ITEM_NM.VisibleIndex = 2;
            this.ITEM_NM.Width = 235;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 3;
            this.ITEM_DC.Width = 209;
            // 
            // MODEL_REP
            // 
            this.MODEL_REP.AppearanceHeader.Options.UseTextOptions = true;
            this.MODEL_REP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODEL_REP.Caption = "대표모델";
            this.MODEL_REP.FieldName = "MODEL_REP";
            this.MODEL_REP.Name = "MODEL_REP";
            this.MODEL_REP.OptionsColumn.AllowEdit = false;
            this.MODEL_REP.Visible = true;
            this.MODEL_REP.VisibleIndex = 4;
            this.MODEL_REP.Width = 168;
            // 
            // ITEMGRP_S_CD
            // 
            this.ITEMGRP_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_S_CD.Caption = "품목군";
            this.ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_S_CD.Visible = true;
            this.ITEMGRP_S_CD.VisibleIndex = 5;
            this.ITEMGRP_S_CD.Width = 85;
            // 
            // PRICE_FG
            // 
            this.PRICE_FG.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.Caption = "부가세구분";
            this.PRICE_FG.ColumnEdit = this.RI_PRICE_FG;
            this.PRICE_FG.FieldName = "PRICE_FG";
            this.PRICE_FG.Name = "PRICE_FG";
            this.PRICE_FG.Visible = true;
            this.PRICE_FG.VisibleIndex = 6;
            // 
            // RI_PRICE_FG
            // 
            this.RI_PRICE_FG.AutoHeight = false;
            this.RI_PRICE_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_PRICE_FG.Items.AddRange(new object[] {
            "별도",
            "포함"});
            this.RI_PRICE_FG.Name = "RI_PRICE_FG";
            this.RI_PRICE_FG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // PRICE_UM1
            // 
            this.PRICE_UM1.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM1.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM1.Caption = "소비자가";
            this.PRICE_UM1.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM1.FieldName = "PRICE_UM1";
            this.PRICE_UM1.Name = "PRICE_UM1";
            this.PRICE_UM1.Visible = true;
            this.PRICE_UM1.VisibleIndex = 7;
            this.PRICE_UM1.Width = 85;
            // 
            // PRICE_UM2
            // 
            this.PRICE_UM2.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM2.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM2.Caption = "대리점공급가";
            this.PRICE_UM2.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM2.FieldName = "PRICE_UM2";
            this.PRICE_UM2.Name = "PRICE_UM2";
            this.PRICE_UM2.Visible = true;
            this.PRICE_UM2.VisibleIndex = 8;
            this.PRICE_UM2.Width = 88;
            // 
            // COST_UM
            // 
            this.COST_UM.AppearanceCell.Options.UseTextOptions = true;
            this.COST_UM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.COST_UM.AppearanceHeader.Options.UseTextOptions = true;
            this.COST_UM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COST_UM.Caption = "원가";
            this.COST_UM.DisplayFormat.FormatString = "#,##0";
            this.COST_UM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.COST_UM.FieldName = "COST_UM";
            this.COST_UM.Name = "COST_UM";
            this.COST_UM.Visible = true;
            this.COST_UM.VisibleIndex = 9;
            this.COST_UM.Width = 84;
            // 
            // CBO_ITEMGRP_S_CD
            // 
            this.CBO_ITEMGRP_S_CD.Location = new System.Drawing.Point(67, 15);
            this.CBO_ITEMGRP_S_CD.Name = "CBO_ITEMGRP_S_CD";
            this.CBO_ITEMGRP_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_S_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_S_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_S_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_S_CD.Size = new System.Drawing.Size(130, 20);
            this.CBO_ITEMGRP_S_CD.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.CBO_ITEMGRP_S_CD.TabIndex = 0;
            // 
            // CBO_ITEMGRP_S_CD_Z
            // 
            this.CBO_ITEMGRP_S_CD_Z.Location = new System.Drawing.Point(259, 15);
            this.CBO_ITEMGRP_S_CD_Z.Name = "CBO_ITEMGRP_S_CD_Z";
            this.CBO_ITEMGRP_S_CD_Z.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_S_CD_Z.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_S_CD_Z.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_S_CD_Z.Properties.NullText = "";
            this.CBO_ITEMGRP_S_CD_Z.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_S_CD_Z.Size = new System.Drawing.Size(162, 20);
            this.CBO_ITEMGRP_S_CD_Z.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.CBO_ITEMGRP_S_CD_Z.TabIndex = 2;
            // 
            // CBO_ACCT_FG
            // 
            this.CBO_ACCT_FG.Location = new System.Drawing.Point(483, 15);
            this.CBO_ACCT_FG.Name = "CBO_ACCT_FG";
            this.CBO_ACCT_FG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ACCT_FG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ACCT_FG.Properties.DisplayMember = "Text";
            this.CBO_ACCT_FG.Properties.NullText = "";
            this.CBO_ACCT_FG.Properties.ValueMember = "Value";
            this.CBO_ACCT_FG.Size = new System.Drawing.Size(194, 20);
            this.CBO_ACCT_FG.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.CBO_ACCT_FG.TabIndex = 3;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 50);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(1019, 50);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1095, 50);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.BASE_ITEM_PRICElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_DISCOUNTitem,
            this.DISCOUNT_RTitem,
            this.BTN_UPLOAD_SAVEitem,
            this.BTN_UPLOADitem,
            this.GRIDitem,
            this.TXT_SEARCHitem,
            this.CBO_ITEMGRP_S_CDitem,
            this.CBO_ITEMGRP_S_CD_Zitem,
            this.CBO_ACCT_FGitem,
            this.BTN_SELitem,
            this.BTN_SAVEitem,
            this.BTN_EXCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1203, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_DISCOUNTitem
            // 
            this.BTN_DISCOUNTitem.Control = this.BTN_DISCOUNT;
            this.BTN_DISCOUNTitem.Location = new System.Drawing.Point(1035, 0);
            this.BTN_DISCOUNTitem.MaxSize = new System.Drawing.Size(148, 32);
            this.BTN_DISCOUNTitem.MinSize = new System.Drawing.Size(148, 32);
            this.BTN_DISCOUNTitem.Name = "BTN_DISCOUNTitem";
            this.BTN_DISCOUNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DISCOUNTitem.Size = new System.Drawing.Size(148, 32);
            this.BTN_DISCOUNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DISCOUNTitem.Text = "%";
            this.BTN_DISCOUNTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.BTN_DISCOUNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DISCOUNTitem.TextVisible = false;
            // 
            // DISCOUNT_RTitem
            // 
            this.DISCOUNT_RTitem.Control = this.DISCOUNT_RT;
            this.DISCOUNT_RTitem.Location = new System.Drawing.Point(859, 0);
            this.DISCOUNT_RTitem.Name = "DISCOUNT_RTitem";
            this.DISCOUNT_RTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DISCOUNT_RTitem.Size = new System.Drawing.Size(176, 32);
            this.DISCOUNT_RTitem.Text = "소비자가";
            this.DISCOUNT_RTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DISCOUNT_RTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // BTN_UPLOAD_SAVEitem
            // 
            this.BTN_UPLOAD_SAVEitem.Control = this.BTN_UPLOAD_SAVE;
            this.BTN_UPLOAD_SAVEitem.Location = new System.Drawing.Point(772, 0);
            this.BTN_UPLOAD_SAVEitem.MaxSize = new System.Drawing.Size(87, 32);
            this.BTN_UPLOAD_SAVEitem.MinSize = new System.Drawing.Size(87, 32);
            this.BTN_UPLOAD_SAVEitem.Name = "BTN_UPLOAD_SAVEitem";
            this.BTN_UPLOAD_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_UPLOAD_SAVEitem.Size = new System.Drawing.Size(87, 32);
            this.BTN_UPLOAD_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_UPLOAD_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_UPLOAD_SAVEitem.TextVisible = false;
            // 
            // BTN_UPLOADitem
            // 
            this.BTN_UPLOADitem.Control = this.BTN_UPLOAD;
            this.BTN_UPLOADitem.Location = new System.Drawing.Point(672, 0);
            this.BTN_UPLOADitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_UPLOADitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_UPLOADitem.Name = "BTN_UPLOADitem";
            this.BTN_UPLOADitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_UPLOADitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_UPLOADitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_UPLOADitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_UPLOADitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 70);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1183, 282);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(75, 32);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(929, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ITEMGRP_S_CDitem
            // 
            this.CBO_ITEMGRP_S_CDitem.Control = this.CBO_ITEMGRP_S_CD;
            this.CBO_ITEMGRP_S_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_ITEMGRP_S_CDitem.CustomizationFormText = "제품군";
            this.CBO_ITEMGRP_S_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_ITEMGRP_S_CDitem.MaxSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMGRP_S_CDitem.MinSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMGRP_S_CDitem.Name = "CBO_ITEMGRP_S_CDitem";
            this.CBO_ITEMGRP_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMGRP_S_CDitem.Size = new System.Drawing.Size(192, 32);
            this.CBO_ITEMGRP_S_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRP_S_CDitem.Text = "제품군";
            this.CBO_ITEMGRP_S_CDitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ITEMGRP_S_CD_Zitem
            // 
            this.CBO_ITEMGRP_S_CD_Zitem.Control = this.CBO_ITEMGRP_S_CD_Z;
            this.CBO_ITEMGRP_S_CD_Zitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_ITEMGRP_S_CD_Zitem.CustomizationFormText = "품목군";
            this.CBO_ITEMGRP_S_CD_Zitem.Location = new System.Drawing.Point(192, 0);
            this.CBO_ITEMGRP_S_CD_Zitem.MaxSize = new System.Drawing.Size(224, 30);
            this.CBO_ITEMGRP_S_CD_Zitem.MinSize = new System.Drawing.Size(224, 30);
            this.CBO_ITEMGRP_S_CD_Zitem.Name = "CBO_ITEMGRP_S_CD_Zitem";
            this.CBO_ITEMGRP_S_CD_Zitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMGRP_S_CD_Zitem.Size = new System.Drawing.Size(224, 32);
            this.CBO_ITEMGRP_S_CD_Zitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRP_S_CD_Zitem.Text = "품목군";
            this.CBO_ITEMGRP_S_CD_Zitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ACCT_FGitem
            // 
            this.CBO_ACCT_FGitem.Control = this.CBO_ACCT_FG;
            this.CBO_ACCT_FGitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_ACCT_FGitem.CustomizationFormText = "자산분류";
            this.CBO_ACCT_FGitem.Location = new System.Drawing.Point(416, 0);
            this.CBO_ACCT_FGitem.MaxSize = new System.Drawing.Size(256, 32);
            this.CBO_ACCT_FGitem.MinSize = new System.Drawing.Size(256, 32);
            this.CBO_ACCT_FGitem.Name = "CBO_ACCT_FGitem";
            this.CBO_ACCT_FGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ACCT_FGitem.Size = new System.Drawing.Size(256, 32);
            this.CBO_ACCT_FGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ACCT_FGitem.Text = "자산분류";
            this.CBO_ACCT_FGitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 32);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            this.BTN_SAVEitem.Location = new System.Drawing.Point(1004, 32);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1080, 32);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BASE_ITEM_PRICE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BASE_ITEM_PRICElayoutControl1ConvertedLayout);
            this.Name = "BASE_ITEM_PRICE";
            this.Size = new System.Drawing.Size(1203, 372);
            this.Load += new System.EventHandler(this.BASE_ITEM_PRICE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_ITEM_PRICElayoutControl1ConvertedLayout)).EndInit();
            this.BASE_ITEM_PRICElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DISCOUNT_RT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD_Z.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ACCT_FG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DISCOUNTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DISCOUNT_RTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_UPLOAD_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_UPLOADitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD_Zitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ACCT_FGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SpinEdit DISCOUNT_RT;
        private DevExpress.XtraEditors.SimpleButton BTN_DISCOUNT;
        private DevExpress.XtraEditors.SimpleButton BTN_UPLOAD;
        private DevExpress.XtraEditors.SimpleButton BTN_UPLOAD_SAVE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCT_FG;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_REP;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_FG;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_PRICE_FG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM1;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM2;
        private DevExpress.XtraGrid.Columns.GridColumn COST_UM;
        private DevExpress.XtraLayout.LayoutControl BASE_ITEM_PRICElayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DISCOUNTitem;
        private DevExpress.XtraLayout.LayoutControlItem DISCOUNT_RTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_UPLOAD_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_UPLOADitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD_Z;
        private DevExpress.XtraEditors.LookUpEdit CBO_ACCT_FG;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_S_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_S_CD_Zitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ACCT_FGitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
    }
}
