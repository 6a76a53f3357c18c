using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;

using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Security.Policy;

using System.Reflection.Emit;
using System.Windows.Forms;
using System.Drawing.Printing;


using DevExpress.Charts.Native;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraExport;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using static DevExpress.Drawing.Printing.Internal.DXPaperKind;




using RestSharp;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static DevExpress.XtraPrinting.Native.DrawTextInfo;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sets up the request editors and the root layout group. CBO_CHARGE_RESNO and
        /// CBO_CHARGE_DEPT_CD share CBO_CHARGE_EditValueChanged, so a change in either one runs the
        /// same handler. REMINDER_CNT starts at 0 and its editor caps it at 10.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_NEW));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

            // 
            // CBO_CHARGE_RESNO
            // 
            this.CBO_CHARGE_RESNO.Properties.ValueMember = "Value";
            this.CBO_CHARGE_RESNO.Size = new System.Drawing.Size(152, 20);
            this.CBO_CHARGE_RESNO.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_CHARGE_RESNO.TabIndex = 683;
            this.CBO_CHARGE_RESNO.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            this.CBO_CHARGE_RESNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_CHARGE_RESNO_KeyDown);
            this.CBO_CHARGE_RESNO.Leave += new System.EventHandler(this.CBO_CHARGE_RESNO_Leave);
            // 
            // TX_CHAGE_RESNO_CONTACT_DC
            // 
            this.TX_CHAGE_RESNO_CONTACT_DC.Location = new System.Drawing.Point(515, 447);
            this.TX_CHAGE_RESNO_CONTACT_DC.Name = "TX_CHAGE_RESNO_CONTACT_DC";
            this.TX_CHAGE_RESNO_CONTACT_DC.Size = new System.Drawing.Size(171, 20);
            this.TX_CHAGE_RESNO_CONTACT_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_CHAGE_RESNO_CONTACT_DC.TabIndex = 684;
            // 
            // CBO_STATUS_CD
            // 
            this.CBO_STATUS_CD.Location = new System.Drawing.Point(86, 474);
            this.CBO_STATUS_CD.Name = "CBO_STATUS_CD";
            this.CBO_STATUS_CD.Properties.AllowMouseWheel = false;
            this.CBO_STATUS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STATUS_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_STATUS_CD.Properties.DisplayMember = "Text";
            this.CBO_STATUS_CD.Properties.NullText = "";
            this.CBO_STATUS_CD.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD.Size = new System.Drawing.Size(139, 20);
            this.CBO_STATUS_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_STATUS_CD.TabIndex = 685;
            this.CBO_STATUS_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // TX_UPDT_USER_NM
            // 
            this.TX_UPDT_USER_NM.Location = new System.Drawing.Point(490, 474);
            this.TX_UPDT_USER_NM.Name = "TX_UPDT_USER_NM";
            this.TX_UPDT_USER_NM.Properties.ReadOnly = true;
            this.TX_UPDT_USER_NM.Properties.UseReadOnlyAppearance = false;
            this.TX_UPDT_USER_NM.Size = new System.Drawing.Size(102, 20);
            this.TX_UPDT_USER_NM.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_UPDT_USER_NM.TabIndex = 691;
            // 
            // TX_UPDT_DT
            // 
            this.TX_UPDT_DT.Location = new System.Drawing.Point(294, 474);
            this.TX_UPDT_DT.Name = "TX_UPDT_DT";
            this.TX_UPDT_DT.Properties.ReadOnly = true;
            this.TX_UPDT_DT.Properties.UseReadOnlyAppearance = false;
            this.TX_UPDT_DT.Size = new System.Drawing.Size(152, 20);
            this.TX_UPDT_DT.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_UPDT_DT.TabIndex = 690;
            // 
            // REMINDER_CNT
            // 
            this.REMINDER_CNT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.REMINDER_CNT.Location = new System.Drawing.Point(636, 474);
            this.REMINDER_CNT.Name = "REMINDER_CNT";
            this.REMINDER_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.REMINDER_CNT.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.REMINDER_CNT.Size = new System.Drawing.Size(50, 20);
            this.REMINDER_CNT.StyleController = this.AS_MAIN_LAYOUT;
            this.REMINDER_CNT.TabIndex = 688;
            this.REMINDER_CNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.REMINDER_CNT_KeyPress);
            // 
            // BTN_SMS
            // 
            this.BTN_SMS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SMS.ImageOptions.SvgImage")));
            this.BTN_SMS.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SMS.Location = new System.Drawing.Point(690, 446);
            this.BTN_SMS.Name = "BTN_SMS";
            this.BTN_SMS.Size = new System.Drawing.Size(116, 22);
            this.BTN_SMS.StyleController = this.AS_MAIN_LAYOUT;
            this.BTN_SMS.TabIndex = 687;
            this.BTN_SMS.Text = "SMS";
            this.BTN_SMS.Click += new System.EventHandler(this.BTN_SMS_Click);
            // 
            // BTN_REMINDER_CNT
            // 
            this.BTN_REMINDER_CNT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_REMINDER_CNT.ImageOptions.SvgImage")));
            this.BTN_REMINDER_CNT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_REMINDER_CNT.Location = new System.Drawing.Point(690, 473);
            this.BTN_REMINDER_CNT.Name = "BTN_REMINDER_CNT";
            this.BTN_REMINDER_CNT.Size = new System.Drawing.Size(116, 22);
            this.BTN_REMINDER_CNT.StyleController = this.AS_MAIN_LAYOUT;
            this.BTN_REMINDER_CNT.TabIndex = 689;
            this.BTN_REMINDER_CNT.Text = "독촉";
            this.BTN_REMINDER_CNT.Click += new System.EventHandler(this.BTN_REMINDER_CNT_Click);
            // 
            // TX_CUST_NM
            // 
            this.TX_CUST_NM.EditValue = "";
            this.TX_CUST_NM.Location = new System.Drawing.Point(86, 26);
            this.TX_CUST_NM.Name = "TX_CUST_NM";
            this.TX_CUST_NM.Size = new System.Drawing.Size(169, 20);
            this.TX_CUST_NM.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_CUST_NM.TabIndex = 651;
            this.TX_CUST_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_KeyDown);
            // 
            // TX_CUST_PHONE1
            // 
            this.TX_CUST_PHONE1.Location = new System.Drawing.Point(340, 26);
            this.TX_CUST_PHONE1.Name = "TX_CUST_PHONE1";
            this.TX_CUST_PHONE1.Size = new System.Drawing.Size(145, 20);
            this.TX_CUST_PHONE1.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_CUST_PHONE1.TabIndex = 652;
            this.TX_CUST_PHONE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TX_CUST_PHONE_PreviewKeyDown);
            // 
            // TX_CUST_PHONE2
            // 
            this.TX_CUST_PHONE2.Location = new System.Drawing.Point(570, 26);
            this.TX_CUST_PHONE2.Name = "TX_CUST_PHONE2";
            this.TX_CUST_PHONE2.Size = new System.Drawing.Size(145, 20);
            this.TX_CUST_PHONE2.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_CUST_PHONE2.TabIndex = 653;
            this.TX_CUST_PHONE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TX_CUST_PHONE_PreviewKeyDown);
            // 
            // TX_ZIP_CD
            // 
            this.TX_ZIP_CD.Location = new System.Drawing.Point(86, 50);
            this.TX_ZIP_CD.Name = "TX_ZIP_CD";
            this.TX_ZIP_CD.Size = new System.Drawing.Size(68, 20);
            this.TX_ZIP_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ZIP_CD.TabIndex = 654;
            // 
            // TX_ADDRESS_DETAIL_DC
            // 
            this.TX_ADDRESS_DETAIL_DC.Location = new System.Drawing.Point(570, 50);
            this.TX_ADDRESS_DETAIL_DC.Name = "TX_ADDRESS_DETAIL_DC";
            this.TX_ADDRESS_DETAIL_DC.Size = new System.Drawing.Size(306, 20);
            this.TX_ADDRESS_DETAIL_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ADDRESS_DETAIL_DC.TabIndex = 656;
            this.TX_ADDRESS_DETAIL_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADDRESS_DETAIL_DC_KeyDown);
            // 
            // TX_ADDRESS_DC
            // 
            this.TX_ADDRESS_DC.Location = new System.Drawing.Point(158, 50);
            this.TX_ADDRESS_DC.Name = "TX_ADDRESS_DC";
            this.TX_ADDRESS_DC.Size = new System.Drawing.Size(327, 20);
            this.TX_ADDRESS_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ADDRESS_DC.TabIndex = 655;
            this.TX_ADDRESS_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADDRESS_DC_KeyDown);
            // 
            // CBO_ITEMGRP_CD
            // 
            this.CBO_ITEMGRP_CD.Location = new System.Drawing.Point(86, 101);
            this.CBO_ITEMGRP_CD.Name = "CBO_ITEMGRP_CD";
            this.CBO_ITEMGRP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_CD.Properties.ReadOnly = true;
            this.CBO_ITEMGRP_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_CD.Size = new System.Drawing.Size(167, 20);
            this.CBO_ITEMGRP_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_ITEMGRP_CD.TabIndex = 657;
            this.CBO_ITEMGRP_CD.EditValueChanged += new System.EventHandler(this.CBO_ITEMGRP_CD_EditValueChanged);
            // 
            // TX_PUR_DT_DC
            // 
            this.TX_PUR_DT_DC.EditValue = "";
            this.TX_PUR_DT_DC.Location = new System.Drawing.Point(312, 101);
            this.TX_PUR_DT_DC.Name = "TX_PUR_DT_DC";
            this.TX_PUR_DT_DC.Size = new System.Drawing.Size(150, 20);
            this.TX_PUR_DT_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_PUR_DT_DC.TabIndex = 658;
            this.TX_PUR_DT_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_PUR_DT_DC_KeyDown);
            this.TX_PUR_DT_DC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_PUR_DT_DC_KeyPress);
            this.TX_PUR_DT_DC.Leave += new System.EventHandler(this.TX_PUR_DT_DC_Leave);
            // 
            // TX_PUR_LOC_DC
            // 
            this.TX_PUR_LOC_DC.Location = new System.Drawing.Point(521, 101);
            this.TX_PUR_LOC_DC.Name = "TX_PUR_LOC_DC";
            this.TX_PUR_LOC_DC.Size = new System.Drawing.Size(197, 20);
            this.TX_PUR_LOC_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_PUR_LOC_DC.TabIndex = 659;
            // 
            // TX_ITEM_NM
            // 
            this.TX_ITEM_NM.EditValue = "";
            this.TX_ITEM_NM.Location = new System.Drawing.Point(86, 125);
            this.TX_ITEM_NM.Name = "TX_ITEM_NM";
            this.TX_ITEM_NM.Size = new System.Drawing.Size(167, 20);
            this.TX_ITEM_NM.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ITEM_NM.TabIndex = 660;
            this.TX_ITEM_NM.Click += new System.EventHandler(this.TX_ITEM_NM_Click);
            this.TX_ITEM_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_NM_KeyDown);
            // 
            // TX_ITEM_CD
            // 
            this.TX_ITEM_CD.EditValue = "";
            this.TX_ITEM_CD.Location = new System.Drawing.Point(312, 125);
            this.TX_ITEM_CD.Name = "TX_ITEM_CD";
            this.TX_ITEM_CD.Size = new System.Drawing.Size(150, 20);
            this.TX_ITEM_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ITEM_CD.TabIndex = 661;
            this.TX_ITEM_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_CD_KeyDown);
            // 
            // TX_ITEM_DC
            // 
            this.TX_ITEM_DC.Location = new System.Drawing.Point(521, 125);
            this.TX_ITEM_DC.Name = "TX_ITEM_DC";
            this.TX_ITEM_DC.Size = new System.Drawing.Size(197, 20);
            this.TX_ITEM_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_ITEM_DC.TabIndex = 662;
            this.TX_ITEM_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_DC_KeyDown);
            // 
            // TX_RCP_NB
            // 
            this.TX_RCP_NB.Location = new System.Drawing.Point(86, 322);
            this.TX_RCP_NB.Name = "TX_RCP_NB";
            this.TX_RCP_NB.Properties.ReadOnly = true;
            this.TX_RCP_NB.Size = new System.Drawing.Size(139, 20);
            this.TX_RCP_NB.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_RCP_NB.TabIndex = 668;
            // 
            // DTP_RCP_DT
            // 
            this.DTP_RCP_DT.EditValue = null;
            this.DTP_RCP_DT.Enabled = false;
            this.DTP_RCP_DT.Location = new System.Drawing.Point(293, 322);
            this.DTP_RCP_DT.Name = "DTP_RCP_DT";
            this.DTP_RCP_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.ReadOnly = true;
            this.DTP_RCP_DT.Size = new System.Drawing.Size(131, 20);
            this.DTP_RCP_DT.StyleController = this.AS_MAIN_LAYOUT;
            this.DTP_RCP_DT.TabIndex = 669;
            // 
            // TX_RCP_HHMM
            // 
            this.TX_RCP_HHMM.EditValue = new System.DateTime(2025, 9, 30, 0, 0, 0, 0);
            this.TX_RCP_HHMM.Enabled = false;
            this.TX_RCP_HHMM.Location = new System.Drawing.Point(478, 322);
            this.TX_RCP_HHMM.Name = "TX_RCP_HHMM";
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.EditFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.ReadOnly = true;
            this.TX_RCP_HHMM.Properties.UseMaskAsDisplayFormat = true;
            this.TX_RCP_HHMM.Size = new System.Drawing.Size(103, 20);
            this.TX_RCP_HHMM.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_RCP_HHMM.TabIndex = 670;
            // 
            // TX_INSRT_USER_NM
            // 
            this.TX_INSRT_USER_NM.Location = new System.Drawing.Point(630, 322);
            this.TX_INSRT_USER_NM.Name = "TX_INSRT_USER_NM";
            this.TX_INSRT_USER_NM.Size = new System.Drawing.Size(142, 20);
            this.TX_INSRT_USER_NM.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_INSRT_USER_NM.TabIndex = 671;
            // 
            // CBO_METHOD_L_CD
            // 
            this.CBO_METHOD_L_CD.Location = new System.Drawing.Point(86, 346);
            this.CBO_METHOD_L_CD.Name = "CBO_METHOD_L_CD";
            this.CBO_METHOD_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_METHOD_L_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_L_CD.Properties.NullText = "";
            this.CBO_METHOD_L_CD.Properties.ReadOnly = true;
            this.CBO_METHOD_L_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_L_CD.Size = new System.Drawing.Size(172, 20);
            this.CBO_METHOD_L_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_METHOD_L_CD.TabIndex = 672;
            this.CBO_METHOD_L_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_L_CD_EditValueChanged);
            this.CBO_METHOD_L_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_TYPE_L_CD
            // 
            this.CBO_TYPE_L_CD.Location = new System.Drawing.Point(86, 370);
            this.CBO_TYPE_L_CD.Name = "CBO_TYPE_L_CD";
            this.CBO_TYPE_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_TYPE_L_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_L_CD.Properties.NullText = "";
            this.CBO_TYPE_L_CD.Properties.ReadOnly = true;
            this.CBO_TYPE_L_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_L_CD.Size = new System.Drawing.Size(172, 20);
            this.CBO_TYPE_L_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_TYPE_L_CD.TabIndex = 675;
            this.CBO_TYPE_L_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_L_CD_EditValueChanged);
            this.CBO_TYPE_L_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_OPER_YUMUSANG
            // 
            this.CBO_OPER_YUMUSANG.Location = new System.Drawing.Point(690, 370);
            this.CBO_OPER_YUMUSANG.Name = "CBO_OPER_YUMUSANG";
            this.CBO_OPER_YUMUSANG.Properties.AllowMouseWheel = false;
            this.CBO_OPER_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_OPER_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_OPER_YUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_OPER_YUMUSANG.Properties.DisplayMember = "Text";
            this.CBO_OPER_YUMUSANG.Properties.NullText = "";
            this.CBO_OPER_YUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_OPER_YUMUSANG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_OPER_YUMUSANG.Properties.ValueMember = "Value";
            this.CBO_OPER_YUMUSANG.Size = new System.Drawing.Size(159, 20);
            this.CBO_OPER_YUMUSANG.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_OPER_YUMUSANG.TabIndex = 678;
            this.CBO_OPER_YUMUSANG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // TX_CHARGE_RESNO_DC
            // 
            this.TX_CHARGE_RESNO_DC.Location = new System.Drawing.Point(310, 394);
            this.TX_CHARGE_RESNO_DC.Name = "TX_CHARGE_RESNO_DC";
            this.TX_CHARGE_RESNO_DC.Size = new System.Drawing.Size(703, 20);
            this.TX_CHARGE_RESNO_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_CHARGE_RESNO_DC.TabIndex = 681;
            this.TX_CHARGE_RESNO_DC.Visible = false;
            // 
            // TX_MUSANG_DC
            // 
            this.TX_MUSANG_DC.Location = new System.Drawing.Point(777, 101);
            this.TX_MUSANG_DC.Name = "TX_MUSANG_DC";
            this.TX_MUSANG_DC.Size = new System.Drawing.Size(165, 20);
            this.TX_MUSANG_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_MUSANG_DC.TabIndex = 680;
            // 
            // CBO_YUMUSANG_CD
            // 
            this.CBO_YUMUSANG_CD.Location = new System.Drawing.Point(86, 394);
            this.CBO_YUMUSANG_CD.Name = "CBO_YUMUSANG_CD";
            this.CBO_YUMUSANG_CD.Properties.AllowMouseWheel = false;
            this.CBO_YUMUSANG_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_YUMUSANG_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_YUMUSANG_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_YUMUSANG_CD.Properties.DisplayMember = "Text";
            this.CBO_YUMUSANG_CD.Properties.NullText = "";
            this.CBO_YUMUSANG_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_YUMUSANG_CD.Properties.ValueMember = "Value";
            this.CBO_YUMUSANG_CD.Size = new System.Drawing.Size(139, 20);
            this.CBO_YUMUSANG_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_YUMUSANG_CD.TabIndex = 679;
            this.CBO_YUMUSANG_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // LBL_TECH
            // 
            this.LBL_TECH.Location = new System.Drawing.Point(609, 346);
            this.LBL_TECH.Name = "LBL_TECH";
            this.LBL_TECH.Size = new System.Drawing.Size(49, 20);
            this.LBL_TECH.StyleController = this.AS_MAIN_LAYOUT;
            this.LBL_TECH.TabIndex = 648;
            this.LBL_TECH.Text = "기술지원";
            this.LBL_TECH.Visible = false;
            this.LBL_TECH.DoubleClick += new System.EventHandler(this.LBL_TECH_DoubleClick);
            // 
            // CBO_METHOD_M_CD
            // 
            this.CBO_METHOD_M_CD.Location = new System.Drawing.Point(268, 346);
            this.CBO_METHOD_M_CD.Name = "CBO_METHOD_M_CD";
            this.CBO_METHOD_M_CD.Properties.AllowMouseWheel = false;
            this.CBO_METHOD_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_M_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_M_CD.Properties.NullText = "";
            this.CBO_METHOD_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_METHOD_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_METHOD_M_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_M_CD.Size = new System.Drawing.Size(163, 20);
            this.CBO_METHOD_M_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_METHOD_M_CD.TabIndex = 673;
            this.CBO_METHOD_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_METHOD_M_CD_QueryPopUp);
            this.CBO_METHOD_M_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_M_CD_EditValueChanged);
            this.CBO_METHOD_M_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_METHOD_S_CD
            // 
            this.CBO_METHOD_S_CD.Location = new System.Drawing.Point(441, 346);
            this.CBO_METHOD_S_CD.Name = "CBO_METHOD_S_CD";
            this.CBO_METHOD_S_CD.Properties.AllowMouseWheel = false;
            this.CBO_METHOD_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_S_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_S_CD.Properties.NullText = "";
            this.CBO_METHOD_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_METHOD_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_METHOD_S_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_S_CD.Size = new System.Drawing.Size(161, 20);
            this.CBO_METHOD_S_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_METHOD_S_CD.TabIndex = 674;
            this.CBO_METHOD_S_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_METHOD_S_CD_QueryPopUp);
            this.CBO_METHOD_S_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_TYPE_M_CD
            // 
            this.CBO_TYPE_M_CD.Location = new System.Drawing.Point(268, 370);
            this.CBO_TYPE_M_CD.Name = "CBO_TYPE_M_CD";
            this.CBO_TYPE_M_CD.Properties.AllowMouseWheel = false;
            this.CBO_TYPE_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_TYPE_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TYPE_M_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_M_CD.Properties.NullText = "";
            this.CBO_TYPE_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_TYPE_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_TYPE_M_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_M_CD.Size = new System.Drawing.Size(163, 20);
            this.CBO_TYPE_M_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_TYPE_M_CD.TabIndex = 676;
            this.CBO_TYPE_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_TYPE_M_CD_QueryPopUp);
            this.CBO_TYPE_M_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_M_CD_EditValueChanged);
            this.CBO_TYPE_M_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_SYMPTOM_M_CD
            // 
            this.CBO_SYMPTOM_M_CD.Location = new System.Drawing.Point(86, 176);
            this.CBO_SYMPTOM_M_CD.Name = "CBO_SYMPTOM_M_CD";
            this.CBO_SYMPTOM_M_CD.Properties.AllowMouseWheel = false;
            this.CBO_SYMPTOM_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_SYMPTOM_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_SYMPTOM_M_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_M_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_SYMPTOM_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_SYMPTOM_M_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_M_CD.Size = new System.Drawing.Size(158, 20);
            this.CBO_SYMPTOM_M_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_SYMPTOM_M_CD.TabIndex = 663;
            this.CBO_SYMPTOM_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_SYMPTOM_M_CD_QueryPopUp);
            this.CBO_SYMPTOM_M_CD.EditValueChanged += new System.EventHandler(this.CBO_SYMPTOM_M_CD_EditValueChanged);
            this.CBO_SYMPTOM_M_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // TX_DETAIL_DC
            // 
            this.TX_DETAIL_DC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TX_DETAIL_DC.EditValue = "";
            this.TX_DETAIL_DC.Location = new System.Drawing.Point(86, 202);
            this.TX_DETAIL_DC.MinimumSize = new System.Drawing.Size(0, 45);
            this.TX_DETAIL_DC.Name = "TX_DETAIL_DC";
            this.TX_DETAIL_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TX_DETAIL_DC.Size = new System.Drawing.Size(927, 45);
            this.TX_DETAIL_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_DETAIL_DC.TabIndex = 666;
            // 
            // TX_REMARK_DC
            // 
            this.TX_REMARK_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TX_REMARK_DC.Location = new System.Drawing.Point(86, 251);
            this.TX_REMARK_DC.MinimumSize = new System.Drawing.Size(0, 40);
            this.TX_REMARK_DC.Name = "TX_REMARK_DC";
            this.TX_REMARK_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TX_REMARK_DC.Size = new System.Drawing.Size(927, 40);
            this.TX_REMARK_DC.StyleController = this.AS_MAIN_LAYOUT;
            this.TX_REMARK_DC.TabIndex = 667;
            // 
            // CBO_SYMPTOM_L_CD
            // 
            this.CBO_SYMPTOM_L_CD.Location = new System.Drawing.Point(663, 176);
            this.CBO_SYMPTOM_L_CD.Name = "CBO_SYMPTOM_L_CD";
            this.CBO_SYMPTOM_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_L_CD.Size = new System.Drawing.Size(123, 20);
            this.CBO_SYMPTOM_L_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_SYMPTOM_L_CD.TabIndex = 696;
            this.CBO_SYMPTOM_L_CD.Visible = false;
            // 
            // CBO_SYMPTOM_S_CD
            // 
            this.CBO_SYMPTOM_S_CD.Location = new System.Drawing.Point(248, 176);
            this.CBO_SYMPTOM_S_CD.Name = "CBO_SYMPTOM_S_CD";
            this.CBO_SYMPTOM_S_CD.Properties.AllowMouseWheel = false;
            this.CBO_SYMPTOM_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_SYMPTOM_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_SYMPTOM_S_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_S_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_SYMPTOM_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CBO_SYMPTOM_S_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_S_CD.Size = new System.Drawing.Size(161, 20);
            this.CBO_SYMPTOM_S_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_SYMPTOM_S_CD.TabIndex = 664;
            this.CBO_SYMPTOM_S_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_SYMPTOM_S_CD_QueryPopUp);
            this.CBO_SYMPTOM_S_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COMMON_KEY_DOWN);
            // 
            // CBO_SYMPTOM_SS_CD
            // 
            this.CBO_SYMPTOM_SS_CD.Location = new System.Drawing.Point(413, 176);
            this.CBO_SYMPTOM_SS_CD.Name = "CBO_SYMPTOM_SS_CD";
            this.CBO_SYMPTOM_SS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_SS_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_SYMPTOM_SS_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_SS_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_SS_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_SS_CD.Size = new System.Drawing.Size(246, 20);
            this.CBO_SYMPTOM_SS_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_SYMPTOM_SS_CD.TabIndex = 665;
            this.CBO_SYMPTOM_SS_CD.Visible = false;
            this.CBO_SYMPTOM_SS_CD.Click += new System.EventHandler(this.CBO_SYMPTOM_SS_CD_Click);
            this.CBO_SYMPTOM_SS_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_SYMPTOM_SS_CD_KeyDown);
            // 
            // CBO_CHARGE_DEPT_CD
            // 
            this.CBO_CHARGE_DEPT_CD.Location = new System.Drawing.Point(86, 447);
            this.CBO_CHARGE_DEPT_CD.Name = "CBO_CHARGE_DEPT_CD";
            this.CBO_CHARGE_DEPT_CD.Properties.AllowMouseWheel = false;
            this.CBO_CHARGE_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_DEPT_CD.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_DEPT_CD.Properties.NullText = "";
            this.CBO_CHARGE_DEPT_CD.Properties.PopupFormSize = new System.Drawing.Size(500, 250);
            this.CBO_CHARGE_DEPT_CD.Properties.PopupView = this.CBO_TEST_VIEW1;
            this.CBO_CHARGE_DEPT_CD.Properties.ValueMember = "Value";
            this.CBO_CHARGE_DEPT_CD.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
            this.CBO_CHARGE_DEPT_CD.Size = new System.Drawing.Size(139, 20);
            this.CBO_CHARGE_DEPT_CD.StyleController = this.AS_MAIN_LAYOUT;
            this.CBO_CHARGE_DEPT_CD.TabIndex = 699;
            this.CBO_CHARGE_DEPT_CD.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            // 
            // CBO_TEST_VIEW1
            // 
            this.CBO_TEST_VIEW1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Text1});
            this.CBO_TEST_VIEW1.Name = "CBO_TEST_VIEW1";
            this.CBO_TEST_VIEW1.OptionsBehavior.AllowMousePanning = false;
            this.CBO_TEST_VIEW1.OptionsBehavior.AllowSmoothScrolling = true;
            this.CBO_TEST_VIEW1.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.False;
            this.CBO_TEST_VIEW1.OptionsFind.AlwaysVisible = true;
            this.CBO_TEST_VIEW1.OptionsTiles.AllowPressAnimation = false;
            this.CBO_TEST_VIEW1.OptionsTiles.ColumnCount = 4;
            this.CBO_TEST_VIEW1.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.CBO_TEST_VIEW1.OptionsTiles.IndentBetweenGroups = 0;
            this.CBO_TEST_VIEW1.OptionsTiles.IndentBetweenItems = 0;
            this.CBO_TEST_VIEW1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.CBO_TEST_VIEW1.OptionsTiles.ItemSize = new System.Drawing.Size(120, 30);
            this.CBO_TEST_VIEW1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.CBO_TEST_VIEW1.OptionsTiles.Padding = new System.Windows.Forms.Padding(4);
            this.CBO_TEST_VIEW1.OptionsTiles.RowCount = 0;
            this.CBO_TEST_VIEW1.TileColumns.Add(tableColumnDefinition1);
            this.CBO_TEST_VIEW1.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.Text1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileViewItemElement1.Text = "Text";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.CBO_TEST_VIEW1.TileTemplate.Add(tileViewItemElement1);
            // 
            // Root
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupControl5item,
            this.groupControl1item,
            this.groupControl2item,
            this.groupControl4item,
            this.groupControl3item});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1018, 500);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // groupControl5item
            // 
            this.groupControl5item.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl5item.CaptionImageOptions.SvgImage")));
            this.groupControl5item.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.groupControl5item.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupControl5item.ExpandButtonVisible = true;
            this.groupControl5item.ExpandOnDoubleClick = true;
        }
    }
}
