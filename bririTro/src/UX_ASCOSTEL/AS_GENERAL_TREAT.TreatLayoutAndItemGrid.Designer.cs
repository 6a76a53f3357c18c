using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;




using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using WriteExcel = DevExpress.XtraSpreadsheet;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Lays out the treatment tab and the parts grid. Run it once, after the controls are
        /// created, since each call subscribes the button and grid handlers again.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_GENERAL_TREAT));
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem34.Text = "3";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(7, 14);
            this.layoutControlItem34.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.TCBO_TREAT_CD3;
            this.layoutControlItem37.Location = new System.Drawing.Point(460, 30);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem37.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.TCBO_TREAT_CD2;
            this.layoutControlItem36.Location = new System.Drawing.Point(244, 30);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem36.Size = new System.Drawing.Size(216, 30);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.TCBO_TREAT_CD1;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem35.Size = new System.Drawing.Size(244, 30);
            this.layoutControlItem35.Text = "조치코드";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.TTX_TREAT_AM1;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem38.Size = new System.Drawing.Size(244, 30);
            this.layoutControlItem38.Text = "조치비용";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.TTX_TREAT_AM2;
            this.layoutControlItem39.Location = new System.Drawing.Point(244, 60);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem39.Size = new System.Drawing.Size(216, 30);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.TTX_TREAT_AM3;
            this.layoutControlItem40.Location = new System.Drawing.Point(460, 60);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem40.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.TCBO_TREAT_STATUS;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem41.Size = new System.Drawing.Size(326, 30);
            this.layoutControlItem41.Text = "조치상태";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.TCBO_TREAT_STATUS_FG;
            this.layoutControlItem42.Location = new System.Drawing.Point(326, 90);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem42.Size = new System.Drawing.Size(331, 30);
            this.layoutControlItem42.Text = "사유";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.TTX_UPGRADE_AFTER_DC;
            this.layoutControlItem44.Location = new System.Drawing.Point(326, 120);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem44.Size = new System.Drawing.Size(331, 30);
            this.layoutControlItem44.Text = "▶";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.TTX_UPGRADE_BEFORE_DC;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem43.Size = new System.Drawing.Size(326, 30);
            this.layoutControlItem43.Text = "펌웨어";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(60, 14);
            // 
            // DT_URGENT_ATTEND_DTitem
            // 
            this.DT_URGENT_ATTEND_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DT_URGENT_ATTEND_DTitem.Control = this.DT_URGENT_ATTEND_DT;
            this.DT_URGENT_ATTEND_DTitem.Location = new System.Drawing.Point(0, 150);
            this.DT_URGENT_ATTEND_DTitem.MaxSize = new System.Drawing.Size(249, 30);
            this.DT_URGENT_ATTEND_DTitem.MinSize = new System.Drawing.Size(249, 30);
            this.DT_URGENT_ATTEND_DTitem.Name = "DT_URGENT_ATTEND_DTitem";
            this.DT_URGENT_ATTEND_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_URGENT_ATTEND_DTitem.Size = new System.Drawing.Size(249, 30);
            this.DT_URGENT_ATTEND_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_URGENT_ATTEND_DTitem.Text = "긴급출동요청";
            this.DT_URGENT_ATTEND_DTitem.TextSize = new System.Drawing.Size(60, 14);
            // 
            // BTN_ATTEND_SAVEitem
            // 
            this.BTN_ATTEND_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ATTEND_SAVEitem.Control = this.BTN_ATTEND_SAVE;
            this.BTN_ATTEND_SAVEitem.Location = new System.Drawing.Point(249, 150);
            this.BTN_ATTEND_SAVEitem.MaxSize = new System.Drawing.Size(90, 30);
            this.BTN_ATTEND_SAVEitem.MinSize = new System.Drawing.Size(90, 30);
            this.BTN_ATTEND_SAVEitem.Name = "BTN_ATTEND_SAVEitem";
            this.BTN_ATTEND_SAVEitem.Size = new System.Drawing.Size(90, 30);
            this.BTN_ATTEND_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ATTEND_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ATTEND_SAVEitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(339, 150);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(51, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem47.Control = this.TCHK_HQHELP_YN;
            this.layoutControlItem47.Location = new System.Drawing.Point(545, 150);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(112, 24);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(112, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // TCHK_NIGHT_SURCHARGE_YNitem
            // 
            this.TCHK_NIGHT_SURCHARGE_YNitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TCHK_NIGHT_SURCHARGE_YNitem.Control = this.TCHK_NIGHT_SURCHARGE_YN;
            this.TCHK_NIGHT_SURCHARGE_YNitem.Location = new System.Drawing.Point(460, 150);
            this.TCHK_NIGHT_SURCHARGE_YNitem.MaxSize = new System.Drawing.Size(85, 24);
            this.TCHK_NIGHT_SURCHARGE_YNitem.MinSize = new System.Drawing.Size(85, 24);
            this.TCHK_NIGHT_SURCHARGE_YNitem.Name = "TCHK_NIGHT_SURCHARGE_YNitem";
            this.TCHK_NIGHT_SURCHARGE_YNitem.Size = new System.Drawing.Size(85, 30);
            this.TCHK_NIGHT_SURCHARGE_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TCHK_NIGHT_SURCHARGE_YNitem.TextSize = new System.Drawing.Size(0, 0);
            this.TCHK_NIGHT_SURCHARGE_YNitem.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem45.Control = this.TCHK_LONG_DIST_YN;
            this.layoutControlItem45.Location = new System.Drawing.Point(390, 150);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(70, 30);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup8.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup8.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup8.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup8.ExpandButtonVisible = true;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem50,
            this.layoutControlItem52,
            this.layoutControlItem53});
            this.layoutControlGroup8.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Flow;
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 634);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup8.Size = new System.Drawing.Size(673, 55);
            this.layoutControlGroup8.Text = "등록/수정 정보";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.TTX_INSRT_USER_NM;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(116, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "등록인";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.TTX_INSRT_DT;
            this.layoutControlItem50.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "등록일자";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.TTX_UPDT_DT;
            this.layoutControlItem52.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem52.MaxSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "수정일자";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.TTX_UPDT_USER_NM;
            this.layoutControlItem53.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "수정자";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup9.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup9.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup9.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup9.ExpandButtonVisible = true;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 374);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup9.Size = new System.Drawing.Size(673, 90);
            this.layoutControlGroup9.Text = "조치사항";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.TTX_TREAT_DC;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(663, 59);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup10.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup10.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup10.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 464);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup10.Size = new System.Drawing.Size(673, 85);
            this.layoutControlGroup10.Text = "비고";
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.TTX_REMARK_DC;
            this.layoutControlItem49.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(663, 54);
            this.layoutControlItem49.Text = "layoutControlItem48";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup2.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 549);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(673, 85);
            this.layoutControlGroup2.Text = "엔지니어 메모";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.TTX_CHARGE_RESNO_DC;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(663, 54);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // TREAT_ITEM
            // 
            this.TREAT_ITEM.Caption = "사용 자재 / 조치비용";
            this.TREAT_ITEM.Controls.Add(this.LAYOUT_ITEM);
            this.TREAT_ITEM.Name = "TREAT_ITEM";
            this.TREAT_ITEM.Size = new System.Drawing.Size(683, 608);
            // 
            // LAYOUT_ITEM
            // 
            this.LAYOUT_ITEM.Controls.Add(this.TTX_URGENT);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_CHUNG_AM3_HAP);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_CHUNG_AM3_DISCOUNT);
            this.LAYOUT_ITEM.Controls.Add(this.lbl_night);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_CHUNG_AM3_VAT);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_CHUNG_AM3);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_CHUNG_AM1);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_TREAT_AM_MAX);
            this.LAYOUT_ITEM.Controls.Add(this.BTN_ITEM_DELETE);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_PART_HAP);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_PART_DISCOUNT);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_PART_VAT);
            this.LAYOUT_ITEM.Controls.Add(this.TTX_PART_AM);
            this.LAYOUT_ITEM.Controls.Add(this.BTN_ITEM_ADD);
            this.LAYOUT_ITEM.Controls.Add(this.GRID_ITEM_USE);
            this.LAYOUT_ITEM.Controls.Add(this.TCBO_YUSANG_SPECIAL);
            this.LAYOUT_ITEM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LAYOUT_ITEM.Location = new System.Drawing.Point(0, 0);
            this.LAYOUT_ITEM.Name = "LAYOUT_ITEM";
            this.LAYOUT_ITEM.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(916, 355, 650, 400);
            this.LAYOUT_ITEM.Root = this.layoutControlGroup12;
            this.LAYOUT_ITEM.Size = new System.Drawing.Size(683, 608);
            this.LAYOUT_ITEM.TabIndex = 12;
            this.LAYOUT_ITEM.Text = "layoutControl7";
            // 
            // TTX_URGENT
            // 
            this.TTX_URGENT.Location = new System.Drawing.Point(297, 176);
            this.TTX_URGENT.Name = "TTX_URGENT";
            this.TTX_URGENT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TTX_URGENT.Properties.Appearance.Options.UseFont = true;
            this.TTX_URGENT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_URGENT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_URGENT.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_URGENT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_URGENT.Properties.ReadOnly = true;
            this.TTX_URGENT.Size = new System.Drawing.Size(105, 22);
            this.TTX_URGENT.StyleController = this.LAYOUT_ITEM;
            this.TTX_URGENT.TabIndex = 11;
            // 
            // TTX_CHUNG_AM3_HAP
            // 
            this.TTX_CHUNG_AM3_HAP.Location = new System.Drawing.Point(485, 118);
            this.TTX_CHUNG_AM3_HAP.Name = "TTX_CHUNG_AM3_HAP";
            this.TTX_CHUNG_AM3_HAP.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHUNG_AM3_HAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_CHUNG_AM3_HAP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TTX_CHUNG_AM3_HAP.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_CHUNG_AM3_HAP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_CHUNG_AM3_HAP.Properties.ReadOnly = true;
            this.TTX_CHUNG_AM3_HAP.Size = new System.Drawing.Size(180, 20);
            this.TTX_CHUNG_AM3_HAP.StyleController = this.LAYOUT_ITEM;
            this.TTX_CHUNG_AM3_HAP.TabIndex = 8;
            // 
            // TTX_CHUNG_AM3_DISCOUNT
            // 
            this.TTX_CHUNG_AM3_DISCOUNT.Location = new System.Drawing.Point(485, 92);
            this.TTX_CHUNG_AM3_DISCOUNT.Name = "TTX_CHUNG_AM3_DISCOUNT";
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.Appearance.Options.UseFont = true;
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_CHUNG_AM3_DISCOUNT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_CHUNG_AM3_DISCOUNT.Size = new System.Drawing.Size(180, 22);
            this.TTX_CHUNG_AM3_DISCOUNT.StyleController = this.LAYOUT_ITEM;
            this.TTX_CHUNG_AM3_DISCOUNT.TabIndex = 5;
            // 
            // lbl_night
            // 
            this.lbl_night.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_night.Appearance.Options.UseForeColor = true;
            this.lbl_night.Location = new System.Drawing.Point(230, 124);
            this.lbl_night.Name = "lbl_night";
            this.lbl_night.Size = new System.Drawing.Size(74, 14);
            this.lbl_night.StyleController = this.LAYOUT_ITEM;
            this.lbl_night.TabIndex = 5;
            this.lbl_night.Text = "(야간할증 적용)";
            this.lbl_night.Visible = false;
            // 
            // TTX_CHUNG_AM3_VAT
            // 
            this.TTX_CHUNG_AM3_VAT.Location = new System.Drawing.Point(485, 66);
            this.TTX_CHUNG_AM3_VAT.Name = "TTX_CHUNG_AM3_VAT";
            this.TTX_CHUNG_AM3_VAT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TTX_CHUNG_AM3_VAT.Properties.Appearance.Options.UseFont = true;
            this.TTX_CHUNG_AM3_VAT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHUNG_AM3_VAT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_CHUNG_AM3_VAT.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_CHUNG_AM3_VAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_CHUNG_AM3_VAT.Properties.ReadOnly = true;
            this.TTX_CHUNG_AM3_VAT.Size = new System.Drawing.Size(180, 22);
            this.TTX_CHUNG_AM3_VAT.StyleController = this.LAYOUT_ITEM;
            this.TTX_CHUNG_AM3_VAT.TabIndex = 7;
            // 
            // TTX_CHUNG_AM3
            // 
            this.TTX_CHUNG_AM3.Location = new System.Drawing.Point(485, 40);
            this.TTX_CHUNG_AM3.Name = "TTX_CHUNG_AM3";
            this.TTX_CHUNG_AM3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TTX_CHUNG_AM3.Properties.Appearance.Options.UseFont = true;
            this.TTX_CHUNG_AM3.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHUNG_AM3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_CHUNG_AM3.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_CHUNG_AM3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_CHUNG_AM3.Properties.ReadOnly = true;
            this.TTX_CHUNG_AM3.Size = new System.Drawing.Size(180, 22);
            this.TTX_CHUNG_AM3.StyleController = this.LAYOUT_ITEM;
            this.TTX_CHUNG_AM3.TabIndex = 6;
            // 
            // TTX_CHUNG_AM1
            // 
            this.TTX_CHUNG_AM1.Location = new System.Drawing.Point(297, 98);
            this.TTX_CHUNG_AM1.Name = "TTX_CHUNG_AM1";
            this.TTX_CHUNG_AM1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TTX_CHUNG_AM1.Properties.Appearance.Options.UseFont = true;
            this.TTX_CHUNG_AM1.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHUNG_AM1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_CHUNG_AM1.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_CHUNG_AM1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_CHUNG_AM1.Properties.ReadOnly = true;
            this.TTX_CHUNG_AM1.Size = new System.Drawing.Size(105, 22);
            this.TTX_CHUNG_AM1.StyleController = this.LAYOUT_ITEM;
            this.TTX_CHUNG_AM1.TabIndex = 4;
            // 
            // TTX_TREAT_AM_MAX
            // 
            this.TTX_TREAT_AM_MAX.Location = new System.Drawing.Point(297, 40);
            this.TTX_TREAT_AM_MAX.Name = "TTX_TREAT_AM_MAX";
            this.TTX_TREAT_AM_MAX.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_TREAT_AM_MAX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_TREAT_AM_MAX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TTX_TREAT_AM_MAX.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_TREAT_AM_MAX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_TREAT_AM_MAX.Properties.ReadOnly = true;
            this.TTX_TREAT_AM_MAX.Size = new System.Drawing.Size(105, 20);
            this.TTX_TREAT_AM_MAX.StyleController = this.LAYOUT_ITEM;
            this.TTX_TREAT_AM_MAX.TabIndex = 4;
            // 
            // BTN_ITEM_DELETE
            // 
            this.BTN_ITEM_DELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_ITEM_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ITEM_DELETE.ImageOptions.SvgImage")));
            this.BTN_ITEM_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_ITEM_DELETE.Location = new System.Drawing.Point(575, 208);
            this.BTN_ITEM_DELETE.Name = "BTN_ITEM_DELETE";
            this.BTN_ITEM_DELETE.Size = new System.Drawing.Size(96, 24);
            this.BTN_ITEM_DELETE.StyleController = this.LAYOUT_ITEM;
            this.BTN_ITEM_DELETE.TabIndex = 10;
            this.BTN_ITEM_DELETE.Text = "자재 삭제";
            this.BTN_ITEM_DELETE.ToolTip = "자재 삭제 (Ctrl+Del)";
            this.BTN_ITEM_DELETE.Click += new System.EventHandler(this.BTN_ITEM_DELETE_Click);
            // 
            // TTX_PART_HAP
            // 
            this.TTX_PART_HAP.Location = new System.Drawing.Point(85, 118);
            this.TTX_PART_HAP.Name = "TTX_PART_HAP";
            this.TTX_PART_HAP.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_PART_HAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_PART_HAP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TTX_PART_HAP.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_PART_HAP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_PART_HAP.Properties.ReadOnly = true;
            this.TTX_PART_HAP.Size = new System.Drawing.Size(129, 20);
            this.TTX_PART_HAP.StyleController = this.LAYOUT_ITEM;
            this.TTX_PART_HAP.TabIndex = 7;
            // 
            // TTX_PART_DISCOUNT
            // 
            this.TTX_PART_DISCOUNT.Location = new System.Drawing.Point(85, 92);
            this.TTX_PART_DISCOUNT.Name = "TTX_PART_DISCOUNT";
            this.TTX_PART_DISCOUNT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TTX_PART_DISCOUNT.Properties.Appearance.Options.UseFont = true;
            this.TTX_PART_DISCOUNT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_PART_DISCOUNT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_PART_DISCOUNT.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_PART_DISCOUNT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_PART_DISCOUNT.Properties.ReadOnly = true;
            this.TTX_PART_DISCOUNT.Size = new System.Drawing.Size(129, 22);
            this.TTX_PART_DISCOUNT.StyleController = this.LAYOUT_ITEM;
            this.TTX_PART_DISCOUNT.TabIndex = 6;
            // 
            // TTX_PART_VAT
            // 
            this.TTX_PART_VAT.Location = new System.Drawing.Point(85, 66);
            this.TTX_PART_VAT.Name = "TTX_PART_VAT";
            this.TTX_PART_VAT.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.TTX_PART_VAT.Properties.Appearance.Options.UseFont = true;
            this.TTX_PART_VAT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_PART_VAT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_PART_VAT.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_PART_VAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_PART_VAT.Properties.ReadOnly = true;
            this.TTX_PART_VAT.Size = new System.Drawing.Size(129, 22);
            this.TTX_PART_VAT.StyleController = this.LAYOUT_ITEM;
            this.TTX_PART_VAT.TabIndex = 5;
            // 
            // TTX_PART_AM
            // 
            this.TTX_PART_AM.Location = new System.Drawing.Point(85, 40);
            this.TTX_PART_AM.Name = "TTX_PART_AM";
            this.TTX_PART_AM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TTX_PART_AM.Properties.Appearance.Options.UseFont = true;
            this.TTX_PART_AM.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_PART_AM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_PART_AM.Properties.DisplayFormat.FormatString = "N0";
            this.TTX_PART_AM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TTX_PART_AM.Properties.ReadOnly = true;
            this.TTX_PART_AM.Size = new System.Drawing.Size(129, 22);
            this.TTX_PART_AM.StyleController = this.LAYOUT_ITEM;
            this.TTX_PART_AM.TabIndex = 4;
            // 
            // BTN_ITEM_ADD
            // 
            this.BTN_ITEM_ADD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_ITEM_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ITEM_ADD.ImageOptions.SvgImage")));
            this.BTN_ITEM_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_ITEM_ADD.Location = new System.Drawing.Point(475, 208);
            this.BTN_ITEM_ADD.Name = "BTN_ITEM_ADD";
            this.BTN_ITEM_ADD.Size = new System.Drawing.Size(96, 24);
            this.BTN_ITEM_ADD.StyleController = this.LAYOUT_ITEM;
            this.BTN_ITEM_ADD.TabIndex = 9;
            this.BTN_ITEM_ADD.Text = "자재 추가";
            this.BTN_ITEM_ADD.ToolTip = "자재 추가";
            this.BTN_ITEM_ADD.Click += new System.EventHandler(this.BTN_ITEM_ADD_Click);
            // 
            // GRID_ITEM_USE
            // 
            this.GRID_ITEM_USE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_ITEM_USE.Location = new System.Drawing.Point(12, 236);
            this.GRID_ITEM_USE.MainView = this.itemView;
            this.GRID_ITEM_USE.Name = "GRID_ITEM_USE";
            this.GRID_ITEM_USE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_PRICE_FG,
            this.RI_ITEM,
            this.RI_YUMUSANG_DC});
            this.GRID_ITEM_USE.Size = new System.Drawing.Size(659, 360);
            this.GRID_ITEM_USE.TabIndex = 8;
            this.GRID_ITEM_USE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemView});
            // 
            // itemView
            // 
            this.itemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEM_QT,
            this.YUMUSANG_DC,
            this.PRICE_FG,
            this.PRICE,
            this.AM,
            this.VAT,
            this.HAP_AM,
            this.DISCOUNT,
            this.REMARK_DC});
            this.itemView.GridControl = this.GRID_ITEM_USE;
            this.itemView.Name = "itemView";
            this.itemView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.itemView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.itemView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.itemView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.itemView.OptionsSelection.MultiSelect = true;
            this.itemView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.itemView.OptionsView.ColumnAutoWidth = false;
            this.itemView.OptionsView.EnableAppearanceOddRow = true;
            this.itemView.OptionsView.ShowGroupPanel = false;
            this.itemView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ItemView_CellValueChanged);
            this.itemView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemView_KeyDown);
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 50;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "폼번";
            this.ITEM_CD.ColumnEdit = this.RI_ITEM;
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 1;
            this.ITEM_CD.Width = 100;
            // 
            // RI_ITEM
            // 
            this.RI_ITEM.AutoHeight = false;
            this.RI_ITEM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.RI_ITEM.Name = "RI_ITEM";
            this.RI_ITEM.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_ITEM_ButtonClick);
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.ColumnEdit = this.RI_ITEM;
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 2;
            this.ITEM_NM.Width = 150;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 3;
            this.ITEM_DC.Width = 150;
            // 
            // ITEM_QT
            // 
            this.ITEM_QT.Caption = "수량";
            this.ITEM_QT.DisplayFormat.FormatString = "N0";
            this.ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.FieldName = "ITEM_QT";
            this.ITEM_QT.Name = "ITEM_QT";
            this.ITEM_QT.Visible = true;
            this.ITEM_QT.VisibleIndex = 4;
            // 
            // YUMUSANG_DC
            // 
            this.YUMUSANG_DC.Caption = "유무상구분";
            this.YUMUSANG_DC.ColumnEdit = this.RI_YUMUSANG_DC;
            this.YUMUSANG_DC.FieldName = "YUMUSANG_DC";
            this.YUMUSANG_DC.Name = "YUMUSANG_DC";
            this.YUMUSANG_DC.Visible = true;
            this.YUMUSANG_DC.VisibleIndex = 5;
            // 
            // RI_YUMUSANG_DC
            // 
            this.RI_YUMUSANG_DC.AutoHeight = false;
            this.RI_YUMUSANG_DC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_YUMUSANG_DC.Items.AddRange(new object[] {
            "무상",
            "유상"});
            this.RI_YUMUSANG_DC.Name = "RI_YUMUSANG_DC";
            this.RI_YUMUSANG_DC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // PRICE_FG
            // 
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
            "포함",
            "별도"});
            this.RI_PRICE_FG.Name = "RI_PRICE_FG";
            // 
            // PRICE
            // 
            this.PRICE.Caption = "단가";
            this.PRICE.DisplayFormat.FormatString = "N0";
            this.PRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE.FieldName = "PRICE";
            this.PRICE.Name = "PRICE";
            this.PRICE.Visible = true;
            this.PRICE.VisibleIndex = 7;
        }
    }
}
