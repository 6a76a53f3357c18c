using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Spreadsheet;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting.Native;
using System.Runtime.InteropServices;
using System.Text.Json;
using DevExpress.XtraBars;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        // 컨트롤 위치, 싸이즈 등의 정의가 작성되는 메서드.
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bririTro.UX_ASCOSTEL.AS_MAINSUM_NEW));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();

            // groupControl3item
            // 
            this.groupControl3item.Size = new System.Drawing.Size(1018, 146);
            this.groupControl3item.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControl3item.Text = "증상 및 특이사항";
            // 
            // CBO_SYMPTOM_M_CDitem
            // 
            this.CBO_SYMPTOM_M_CDitem.Control = this.CBO_SYMPTOM_M_CD;
            this.CBO_SYMPTOM_M_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_SYMPTOM_M_CDitem.MaxSize = new System.Drawing.Size(243, 24);
            this.CBO_SYMPTOM_M_CDitem.MinSize = new System.Drawing.Size(243, 24);
            this.CBO_SYMPTOM_M_CDitem.Name = "CBO_SYMPTOM_M_CDitem";
            this.CBO_SYMPTOM_M_CDitem.Size = new System.Drawing.Size(243, 26);
            this.CBO_SYMPTOM_M_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_SYMPTOM_M_CDitem.Text = "증상";
            this.CBO_SYMPTOM_M_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_SYMPTOM_M_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_DETAIL_DCitem
            // 
            this.TX_DETAIL_DCitem.Control = this.TX_DETAIL_DC;
            this.TX_DETAIL_DCitem.Location = new System.Drawing.Point(0, 26);
            this.TX_DETAIL_DCitem.Name = "TX_DETAIL_DCitem";
            this.TX_DETAIL_DCitem.Size = new System.Drawing.Size(1012, 49);
            this.TX_DETAIL_DCitem.Text = "접수내용";
            this.TX_DETAIL_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_DETAIL_DCitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_REMARK_DCitem
            // 
            this.TX_REMARK_DCitem.Control = this.TX_REMARK_DC;
            this.TX_REMARK_DCitem.Location = new System.Drawing.Point(0, 75);
            this.TX_REMARK_DCitem.Name = "TX_REMARK_DCitem";
            this.TX_REMARK_DCitem.Size = new System.Drawing.Size(1012, 44);
            this.TX_REMARK_DCitem.Text = "특이사항";
            this.TX_REMARK_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_REMARK_DCitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // CBO_SYMPTOM_S_CDitem
            // 
            this.CBO_SYMPTOM_S_CDitem.Control = this.CBO_SYMPTOM_S_CD;
            this.CBO_SYMPTOM_S_CDitem.Location = new System.Drawing.Point(243, 0);
            this.CBO_SYMPTOM_S_CDitem.MaxSize = new System.Drawing.Size(165, 24);
            this.CBO_SYMPTOM_S_CDitem.MinSize = new System.Drawing.Size(165, 24);
            this.CBO_SYMPTOM_S_CDitem.Name = "CBO_SYMPTOM_S_CDitem";
            this.CBO_SYMPTOM_S_CDitem.Size = new System.Drawing.Size(165, 26);
            this.CBO_SYMPTOM_S_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_SYMPTOM_S_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_SYMPTOM_S_CDitem.TextVisible = false;
            // 
            // CBO_SYMPTOM_SS_CDitem
            // 
            this.CBO_SYMPTOM_SS_CDitem.Control = this.CBO_SYMPTOM_SS_CD;
            this.CBO_SYMPTOM_SS_CDitem.Location = new System.Drawing.Point(408, 0);
            this.CBO_SYMPTOM_SS_CDitem.Name = "CBO_SYMPTOM_SS_CDitem";
            this.CBO_SYMPTOM_SS_CDitem.Size = new System.Drawing.Size(250, 26);
            this.CBO_SYMPTOM_SS_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_SYMPTOM_SS_CDitem.TextVisible = false;
            this.CBO_SYMPTOM_SS_CDitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // CBO_SYMPTOM_L_CDitem
            // 
            this.CBO_SYMPTOM_L_CDitem.Control = this.CBO_SYMPTOM_L_CD;
            this.CBO_SYMPTOM_L_CDitem.Location = new System.Drawing.Point(658, 0);
            this.CBO_SYMPTOM_L_CDitem.Name = "CBO_SYMPTOM_L_CDitem";
            this.CBO_SYMPTOM_L_CDitem.Size = new System.Drawing.Size(127, 26);
            this.CBO_SYMPTOM_L_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_SYMPTOM_L_CDitem.TextVisible = false;
            this.CBO_SYMPTOM_L_CDitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.BTN_ADD_PHOTO;
            this.layoutControlItem24.Location = new System.Drawing.Point(905, 0);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(107, 26);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(107, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(107, 26);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(785, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(88, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SVG_IMAGE_BOX
            // 
            this.SVG_IMAGE_BOX.Control = this.SVG_IMAGE;
            this.SVG_IMAGE_BOX.Location = new System.Drawing.Point(873, 0);
            this.SVG_IMAGE_BOX.MaxSize = new System.Drawing.Size(32, 26);
            this.SVG_IMAGE_BOX.MinSize = new System.Drawing.Size(32, 26);
            this.SVG_IMAGE_BOX.Name = "SVG_IMAGE_BOX";
            this.SVG_IMAGE_BOX.Size = new System.Drawing.Size(32, 26);
            this.SVG_IMAGE_BOX.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.SVG_IMAGE_BOX.TextSize = new System.Drawing.Size(0, 0);
            this.SVG_IMAGE_BOX.TextVisible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BTN_CANCEL);
            this.panelControl1.Controls.Add(this.svgImageBox1);
            this.panelControl1.Controls.Add(this.BTN_FORM_SAVE);
            this.panelControl1.Controls.Add(this.BTN_PRINT);
            this.panelControl1.Controls.Add(this.BTN_CLOSE_EDIT);
            this.panelControl1.Controls.Add(this.BTN_SAVE);
            this.panelControl1.Controls.Add(this.BTN_NEW);
            this.panelControl1.Controls.Add(this.BTN_HISTORY_CLEAR);
            this.panelControl1.Controls.Add(this.BTN_FORM_RESET);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1035, 37);
            this.panelControl1.TabIndex = 717;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_CANCEL.Location = new System.Drawing.Point(122, 8);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(86, 25);
            this.BTN_CANCEL.TabIndex = 703;
            this.BTN_CANCEL.Text = "접수 취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.svgImageBox1.Location = new System.Drawing.Point(560, 7);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            toolTipTitleItem1.Appearance.Options.UseFont = true;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "단축키 안내";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "<color=LimeGreen><b>Ctrl + 1</b></color> => <b>리스트</b> 열기/닫기\r\n<color=Cyan><b>Ctrl + 2</b></color> => " +
    "<b>고객창</b> 열기/닫기\r\n<color=Orange><b>Ctrl + 3</b></color> => <b>조치창</b> 열기/닫기";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.svgImageBox1.SuperTip = superToolTip1;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 702;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // BTN_FORM_SAVE
            // 
            this.BTN_FORM_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_FORM_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_FORM_SAVE.ImageOptions.SvgImage")));
            this.BTN_FORM_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_FORM_SAVE.Location = new System.Drawing.Point(753, 7);
            this.BTN_FORM_SAVE.Name = "BTN_FORM_SAVE";
            this.BTN_FORM_SAVE.Size = new System.Drawing.Size(83, 25);
            this.BTN_FORM_SAVE.TabIndex = 701;
            this.BTN_FORM_SAVE.Text = "폼 저장";
            this.BTN_FORM_SAVE.ToolTip = "현재 상태를 저장합니다.";
            this.BTN_FORM_SAVE.Click += new System.EventHandler(this.BTN_FORM_SAVE_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(7, 8);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(109, 25);
            this.BTN_PRINT.TabIndex = 700;
            this.BTN_PRINT.Text = "작업완료확인서";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // BTN_CLOSE_EDIT
            // 
            this.BTN_CLOSE_EDIT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLOSE_EDIT.ImageOptions.SvgImage")));
            this.BTN_CLOSE_EDIT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLOSE_EDIT.Location = new System.Drawing.Point(214, 8);
            this.BTN_CLOSE_EDIT.Name = "BTN_CLOSE_EDIT";
            this.BTN_CLOSE_EDIT.Size = new System.Drawing.Size(90, 25);
            this.BTN_CLOSE_EDIT.TabIndex = 615;
            this.BTN_CLOSE_EDIT.Text = "마감건 수정";
            this.BTN_CLOSE_EDIT.Click += new System.EventHandler(this.BTN_CLOSE_EDIT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(672, 7);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 25);
            this.BTN_SAVE.TabIndex = 617;
            this.BTN_SAVE.Text = "저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_NEW
            // 
            this.BTN_NEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_NEW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_NEW.ImageOptions.SvgImage")));
            this.BTN_NEW.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_NEW.Location = new System.Drawing.Point(591, 7);
            this.BTN_NEW.Name = "BTN_NEW";
            this.BTN_NEW.Size = new System.Drawing.Size(75, 25);
            this.BTN_NEW.TabIndex = 616;
            this.BTN_NEW.Text = "신규";
            this.BTN_NEW.Click += new System.EventHandler(this.BTN_NEW_Click);
            // 
            // BTN_HISTORY_CLEAR
            // 
            this.BTN_HISTORY_CLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_HISTORY_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_HISTORY_CLEAR.ImageOptions.SvgImage")));
            this.BTN_HISTORY_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_HISTORY_CLEAR.Location = new System.Drawing.Point(930, 7);
            this.BTN_HISTORY_CLEAR.Name = "BTN_HISTORY_CLEAR";
            this.BTN_HISTORY_CLEAR.Size = new System.Drawing.Size(100, 25);
            this.BTN_HISTORY_CLEAR.TabIndex = 686;
            this.BTN_HISTORY_CLEAR.Text = "고객창 초기화";
            this.BTN_HISTORY_CLEAR.Click += new System.EventHandler(this.BTN_HISTORY_CLEAR_Click);
            // 
            // BTN_FORM_RESET
            // 
            this.BTN_FORM_RESET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_FORM_RESET.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_FORM_RESET.ImageOptions.SvgImage")));
            this.BTN_FORM_RESET.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_FORM_RESET.Location = new System.Drawing.Point(841, 7);
            this.BTN_FORM_RESET.Name = "BTN_FORM_RESET";
            this.BTN_FORM_RESET.Size = new System.Drawing.Size(83, 25);
            this.BTN_FORM_RESET.TabIndex = 696;
            this.BTN_FORM_RESET.Text = "폼 초기화";
            this.BTN_FORM_RESET.ToolTip = "원래 상태로 돌립니다.";
            this.BTN_FORM_RESET.Click += new System.EventHandler(this.BTN_FORM_RESET_Click);
            // 
            // DP_TREAT
            // 
            this.DP_TREAT.Controls.Add(this.dockPanel3_Container);
            this.DP_TREAT.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.DP_TREAT.DockedAsTabbedDocument = true;
            this.DP_TREAT.FloatLocation = new System.Drawing.Point(289, 112);
            this.DP_TREAT.FloatSize = new System.Drawing.Size(964, 653);
            this.DP_TREAT.ID = new System.Guid("3904dc91-0836-4631-aa43-43e2b756df94");
            this.DP_TREAT.Location = new System.Drawing.Point(0, 0);
            this.DP_TREAT.Name = "DP_TREAT";
            this.DP_TREAT.Options.ShowCloseButton = false;
            this.DP_TREAT.OriginalSize = new System.Drawing.Size(200, 200);
            this.DP_TREAT.SavedIndex = 3;
            this.DP_TREAT.SavedMdiDocument = true;
            this.DP_TREAT.SavedMdiDocumentIndex = 1;
            this.DP_TREAT.Size = new System.Drawing.Size(1035, 363);
            this.DP_TREAT.Text = "조치등록";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.layoutControl1);
            this.dockPanel3_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(1035, 363);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.BTN_SAVE_TREAT);
            this.layoutControl1.Controls.Add(this.CBO_RCP_STATUS_SIMPLE);
            this.layoutControl1.Controls.Add(this.TX_TREAT_DC_SIMPLE);
            this.layoutControl1.Controls.Add(this.TX_REMARK_DC_SIMPLE);
            this.layoutControl1.Controls.Add(this.CHK_FIX);
            this.layoutControl1.Controls.Add(this.CBO_TREAT_STATUS_SIMPLE);
            this.layoutControl1.Controls.Add(this.DTP_TREAT_DT_SIMPLE);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1035, 363);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // BTN_SAVE_TREAT
            // 
            this.BTN_SAVE_TREAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE_TREAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE_TREAT.ImageOptions.SvgImage")));
            this.BTN_SAVE_TREAT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE_TREAT.Location = new System.Drawing.Point(902, 14);
            this.BTN_SAVE_TREAT.Name = "BTN_SAVE_TREAT";
            this.BTN_SAVE_TREAT.Size = new System.Drawing.Size(121, 22);
            this.BTN_SAVE_TREAT.StyleController = this.layoutControl1;
            this.BTN_SAVE_TREAT.TabIndex = 5;
            this.BTN_SAVE_TREAT.Text = "조치내역 저장";
            this.BTN_SAVE_TREAT.Click += new System.EventHandler(this.BTN_SAVE_TREAT_Click);
            // 
            // CBO_RCP_STATUS_SIMPLE
            // 
            this.CBO_RCP_STATUS_SIMPLE.Location = new System.Drawing.Point(290, 15);
            this.CBO_RCP_STATUS_SIMPLE.Name = "CBO_RCP_STATUS_SIMPLE";
            this.CBO_RCP_STATUS_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_RCP_STATUS_SIMPLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_RCP_STATUS_SIMPLE.Properties.DisplayMember = "Text";
            this.CBO_RCP_STATUS_SIMPLE.Properties.NullText = "";
            this.CBO_RCP_STATUS_SIMPLE.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_RCP_STATUS_SIMPLE.Properties.ValueMember = "Value";
            this.CBO_RCP_STATUS_SIMPLE.Size = new System.Drawing.Size(199, 20);
            this.CBO_RCP_STATUS_SIMPLE.StyleController = this.layoutControl1;
            this.CBO_RCP_STATUS_SIMPLE.TabIndex = 2;
            this.CBO_RCP_STATUS_SIMPLE.EditValueChanged += new System.EventHandler(this.CBO_RCP_STATUS_SIMPLE_EditValueChanged);
            this.CBO_RCP_STATUS_SIMPLE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_RCP_STATUS_SIMPLE_KeyDown);
            // 
            // TX_TREAT_DC_SIMPLE
            // 
            this.TX_TREAT_DC_SIMPLE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_TREAT_DC_SIMPLE.Location = new System.Drawing.Point(15, 64);
            this.TX_TREAT_DC_SIMPLE.Name = "TX_TREAT_DC_SIMPLE";
            this.TX_TREAT_DC_SIMPLE.Size = new System.Drawing.Size(1005, 122);
            this.TX_TREAT_DC_SIMPLE.StyleController = this.layoutControl1;
            this.TX_TREAT_DC_SIMPLE.TabIndex = 6;
            // 
            // TX_REMARK_DC_SIMPLE
            // 
            this.TX_REMARK_DC_SIMPLE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_REMARK_DC_SIMPLE.Location = new System.Drawing.Point(15, 215);
            this.TX_REMARK_DC_SIMPLE.Name = "TX_REMARK_DC_SIMPLE";
            this.TX_REMARK_DC_SIMPLE.Size = new System.Drawing.Size(1005, 78);
            this.TX_REMARK_DC_SIMPLE.StyleController = this.layoutControl1;
            this.TX_REMARK_DC_SIMPLE.TabIndex = 7;
            // 
            // CHK_FIX
            // 
            this.CHK_FIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_FIX.EditValue = true;
            this.CHK_FIX.Location = new System.Drawing.Point(713, 15);
            this.CHK_FIX.Name = "CHK_FIX";
            this.CHK_FIX.Properties.Caption = "현재 날짜로 고정";
            this.CHK_FIX.Size = new System.Drawing.Size(185, 20);
            this.CHK_FIX.StyleController = this.layoutControl1;
            this.CHK_FIX.TabIndex = 4;
            // 
            // CBO_TREAT_STATUS_SIMPLE
            // 
            this.CBO_TREAT_STATUS_SIMPLE.Location = new System.Drawing.Point(551, 15);
            this.CBO_TREAT_STATUS_SIMPLE.Name = "CBO_TREAT_STATUS_SIMPLE";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TREAT_STATUS_SIMPLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TREAT_STATUS_SIMPLE.Properties.DisplayMember = "Text";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.NullText = "";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_TREAT_STATUS_SIMPLE.Properties.ValueMember = "Value";
            this.CBO_TREAT_STATUS_SIMPLE.Size = new System.Drawing.Size(155, 20);
            this.CBO_TREAT_STATUS_SIMPLE.StyleController = this.layoutControl1;
            this.CBO_TREAT_STATUS_SIMPLE.TabIndex = 3;
            this.CBO_TREAT_STATUS_SIMPLE.EditValueChanged += new System.EventHandler(this.CBO_TREAT_STATUS_SIMPLE_EditValueChanged);
            // 
            // DTP_TREAT_DT_SIMPLE
            // 
            this.DTP_TREAT_DT_SIMPLE.EditValue = null;
            this.DTP_TREAT_DT_SIMPLE.Location = new System.Drawing.Point(50, 15);
            this.DTP_TREAT_DT_SIMPLE.Name = "DTP_TREAT_DT_SIMPLE";
            this.DTP_TREAT_DT_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TREAT_DT_SIMPLE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TREAT_DT_SIMPLE.Size = new System.Drawing.Size(178, 20);
            this.DTP_TREAT_DT_SIMPLE.StyleController = this.layoutControl1;
            this.DTP_TREAT_DT_SIMPLE.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.emptySpaceItem3,
            this.layoutControlItem19});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1035, 363);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem14.Control = this.CBO_RCP_STATUS_SIMPLE;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem14.CustomizationFormText = "접수상태";
            this.layoutControlItem14.Location = new System.Drawing.Point(223, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem14.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem14.Text = "접수상태";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.TX_TREAT_DC_SIMPLE;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.CustomizationFormText = "조치사항";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem17.Size = new System.Drawing.Size(1015, 151);
            this.layoutControlItem17.Text = "조치사항";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.TX_REMARK_DC_SIMPLE;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem18.CustomizationFormText = "비고";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem18.Size = new System.Drawing.Size(1015, 107);
            this.layoutControlItem18.Text = "비고";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(20, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem20.Control = this.CHK_FIX;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(701, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(189, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem16.Control = this.CBO_TREAT_STATUS_SIMPLE;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "조치상태";
            this.layoutControlItem16.Location = new System.Drawing.Point(484, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem16.Size = new System.Drawing.Size(217, 30);
            this.layoutControlItem16.Text = "조치상태";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem15.Control = this.DTP_TREAT_DT_SIMPLE;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "조치일";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem15.Size = new System.Drawing.Size(223, 30);
            this.layoutControlItem15.Text = "조치일";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1015, 55);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem19.Control = this.BTN_SAVE_TREAT;
            this.layoutControlItem19.Location = new System.Drawing.Point(890, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(125, 30);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(125, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(125, 30);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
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
            this.DOCK_MAIN,
            this.document1});
            dockingContainer1.Element = this.documentGroup1;
            this.tabbedView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
            // 
            // AS_MAINSUM_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DOCK_CUST);
            this.Controls.Add(this.DOCK_LIST);
            this.Name = "AS_MAINSUM_NEW";
            this.Size = new System.Drawing.Size(1349, 639);
            this.Load += new System.EventHandler(this.AS_MAINSUM_NEW_Load);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK_MAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK)).EndInit();
            this.DOCK_LIST.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_GRID)).EndInit();
            this.LAYOUT_GRID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_RESNO_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
        }
    }
}
