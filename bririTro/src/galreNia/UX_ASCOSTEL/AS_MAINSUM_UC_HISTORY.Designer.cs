namespace galreNia.UX_ASCOSTEL
{
    partial class AS_MAINSUM_UC_HISTORY
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_UC_HISTORY));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.FP_PHOTO = new DevExpress.Utils.FlyoutPanel();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.FP_PHOTO_CONTROL = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.TAB = new DevExpress.XtraBars.Navigation.TabPane();
            this.TAP_RCP = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.TXT_PUR_LOC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TXT_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_CHARGE_RESNO_NM = new DevExpress.XtraEditors.TextEdit();
            this.TXT_CHARGE_DEPT_NM = new DevExpress.XtraEditors.TextEdit();
            this.TXT_OPER_YUMUSANG = new DevExpress.XtraEditors.TextEdit();
            this.TXT_YUMUSANG_CD = new DevExpress.XtraEditors.TextEdit();
            this.TXT_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.TXT_MOTHOD_M = new DevExpress.XtraEditors.TextEdit();
            this.TXT_PUR_DT = new DevExpress.XtraEditors.TextEdit();
            this.TXT_ITEM_CD = new DevExpress.XtraEditors.TextEdit();
            this.TXT_ITEM_NM = new DevExpress.XtraEditors.TextEdit();
            this.TXT_ITEMGRP_CD = new DevExpress.XtraEditors.TextEdit();
            this.TXT_ADDRESS_DC = new DevExpress.XtraEditors.TextEdit();
            this.TXT_CUST_PHONE_1 = new DevExpress.XtraEditors.TextEdit();
            this.TXT_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TAB_TREAT = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.TXT_CHARGE_RESNO_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_T_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TXT_MNG_NM = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatServiceAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatPartAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatTripAmt = new DevExpress.XtraEditors.TextEdit();
            this.TXT_TREAT_PART_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_TREAT_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_TREAT_DTD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TCHK_HQHELP_YN = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.TXT_STATUS_CD = new DevExpress.XtraEditors.TextEdit();
            this.TXT_INSRT_RESNO = new DevExpress.XtraEditors.TextEdit();
            this.TXT_RCP_DTD = new DevExpress.XtraEditors.TextEdit();
            this.TXT_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.SVG_IMAGE = new DevExpress.XtraEditors.SvgImageBox();
            this.BTN_SHOW_PHOTO = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_TRASH = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_HIDE = new DevExpress.XtraEditors.SimpleButton();
            this.SVG_LOCK = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FP_PHOTO)).BeginInit();
            this.FP_PHOTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).BeginInit();
            this.TAB.SuspendLayout();
            this.TAP_RCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_PUR_LOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_REMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_RESNO_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_DEPT_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_OPER_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_YUMUSANG_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MOTHOD_M.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_PUR_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEM_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEM_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEMGRP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ADDRESS_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CUST_PHONE_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CUST_NM.Properties)).BeginInit();
            this.TAB_TREAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_RESNO_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_T_REMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MNG_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatServiceAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatPartAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatTripAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_PART_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_DTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_HQHELP_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_INSRT_RESNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RCP_DTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RCP_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_IMAGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_LOCK)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlMain.Controls.Add(this.FP_PHOTO);
            this.pnlMain.Controls.Add(this.TAB);
            this.pnlMain.Controls.Add(this.groupControl6);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(624, 525);
            this.pnlMain.TabIndex = 0;
            // 
            // FP_PHOTO
            // 
            this.FP_PHOTO.Controls.Add(this.labelControl26);
            this.FP_PHOTO.Controls.Add(this.FP_PHOTO_CONTROL);
            this.FP_PHOTO.Location = new System.Drawing.Point(606, 108);
            this.FP_PHOTO.Name = "FP_PHOTO";
            this.FP_PHOTO.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.FP_PHOTO.OptionsBeakPanel.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Fade;
            this.FP_PHOTO.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Right;
            this.FP_PHOTO.OwnerControl = this.TAB;
            this.FP_PHOTO.Size = new System.Drawing.Size(18, 399);
            this.FP_PHOTO.TabIndex = 3;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(13, 8);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(210, 14);
            this.labelControl26.TabIndex = 1;
            this.labelControl26.Text = "더블클릭으로 확대, 우클릭으로 클립보드 복사";
            // 
            // FP_PHOTO_CONTROL
            // 
            this.FP_PHOTO_CONTROL.AllowDragTilesBetweenGroups = false;
            this.FP_PHOTO_CONTROL.AllowItemHover = true;
            this.FP_PHOTO_CONTROL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FP_PHOTO_CONTROL.Groups.Add(this.tileGroup1);
            this.FP_PHOTO_CONTROL.ItemSize = 100;
            this.FP_PHOTO_CONTROL.Location = new System.Drawing.Point(0, 30);
            this.FP_PHOTO_CONTROL.Name = "FP_PHOTO_CONTROL";
            this.FP_PHOTO_CONTROL.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FP_PHOTO_CONTROL.Size = new System.Drawing.Size(18, 369);
            this.FP_PHOTO_CONTROL.TabIndex = 0;
            this.FP_PHOTO_CONTROL.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.FP_PHOTO_CONTROL_ItemClick_1);
            this.FP_PHOTO_CONTROL.ItemDoubleClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.FP_PHOTO_CONTROL_ItemDoubleClick);
            this.FP_PHOTO_CONTROL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FP_PHOTO_CONTROL_MouseClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.TAP_RCP);
            this.TAB.Controls.Add(this.TAB_TREAT);
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.Location = new System.Drawing.Point(2, 111);
            this.TAB.Name = "TAB";
            this.TAB.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.TAP_RCP,
            this.TAB_TREAT});
            this.TAB.RegularSize = new System.Drawing.Size(620, 412);
            this.TAB.SelectedPage = this.TAP_RCP;
            this.TAB.Size = new System.Drawing.Size(620, 412);
            this.TAB.TabIndex = 716;
            this.TAB.Text = "tabPane1";
            // 
            // TAP_RCP
            // 
            this.TAP_RCP.Caption = "접수이력";
            this.TAP_RCP.Controls.Add(this.tablePanel2);
            this.TAP_RCP.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TAP_RCP.ImageOptions.SvgImage")));
            this.TAP_RCP.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TAP_RCP.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.TAP_RCP.Name = "TAP_RCP";
            this.TAP_RCP.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.TAP_RCP.Size = new System.Drawing.Size(620, 377);
            // 
            // tablePanel2
            // 
            this.tablePanel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35F)});
            this.tablePanel2.Controls.Add(this.TXT_PUR_LOC);
            this.tablePanel2.Controls.Add(this.labelControl27);
            this.tablePanel2.Controls.Add(this.TXT_REMARK_DC);
            this.tablePanel2.Controls.Add(this.TXT_DETAIL_DC);
            this.tablePanel2.Controls.Add(this.TXT_CHARGE_RESNO_NM);
            this.tablePanel2.Controls.Add(this.TXT_CHARGE_DEPT_NM);
            this.tablePanel2.Controls.Add(this.TXT_OPER_YUMUSANG);
            this.tablePanel2.Controls.Add(this.TXT_YUMUSANG_CD);
            this.tablePanel2.Controls.Add(this.TXT_TYPE);
            this.tablePanel2.Controls.Add(this.TXT_MOTHOD_M);
            this.tablePanel2.Controls.Add(this.TXT_PUR_DT);
            this.tablePanel2.Controls.Add(this.TXT_ITEM_CD);
            this.tablePanel2.Controls.Add(this.TXT_ITEM_NM);
            this.tablePanel2.Controls.Add(this.TXT_ITEMGRP_CD);
            this.tablePanel2.Controls.Add(this.TXT_ADDRESS_DC);
            this.tablePanel2.Controls.Add(this.TXT_CUST_PHONE_1);
            this.tablePanel2.Controls.Add(this.TXT_CUST_NM);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.labelControl6);
            this.tablePanel2.Controls.Add(this.labelControl7);
            this.tablePanel2.Controls.Add(this.labelControl8);
            this.tablePanel2.Controls.Add(this.labelControl9);
            this.tablePanel2.Controls.Add(this.labelControl10);
            this.tablePanel2.Controls.Add(this.labelControl11);
            this.tablePanel2.Controls.Add(this.labelControl12);
            this.tablePanel2.Controls.Add(this.labelControl13);
            this.tablePanel2.Controls.Add(this.labelControl14);
            this.tablePanel2.Controls.Add(this.labelControl15);
            this.tablePanel2.Controls.Add(this.labelControl16);
            this.tablePanel2.Controls.Add(this.labelControl17);
            this.tablePanel2.Controls.Add(this.labelControl18);
            this.tablePanel2.Controls.Add(this.labelControl19);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 66F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 56F)});
            this.tablePanel2.Size = new System.Drawing.Size(620, 377);
            this.tablePanel2.TabIndex = 716;
            // 
            // TXT_PUR_LOC
            // 
            this.tablePanel2.SetColumn(this.TXT_PUR_LOC, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_PUR_LOC, 3);
            this.TXT_PUR_LOC.Location = new System.Drawing.Point(97, 108);
            this.TXT_PUR_LOC.Name = "TXT_PUR_LOC";
            this.TXT_PUR_LOC.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_PUR_LOC, 4);
            this.TXT_PUR_LOC.Size = new System.Drawing.Size(519, 20);
            this.TXT_PUR_LOC.TabIndex = 31;
            // 
            // labelControl27
            // 
            this.tablePanel2.SetColumn(this.labelControl27, 0);
            this.labelControl27.Location = new System.Drawing.Point(4, 111);
            this.labelControl27.Name = "labelControl27";
            this.tablePanel2.SetRow(this.labelControl27, 4);
            this.labelControl27.Size = new System.Drawing.Size(40, 14);
            this.labelControl27.TabIndex = 30;
            this.labelControl27.Text = "구매장소";
            // 
            // TXT_REMARK_DC
            // 
            this.tablePanel2.SetColumn(this.TXT_REMARK_DC, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_REMARK_DC, 3);
            this.TXT_REMARK_DC.Location = new System.Drawing.Point(97, 305);
            this.TXT_REMARK_DC.Name = "TXT_REMARK_DC";
            this.TXT_REMARK_DC.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_REMARK_DC, 10);
            this.TXT_REMARK_DC.Size = new System.Drawing.Size(519, 66);
            this.TXT_REMARK_DC.TabIndex = 29;
            // 
            // TXT_DETAIL_DC
            // 
            this.tablePanel2.SetColumn(this.TXT_DETAIL_DC, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_DETAIL_DC, 3);
            this.TXT_DETAIL_DC.Location = new System.Drawing.Point(97, 238);
            this.TXT_DETAIL_DC.Name = "TXT_DETAIL_DC";
            this.TXT_DETAIL_DC.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_DETAIL_DC, 9);
            this.TXT_DETAIL_DC.Size = new System.Drawing.Size(519, 60);
            this.TXT_DETAIL_DC.TabIndex = 28;
            // 
            // TXT_CHARGE_RESNO_NM
            // 
            this.tablePanel2.SetColumn(this.TXT_CHARGE_RESNO_NM, 3);
            this.TXT_CHARGE_RESNO_NM.Location = new System.Drawing.Point(406, 212);
            this.TXT_CHARGE_RESNO_NM.Name = "TXT_CHARGE_RESNO_NM";
            this.TXT_CHARGE_RESNO_NM.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_CHARGE_RESNO_NM, 8);
            this.TXT_CHARGE_RESNO_NM.Size = new System.Drawing.Size(210, 20);
            this.TXT_CHARGE_RESNO_NM.TabIndex = 27;
            // 
            // TXT_CHARGE_DEPT_NM
            // 
            this.tablePanel2.SetColumn(this.TXT_CHARGE_DEPT_NM, 1);
            this.TXT_CHARGE_DEPT_NM.Location = new System.Drawing.Point(97, 212);
            this.TXT_CHARGE_DEPT_NM.Name = "TXT_CHARGE_DEPT_NM";
            this.TXT_CHARGE_DEPT_NM.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_CHARGE_DEPT_NM, 8);
            this.TXT_CHARGE_DEPT_NM.Size = new System.Drawing.Size(210, 20);
            this.TXT_CHARGE_DEPT_NM.TabIndex = 26;
            // 
            // TXT_OPER_YUMUSANG
            // 
            this.tablePanel2.SetColumn(this.TXT_OPER_YUMUSANG, 3);
            this.TXT_OPER_YUMUSANG.Location = new System.Drawing.Point(406, 186);
            this.TXT_OPER_YUMUSANG.Name = "TXT_OPER_YUMUSANG";
            this.TXT_OPER_YUMUSANG.Properties.Appearance.ForeColor = System.Drawing.Color.HotPink;
            this.TXT_OPER_YUMUSANG.Properties.Appearance.Options.UseForeColor = true;
            this.TXT_OPER_YUMUSANG.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_OPER_YUMUSANG, 7);
            this.TXT_OPER_YUMUSANG.Size = new System.Drawing.Size(210, 20);
            this.TXT_OPER_YUMUSANG.TabIndex = 25;
            // 
            // TXT_YUMUSANG_CD
            // 
            this.tablePanel2.SetColumn(this.TXT_YUMUSANG_CD, 1);
            this.TXT_YUMUSANG_CD.Location = new System.Drawing.Point(97, 186);
            this.TXT_YUMUSANG_CD.Name = "TXT_YUMUSANG_CD";
            this.TXT_YUMUSANG_CD.Properties.Appearance.ForeColor = System.Drawing.Color.HotPink;
            this.TXT_YUMUSANG_CD.Properties.Appearance.Options.UseForeColor = true;
            this.TXT_YUMUSANG_CD.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_YUMUSANG_CD, 7);
            this.TXT_YUMUSANG_CD.Size = new System.Drawing.Size(210, 20);
            this.TXT_YUMUSANG_CD.TabIndex = 24;
            // 
            // TXT_TYPE
            // 
            this.tablePanel2.SetColumn(this.TXT_TYPE, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_TYPE, 3);
            this.TXT_TYPE.Location = new System.Drawing.Point(97, 161);
            this.TXT_TYPE.Name = "TXT_TYPE";
            this.TXT_TYPE.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_TYPE, 6);
            this.TXT_TYPE.Size = new System.Drawing.Size(519, 20);
            this.TXT_TYPE.TabIndex = 23;
            // 
            // TXT_MOTHOD_M
            // 
            this.tablePanel2.SetColumn(this.TXT_MOTHOD_M, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_MOTHOD_M, 3);
            this.TXT_MOTHOD_M.Location = new System.Drawing.Point(97, 134);
            this.TXT_MOTHOD_M.Name = "TXT_MOTHOD_M";
            this.TXT_MOTHOD_M.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_MOTHOD_M, 5);
            this.TXT_MOTHOD_M.Size = new System.Drawing.Size(519, 20);
            this.TXT_MOTHOD_M.TabIndex = 22;
            // 
            // TXT_PUR_DT
            // 
            this.tablePanel2.SetColumn(this.TXT_PUR_DT, 3);
            this.TXT_PUR_DT.Location = new System.Drawing.Point(406, 82);
            this.TXT_PUR_DT.Name = "TXT_PUR_DT";
            this.TXT_PUR_DT.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_PUR_DT, 3);
            this.TXT_PUR_DT.Size = new System.Drawing.Size(210, 20);
            this.TXT_PUR_DT.TabIndex = 21;
            // 
            // TXT_ITEM_CD
            // 
            this.tablePanel2.SetColumn(this.TXT_ITEM_CD, 1);
            this.TXT_ITEM_CD.Location = new System.Drawing.Point(97, 82);
            this.TXT_ITEM_CD.Name = "TXT_ITEM_CD";
            this.TXT_ITEM_CD.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_ITEM_CD, 3);
            this.TXT_ITEM_CD.Size = new System.Drawing.Size(210, 20);
            this.TXT_ITEM_CD.TabIndex = 20;
            // 
            // TXT_ITEM_NM
            // 
            this.tablePanel2.SetColumn(this.TXT_ITEM_NM, 3);
            this.TXT_ITEM_NM.Location = new System.Drawing.Point(406, 56);
            this.TXT_ITEM_NM.Name = "TXT_ITEM_NM";
            this.TXT_ITEM_NM.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_ITEM_NM, 2);
            this.TXT_ITEM_NM.Size = new System.Drawing.Size(210, 20);
            this.TXT_ITEM_NM.TabIndex = 19;
            // 
            // TXT_ITEMGRP_CD
            // 
            this.tablePanel2.SetColumn(this.TXT_ITEMGRP_CD, 1);
            this.TXT_ITEMGRP_CD.Location = new System.Drawing.Point(97, 56);
            this.TXT_ITEMGRP_CD.Name = "TXT_ITEMGRP_CD";
            this.TXT_ITEMGRP_CD.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_ITEMGRP_CD, 2);
            this.TXT_ITEMGRP_CD.Size = new System.Drawing.Size(210, 20);
            this.TXT_ITEMGRP_CD.TabIndex = 18;
            // 
            // TXT_ADDRESS_DC
            // 
            this.tablePanel2.SetColumn(this.TXT_ADDRESS_DC, 1);
            this.tablePanel2.SetColumnSpan(this.TXT_ADDRESS_DC, 3);
            this.TXT_ADDRESS_DC.Location = new System.Drawing.Point(97, 30);
            this.TXT_ADDRESS_DC.Name = "TXT_ADDRESS_DC";
            this.TXT_ADDRESS_DC.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_ADDRESS_DC, 1);
            this.TXT_ADDRESS_DC.Size = new System.Drawing.Size(519, 20);
            this.TXT_ADDRESS_DC.TabIndex = 17;
            // 
            // TXT_CUST_PHONE_1
            // 
            this.tablePanel2.SetColumn(this.TXT_CUST_PHONE_1, 3);
            this.TXT_CUST_PHONE_1.Location = new System.Drawing.Point(406, 4);
            this.TXT_CUST_PHONE_1.Name = "TXT_CUST_PHONE_1";
            this.TXT_CUST_PHONE_1.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_CUST_PHONE_1, 0);
            this.TXT_CUST_PHONE_1.Size = new System.Drawing.Size(210, 20);
            this.TXT_CUST_PHONE_1.TabIndex = 16;
            // 
            // TXT_CUST_NM
            // 
            this.tablePanel2.SetColumn(this.TXT_CUST_NM, 1);
            this.TXT_CUST_NM.Location = new System.Drawing.Point(97, 4);
            this.TXT_CUST_NM.Name = "TXT_CUST_NM";
            this.TXT_CUST_NM.Properties.ReadOnly = true;
            this.tablePanel2.SetRow(this.TXT_CUST_NM, 0);
            this.TXT_CUST_NM.Size = new System.Drawing.Size(210, 20);
            this.TXT_CUST_NM.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(4, 7);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "고객정보";
            // 
            // labelControl6
            // 
            this.tablePanel2.SetColumn(this.labelControl6, 2);
            this.labelControl6.Location = new System.Drawing.Point(313, 7);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel2.SetRow(this.labelControl6, 0);
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "대표번호";
            // 
            // labelControl7
            // 
            this.tablePanel2.SetColumn(this.labelControl7, 0);
            this.labelControl7.Location = new System.Drawing.Point(4, 33);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel2.SetRow(this.labelControl7, 1);
            this.labelControl7.Size = new System.Drawing.Size(20, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "주소";
            // 
            // labelControl8
            // 
            this.tablePanel2.SetColumn(this.labelControl8, 0);
            this.labelControl8.Location = new System.Drawing.Point(4, 59);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel2.SetRow(this.labelControl8, 2);
            this.labelControl8.Size = new System.Drawing.Size(30, 14);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "제품군";
            // 
            // labelControl9
            // 
            this.tablePanel2.SetColumn(this.labelControl9, 2);
            this.labelControl9.Location = new System.Drawing.Point(313, 59);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel2.SetRow(this.labelControl9, 2);
            this.labelControl9.Size = new System.Drawing.Size(30, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "모델명";
            // 
            // labelControl10
            // 
            this.tablePanel2.SetColumn(this.labelControl10, 0);
            this.labelControl10.Location = new System.Drawing.Point(4, 85);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel2.SetRow(this.labelControl10, 3);
            this.labelControl10.Size = new System.Drawing.Size(20, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "품번";
            // 
            // labelControl11
            // 
            this.tablePanel2.SetColumn(this.labelControl11, 2);
            this.labelControl11.Location = new System.Drawing.Point(313, 85);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel2.SetRow(this.labelControl11, 3);
            this.labelControl11.Size = new System.Drawing.Size(40, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "구매날짜";
            // 
            // labelControl12
            // 
            this.tablePanel2.SetColumn(this.labelControl12, 0);
            this.labelControl12.Location = new System.Drawing.Point(4, 137);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel2.SetRow(this.labelControl12, 5);
            this.labelControl12.Size = new System.Drawing.Size(40, 14);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "접수방법";
            // 
            // labelControl13
            // 
            this.tablePanel2.SetColumn(this.labelControl13, 0);
            this.labelControl13.Location = new System.Drawing.Point(4, 164);
            this.labelControl13.Name = "labelControl13";
            this.tablePanel2.SetRow(this.labelControl13, 6);
            this.labelControl13.Size = new System.Drawing.Size(30, 14);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "납품처";
            // 
            // labelControl14
            // 
            this.tablePanel2.SetColumn(this.labelControl14, 0);
            this.labelControl14.Location = new System.Drawing.Point(4, 189);
            this.labelControl14.Name = "labelControl14";
            this.tablePanel2.SetRow(this.labelControl14, 7);
            this.labelControl14.Size = new System.Drawing.Size(35, 14);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "유/무상";
            // 
            // labelControl15
            // 
            this.tablePanel2.SetColumn(this.labelControl15, 2);
            this.labelControl15.Location = new System.Drawing.Point(313, 189);
            this.labelControl15.Name = "labelControl15";
            this.tablePanel2.SetRow(this.labelControl15, 7);
            this.labelControl15.Size = new System.Drawing.Size(50, 14);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "납품유무상";
            // 
            // labelControl16
            // 
            this.tablePanel2.SetColumn(this.labelControl16, 0);
            this.labelControl16.Location = new System.Drawing.Point(4, 215);
            this.labelControl16.Name = "labelControl16";
            this.tablePanel2.SetRow(this.labelControl16, 8);
            this.labelControl16.Size = new System.Drawing.Size(40, 14);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "담당지점";
            // 
            // labelControl17
            // 
            this.tablePanel2.SetColumn(this.labelControl17, 2);
            this.labelControl17.Location = new System.Drawing.Point(313, 215);
            this.labelControl17.Name = "labelControl17";
            this.tablePanel2.SetRow(this.labelControl17, 8);
            this.labelControl17.Size = new System.Drawing.Size(30, 14);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "담당자";
            // 
            // labelControl18
            // 
            this.tablePanel2.SetColumn(this.labelControl18, 0);
            this.labelControl18.Location = new System.Drawing.Point(4, 239);
            this.labelControl18.Name = "labelControl18";
            this.tablePanel2.SetRow(this.labelControl18, 9);
            this.labelControl18.Size = new System.Drawing.Size(40, 14);
            this.labelControl18.TabIndex = 13;
            this.labelControl18.Text = "접수내용";
            // 
            // labelControl19
            // 
            this.tablePanel2.SetColumn(this.labelControl19, 0);
            this.labelControl19.Location = new System.Drawing.Point(4, 306);
            this.labelControl19.Name = "labelControl19";
            this.tablePanel2.SetRow(this.labelControl19, 10);
            this.labelControl19.Size = new System.Drawing.Size(40, 14);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = "특이사항";
            // 
            // TAB_TREAT
            // 
            this.TAB_TREAT.Caption = "조치이력";
            this.TAB_TREAT.Controls.Add(this.tablePanel3);
            this.TAB_TREAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TAB_TREAT.ImageOptions.SvgImage")));
            this.TAB_TREAT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TAB_TREAT.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.TAB_TREAT.Name = "TAB_TREAT";
            this.TAB_TREAT.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.TAB_TREAT.Size = new System.Drawing.Size(620, 379);
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.52F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35F)});
            this.tablePanel3.Controls.Add(this.TXT_CHARGE_RESNO_DC);
            this.tablePanel3.Controls.Add(this.TXT_T_REMARK_DC);
            this.tablePanel3.Controls.Add(this.labelControl32);
            this.tablePanel3.Controls.Add(this.labelControl31);
            this.tablePanel3.Controls.Add(this.labelControl30);
            this.tablePanel3.Controls.Add(this.labelControl29);
            this.tablePanel3.Controls.Add(this.labelControl28);
            this.tablePanel3.Controls.Add(this.TXT_MNG_NM);
            this.tablePanel3.Controls.Add(this.txtTreatServiceAmt);
            this.tablePanel3.Controls.Add(this.txtTreatPartAmt);
            this.tablePanel3.Controls.Add(this.txtTreatTripAmt);
            this.tablePanel3.Controls.Add(this.TXT_TREAT_PART_DC);
            this.tablePanel3.Controls.Add(this.TXT_TREAT_DC);
            this.tablePanel3.Controls.Add(this.TXT_TREAT_DTD);
            this.tablePanel3.Controls.Add(this.labelControl20);
            this.tablePanel3.Controls.Add(this.labelControl21);
            this.tablePanel3.Controls.Add(this.labelControl22);
            this.tablePanel3.Controls.Add(this.labelControl23);
            this.tablePanel3.Controls.Add(this.labelControl24);
            this.tablePanel3.Controls.Add(this.labelControl25);
            this.tablePanel3.Controls.Add(this.TCHK_HQHELP_YN);
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Location = new System.Drawing.Point(0, 0);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 70F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 60F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 29F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 29F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 28F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 27F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 59F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel3.Size = new System.Drawing.Size(620, 379);
            this.tablePanel3.TabIndex = 716;
            // 
            // TXT_CHARGE_RESNO_DC
            // 
            this.tablePanel3.SetColumn(this.TXT_CHARGE_RESNO_DC, 1);
            this.tablePanel3.SetColumnSpan(this.TXT_CHARGE_RESNO_DC, 3);
            this.TXT_CHARGE_RESNO_DC.Location = new System.Drawing.Point(99, 333);
            this.TXT_CHARGE_RESNO_DC.Name = "TXT_CHARGE_RESNO_DC";
            this.TXT_CHARGE_RESNO_DC.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_CHARGE_RESNO_DC, 8);
            this.TXT_CHARGE_RESNO_DC.Size = new System.Drawing.Size(518, 41);
            this.TXT_CHARGE_RESNO_DC.TabIndex = 706;
            // 
            // TXT_T_REMARK_DC
            // 
            this.tablePanel3.SetColumn(this.TXT_T_REMARK_DC, 1);
            this.tablePanel3.SetColumnSpan(this.TXT_T_REMARK_DC, 3);
            this.TXT_T_REMARK_DC.Location = new System.Drawing.Point(99, 272);
            this.TXT_T_REMARK_DC.Name = "TXT_T_REMARK_DC";
            this.TXT_T_REMARK_DC.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_T_REMARK_DC, 7);
            this.TXT_T_REMARK_DC.Size = new System.Drawing.Size(518, 53);
            this.TXT_T_REMARK_DC.TabIndex = 705;
            // 
            // labelControl32
            // 
            this.tablePanel3.SetColumn(this.labelControl32, 0);
            this.labelControl32.Location = new System.Drawing.Point(3, 273);
            this.labelControl32.Name = "labelControl32";
            this.tablePanel3.SetRow(this.labelControl32, 7);
            this.labelControl32.Size = new System.Drawing.Size(20, 14);
            this.labelControl32.TabIndex = 704;
            this.labelControl32.Text = "비고";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.tablePanel3.SetColumn(this.labelControl31, 0);
            this.labelControl31.Location = new System.Drawing.Point(3, 335);
            this.labelControl31.Name = "labelControl31";
            this.tablePanel3.SetRow(this.labelControl31, 8);
            this.labelControl31.Size = new System.Drawing.Size(69, 13);
            this.labelControl31.TabIndex = 703;
            this.labelControl31.Text = "엔지니어 메모";
            // 
            // labelControl30
            // 
            this.tablePanel3.SetColumn(this.labelControl30, 2);
            this.labelControl30.Location = new System.Drawing.Point(313, 6);
            this.labelControl30.Name = "labelControl30";
            this.tablePanel3.SetRow(this.labelControl30, 0);
            this.labelControl30.Size = new System.Drawing.Size(30, 14);
            this.labelControl30.TabIndex = 702;
            this.labelControl30.Text = "배석자";
            // 
            // labelControl29
            // 
            this.tablePanel3.SetColumn(this.labelControl29, 0);
            this.labelControl29.Location = new System.Drawing.Point(3, 6);
            this.labelControl29.Name = "labelControl29";
            this.tablePanel3.SetRow(this.labelControl29, 0);
            this.labelControl29.Size = new System.Drawing.Size(30, 14);
            this.labelControl29.TabIndex = 701;
            this.labelControl29.Text = "조치일";
            // 
            // labelControl28
            // 
            this.tablePanel3.SetColumn(this.labelControl28, 0);
            this.labelControl28.Location = new System.Drawing.Point(3, 30);
            this.labelControl28.Name = "labelControl28";
            this.tablePanel3.SetRow(this.labelControl28, 1);
            this.labelControl28.Size = new System.Drawing.Size(40, 14);
            this.labelControl28.TabIndex = 700;
            this.labelControl28.Text = "조치사항";
            // 
            // TXT_MNG_NM
            // 
            this.tablePanel3.SetColumn(this.TXT_MNG_NM, 3);
            this.TXT_MNG_NM.Location = new System.Drawing.Point(406, 3);
            this.TXT_MNG_NM.Name = "TXT_MNG_NM";
            this.TXT_MNG_NM.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_MNG_NM, 0);
            this.TXT_MNG_NM.Size = new System.Drawing.Size(211, 20);
            this.TXT_MNG_NM.TabIndex = 699;
            // 
            // txtTreatServiceAmt
            // 
            this.tablePanel3.SetColumn(this.txtTreatServiceAmt, 1);
            this.tablePanel3.SetColumnSpan(this.txtTreatServiceAmt, 3);
            this.txtTreatServiceAmt.Location = new System.Drawing.Point(99, 218);
            this.txtTreatServiceAmt.Name = "txtTreatServiceAmt";
            this.txtTreatServiceAmt.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.txtTreatServiceAmt, 5);
            this.txtTreatServiceAmt.Size = new System.Drawing.Size(518, 20);
            this.txtTreatServiceAmt.TabIndex = 11;
            // 
            // txtTreatPartAmt
            // 
            this.tablePanel3.SetColumn(this.txtTreatPartAmt, 1);
            this.tablePanel3.SetColumnSpan(this.txtTreatPartAmt, 3);
            this.txtTreatPartAmt.Location = new System.Drawing.Point(99, 189);
            this.txtTreatPartAmt.Name = "txtTreatPartAmt";
            this.txtTreatPartAmt.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.txtTreatPartAmt, 4);
            this.txtTreatPartAmt.Size = new System.Drawing.Size(518, 20);
            this.txtTreatPartAmt.TabIndex = 10;
            // 
            // txtTreatTripAmt
            // 
            this.tablePanel3.SetColumn(this.txtTreatTripAmt, 1);
            this.tablePanel3.SetColumnSpan(this.txtTreatTripAmt, 3);
            this.txtTreatTripAmt.Location = new System.Drawing.Point(99, 160);
            this.txtTreatTripAmt.Name = "txtTreatTripAmt";
            this.txtTreatTripAmt.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.txtTreatTripAmt, 3);
            this.txtTreatTripAmt.Size = new System.Drawing.Size(518, 20);
            this.txtTreatTripAmt.TabIndex = 9;
            // 
            // TXT_TREAT_PART_DC
            // 
            this.tablePanel3.SetColumn(this.TXT_TREAT_PART_DC, 1);
            this.tablePanel3.SetColumnSpan(this.TXT_TREAT_PART_DC, 3);
            this.TXT_TREAT_PART_DC.Location = new System.Drawing.Point(99, 99);
            this.TXT_TREAT_PART_DC.Name = "TXT_TREAT_PART_DC";
            this.TXT_TREAT_PART_DC.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_TREAT_PART_DC, 2);
            this.TXT_TREAT_PART_DC.Size = new System.Drawing.Size(518, 54);
            this.TXT_TREAT_PART_DC.TabIndex = 8;
            // 
            // TXT_TREAT_DC
            // 
            this.tablePanel3.SetColumn(this.TXT_TREAT_DC, 1);
            this.tablePanel3.SetColumnSpan(this.TXT_TREAT_DC, 3);
            this.TXT_TREAT_DC.Location = new System.Drawing.Point(99, 29);
            this.TXT_TREAT_DC.Name = "TXT_TREAT_DC";
            this.TXT_TREAT_DC.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_TREAT_DC, 1);
            this.TXT_TREAT_DC.Size = new System.Drawing.Size(518, 64);
            this.TXT_TREAT_DC.TabIndex = 7;
            // 
            // TXT_TREAT_DTD
            // 
            this.tablePanel3.SetColumn(this.TXT_TREAT_DTD, 1);
            this.TXT_TREAT_DTD.Location = new System.Drawing.Point(99, 3);
            this.TXT_TREAT_DTD.Name = "TXT_TREAT_DTD";
            this.TXT_TREAT_DTD.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TXT_TREAT_DTD, 0);
            this.TXT_TREAT_DTD.Size = new System.Drawing.Size(208, 20);
            this.TXT_TREAT_DTD.TabIndex = 6;
            // 
            // labelControl20
            // 
            this.tablePanel3.SetColumn(this.labelControl20, 0);
            this.labelControl20.Location = new System.Drawing.Point(3, 6);
            this.labelControl20.Name = "labelControl20";
            this.tablePanel3.SetRow(this.labelControl20, 0);
            this.labelControl20.Size = new System.Drawing.Size(30, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "조치일";
            // 
            // labelControl21
            // 
            this.tablePanel3.SetColumn(this.labelControl21, 0);
            this.labelControl21.Location = new System.Drawing.Point(3, 30);
            this.labelControl21.Name = "labelControl21";
            this.tablePanel3.SetRow(this.labelControl21, 1);
            this.labelControl21.Size = new System.Drawing.Size(40, 14);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "조치사항";
            // 
            // labelControl22
            // 
            this.tablePanel3.SetColumn(this.labelControl22, 0);
            this.labelControl22.Location = new System.Drawing.Point(3, 100);
            this.labelControl22.Name = "labelControl22";
            this.tablePanel3.SetRow(this.labelControl22, 2);
            this.labelControl22.Size = new System.Drawing.Size(40, 14);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "소요부품";
            // 
            // labelControl23
            // 
            this.tablePanel3.SetColumn(this.labelControl23, 0);
            this.labelControl23.Location = new System.Drawing.Point(3, 163);
            this.labelControl23.Name = "labelControl23";
            this.tablePanel3.SetRow(this.labelControl23, 3);
            this.labelControl23.Size = new System.Drawing.Size(30, 14);
            this.labelControl23.TabIndex = 3;
            this.labelControl23.Text = "출장비";
            // 
            // labelControl24
            // 
            this.tablePanel3.SetColumn(this.labelControl24, 0);
            this.labelControl24.Location = new System.Drawing.Point(3, 192);
            this.labelControl24.Name = "labelControl24";
            this.tablePanel3.SetRow(this.labelControl24, 4);
            this.labelControl24.Size = new System.Drawing.Size(30, 14);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Text = "부품비";
            // 
            // labelControl25
            // 
            this.tablePanel3.SetColumn(this.labelControl25, 0);
            this.labelControl25.Location = new System.Drawing.Point(3, 221);
            this.labelControl25.Name = "labelControl25";
            this.tablePanel3.SetRow(this.labelControl25, 5);
            this.labelControl25.Size = new System.Drawing.Size(30, 14);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Text = "수리비";
            // 
            // TCHK_HQHELP_YN
            // 
            this.tablePanel3.SetColumn(this.TCHK_HQHELP_YN, 0);
            this.tablePanel3.SetColumnSpan(this.TCHK_HQHELP_YN, 2);
            this.TCHK_HQHELP_YN.Location = new System.Drawing.Point(3, 245);
            this.TCHK_HQHELP_YN.Name = "TCHK_HQHELP_YN";
            this.TCHK_HQHELP_YN.Properties.Caption = "본사기술지원";
            this.TCHK_HQHELP_YN.Properties.ReadOnly = true;
            this.tablePanel3.SetRow(this.TCHK_HQHELP_YN, 6);
            this.TCHK_HQHELP_YN.Size = new System.Drawing.Size(304, 20);
            this.TCHK_HQHELP_YN.TabIndex = 698;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.tablePanel1);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(2, 32);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(620, 79);
            this.groupControl6.TabIndex = 713;
            this.groupControl6.Text = "접수상태";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35F)});
            this.tablePanel1.Controls.Add(this.TXT_STATUS_CD);
            this.tablePanel1.Controls.Add(this.TXT_INSRT_RESNO);
            this.tablePanel1.Controls.Add(this.TXT_RCP_DTD);
            this.tablePanel1.Controls.Add(this.TXT_RCP_NB);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(2, 23);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(616, 54);
            this.tablePanel1.TabIndex = 0;
            // 
            // TXT_STATUS_CD
            // 
            this.tablePanel1.SetColumn(this.TXT_STATUS_CD, 3);
            this.TXT_STATUS_CD.Location = new System.Drawing.Point(403, 30);
            this.TXT_STATUS_CD.Name = "TXT_STATUS_CD";
            this.TXT_STATUS_CD.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.TXT_STATUS_CD, 1);
            this.TXT_STATUS_CD.Size = new System.Drawing.Size(210, 20);
            this.TXT_STATUS_CD.TabIndex = 7;
            // 
            // TXT_INSRT_RESNO
            // 
            this.tablePanel1.SetColumn(this.TXT_INSRT_RESNO, 1);
            this.TXT_INSRT_RESNO.Location = new System.Drawing.Point(95, 30);
            this.TXT_INSRT_RESNO.Name = "TXT_INSRT_RESNO";
            this.TXT_INSRT_RESNO.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.TXT_INSRT_RESNO, 1);
            this.TXT_INSRT_RESNO.Size = new System.Drawing.Size(210, 20);
            this.TXT_INSRT_RESNO.TabIndex = 6;
            // 
            // TXT_RCP_DTD
            // 
            this.tablePanel1.SetColumn(this.TXT_RCP_DTD, 3);
            this.TXT_RCP_DTD.Location = new System.Drawing.Point(403, 3);
            this.TXT_RCP_DTD.Name = "TXT_RCP_DTD";
            this.TXT_RCP_DTD.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.TXT_RCP_DTD, 0);
            this.TXT_RCP_DTD.Size = new System.Drawing.Size(210, 20);
            this.TXT_RCP_DTD.TabIndex = 5;
            // 
            // TXT_RCP_NB
            // 
            this.tablePanel1.SetColumn(this.TXT_RCP_NB, 1);
            this.TXT_RCP_NB.Location = new System.Drawing.Point(95, 3);
            this.TXT_RCP_NB.Name = "TXT_RCP_NB";
            this.TXT_RCP_NB.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.TXT_RCP_NB, 0);
            this.TXT_RCP_NB.Size = new System.Drawing.Size(210, 20);
            this.TXT_RCP_NB.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 6);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "접수번호";
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 2);
            this.labelControl3.Location = new System.Drawing.Point(311, 6);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 0);
            this.labelControl3.Size = new System.Drawing.Size(30, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "접수일";
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(3, 33);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(30, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "접수자";
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 2);
            this.labelControl5.Location = new System.Drawing.Point(311, 33);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 1);
            this.labelControl5.Size = new System.Drawing.Size(40, 14);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "접수상태";
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.SVG_IMAGE);
            this.pnlTop.Controls.Add(this.BTN_SHOW_PHOTO);
            this.pnlTop.Controls.Add(this.BTN_TRASH);
            this.pnlTop.Controls.Add(this.BTN_HIDE);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(2, 2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(620, 30);
            this.pnlTop.TabIndex = 2;
            // 
            // SVG_IMAGE
            // 
            this.SVG_IMAGE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SVG_IMAGE.Location = new System.Drawing.Point(587, 3);
            this.SVG_IMAGE.Name = "SVG_IMAGE";
            this.SVG_IMAGE.Size = new System.Drawing.Size(28, 22);
            this.SVG_IMAGE.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
            this.SVG_IMAGE.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVG_IMAGE.SvgImage")));
            this.SVG_IMAGE.TabIndex = 702;
            this.SVG_IMAGE.Text = "svgImageBox2";
            // 
            // BTN_SHOW_PHOTO
            // 
            this.BTN_SHOW_PHOTO.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BTN_SHOW_PHOTO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SHOW_PHOTO.ImageOptions.SvgImage")));
            this.BTN_SHOW_PHOTO.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SHOW_PHOTO.Location = new System.Drawing.Point(92, 4);
            this.BTN_SHOW_PHOTO.Name = "BTN_SHOW_PHOTO";
            this.BTN_SHOW_PHOTO.Size = new System.Drawing.Size(38, 22);
            this.BTN_SHOW_PHOTO.TabIndex = 2;
            this.BTN_SHOW_PHOTO.ToolTip = "사진 보기";
            this.BTN_SHOW_PHOTO.Click += new System.EventHandler(this.BTN_SHOW_PHOTO_Click);
            // 
            // BTN_TRASH
            // 
            this.BTN_TRASH.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BTN_TRASH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_TRASH.ImageOptions.SvgImage")));
            this.BTN_TRASH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_TRASH.Location = new System.Drawing.Point(48, 4);
            this.BTN_TRASH.Name = "BTN_TRASH";
            this.BTN_TRASH.Size = new System.Drawing.Size(38, 22);
            this.BTN_TRASH.TabIndex = 1;
            this.BTN_TRASH.ToolTip = "지우기";
            this.BTN_TRASH.Click += new System.EventHandler(this.BTN_TRASH_Click);
            // 
            // BTN_HIDE
            // 
            this.BTN_HIDE.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BTN_HIDE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_HIDE.ImageOptions.SvgImage")));
            this.BTN_HIDE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_HIDE.Location = new System.Drawing.Point(4, 4);
            this.BTN_HIDE.Name = "BTN_HIDE";
            this.BTN_HIDE.Size = new System.Drawing.Size(38, 22);
            this.BTN_HIDE.TabIndex = 0;
            this.BTN_HIDE.ToolTip = "잠금";
            this.BTN_HIDE.Click += new System.EventHandler(this.BTN_HIDE_Click);
            // 
            // SVG_LOCK
            // 
            this.SVG_LOCK.Add("lock", "image://svgimages/business objects/bo_security_permission.svg");
            this.SVG_LOCK.Add("unlock", "image://svgimages/icon builder/security_unlock.svg");
            // 
            // AS_MAINSUM_UC_HISTORY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "AS_MAINSUM_UC_HISTORY";
            this.Size = new System.Drawing.Size(624, 525);
            this.Load += new System.EventHandler(this.AS_MAINSUM_UC_HISTORY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FP_PHOTO)).EndInit();
            this.FP_PHOTO.ResumeLayout(false);
            this.FP_PHOTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).EndInit();
            this.TAB.ResumeLayout(false);
            this.TAP_RCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_PUR_LOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_REMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_RESNO_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_DEPT_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_OPER_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_YUMUSANG_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MOTHOD_M.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_PUR_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEM_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEM_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ITEMGRP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ADDRESS_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CUST_PHONE_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CUST_NM.Properties)).EndInit();
            this.TAB_TREAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_CHARGE_RESNO_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_T_REMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MNG_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatServiceAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatPartAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatTripAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_PART_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TREAT_DTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_HQHELP_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_INSRT_RESNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RCP_DTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RCP_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SVG_IMAGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_LOCK)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton BTN_SHOW_PHOTO;
        private DevExpress.XtraEditors.SimpleButton BTN_TRASH;
        private DevExpress.XtraEditors.SimpleButton BTN_HIDE;
        private DevExpress.Utils.SvgImageCollection SVG_LOCK;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit TXT_STATUS_CD;
        private DevExpress.XtraEditors.TextEdit TXT_INSRT_RESNO;
        private DevExpress.XtraEditors.TextEdit TXT_RCP_DTD;
        private DevExpress.XtraEditors.TextEdit TXT_RCP_NB;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.FlyoutPanel FP_PHOTO;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TileControl FP_PHOTO_CONTROL;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraBars.Navigation.TabPane TAB;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TAP_RCP;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TAB_TREAT;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.TextEdit txtTreatServiceAmt;
        private DevExpress.XtraEditors.TextEdit txtTreatPartAmt;
        private DevExpress.XtraEditors.TextEdit txtTreatTripAmt;
        private DevExpress.XtraEditors.MemoEdit TXT_TREAT_PART_DC;
        private DevExpress.XtraEditors.MemoEdit TXT_TREAT_DC;
        private DevExpress.XtraEditors.TextEdit TXT_TREAT_DTD;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.MemoEdit TXT_REMARK_DC;
        private DevExpress.XtraEditors.MemoEdit TXT_DETAIL_DC;
        private DevExpress.XtraEditors.TextEdit TXT_CHARGE_RESNO_NM;
        private DevExpress.XtraEditors.TextEdit TXT_CHARGE_DEPT_NM;
        private DevExpress.XtraEditors.TextEdit TXT_OPER_YUMUSANG;
        private DevExpress.XtraEditors.TextEdit TXT_YUMUSANG_CD;
        private DevExpress.XtraEditors.TextEdit TXT_TYPE;
        private DevExpress.XtraEditors.TextEdit TXT_MOTHOD_M;
        private DevExpress.XtraEditors.TextEdit TXT_PUR_DT;
        private DevExpress.XtraEditors.TextEdit TXT_ITEM_CD;
        private DevExpress.XtraEditors.TextEdit TXT_ITEM_NM;
        private DevExpress.XtraEditors.TextEdit TXT_ITEMGRP_CD;
        private DevExpress.XtraEditors.TextEdit TXT_ADDRESS_DC;
        private DevExpress.XtraEditors.TextEdit TXT_CUST_PHONE_1;
        private DevExpress.XtraEditors.TextEdit TXT_CUST_NM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit TXT_PUR_LOC;
        private DevExpress.XtraEditors.CheckEdit TCHK_HQHELP_YN;
        private DevExpress.XtraEditors.TextEdit TXT_MNG_NM;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SvgImageBox SVG_IMAGE;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.MemoEdit TXT_CHARGE_RESNO_DC;
        private DevExpress.XtraEditors.MemoEdit TXT_T_REMARK_DC;
    }
}
