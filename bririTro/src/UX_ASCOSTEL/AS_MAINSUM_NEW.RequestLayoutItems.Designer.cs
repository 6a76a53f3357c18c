namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSUM_NEW
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_NEW));
            this.groupControl5item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_CHARGE_RESNOitem,
            this.BTN_SMSitem,
            this.emptySpaceItem7,
            this.CBO_CHARGE_DEPT_CDitem,
            this.TX_CHAGE_RESNO_CONTACT_DCitem,
            this.CBO_STATUS_CDitem,
            this.TX_UPDT_DTitem,
            this.TX_UPDT_USER_NMitem,
            this.REMINDER_CNTitem,
            this.BTN_REMINDER_CNTitem,
            this.emptySpaceItem12});
            this.groupControl5item.Location = new System.Drawing.Point(0, 419);
            this.groupControl5item.Name = "groupControl5item";
            this.groupControl5item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControl5item.Size = new System.Drawing.Size(1018, 81);
            this.groupControl5item.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControl5item.Text = "담당정보 및 기타";
            // 
            // CBO_CHARGE_RESNOitem
            // 
            this.CBO_CHARGE_RESNOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_CHARGE_RESNOitem.Control = this.CBO_CHARGE_RESNO;
            this.CBO_CHARGE_RESNOitem.Location = new System.Drawing.Point(224, 0);
            this.CBO_CHARGE_RESNOitem.MaxSize = new System.Drawing.Size(221, 26);
            this.CBO_CHARGE_RESNOitem.MinSize = new System.Drawing.Size(221, 26);
            this.CBO_CHARGE_RESNOitem.Name = "CBO_CHARGE_RESNOitem";
            this.CBO_CHARGE_RESNOitem.Size = new System.Drawing.Size(221, 28);
            this.CBO_CHARGE_RESNOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CHARGE_RESNOitem.Text = "담  당";
            this.CBO_CHARGE_RESNOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CBO_CHARGE_RESNOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_CHARGE_RESNOitem.TextSize = new System.Drawing.Size(40, 14);
            this.CBO_CHARGE_RESNOitem.TextToControlDistance = 25;
            // 
            // BTN_SMSitem
            // 
            this.BTN_SMSitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SMSitem.Control = this.BTN_SMS;
            this.BTN_SMSitem.Location = new System.Drawing.Point(685, 0);
            this.BTN_SMSitem.MaxSize = new System.Drawing.Size(120, 26);
            this.BTN_SMSitem.MinSize = new System.Drawing.Size(120, 26);
            this.BTN_SMSitem.Name = "BTN_SMSitem";
            this.BTN_SMSitem.Size = new System.Drawing.Size(120, 28);
            this.BTN_SMSitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SMSitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SMSitem.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(805, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(146, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(146, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(207, 28);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CBO_CHARGE_DEPT_CDitem
            // 
            this.CBO_CHARGE_DEPT_CDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_CHARGE_DEPT_CDitem.Control = this.CBO_CHARGE_DEPT_CD;
            this.CBO_CHARGE_DEPT_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_CHARGE_DEPT_CDitem.CustomizationFormText = "test";
            this.CBO_CHARGE_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_CHARGE_DEPT_CDitem.MaxSize = new System.Drawing.Size(224, 28);
            this.CBO_CHARGE_DEPT_CDitem.MinSize = new System.Drawing.Size(224, 28);
            this.CBO_CHARGE_DEPT_CDitem.Name = "CBO_CHARGE_DEPT_CDitem";
            this.CBO_CHARGE_DEPT_CDitem.Size = new System.Drawing.Size(224, 28);
            this.CBO_CHARGE_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CHARGE_DEPT_CDitem.Text = "담당지점";
            this.CBO_CHARGE_DEPT_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_CHAGE_RESNO_CONTACT_DCitem
            // 
            this.TX_CHAGE_RESNO_CONTACT_DCitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Control = this.TX_CHAGE_RESNO_CONTACT_DC;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Location = new System.Drawing.Point(445, 0);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.MaxSize = new System.Drawing.Size(240, 26);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.MinSize = new System.Drawing.Size(240, 26);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Name = "TX_CHAGE_RESNO_CONTACT_DCitem";
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Size = new System.Drawing.Size(240, 28);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Text = "담당연락처";
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextSize = new System.Drawing.Size(60, 14);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextToControlDistance = 5;
            // 
            // CBO_STATUS_CDitem
            // 
            this.CBO_STATUS_CDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_STATUS_CDitem.Control = this.CBO_STATUS_CD;
            this.CBO_STATUS_CDitem.Location = new System.Drawing.Point(0, 28);
            this.CBO_STATUS_CDitem.MaxSize = new System.Drawing.Size(224, 24);
            this.CBO_STATUS_CDitem.MinSize = new System.Drawing.Size(224, 24);
            this.CBO_STATUS_CDitem.Name = "CBO_STATUS_CDitem";
            this.CBO_STATUS_CDitem.Size = new System.Drawing.Size(224, 26);
            this.CBO_STATUS_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_STATUS_CDitem.Text = "접수상태";
            this.CBO_STATUS_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_STATUS_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_UPDT_DTitem
            // 
            this.TX_UPDT_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_UPDT_DTitem.Control = this.TX_UPDT_DT;
            this.TX_UPDT_DTitem.Location = new System.Drawing.Point(224, 28);
            this.TX_UPDT_DTitem.MaxSize = new System.Drawing.Size(221, 26);
            this.TX_UPDT_DTitem.MinSize = new System.Drawing.Size(221, 26);
            this.TX_UPDT_DTitem.Name = "TX_UPDT_DTitem";
            this.TX_UPDT_DTitem.Size = new System.Drawing.Size(221, 26);
            this.TX_UPDT_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_UPDT_DTitem.Text = "수정일";
            this.TX_UPDT_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_UPDT_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_UPDT_DTitem.TextSize = new System.Drawing.Size(40, 14);
            this.TX_UPDT_DTitem.TextToControlDistance = 25;
            // 
            // TX_UPDT_USER_NMitem
            // 
            this.TX_UPDT_USER_NMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_UPDT_USER_NMitem.Control = this.TX_UPDT_USER_NM;
            this.TX_UPDT_USER_NMitem.Location = new System.Drawing.Point(445, 28);
            this.TX_UPDT_USER_NMitem.MaxSize = new System.Drawing.Size(146, 26);
            this.TX_UPDT_USER_NMitem.MinSize = new System.Drawing.Size(146, 26);
            this.TX_UPDT_USER_NMitem.Name = "TX_UPDT_USER_NMitem";
            this.TX_UPDT_USER_NMitem.Size = new System.Drawing.Size(146, 26);
            this.TX_UPDT_USER_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_UPDT_USER_NMitem.Text = "수정";
            this.TX_UPDT_USER_NMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_UPDT_USER_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_UPDT_USER_NMitem.TextSize = new System.Drawing.Size(40, 14);
            this.TX_UPDT_USER_NMitem.TextToControlDistance = 0;
            // 
            // REMINDER_CNTitem
            // 
            this.REMINDER_CNTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.REMINDER_CNTitem.Control = this.REMINDER_CNT;
            this.REMINDER_CNTitem.Location = new System.Drawing.Point(591, 28);
            this.REMINDER_CNTitem.MaxSize = new System.Drawing.Size(94, 26);
            this.REMINDER_CNTitem.MinSize = new System.Drawing.Size(94, 26);
            this.REMINDER_CNTitem.Name = "REMINDER_CNTitem";
            this.REMINDER_CNTitem.Size = new System.Drawing.Size(94, 26);
            this.REMINDER_CNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.REMINDER_CNTitem.Text = "독촉";
            this.REMINDER_CNTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.REMINDER_CNTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.REMINDER_CNTitem.TextSize = new System.Drawing.Size(40, 14);
            this.REMINDER_CNTitem.TextToControlDistance = 0;
            // 
            // BTN_REMINDER_CNTitem
            // 
            this.BTN_REMINDER_CNTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_REMINDER_CNTitem.Control = this.BTN_REMINDER_CNT;
            this.BTN_REMINDER_CNTitem.Location = new System.Drawing.Point(685, 28);
            this.BTN_REMINDER_CNTitem.MaxSize = new System.Drawing.Size(120, 26);
            this.BTN_REMINDER_CNTitem.MinSize = new System.Drawing.Size(120, 26);
            this.BTN_REMINDER_CNTitem.Name = "BTN_REMINDER_CNTitem";
            this.BTN_REMINDER_CNTitem.Size = new System.Drawing.Size(120, 26);
            this.BTN_REMINDER_CNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_REMINDER_CNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_REMINDER_CNTitem.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(805, 28);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(146, 0);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(146, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(207, 26);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1item
            // 
            this.groupControl1item.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl1item.CaptionImageOptions.SvgImage")));
            this.groupControl1item.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl1item.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupControl1item.ExpandButtonVisible = true;
            this.groupControl1item.ExpandOnDoubleClick = true;
			this.groupControl1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_CUST_NMitem,
            this.TX_CUST_PHONE1item,
            this.TX_CUST_PHONE2item,
            this.TX_ZIP_CDitem,
            this.TX_ADDRESS_DCitem,
            this.TX_ADDRESS_DETAIL_DCitem,
            this.emptySpaceItem6,
            this.emptySpaceItem9});
            this.groupControl1item.Location = new System.Drawing.Point(0, 0);
            this.groupControl1item.Name = "groupControl1item";
            this.groupControl1item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControl1item.Size = new System.Drawing.Size(1018, 75);
            this.groupControl1item.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControl1item.Text = "고객정보";
            // 
            // TX_CUST_NMitem
            // 
            this.TX_CUST_NMitem.Control = this.TX_CUST_NM;
            this.TX_CUST_NMitem.Location = new System.Drawing.Point(0, 0);
            this.TX_CUST_NMitem.MaxSize = new System.Drawing.Size(254, 24);
            this.TX_CUST_NMitem.MinSize = new System.Drawing.Size(254, 24);
            this.TX_CUST_NMitem.Name = "TX_CUST_NMitem";
            this.TX_CUST_NMitem.Size = new System.Drawing.Size(254, 24);
            this.TX_CUST_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_NMitem.Text = "고객명";
            this.TX_CUST_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_NMitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_CUST_PHONE1item
            // 
            this.TX_CUST_PHONE1item.Control = this.TX_CUST_PHONE1;
            this.TX_CUST_PHONE1item.Location = new System.Drawing.Point(254, 0);
            this.TX_CUST_PHONE1item.MaxSize = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE1item.MinSize = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE1item.Name = "TX_CUST_PHONE1item";
            this.TX_CUST_PHONE1item.Size = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE1item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1item.Text = "대표번호";
            this.TX_CUST_PHONE1item.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1item.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_CUST_PHONE2item
            // 
            this.TX_CUST_PHONE2item.Control = this.TX_CUST_PHONE2;
            this.TX_CUST_PHONE2item.Location = new System.Drawing.Point(484, 0);
            this.TX_CUST_PHONE2item.MaxSize = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE2item.MinSize = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE2item.Name = "TX_CUST_PHONE2item";
            this.TX_CUST_PHONE2item.Size = new System.Drawing.Size(230, 24);
            this.TX_CUST_PHONE2item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE2item.Text = "연락처";
            this.TX_CUST_PHONE2item.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE2item.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_ZIP_CDitem
            // 
            this.TX_ZIP_CDitem.Control = this.TX_ZIP_CD;
            this.TX_ZIP_CDitem.Location = new System.Drawing.Point(0, 24);
            this.TX_ZIP_CDitem.MaxSize = new System.Drawing.Size(153, 24);
            this.TX_ZIP_CDitem.MinSize = new System.Drawing.Size(153, 24);
            this.TX_ZIP_CDitem.Name = "TX_ZIP_CDitem";
            this.TX_ZIP_CDitem.Size = new System.Drawing.Size(153, 24);
            this.TX_ZIP_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ZIP_CDitem.Text = "주소";
            this.TX_ZIP_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ZIP_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_ADDRESS_DCitem
            // 
            this.TX_ADDRESS_DCitem.Control = this.TX_ADDRESS_DC;
            this.TX_ADDRESS_DCitem.Location = new System.Drawing.Point(153, 24);
            this.TX_ADDRESS_DCitem.MaxSize = new System.Drawing.Size(331, 24);
            this.TX_ADDRESS_DCitem.MinSize = new System.Drawing.Size(331, 24);
            this.TX_ADDRESS_DCitem.Name = "TX_ADDRESS_DCitem";
            this.TX_ADDRESS_DCitem.Size = new System.Drawing.Size(331, 24);
            this.TX_ADDRESS_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADDRESS_DCitem.TextSize = new System.Drawing.Size(0, 0);
            this.TX_ADDRESS_DCitem.TextVisible = false;
            // 
            // TX_ADDRESS_DETAIL_DCitem
            // 
            this.TX_ADDRESS_DETAIL_DCitem.Control = this.TX_ADDRESS_DETAIL_DC;
            this.TX_ADDRESS_DETAIL_DCitem.Location = new System.Drawing.Point(484, 24);
            this.TX_ADDRESS_DETAIL_DCitem.Name = "TX_ADDRESS_DETAIL_DCitem";
            this.TX_ADDRESS_DETAIL_DCitem.Size = new System.Drawing.Size(391, 24);
            this.TX_ADDRESS_DETAIL_DCitem.Text = "상세주소";
            this.TX_ADDRESS_DETAIL_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADDRESS_DETAIL_DCitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(714, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(298, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(875, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(137, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl2item
            // 
            this.groupControl2item.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl2item.CaptionImageOptions.SvgImage")));
            this.groupControl2item.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl2item.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupControl2item.ExpandButtonVisible = true;
            this.groupControl2item.ExpandOnDoubleClick = true;
            this.groupControl2item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_ITEMGRP_CDitem,
            this.TX_PUR_DT_DCitem,
            this.TX_PUR_LOC_DCitem,
            this.TX_ITEM_NMitem,
            this.TX_ITEM_CDitem,
            this.TX_ITEM_DCitem,
            this.emptySpaceItem8,
            this.TX_MUSANG_DCitem});
            this.groupControl2item.Location = new System.Drawing.Point(0, 75);
            this.groupControl2item.Name = "groupControl2item";
            this.groupControl2item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControl2item.Size = new System.Drawing.Size(1018, 75);
            this.groupControl2item.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControl2item.Text = "제품정보";
            // 
            // CBO_ITEMGRP_CDitem
            // 
            this.CBO_ITEMGRP_CDitem.Control = this.CBO_ITEMGRP_CD;
            this.CBO_ITEMGRP_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_ITEMGRP_CDitem.MaxSize = new System.Drawing.Size(252, 24);
            this.CBO_ITEMGRP_CDitem.MinSize = new System.Drawing.Size(252, 24);
            this.CBO_ITEMGRP_CDitem.Name = "CBO_ITEMGRP_CDitem";
            this.CBO_ITEMGRP_CDitem.Size = new System.Drawing.Size(252, 24);
            this.CBO_ITEMGRP_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRP_CDitem.Text = "제품군";
            this.CBO_ITEMGRP_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_ITEMGRP_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_PUR_DT_DCitem
            // 
            this.TX_PUR_DT_DCitem.Control = this.TX_PUR_DT_DC;
            this.TX_PUR_DT_DCitem.Location = new System.Drawing.Point(252, 0);
            this.TX_PUR_DT_DCitem.MaxSize = new System.Drawing.Size(209, 24);
            this.TX_PUR_DT_DCitem.MinSize = new System.Drawing.Size(209, 24);
            this.TX_PUR_DT_DCitem.Name = "TX_PUR_DT_DCitem";
            this.TX_PUR_DT_DCitem.Size = new System.Drawing.Size(209, 24);
            this.TX_PUR_DT_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_PUR_DT_DCitem.Text = "구매일";
            this.TX_PUR_DT_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_PUR_DT_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_PUR_DT_DCitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_PUR_DT_DCitem.TextToControlDistance = 5;
            // 
            // TX_PUR_LOC_DCitem
            // 
            this.TX_PUR_LOC_DCitem.Control = this.TX_PUR_LOC_DC;
            this.TX_PUR_LOC_DCitem.Location = new System.Drawing.Point(461, 0);
            this.TX_PUR_LOC_DCitem.MaxSize = new System.Drawing.Size(256, 24);
            this.TX_PUR_LOC_DCitem.MinSize = new System.Drawing.Size(256, 24);
            this.TX_PUR_LOC_DCitem.Name = "TX_PUR_LOC_DCitem";
            this.TX_PUR_LOC_DCitem.Size = new System.Drawing.Size(256, 24);
            this.TX_PUR_LOC_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_PUR_LOC_DCitem.Text = "구매장소";
            this.TX_PUR_LOC_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_PUR_LOC_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_PUR_LOC_DCitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_PUR_LOC_DCitem.TextToControlDistance = 5;
            // 
            // TX_ITEM_NMitem
            // 
            this.TX_ITEM_NMitem.Control = this.TX_ITEM_NM;
            this.TX_ITEM_NMitem.Location = new System.Drawing.Point(0, 24);
            this.TX_ITEM_NMitem.MaxSize = new System.Drawing.Size(252, 24);
            this.TX_ITEM_NMitem.MinSize = new System.Drawing.Size(252, 24);
            this.TX_ITEM_NMitem.Name = "TX_ITEM_NMitem";
            this.TX_ITEM_NMitem.Size = new System.Drawing.Size(252, 24);
            this.TX_ITEM_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ITEM_NMitem.Text = "모델명";
            this.TX_ITEM_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ITEM_NMitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_ITEM_CDitem
            // 
            this.TX_ITEM_CDitem.Control = this.TX_ITEM_CD;
            this.TX_ITEM_CDitem.Location = new System.Drawing.Point(252, 24);
            this.TX_ITEM_CDitem.MaxSize = new System.Drawing.Size(209, 24);
            this.TX_ITEM_CDitem.MinSize = new System.Drawing.Size(209, 24);
            this.TX_ITEM_CDitem.Name = "TX_ITEM_CDitem";
            this.TX_ITEM_CDitem.Size = new System.Drawing.Size(209, 24);
            this.TX_ITEM_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ITEM_CDitem.Text = "품번";
            this.TX_ITEM_CDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_ITEM_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ITEM_CDitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_ITEM_CDitem.TextToControlDistance = 5;
            // 
            // TX_ITEM_DCitem
            // 
            this.TX_ITEM_DCitem.Control = this.TX_ITEM_DC;
            this.TX_ITEM_DCitem.Location = new System.Drawing.Point(461, 24);
            this.TX_ITEM_DCitem.MaxSize = new System.Drawing.Size(256, 24);
            this.TX_ITEM_DCitem.MinSize = new System.Drawing.Size(256, 24);
            this.TX_ITEM_DCitem.Name = "TX_ITEM_DCitem";
            this.TX_ITEM_DCitem.Size = new System.Drawing.Size(256, 24);
            this.TX_ITEM_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ITEM_DCitem.Text = "규격";
            this.TX_ITEM_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_ITEM_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ITEM_DCitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_ITEM_DCitem.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(941, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(71, 48);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_MUSANG_DCitem
            // 
            this.TX_MUSANG_DCitem.Control = this.TX_MUSANG_DC;
            this.TX_MUSANG_DCitem.Location = new System.Drawing.Point(717, 0);
            this.TX_MUSANG_DCitem.MaxSize = new System.Drawing.Size(224, 24);
            this.TX_MUSANG_DCitem.MinSize = new System.Drawing.Size(224, 24);
            this.TX_MUSANG_DCitem.Name = "TX_MUSANG_DCitem";
            this.TX_MUSANG_DCitem.Size = new System.Drawing.Size(224, 48);
            this.TX_MUSANG_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_MUSANG_DCitem.Text = "무상기간";
            this.TX_MUSANG_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_MUSANG_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_MUSANG_DCitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_MUSANG_DCitem.TextToControlDistance = 5;
            // 
            // groupControl4item
            // 
            this.groupControl4item.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl4item.CaptionImageOptions.SvgImage")));
            this.groupControl4item.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl4item.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupControl4item.ExpandButtonVisible = true;
            this.groupControl4item.ExpandOnDoubleClick = true;
            this.groupControl4item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_RCP_NBitem,
            this.TX_INSRT_USER_NMitem,
            this.CBO_YUMUSANG_CDitem,
            this.DTP_RCP_DTitem,
            this.TX_RCP_HHMMitem,
            this.TX_CHARGE_RESNO_DCitem,
            this.CBO_METHOD_L_CDitem,
            this.CBO_METHOD_M_CDitem,
            this.CBO_METHOD_S_CDitem,
            this.LBL_TECHitem,
            this.layoutControlItem22,
            this.emptySpaceItem13,
            this.CHK_URGENT_YNitem,
            this.layoutGroupShipType,
            this.emptySpaceItem10});
            this.groupControl4item.Location = new System.Drawing.Point(0, 296);
            this.groupControl4item.Name = "groupControl4item";
            this.groupControl4item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupControl4item.Size = new System.Drawing.Size(1018, 123);
            this.groupControl4item.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupControl4item.Text = "접수정보";
            // 
            // TX_RCP_NBitem
            // 
            this.TX_RCP_NBitem.Control = this.TX_RCP_NB;
            this.TX_RCP_NBitem.Location = new System.Drawing.Point(0, 0);
            this.TX_RCP_NBitem.MaxSize = new System.Drawing.Size(224, 24);
            this.TX_RCP_NBitem.MinSize = new System.Drawing.Size(224, 24);
            this.TX_RCP_NBitem.Name = "TX_RCP_NBitem";
            this.TX_RCP_NBitem.Size = new System.Drawing.Size(224, 24);
            this.TX_RCP_NBitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_NBitem.Text = "접수번호";
            this.TX_RCP_NBitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_NBitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // TX_INSRT_USER_NMitem
            // 
            this.TX_INSRT_USER_NMitem.Control = this.TX_INSRT_USER_NM;
            this.TX_INSRT_USER_NMitem.Location = new System.Drawing.Point(580, 0);
            this.TX_INSRT_USER_NMitem.MaxSize = new System.Drawing.Size(191, 24);
            this.TX_INSRT_USER_NMitem.MinSize = new System.Drawing.Size(191, 24);
            this.TX_INSRT_USER_NMitem.Name = "TX_INSRT_USER_NMitem";
            this.TX_INSRT_USER_NMitem.Size = new System.Drawing.Size(191, 24);
            this.TX_INSRT_USER_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_INSRT_USER_NMitem.Text = "접수자";
            this.TX_INSRT_USER_NMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_INSRT_USER_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_INSRT_USER_NMitem.TextSize = new System.Drawing.Size(40, 14);
            this.TX_INSRT_USER_NMitem.TextToControlDistance = 5;
            // 
            // CBO_YUMUSANG_CDitem
            // 
            this.CBO_YUMUSANG_CDitem.Control = this.CBO_YUMUSANG_CD;
            this.CBO_YUMUSANG_CDitem.Location = new System.Drawing.Point(0, 72);
            this.CBO_YUMUSANG_CDitem.MaxSize = new System.Drawing.Size(224, 24);
            this.CBO_YUMUSANG_CDitem.MinSize = new System.Drawing.Size(224, 24);
            this.CBO_YUMUSANG_CDitem.Name = "CBO_YUMUSANG_CDitem";
            this.CBO_YUMUSANG_CDitem.Size = new System.Drawing.Size(224, 24);
            this.CBO_YUMUSANG_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_YUMUSANG_CDitem.Text = "유/무상";
            this.CBO_YUMUSANG_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_YUMUSANG_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // DTP_RCP_DTitem
            // 
            this.DTP_RCP_DTitem.Control = this.DTP_RCP_DT;
            this.DTP_RCP_DTitem.Location = new System.Drawing.Point(224, 0);
            this.DTP_RCP_DTitem.Name = "DTP_RCP_DTitem";
            this.DTP_RCP_DTitem.Size = new System.Drawing.Size(199, 24);
            this.DTP_RCP_DTitem.Text = "접수일";
            this.DTP_RCP_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_RCP_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_RCP_DTitem.TextSize = new System.Drawing.Size(64, 14);
            this.DTP_RCP_DTitem.TextToControlDistance = 0;
            // 
            // TX_RCP_HHMMitem
            // 
            this.TX_RCP_HHMMitem.Control = this.TX_RCP_HHMM;
            this.TX_RCP_HHMMitem.Location = new System.Drawing.Point(423, 0);
            this.TX_RCP_HHMMitem.MinSize = new System.Drawing.Size(130, 24);
            this.TX_RCP_HHMMitem.Name = "TX_RCP_HHMMitem";
            this.TX_RCP_HHMMitem.Size = new System.Drawing.Size(157, 24);
            this.TX_RCP_HHMMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_HHMMitem.Text = "접수시간";
            this.TX_RCP_HHMMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_RCP_HHMMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_HHMMitem.TextSize = new System.Drawing.Size(40, 14);
            this.TX_RCP_HHMMitem.TextToControlDistance = 10;
            // 
            // TX_CHARGE_RESNO_DCitem
            // 
            this.TX_CHARGE_RESNO_DCitem.Control = this.TX_CHARGE_RESNO_DC;
            this.TX_CHARGE_RESNO_DCitem.Location = new System.Drawing.Point(224, 72);
            this.TX_CHARGE_RESNO_DCitem.Name = "TX_CHARGE_RESNO_DCitem";
            this.TX_CHARGE_RESNO_DCitem.Size = new System.Drawing.Size(788, 24);
            this.TX_CHARGE_RESNO_DCitem.Text = "엔지니어 메모";
            this.TX_CHARGE_RESNO_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CHARGE_RESNO_DCitem.TextSize = new System.Drawing.Size(69, 14);
            this.TX_CHARGE_RESNO_DCitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // CBO_METHOD_L_CDitem
            // 
            this.CBO_METHOD_L_CDitem.Control = this.CBO_METHOD_L_CD;
            this.CBO_METHOD_L_CDitem.Location = new System.Drawing.Point(0, 24);
            this.CBO_METHOD_L_CDitem.Name = "CBO_METHOD_L_CDitem";
            this.CBO_METHOD_L_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.CBO_METHOD_L_CDitem.Size = new System.Drawing.Size(260, 24);
            this.CBO_METHOD_L_CDitem.Text = "접수방법";
            this.CBO_METHOD_L_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_METHOD_L_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // CBO_METHOD_M_CDitem
            // 
            this.CBO_METHOD_M_CDitem.Control = this.CBO_METHOD_M_CD;
            this.CBO_METHOD_M_CDitem.Location = new System.Drawing.Point(260, 24);
            this.CBO_METHOD_M_CDitem.Name = "CBO_METHOD_M_CDitem";
            this.CBO_METHOD_M_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.CBO_METHOD_M_CDitem.Size = new System.Drawing.Size(173, 24);
            this.CBO_METHOD_M_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_METHOD_M_CDitem.TextVisible = false;
            // 
            // CBO_METHOD_S_CDitem
            // 
            this.CBO_METHOD_S_CDitem.Control = this.CBO_METHOD_S_CD;
            this.CBO_METHOD_S_CDitem.Location = new System.Drawing.Point(433, 24);
            this.CBO_METHOD_S_CDitem.Name = "CBO_METHOD_S_CDitem";
            this.CBO_METHOD_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.CBO_METHOD_S_CDitem.Size = new System.Drawing.Size(171, 24);
            this.CBO_METHOD_S_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_METHOD_S_CDitem.TextVisible = false;
            // 
            // LBL_TECHitem
            // 
            this.LBL_TECHitem.Control = this.LBL_TECH;
            this.LBL_TECHitem.Location = new System.Drawing.Point(604, 24);
            this.LBL_TECHitem.MinSize = new System.Drawing.Size(44, 18);
            this.LBL_TECHitem.Name = "LBL_TECHitem";
            this.LBL_TECHitem.Size = new System.Drawing.Size(53, 24);
            this.LBL_TECHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LBL_TECHitem.TextSize = new System.Drawing.Size(0, 0);
            this.LBL_TECHitem.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem22.Control = this.TCHK_HQHELP_YN;
            this.layoutControlItem22.Location = new System.Drawing.Point(657, 24);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(110, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(110, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem22.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(771, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(241, 24);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CHK_URGENT_YNitem
            // 
            this.CHK_URGENT_YNitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK_URGENT_YNitem.Control = this.CHK_URGENT_YN;
            this.CHK_URGENT_YNitem.Location = new System.Drawing.Point(767, 24);
            this.CHK_URGENT_YNitem.MaxSize = new System.Drawing.Size(106, 24);
            this.CHK_URGENT_YNitem.MinSize = new System.Drawing.Size(106, 24);
            this.CHK_URGENT_YNitem.Name = "CHK_URGENT_YNitem";
            this.CHK_URGENT_YNitem.Size = new System.Drawing.Size(106, 24);
            this.CHK_URGENT_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CHK_URGENT_YNitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_URGENT_YNitem.TextVisible = false;
            // 
            // layoutGroupShipType
            // 
            this.layoutGroupShipType.GroupBordersVisible = false;
            this.layoutGroupShipType.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_TYPE_L_CDitem,
            this.CBO_TYPE_M_CDitem,
            this.CBO_TYPE_S_CDitem,
            this.CBO_OPER_YUMUSANGitem,
            this.emptySpaceItem11});
            this.layoutGroupShipType.Location = new System.Drawing.Point(0, 48);
            this.layoutGroupShipType.Name = "layoutGroupShipType";
            this.layoutGroupShipType.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupShipType.Size = new System.Drawing.Size(1012, 24);
            this.layoutGroupShipType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // CBO_TYPE_L_CDitem
            // 
            this.CBO_TYPE_L_CDitem.Control = this.CBO_TYPE_L_CD;
            this.CBO_TYPE_L_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_TYPE_L_CDitem.Name = "CBO_TYPE_L_CDitem";
            this.CBO_TYPE_L_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            this.CBO_TYPE_L_CDitem.Size = new System.Drawing.Size(260, 24);
            this.CBO_TYPE_L_CDitem.Text = "납품처";
            this.CBO_TYPE_L_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_TYPE_L_CDitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // CBO_TYPE_M_CDitem
            // 
            this.CBO_TYPE_M_CDitem.Control = this.CBO_TYPE_M_CD;
            this.CBO_TYPE_M_CDitem.Location = new System.Drawing.Point(260, 0);
            this.CBO_TYPE_M_CDitem.Name = "CBO_TYPE_M_CDitem";
            this.CBO_TYPE_M_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.CBO_TYPE_M_CDitem.Size = new System.Drawing.Size(173, 24);
            this.CBO_TYPE_M_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_TYPE_M_CDitem.TextVisible = false;
            // 
            // CBO_TYPE_S_CDitem
            // 
            this.CBO_TYPE_S_CDitem.Control = this.CBO_TYPE_S_CD;
            this.CBO_TYPE_S_CDitem.Location = new System.Drawing.Point(433, 0);
            this.CBO_TYPE_S_CDitem.Name = "CBO_TYPE_S_CDitem";
            this.CBO_TYPE_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.CBO_TYPE_S_CDitem.Size = new System.Drawing.Size(171, 24);
            this.CBO_TYPE_S_CDitem.Text = "test";
            this.CBO_TYPE_S_CDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.CBO_TYPE_S_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_TYPE_S_CDitem.TextToControlDistance = 0;
            this.CBO_TYPE_S_CDitem.TextVisible = false;
            // 
            // CBO_OPER_YUMUSANGitem
            // 
            this.CBO_OPER_YUMUSANGitem.Control = this.CBO_OPER_YUMUSANG;
            this.CBO_OPER_YUMUSANGitem.Location = new System.Drawing.Point(604, 0);
            this.CBO_OPER_YUMUSANGitem.MaxSize = new System.Drawing.Size(244, 24);
            this.CBO_OPER_YUMUSANGitem.MinSize = new System.Drawing.Size(244, 24);
            this.CBO_OPER_YUMUSANGitem.Name = "CBO_OPER_YUMUSANGitem";
            this.CBO_OPER_YUMUSANGitem.Size = new System.Drawing.Size(244, 24);
            this.CBO_OPER_YUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_OPER_YUMUSANGitem.Text = "납품처 유/무상";
            this.CBO_OPER_YUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_OPER_YUMUSANGitem.TextSize = new System.Drawing.Size(69, 14);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(848, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(164, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(873, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(139, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl3item
            // 
            this.groupControl3item.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl3item.CaptionImageOptions.SvgImage")));
            this.groupControl3item.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl3item.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupControl3item.ExpandButtonVisible = true;
            this.groupControl3item.ExpandOnDoubleClick = true;
            this.groupControl3item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_SYMPTOM_M_CDitem,
            this.TX_DETAIL_DCitem,
            this.TX_REMARK_DCitem,
            this.CBO_SYMPTOM_S_CDitem,
            this.CBO_SYMPTOM_SS_CDitem,
            this.CBO_SYMPTOM_L_CDitem,
            this.layoutControlItem24,
            this.emptySpaceItem4,
            this.SVG_IMAGE_BOX});
            this.groupControl3item.Location = new System.Drawing.Point(0, 150);
            this.groupControl3item.Name = "groupControl3item";
            this.groupControl3item.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        }
    }
}
