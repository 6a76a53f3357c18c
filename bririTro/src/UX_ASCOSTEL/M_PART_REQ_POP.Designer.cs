namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_REQ_POP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQ_POP));
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TXREMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD_TO = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.TXDEPT_CD = new DevExpress.XtraEditors.TextEdit();
            this.TXRESNO = new DevExpress.XtraEditors.TextEdit();
            this.DTP_REQ_DTD = new DevExpress.XtraEditors.DateEdit();
            this.TXREQ_NB = new DevExpress.XtraEditors.TextEdit();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_APPLY_RETURN = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DETAIL_EXPLOSION = new DevExpress.XtraEditors.SimpleButton();
            this.TXDEPT_NM = new DevExpress.XtraEditors.TextEdit();
            this.BTN_DETAIL_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DETAIL_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.TXUSER_NM = new DevExpress.XtraEditors.TextEdit();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.READ_ONLY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXDEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXDEPT_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXRESNOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXUSER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DETAIL_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DETAIL_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DETAIL_EXPLOSIONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_APPLY_RETURNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXREQ_NBitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_REQ_DTDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQ_POPlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXREMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXRESNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREQ_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXUSER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXRESNOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXUSER_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_EXPLOSIONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_APPLY_RETURNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREQ_NBitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(893, 15);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(90, 22);
            this.BTN_SAVE.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 11;
            this.BTN_SAVE.Text = "저 장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // M_PART_REQ_POPlayoutControl1ConvertedLayout
            // 
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXREMARK_DC);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_FROM);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_TO);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXDEPT_CD);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXRESNO);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.DTP_REQ_DTD);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXREQ_NB);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_APPLY_RETURN);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DETAIL_EXPLOSION);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXDEPT_NM);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DETAIL_DELETE);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DETAIL_ADD);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.TXUSER_NM);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Name = "M_PART_REQ_POPlayoutControl1ConvertedLayout";
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(998, 668);
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.TabIndex = 363;
            // 
            // TXREMARK_DC
            // 
            this.TXREMARK_DC.Location = new System.Drawing.Point(321, 125);
            this.TXREMARK_DC.Name = "TXREMARK_DC";
            this.TXREMARK_DC.Properties.MaxLength = 250;
            this.TXREMARK_DC.Size = new System.Drawing.Size(331, 33);
            this.TXREMARK_DC.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXREMARK_DC.TabIndex = 9;
            this.TXREMARK_DC.EditValueChanged += new System.EventHandler(this.TXREMARK_DC_TextChanged);
            // 
            // CBO_WH_CD_FROM
            // 
            this.CBO_WH_CD_FROM.Location = new System.Drawing.Point(83, 108);
            this.CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            this.CBO_WH_CD_FROM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            this.CBO_WH_CD_FROM.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_FROM.Size = new System.Drawing.Size(204, 20);
            this.CBO_WH_CD_FROM.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_FROM.TabIndex = 3;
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
            this.CBO_WH_CD_TO.Location = new System.Drawing.Point(83, 138);
            this.CBO_WH_CD_TO.Name = "CBO_WH_CD_TO";
            this.CBO_WH_CD_TO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_TO.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_TO.Properties.NullText = "입고창고 선택";
            this.CBO_WH_CD_TO.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
            this.CBO_WH_CD_TO.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_TO.Size = new System.Drawing.Size(204, 20);
            this.CBO_WH_CD_TO.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_TO.TabIndex = 4;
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
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(365, 180);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Properties.MaxLength = 50;
            this.TX_SEARCH.Size = new System.Drawing.Size(380, 20);
            this.TX_SEARCH.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 14;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // TXDEPT_CD
            // 
            this.TXDEPT_CD.Location = new System.Drawing.Point(377, 48);
            this.TXDEPT_CD.Name = "TXDEPT_CD";
            this.TXDEPT_CD.Properties.MaxLength = 20;
            this.TXDEPT_CD.Properties.ReadOnly = true;
            this.TXDEPT_CD.Size = new System.Drawing.Size(111, 20);
            this.TXDEPT_CD.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXDEPT_CD.TabIndex = 5;
            // 
            // TXRESNO
            // 
            this.TXRESNO.Location = new System.Drawing.Point(377, 78);
            this.TXRESNO.Name = "TXRESNO";
            this.TXRESNO.Properties.MaxLength = 20;
            this.TXRESNO.Properties.ReadOnly = true;
            this.TXRESNO.Size = new System.Drawing.Size(111, 20);
            this.TXRESNO.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXRESNO.TabIndex = 7;
            // 
            // DTP_REQ_DTD
            // 
            this.DTP_REQ_DTD.EditValue = null;
            this.DTP_REQ_DTD.Location = new System.Drawing.Point(83, 78);
            this.DTP_REQ_DTD.Name = "DTP_REQ_DTD";
            this.DTP_REQ_DTD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_REQ_DTD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_REQ_DTD.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_REQ_DTD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_REQ_DTD.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_REQ_DTD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_REQ_DTD.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_REQ_DTD.Size = new System.Drawing.Size(204, 20);
            this.DTP_REQ_DTD.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.DTP_REQ_DTD.TabIndex = 2;
            // 
            // TXREQ_NB
            // 
            this.TXREQ_NB.Location = new System.Drawing.Point(83, 48);
            this.TXREQ_NB.Name = "TXREQ_NB";
            this.TXREQ_NB.Properties.MaxLength = 50;
            this.TXREQ_NB.Properties.ReadOnly = true;
            this.TXREQ_NB.Size = new System.Drawing.Size(204, 20);
            this.TXREQ_NB.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXREQ_NB.TabIndex = 0;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(793, 15);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(90, 22);
            this.BTN_CANCEL.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 10;
            this.BTN_CANCEL.Text = "취 소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_APPLY_RETURN
            // 
            this.BTN_APPLY_RETURN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_APPLY_RETURN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_APPLY_RETURN.ImageOptions.SvgImage")));
            this.BTN_APPLY_RETURN.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_APPLY_RETURN.Location = new System.Drawing.Point(755, 180);
            this.BTN_APPLY_RETURN.Name = "BTN_APPLY_RETURN";
            this.BTN_APPLY_RETURN.Size = new System.Drawing.Size(105, 22);
            this.BTN_APPLY_RETURN.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_APPLY_RETURN.TabIndex = 15;
            this.BTN_APPLY_RETURN.Text = "반납품목조회";
            this.BTN_APPLY_RETURN.Click += new System.EventHandler(this.BTN_APPLY_RETURN_Click);
            // 
            // BTN_DETAIL_EXPLOSION
            // 
            this.BTN_DETAIL_EXPLOSION.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DETAIL_EXPLOSION.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DETAIL_EXPLOSION.ImageOptions.SvgImage")));
            this.BTN_DETAIL_EXPLOSION.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DETAIL_EXPLOSION.Location = new System.Drawing.Point(870, 180);
            this.BTN_DETAIL_EXPLOSION.Name = "BTN_DETAIL_EXPLOSION";
            this.BTN_DETAIL_EXPLOSION.Size = new System.Drawing.Size(113, 22);
            this.BTN_DETAIL_EXPLOSION.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_DETAIL_EXPLOSION.TabIndex = 16;
            this.BTN_DETAIL_EXPLOSION.Text = "A/S BOM 전개";
            this.BTN_DETAIL_EXPLOSION.Click += new System.EventHandler(this.BTN_DETAIL_EXPLOSION_Click);
            // 
            // TXDEPT_NM
            // 
            this.TXDEPT_NM.Location = new System.Drawing.Point(498, 48);
            this.TXDEPT_NM.Name = "TXDEPT_NM";
            this.TXDEPT_NM.Properties.MaxLength = 20;
            this.TXDEPT_NM.Properties.ReadOnly = true;
            this.TXDEPT_NM.Size = new System.Drawing.Size(154, 20);
            this.TXDEPT_NM.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXDEPT_NM.TabIndex = 6;
            // 
            // BTN_DETAIL_DELETE
            // 
            this.BTN_DETAIL_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DETAIL_DELETE.ImageOptions.SvgImage")));
            this.BTN_DETAIL_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DETAIL_DELETE.Location = new System.Drawing.Point(209, 180);
            this.BTN_DETAIL_DELETE.Name = "BTN_DETAIL_DELETE";
            this.BTN_DETAIL_DELETE.Size = new System.Drawing.Size(90, 22);
            this.BTN_DETAIL_DELETE.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_DETAIL_DELETE.TabIndex = 13;
            this.BTN_DETAIL_DELETE.Text = "품목 삭제";
            this.BTN_DETAIL_DELETE.Click += new System.EventHandler(this.BTN_DETAIL_DELETE_Click);
            // 
            // BTN_DETAIL_ADD
            // 
            this.BTN_DETAIL_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DETAIL_ADD.ImageOptions.SvgImage")));
            this.BTN_DETAIL_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DETAIL_ADD.Location = new System.Drawing.Point(109, 180);
            this.BTN_DETAIL_ADD.Name = "BTN_DETAIL_ADD";
            this.BTN_DETAIL_ADD.Size = new System.Drawing.Size(90, 22);
            this.BTN_DETAIL_ADD.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_DETAIL_ADD.TabIndex = 12;
            this.BTN_DETAIL_ADD.Text = "품목 추가";
            this.BTN_DETAIL_ADD.Click += new System.EventHandler(this.BTN_DETAIL_ADD_Click);
            // 
            // TXUSER_NM
            // 
            this.TXUSER_NM.Location = new System.Drawing.Point(498, 78);
            this.TXUSER_NM.Name = "TXUSER_NM";
            this.TXUSER_NM.Properties.MaxLength = 20;
            this.TXUSER_NM.Properties.ReadOnly = true;
            this.TXUSER_NM.Size = new System.Drawing.Size(154, 20);
            this.TXUSER_NM.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.TXUSER_NM.TabIndex = 8;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 209);
            this.GRIDDETAIL.MainView = this.masterView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.RI_ITEM,
            this.RI_CHK});
            this.GRIDDETAIL.Size = new System.Drawing.Size(974, 447);
            this.GRIDDETAIL.TabIndex = 17;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CHK,
            this.MODE,
            this.REQ_NB,
            this.REQ_SQ,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.REQ_QT,
            this.MV_QT,
            this.CONFIRM_YN,
            this.IDID_ORG,
            this.IDID,
            this.RCP_NB,
            this.REMARK_DC,
            this.READ_ONLY});
            this.masterView.GridControl = this.GRIDDETAIL;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            // 
            // CHK
            // 
            this.CHK.AppearanceHeader.Options.UseTextOptions = true;
            this.CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK.Caption = "▣";
            this.CHK.ColumnEdit = this.RI_CHK;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CHK.OptionsFilter.AllowAutoFilter = false;
            this.CHK.OptionsFilter.AllowFilter = false;
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 0;
            this.CHK.Width = 33;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.OptionsColumn.FixedWidth = true;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 1;
            this.MODE.Width = 52;
            // 
            // REQ_NB
            // 
            this.REQ_NB.Caption = "REQ_NB";
            this.REQ_NB.FieldName = "REQ_NB";
            this.REQ_NB.Name = "REQ_NB";
            this.REQ_NB.OptionsColumn.AllowEdit = false;
            this.REQ_NB.OptionsColumn.FixedWidth = true;
            this.REQ_NB.Width = 101;
            // 
            // REQ_SQ
            // 
            this.REQ_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.Caption = "#";
            this.REQ_SQ.DisplayFormat.FormatString = "#,##0";
            this.REQ_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_SQ.FieldName = "REQ_SQ";
            this.REQ_SQ.Name = "REQ_SQ";
            this.REQ_SQ.OptionsColumn.AllowEdit = false;
            this.REQ_SQ.OptionsColumn.FixedWidth = true;
            this.REQ_SQ.Visible = true;
            this.REQ_SQ.VisibleIndex = 2;
            this.REQ_SQ.Width = 39;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.ColumnEdit = this.RI_ITEM;
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.FixedWidth = true;
            this.ITEM_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 3;
            this.ITEM_CD.Width = 120;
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
            this.ITEM_NM.OptionsColumn.FixedWidth = true;
            this.ITEM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 4;
            this.ITEM_NM.Width = 280;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.ColumnEdit = this.RI_ITEM;
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.FixedWidth = true;
            this.ITEM_DC.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 5;
            this.ITEM_DC.Width = 277;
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
            this.UNIT_DC.Width = 47;
            // 
            // REQ_QT
            // 
            this.REQ_QT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REQ_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_QT.Caption = "요청수량";
            this.REQ_QT.DisplayFormat.FormatString = "#,##0";
            this.REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_QT.FieldName = "REQ_QT";
            this.REQ_QT.Name = "REQ_QT";
            this.REQ_QT.OptionsColumn.FixedWidth = true;
            this.REQ_QT.Visible = true;
            this.REQ_QT.VisibleIndex = 6;
            this.REQ_QT.Width = 70;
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
            this.MV_QT.OptionsColumn.AllowEdit = false;
            this.MV_QT.OptionsColumn.FixedWidth = true;
            this.MV_QT.Width = 60;
            // 
            // CONFIRM_YN
            // 
            this.CONFIRM_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_YN.Caption = "확정여부";
            this.CONFIRM_YN.FieldName = "CONFIRM_YN";
            this.CONFIRM_YN.Name = "CONFIRM_YN";
            this.CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.CONFIRM_YN.OptionsColumn.FixedWidth = true;
            this.CONFIRM_YN.Width = 54;
            // 
            // IDID_ORG
            // 
            this.IDID_ORG.AppearanceCell.Options.UseTextOptions = true;
            this.IDID_ORG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IDID_ORG.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID_ORG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID_ORG.Caption = "처리자재교체";
            this.IDID_ORG.FieldName = "IDID_ORG";
            this.IDID_ORG.Name = "IDID_ORG";
            this.IDID_ORG.OptionsColumn.AllowEdit = false;
            this.IDID_ORG.OptionsColumn.FixedWidth = true;
            this.IDID_ORG.Width = 80;
            // 
            // IDID
            // 
            this.IDID.AppearanceCell.Options.UseTextOptions = true;
            this.IDID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.OptionsColumn.FixedWidth = true;
            this.IDID.Width = 53;
            // 
            // RCP_NB
            // 
            this.RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.OptionsColumn.FixedWidth = true;
            this.RCP_NB.Width = 81;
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
            this.REMARK_DC.VisibleIndex = 7;
            this.REMARK_DC.Width = 48;
            // 
            // READ_ONLY
            // 
            this.READ_ONLY.Caption = "READ_ONLY";
            this.READ_ONLY.FieldName = "READ_ONLY";
            this.READ_ONLY.Name = "READ_ONLY";
            this.READ_ONLY.OptionsColumn.FixedWidth = true;
            this.READ_ONLY.Width = 35;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 180);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            this.BTN_SELECT.StyleController = this.M_PART_REQ_POPlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_CANCELitem,
            this.GRIDDETAILitem,
            this.BTN_SAVEitem,
            this.layoutControlGroup2,
            this.TX_SEARCHitem,
            this.BTN_DETAIL_ADDitem,
            this.BTN_DETAIL_DELETEitem,
            this.BTN_DETAIL_EXPLOSIONitem,
            this.BTN_APPLY_RETURNitem,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlGroup3,
            this.BTN_SELECTitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 668);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(778, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CANCELitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 197);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(978, 451);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(878, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup2.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXDEPT_CDitem,
            this.TXDEPT_NMitem,
            this.TXRESNOitem,
            this.TXUSER_NMitem,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(294, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(365, 165);
            this.layoutControlGroup2.Text = "작성정보";
            // 
            // TXDEPT_CDitem
            // 
            this.TXDEPT_CDitem.Control = this.TXDEPT_CD;
            this.TXDEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            this.TXDEPT_CDitem.MaxSize = new System.Drawing.Size(177, 30);
            this.TXDEPT_CDitem.MinSize = new System.Drawing.Size(177, 30);
            this.TXDEPT_CDitem.Name = "TXDEPT_CDitem";
            this.TXDEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXDEPT_CDitem.Size = new System.Drawing.Size(177, 30);
            this.TXDEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXDEPT_CDitem.Text = "작성부서";
            this.TXDEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXDEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // TXDEPT_NMitem
            // 
            this.TXDEPT_NMitem.Control = this.TXDEPT_NM;
            this.TXDEPT_NMitem.Location = new System.Drawing.Point(177, 0);
            this.TXDEPT_NMitem.MaxSize = new System.Drawing.Size(164, 30);
            this.TXDEPT_NMitem.MinSize = new System.Drawing.Size(164, 30);
            this.TXDEPT_NMitem.Name = "TXDEPT_NMitem";
            this.TXDEPT_NMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXDEPT_NMitem.Size = new System.Drawing.Size(164, 30);
            this.TXDEPT_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXDEPT_NMitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXDEPT_NMitem.TextVisible = false;
            // 
            // TXRESNOitem
            // 
            this.TXRESNOitem.Control = this.TXRESNO;
            this.TXRESNOitem.Location = new System.Drawing.Point(0, 30);
            this.TXRESNOitem.MaxSize = new System.Drawing.Size(177, 30);
            this.TXRESNOitem.MinSize = new System.Drawing.Size(177, 30);
            this.TXRESNOitem.Name = "TXRESNOitem";
            this.TXRESNOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXRESNOitem.Size = new System.Drawing.Size(177, 30);
            this.TXRESNOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXRESNOitem.Text = "작성자";
            this.TXRESNOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXRESNOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // TXUSER_NMitem
            // 
            this.TXUSER_NMitem.Control = this.TXUSER_NM;
            this.TXUSER_NMitem.Location = new System.Drawing.Point(177, 30);
            this.TXUSER_NMitem.MaxSize = new System.Drawing.Size(164, 30);
            this.TXUSER_NMitem.MinSize = new System.Drawing.Size(164, 30);
            this.TXUSER_NMitem.Name = "TXUSER_NMitem";
            this.TXUSER_NMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXUSER_NMitem.Size = new System.Drawing.Size(164, 30);
            this.TXUSER_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXUSER_NMitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXUSER_NMitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TXREMARK_DC;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(341, 60);
            this.layoutControlItem1.Text = "비고";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 14);
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(294, 165);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(446, 32);
            this.TX_SEARCHitem.Text = "모델 검색";
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_DETAIL_ADDitem
            // 
            this.BTN_DETAIL_ADDitem.Control = this.BTN_DETAIL_ADD;
            this.BTN_DETAIL_ADDitem.Location = new System.Drawing.Point(94, 165);
            this.BTN_DETAIL_ADDitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_ADDitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_ADDitem.Name = "BTN_DETAIL_ADDitem";
            this.BTN_DETAIL_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DETAIL_ADDitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DETAIL_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DETAIL_ADDitem.TextVisible = false;
            // 
            // BTN_DETAIL_DELETEitem
            // 
            this.BTN_DETAIL_DELETEitem.Control = this.BTN_DETAIL_DELETE;
            this.BTN_DETAIL_DELETEitem.Location = new System.Drawing.Point(194, 165);
            this.BTN_DETAIL_DELETEitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_DELETEitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_DELETEitem.Name = "BTN_DETAIL_DELETEitem";
            this.BTN_DETAIL_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DETAIL_DELETEitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_DETAIL_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DETAIL_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DETAIL_DELETEitem.TextVisible = false;
            // 
            // BTN_DETAIL_EXPLOSIONitem
            // 
            this.BTN_DETAIL_EXPLOSIONitem.Control = this.BTN_DETAIL_EXPLOSION;
            this.BTN_DETAIL_EXPLOSIONitem.Location = new System.Drawing.Point(855, 165);
            this.BTN_DETAIL_EXPLOSIONitem.MaxSize = new System.Drawing.Size(123, 32);
            this.BTN_DETAIL_EXPLOSIONitem.MinSize = new System.Drawing.Size(123, 32);
            this.BTN_DETAIL_EXPLOSIONitem.Name = "BTN_DETAIL_EXPLOSIONitem";
            this.BTN_DETAIL_EXPLOSIONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DETAIL_EXPLOSIONitem.Size = new System.Drawing.Size(123, 32);
            this.BTN_DETAIL_EXPLOSIONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DETAIL_EXPLOSIONitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DETAIL_EXPLOSIONitem.TextVisible = false;
            // 
            // BTN_APPLY_RETURNitem
            // 
            this.BTN_APPLY_RETURNitem.Control = this.BTN_APPLY_RETURN;
            this.BTN_APPLY_RETURNitem.Location = new System.Drawing.Point(740, 165);
            this.BTN_APPLY_RETURNitem.MaxSize = new System.Drawing.Size(115, 32);
            this.BTN_APPLY_RETURNitem.MinSize = new System.Drawing.Size(115, 32);
            this.BTN_APPLY_RETURNitem.Name = "BTN_APPLY_RETURNitem";
            this.BTN_APPLY_RETURNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_APPLY_RETURNitem.Size = new System.Drawing.Size(115, 32);
            this.BTN_APPLY_RETURNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_APPLY_RETURNitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_APPLY_RETURNitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(659, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(119, 165);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(778, 32);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(200, 133);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup3.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXREQ_NBitem,
            this.DTP_REQ_DTDitem,
            this.CBO_WH_CD_FROMitem,
            this.CBO_WH_CD_TOitem});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(294, 165);
            this.layoutControlGroup3.Text = "요청정보";
            // 
            // TXREQ_NBitem
            // 
            this.TXREQ_NBitem.Control = this.TXREQ_NB;
            this.TXREQ_NBitem.Location = new System.Drawing.Point(0, 0);
            this.TXREQ_NBitem.Name = "TXREQ_NBitem";
            this.TXREQ_NBitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXREQ_NBitem.Size = new System.Drawing.Size(270, 30);
            this.TXREQ_NBitem.Text = "요청번호";
            this.TXREQ_NBitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXREQ_NBitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // DTP_REQ_DTDitem
            // 
            this.DTP_REQ_DTDitem.Control = this.DTP_REQ_DTD;
            this.DTP_REQ_DTDitem.Location = new System.Drawing.Point(0, 30);
            this.DTP_REQ_DTDitem.Name = "DTP_REQ_DTDitem";
            this.DTP_REQ_DTDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_REQ_DTDitem.Size = new System.Drawing.Size(270, 30);
            this.DTP_REQ_DTDitem.Text = "요청일자";
            this.DTP_REQ_DTDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_REQ_DTDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_FROMitem
            // 
            this.CBO_WH_CD_FROMitem.Control = this.CBO_WH_CD_FROM;
            this.CBO_WH_CD_FROMitem.Location = new System.Drawing.Point(0, 60);
            this.CBO_WH_CD_FROMitem.Name = "CBO_WH_CD_FROMitem";
            this.CBO_WH_CD_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_FROMitem.Size = new System.Drawing.Size(270, 30);
            this.CBO_WH_CD_FROMitem.Text = "출고창고";
            this.CBO_WH_CD_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH_CD_TO;
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(0, 90);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(270, 30);
            this.CBO_WH_CD_TOitem.Text = "입고창고";
            this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 165);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // M_PART_REQ_POP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(998, 668);
            this.Controls.Add(this.M_PART_REQ_POPlayoutControl1ConvertedLayout);
            this.DoubleBuffered = true;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("M_PART_REQ_POP.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "M_PART_REQ_POP";
            this.Text = "자재청구";
            this.Load += new System.EventHandler(this.M_PART_REQ_POP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQ_POPlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_REQ_POPlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXREMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXRESNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREQ_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXUSER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDEPT_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXRESNOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXUSER_NMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DETAIL_EXPLOSIONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_APPLY_RETURNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXREQ_NBitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_REQ_DTDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_QT;
        private DevExpress.XtraGrid.Columns.GridColumn MV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn IDID_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn READ_ONLY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.TextEdit TXREQ_NB;
        private DevExpress.XtraEditors.DateEdit DTP_REQ_DTD;
        private DevExpress.XtraEditors.TextEdit TXUSER_NM;
        private DevExpress.XtraEditors.TextEdit TXRESNO;
        private DevExpress.XtraEditors.SimpleButton BTN_DETAIL_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_DETAIL_ADD;
        private DevExpress.XtraEditors.TextEdit TXDEPT_CD;
        private DevExpress.XtraEditors.TextEdit TXDEPT_NM;
        private DevExpress.XtraEditors.SimpleButton BTN_DETAIL_EXPLOSION;
        private DevExpress.XtraEditors.SimpleButton BTN_APPLY_RETURN;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_TO;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_FROM;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQ_POPlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_REQ_DTDitem;
        private DevExpress.XtraLayout.LayoutControlItem TXREQ_NBitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_APPLY_RETURNitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DETAIL_EXPLOSIONitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DETAIL_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DETAIL_DELETEitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem TXRESNOitem;
        private DevExpress.XtraLayout.LayoutControlItem TXUSER_NMitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TXDEPT_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TXDEPT_NMitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.MemoEdit TXREMARK_DC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
    }
}
