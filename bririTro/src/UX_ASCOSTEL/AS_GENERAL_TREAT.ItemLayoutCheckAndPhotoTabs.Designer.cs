using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// 일반수리
    /// </summary>
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Both photo views mark rows through the CHK field, so checks made in one view show in the
        /// other.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_GENERAL_TREAT));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();


            // 합계 작업 ---------------------------------------------------------

            this.AM.Caption = "공급가액";
            this.AM.DisplayFormat.FormatString = "N0";
            this.AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AM.FieldName = "AM";
            this.AM.Name = "AM";
            this.AM.Visible = true;
            this.AM.VisibleIndex = 8;

            this.VAT.Caption = "부가세";
            this.VAT.DisplayFormat.FormatString = "N0";
            this.VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VAT.FieldName = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.Visible = true;
            this.VAT.VisibleIndex = 9;

            this.HAP_AM.Caption = "합계액";
            this.HAP_AM.DisplayFormat.FormatString = "N0";
            this.HAP_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HAP_AM.FieldName = "HAP_AM";
            this.HAP_AM.Name = "HAP_AM";
            this.HAP_AM.Visible = true;
            this.HAP_AM.VisibleIndex = 10;
            this.DISCOUNT.Caption = "할인금액";
            this.DISCOUNT.DisplayFormat.FormatString = "N0";
            this.DISCOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DISCOUNT.FieldName = "DISCOUNT";
            this.DISCOUNT.Name = "DISCOUNT";
            this.DISCOUNT.Visible = true;
            this.DISCOUNT.VisibleIndex = 11;

            this.REMARK_DC.Caption = "비  고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 12;
            this.REMARK_DC.Width = 200;
            this.TCBO_YUSANG_SPECIAL.Location = new System.Drawing.Point(79, 210);
            this.TCBO_YUSANG_SPECIAL.Name = "TCBO_YUSANG_SPECIAL";
            this.TCBO_YUSANG_SPECIAL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_YUSANG_SPECIAL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_YUSANG_SPECIAL.Properties.DisplayMember = "Text";
            this.TCBO_YUSANG_SPECIAL.Properties.NullText = "";
            this.TCBO_YUSANG_SPECIAL.Properties.ValueMember = "Value";
            this.TCBO_YUSANG_SPECIAL.Size = new System.Drawing.Size(141, 20);
            this.TCBO_YUSANG_SPECIAL.StyleController = this.LAYOUT_ITEM;
            this.TCBO_YUSANG_SPECIAL.TabIndex = 7;
            this.TCBO_YUSANG_SPECIAL.EditValueChanged += new System.EventHandler(this.TCBO_YUSANG_SPECIAL_EditValueChanged);

            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem56,
            this.emptySpaceItem2,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlGroup13,
            this.layoutControlGroup14,
            this.layoutControlGroup1,
            this.layoutControlGroup15,
            this.urgentGroup});
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Size = new System.Drawing.Size(683, 608);
            this.layoutControlGroup12.TextVisible = false;

            this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem7.Control = this.TCBO_YUSANG_SPECIAL;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(212, 28);
            this.layoutControlItem7.Text = "특별유/무상";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem56.Control = this.GRID_ITEM_USE;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(663, 364);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;

            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(212, 196);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(251, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem57.Control = this.BTN_ITEM_ADD;
            this.layoutControlItem57.Location = new System.Drawing.Point(463, 196);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;

            this.layoutControlItem58.Control = this.BTN_ITEM_DELETE;
            this.layoutControlItem58.Location = new System.Drawing.Point(563, 196);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;

            this.layoutControlGroup13.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup13.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup13.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup13.ContentImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem3});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup13.Size = new System.Drawing.Size(212, 196);
            this.layoutControlGroup13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup13.Text = "부품비";
            this.layoutControlItem1.Control = this.TTX_PART_AM;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "공급가";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem2.Control = this.TTX_PART_VAT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "부가세";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem3.Control = this.TTX_PART_DISCOUNT;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(200, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "할인액";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem4.Control = this.TTX_PART_HAP;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "합계액";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(55, 14);

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(200, 60);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlGroup14.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup14.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup14.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup14.ContentImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup14.Location = new System.Drawing.Point(212, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup14.Size = new System.Drawing.Size(188, 58);
            this.layoutControlGroup14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup14.Text = "수리비";

            this.layoutControlItem5.Control = this.TTX_TREAT_AM_MAX;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(176, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(176, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(176, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "최종금액";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlGroup1.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(400, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(263, 196);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "청구액";

            this.layoutControlItem9.Control = this.TTX_CHUNG_AM3;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(251, 26);
            this.layoutControlItem9.Text = "공급가";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem10.Control = this.TTX_CHUNG_AM3_VAT;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(251, 26);
            this.layoutControlItem10.Text = "부가세";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem8.Control = this.TTX_CHUNG_AM3_DISCOUNT;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(251, 26);
            this.layoutControlItem8.Text = "할인액";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlItem11.Control = this.TTX_CHUNG_AM3_HAP;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(251, 84);
            this.layoutControlItem11.Text = "합계액";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 14);

            this.layoutControlGroup15.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup15.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup15.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup15.ContentImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.T_NIGHT_SURCHARGE_YNitem});
            this.layoutControlGroup15.Location = new System.Drawing.Point(212, 58);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup15.Size = new System.Drawing.Size(188, 78);
            this.layoutControlGroup15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup15.Text = "출장비";

            this.layoutControlItem54.Control = this.TTX_CHUNG_AM1;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(176, 26);
            this.layoutControlItem54.Text = "최종금액";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(55, 14);

            this.T_NIGHT_SURCHARGE_YNitem.Control = this.lbl_night;
            this.T_NIGHT_SURCHARGE_YNitem.Location = new System.Drawing.Point(0, 26);
            this.T_NIGHT_SURCHARGE_YNitem.Name = "T_NIGHT_SURCHARGE_YNitem";
            this.T_NIGHT_SURCHARGE_YNitem.Size = new System.Drawing.Size(176, 18);
            this.T_NIGHT_SURCHARGE_YNitem.TextSize = new System.Drawing.Size(0, 0);
            this.T_NIGHT_SURCHARGE_YNitem.TextVisible = false;

            this.urgentGroup.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("urgentGroup.CaptionImageOptions.SvgImage")));
            this.urgentGroup.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.urgentGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TTX_URGENTitem});
            this.urgentGroup.Location = new System.Drawing.Point(212, 136);
            this.urgentGroup.Name = "urgentGroup";
            this.urgentGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.urgentGroup.Size = new System.Drawing.Size(188, 60);
            this.urgentGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.urgentGroup.Text = "긴급출동지원";

            this.TTX_URGENTitem.Control = this.TTX_URGENT;
            this.TTX_URGENTitem.Location = new System.Drawing.Point(0, 0);
            this.TTX_URGENTitem.Name = "TTX_URGENTitem";
            this.TTX_URGENTitem.Size = new System.Drawing.Size(176, 26);
            this.TTX_URGENTitem.Text = "최종금액";
            this.TTX_URGENTitem.TextSize = new System.Drawing.Size(55, 14);

            this.TREAT_CHECK.Caption = "점검내역";
            this.TREAT_CHECK.Controls.Add(this.groupControl8);
            this.TREAT_CHECK.Controls.Add(this.groupControl9);
            this.TREAT_CHECK.Name = "TREAT_CHECK";
            this.TREAT_CHECK.Size = new System.Drawing.Size(683, 608);

            this.groupControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl8.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl8.AppearanceCaption.Options.UseFont = true;
            this.groupControl8.Controls.Add(this.layoutControl4);
            this.groupControl8.Location = new System.Drawing.Point(3, 240);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(677, 252);
            this.groupControl8.TabIndex = 3;
            this.groupControl8.Text = "외관 검사";

            this.groupControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl9.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl9.Appearance.Options.UseFont = true;
            this.groupControl9.AppearanceCaption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl9.AppearanceCaption.Options.UseFont = true;
            this.groupControl9.Controls.Add(this.layoutControl5);
            this.groupControl9.Location = new System.Drawing.Point(3, 3);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(677, 231);
            this.groupControl9.TabIndex = 2;
            this.groupControl9.Text = "측정 검사";
            this.layoutControl5.Controls.Add(this.TTX_CHR_VOLTAGE);
            this.layoutControl5.Controls.Add(this.TTX_CHR_CURRENT);
            this.layoutControl5.Controls.Add(this.TTX_CHR_REGIST);
            this.layoutControl5.Controls.Add(this.TTX_CHR_REGIST_EARTH);
            this.layoutControl5.Controls.Add(this.TTX_INPUT_VOLTAGE);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(2, 23);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(673, 206);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl1";
            this.TTX_CHR_VOLTAGE.Location = new System.Drawing.Point(103, 55);
            this.TTX_CHR_VOLTAGE.Name = "TTX_CHR_VOLTAGE";
            this.TTX_CHR_VOLTAGE.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHR_VOLTAGE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TTX_CHR_VOLTAGE.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TTX_CHR_VOLTAGE.Properties.MaskSettings.Set("mask", "f2");
            this.TTX_CHR_VOLTAGE.Size = new System.Drawing.Size(555, 20);
            this.TTX_CHR_VOLTAGE.StyleController = this.layoutControl5;
            this.TTX_CHR_VOLTAGE.TabIndex = 5;

            this.TTX_CHR_VOLTAGE.EditValueChanged += new System.EventHandler(this.TTX_CHR_VOLTAGE_EditValueChanged);

            this.TTX_CHR_CURRENT.Location = new System.Drawing.Point(103, 95);
            this.TTX_CHR_CURRENT.Name = "TTX_CHR_CURRENT";
            this.TTX_CHR_CURRENT.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHR_CURRENT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TTX_CHR_CURRENT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TTX_CHR_CURRENT.Properties.MaskSettings.Set("mask", "f2");
            this.TTX_CHR_CURRENT.Size = new System.Drawing.Size(555, 20);
            this.TTX_CHR_CURRENT.StyleController = this.layoutControl5;
            this.TTX_CHR_CURRENT.TabIndex = 6;
            this.TTX_CHR_REGIST.Location = new System.Drawing.Point(103, 135);
            this.TTX_CHR_REGIST.Name = "TTX_CHR_REGIST";
            this.TTX_CHR_REGIST.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHR_REGIST.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TTX_CHR_REGIST.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TTX_CHR_REGIST.Properties.MaskSettings.Set("mask", "f2");
            this.TTX_CHR_REGIST.Size = new System.Drawing.Size(555, 20);
            this.TTX_CHR_REGIST.StyleController = this.layoutControl5;
            this.TTX_CHR_REGIST.TabIndex = 7;

            this.TTX_CHR_REGIST.EditValueChanged += new System.EventHandler(this.TTX_CHR_REGIST_EditValueChanged);

            this.TTX_CHR_REGIST_EARTH.Location = new System.Drawing.Point(103, 175);
            this.TTX_CHR_REGIST_EARTH.Name = "TTX_CHR_REGIST_EARTH";
            this.TTX_CHR_REGIST_EARTH.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_CHR_REGIST_EARTH.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TTX_CHR_REGIST_EARTH.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TTX_CHR_REGIST_EARTH.Properties.MaskSettings.Set("mask", "f2");
            this.TTX_CHR_REGIST_EARTH.Size = new System.Drawing.Size(555, 20);
            this.TTX_CHR_REGIST_EARTH.StyleController = this.layoutControl5;
            this.TTX_CHR_REGIST_EARTH.TabIndex = 8;

            this.TTX_CHR_REGIST_EARTH.EditValueChanged += new System.EventHandler(this.TTX_CHR_REGIST_EARTH_EditValueChanged);

            this.TTX_INPUT_VOLTAGE.Location = new System.Drawing.Point(103, 15);
            this.TTX_INPUT_VOLTAGE.Name = "TTX_INPUT_VOLTAGE";
            this.TTX_INPUT_VOLTAGE.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_INPUT_VOLTAGE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TTX_INPUT_VOLTAGE.Size = new System.Drawing.Size(555, 20);
            this.TTX_INPUT_VOLTAGE.StyleController = this.layoutControl5;
            this.TTX_INPUT_VOLTAGE.TabIndex = 9;

            this.TTX_INPUT_VOLTAGE.EditValueChanged += new System.EventHandler(this.TTX_INPUT_VOLTAGE_EditValueChanged);

            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup5.Name = "layoutControlGroup1";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(673, 210);
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlItem20.Control = this.TTX_CHR_VOLTAGE;
            this.layoutControlItem20.CustomizationFormText = "충전중 전압 (V)";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem20.Name = "layoutControlItem2";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem20.Size = new System.Drawing.Size(663, 40);
            this.layoutControlItem20.Text = "충전중 전압 (V)";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(76, 14);
            this.layoutControlItem21.Control = this.TTX_CHR_CURRENT;
            this.layoutControlItem21.CustomizationFormText = "충전중 전류 (A)";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem21.Name = "layoutControlItem3";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem21.Size = new System.Drawing.Size(663, 40);
            this.layoutControlItem21.Text = "충전중 전류 (A)";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(76, 14);
            this.layoutControlItem22.Control = this.TTX_CHR_REGIST;
            this.layoutControlItem22.CustomizationFormText = "절연저항 (MΩ)";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem22.Name = "layoutControlItem4";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem22.Size = new System.Drawing.Size(663, 40);
            this.layoutControlItem22.Text = "절연저항 (MΩ)";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(76, 14);
            this.layoutControlItem23.Control = this.TTX_CHR_REGIST_EARTH;
            this.layoutControlItem23.CustomizationFormText = "접지저항 (Ω)";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem23.Name = "layoutControlItem5";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem23.Size = new System.Drawing.Size(663, 40);
            this.layoutControlItem23.Text = "접지저항 (Ω)";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(76, 14);
            this.layoutControlItem24.Control = this.TTX_INPUT_VOLTAGE;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlItem24.Size = new System.Drawing.Size(663, 40);
            this.layoutControlItem24.Text = "입력전압 (V)";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(76, 14);
            this.TREAT_PHOTO.Caption = "사진 업로드";
            this.TREAT_PHOTO.Controls.Add(this.LBL_INFO);
            this.TREAT_PHOTO.Controls.Add(this.BTN_SWITCH);
            this.TREAT_PHOTO.Controls.Add(this.BTN_PHOTO_DOWNLOAD);
            this.TREAT_PHOTO.Controls.Add(this.GRID_PHOTO);
            this.TREAT_PHOTO.Controls.Add(this.BTN_PHOTO_ADD);
            this.TREAT_PHOTO.Controls.Add(this.BTN_PHOTO_DELETE);
            this.TREAT_PHOTO.Controls.Add(this.TCBO_PHOTO_FG);
            this.TREAT_PHOTO.Name = "TREAT_PHOTO";
            this.TREAT_PHOTO.Size = new System.Drawing.Size(683, 608);

            this.LBL_INFO.Location = new System.Drawing.Point(292, 11);
            this.LBL_INFO.Name = "LBL_INFO";
            this.LBL_INFO.Size = new System.Drawing.Size(166, 14);
            this.LBL_INFO.TabIndex = 12;
            this.LBL_INFO.Text = "더블클릭으로 확대, 우클릭으로 체크";
            this.LBL_INFO.Visible = false;

            this.BTN_SWITCH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SWITCH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SWITCH.ImageOptions.SvgImage")));
            this.BTN_SWITCH.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_SWITCH.Location = new System.Drawing.Point(465, 5);
            this.BTN_SWITCH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_SWITCH.Name = "BTN_SWITCH";
            this.BTN_SWITCH.Size = new System.Drawing.Size(103, 26);
            this.BTN_SWITCH.TabIndex = 11;
            this.BTN_SWITCH.Text = "타일뷰 전환";
            this.BTN_SWITCH.Click += new System.EventHandler(this.BTN_SWITCH_Click);

            this.BTN_PHOTO_DOWNLOAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PHOTO_DOWNLOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_DOWNLOAD.ImageOptions.SvgImage")));
            this.BTN_PHOTO_DOWNLOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_PHOTO_DOWNLOAD.Location = new System.Drawing.Point(574, 5);
            this.BTN_PHOTO_DOWNLOAD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_PHOTO_DOWNLOAD.Name = "BTN_PHOTO_DOWNLOAD";
            this.BTN_PHOTO_DOWNLOAD.Size = new System.Drawing.Size(106, 26);
            this.BTN_PHOTO_DOWNLOAD.TabIndex = 10;
            this.BTN_PHOTO_DOWNLOAD.Text = "사진 다운로드";
            this.BTN_PHOTO_DOWNLOAD.Click += new System.EventHandler(this.BTN_PHOTO_DOWNLOAD_Click);

            this.GRID_PHOTO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_PHOTO.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_PHOTO.Location = new System.Drawing.Point(4, 36);
            this.GRID_PHOTO.MainView = this.photoView;
            this.GRID_PHOTO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GRID_PHOTO.Name = "GRID_PHOTO";
            this.GRID_PHOTO.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_IMAGE});
            this.GRID_PHOTO.Size = new System.Drawing.Size(676, 568);
            this.GRID_PHOTO.TabIndex = 9;
            this.GRID_PHOTO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.photoView,
            this.tileView});
            this.photoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.P_MODE,
            this.P_PHOTO_SQ,
            this.P_PHOTO_FG_NM,
            this.P_FOLDER_NM,
            this.P_FILE_NM,
            this.P_FILE_ID,
            this.P_DEVICE_FG,
            this.P_REMARK_DC});
            this.photoView.DetailHeight = 408;
            this.photoView.GridControl = this.GRID_PHOTO;
            this.photoView.Name = "photoView";
            this.photoView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.photoView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.photoView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.photoView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.photoView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.photoView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.photoView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.photoView.OptionsSelection.MultiSelect = true;
            this.photoView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.photoView.OptionsView.ShowGroupPanel = false;

            this.photoView.CellValueChanged += new CellValueChangedEventHandler(this.PhotoView_CellValueChanged);
            this.photoView.DoubleClick += new System.EventHandler(this.PhotoView_DoubleClick);

            this.P_MODE.Caption = " ";
            this.P_MODE.FieldName = "MODE";
            this.P_MODE.Name = "P_MODE";
            this.P_MODE.OptionsColumn.AllowEdit = false;
            this.P_MODE.OptionsColumn.FixedWidth = true;
            this.P_MODE.Visible = true;
            this.P_MODE.VisibleIndex = 1;
            this.P_MODE.Width = 47;
            this.P_PHOTO_SQ.Caption = "#";
            this.P_PHOTO_SQ.FieldName = "PHOTO_SQ";
            this.P_PHOTO_SQ.Name = "P_PHOTO_SQ";
            this.P_PHOTO_SQ.OptionsColumn.AllowEdit = false;
            this.P_PHOTO_SQ.OptionsColumn.FixedWidth = true;
            this.P_PHOTO_SQ.Visible = true;
            this.P_PHOTO_SQ.VisibleIndex = 2;
            this.P_PHOTO_SQ.Width = 35;
            this.P_PHOTO_FG_NM.Caption = "구분";
            this.P_PHOTO_FG_NM.FieldName = "PHOTO_FG_NM";
            this.P_PHOTO_FG_NM.Name = "P_PHOTO_FG_NM";
            this.P_PHOTO_FG_NM.OptionsColumn.AllowEdit = false;
            this.P_PHOTO_FG_NM.OptionsColumn.FixedWidth = true;
            this.P_PHOTO_FG_NM.Visible = true;
            this.P_PHOTO_FG_NM.VisibleIndex = 3;
            this.P_FOLDER_NM.Caption = "폴더";
            this.P_FOLDER_NM.FieldName = "FOLDER_NM";
            this.P_FOLDER_NM.Name = "P_FOLDER_NM";
            this.P_FOLDER_NM.OptionsColumn.AllowEdit = false;
            this.P_FOLDER_NM.OptionsColumn.FixedWidth = true;
            this.P_FOLDER_NM.Visible = true;
            this.P_FOLDER_NM.VisibleIndex = 4;
            this.P_FOLDER_NM.Width = 100;
            this.P_FILE_NM.Caption = "파일이름";
            this.P_FILE_NM.FieldName = "FILE_NM";
            this.P_FILE_NM.Name = "P_FILE_NM";
            this.P_FILE_NM.OptionsColumn.AllowEdit = false;
            this.P_FILE_NM.OptionsColumn.FixedWidth = true;
            this.P_FILE_NM.Visible = true;
            this.P_FILE_NM.VisibleIndex = 5;
            this.P_FILE_NM.Width = 150;
            this.P_FILE_ID.Caption = "파일ID";
            this.P_FILE_ID.FieldName = "FILE_ID";
            this.P_FILE_ID.Name = "P_FILE_ID";
            this.P_FILE_ID.OptionsColumn.AllowEdit = false;
            this.P_FILE_ID.OptionsColumn.FixedWidth = true;
            this.P_FILE_ID.Visible = true;
            this.P_FILE_ID.VisibleIndex = 6;
            this.P_FILE_ID.Width = 150;
            this.P_DEVICE_FG.Caption = "업로드경로";
            this.P_DEVICE_FG.FieldName = "DEVICE_FG";
            this.P_DEVICE_FG.Name = "P_DEVICE_FG";
            this.P_DEVICE_FG.OptionsColumn.AllowEdit = false;
            this.P_DEVICE_FG.OptionsColumn.FixedWidth = true;
            this.P_DEVICE_FG.Visible = true;
            this.P_DEVICE_FG.VisibleIndex = 7;
            this.P_DEVICE_FG.Width = 100;
            this.P_REMARK_DC.Caption = "비고";
            this.P_REMARK_DC.FieldName = "REMARK_DC";
            this.P_REMARK_DC.Name = "P_REMARK_DC";
            this.P_REMARK_DC.Visible = true;
            this.P_REMARK_DC.VisibleIndex = 8;
            this.P_REMARK_DC.Width = 20;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.CHK,
        this.IMAGE,
        this.FILE_NM,
        this.PHOTO_FG_NM});
            this.tileView.ColumnSet.CheckedColumn = this.CHK;
            this.tileView.GridControl = this.GRID_PHOTO;
            this.tileView.Name = "tileView";
            this.tileView.OptionsSelection.MultiSelect = true;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(300, 220);
            this.tileView.OptionsTiles.RowCount = 2;
            tableColumnDefinition1.Length.Value = 0D;
            tableColumnDefinition2.Length.Value = 240D;
            this.tileView.TileColumns.Add(tableColumnDefinition1);
            this.tileView.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 220D;
            tableRowDefinition2.Length.Value = 28D;
            this.tileView.TileRows.Add(tableRowDefinition1);
            this.tileView.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnSpan = 2;
            this.tileView.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Column = this.IMAGE;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.StretchHorizontal;
            tileViewItemElement1.Text = "IMAGE";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.FILE_NM;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.StretchHorizontal;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "FILE_NM";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Column = this.PHOTO_FG_NM;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.StretchHorizontal;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "PHOTO_FG_NM";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            this.tileView.TileTemplate.Add(tileViewItemElement3);
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            this.CHK.Caption = " ";
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 0;
            this.BTN_PHOTO_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_ADD.ImageOptions.SvgImage")));
            this.BTN_PHOTO_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_PHOTO_ADD.Location = new System.Drawing.Point(126, 5);
            this.BTN_PHOTO_ADD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BTN_PHOTO_ADD.Name = "BTN_PHOTO_ADD";
            this.BTN_PHOTO_ADD.Size = new System.Drawing.Size(77, 26);
            this.BTN_PHOTO_ADD.TabIndex = 8;
        }
    }
}
