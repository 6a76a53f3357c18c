#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet.Forms;
using System.IO;
using DevExpress.XtraEditors.DXErrorProvider;
using Google.Apis.Services;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using DevExpress.XtraGrid.Columns;
using System.Runtime.InteropServices;
using DevExpress.Spreadsheet;
using Google.Apis.Util.Store;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using DevExpress.XtraCharts;
using Google.Apis.Drive;
using Microsoft.Win32.SafeHandles;
using RestSharp;
using DevExpress.XtraPrinting;
using Google.Apis.Upload;
using Color = System.Drawing.Color;
using Colors = DevExpress.Office.Utils.Colors;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using System.Resources;
using File = System.IO.File;
#endregion

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every control and layout item set here must already be constructed, or the first
        /// assignment throws. The BTN_ADD_MULTI image is read by a resource key built from its
        /// name, and both phone boxes share one set of key handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_MULTIPLE));
            ADDRESS_DC1.Name = "ADDRESS_DC1";
            ADDRESS_DC1.Visible = true;
            ADDRESS_DC1.VisibleIndex = 10;
            ADDRESS_DC1.Width = 200;
            
            // 
            // ADDRESS_DETAIL_DC1
            // 
            this.ADDRESS_DETAIL_DC1.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC1.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC1.Name = "ADDRESS_DETAIL_DC1";
            this.ADDRESS_DETAIL_DC1.Visible = true;
            this.ADDRESS_DETAIL_DC1.VisibleIndex = 11;
            this.ADDRESS_DETAIL_DC1.Width = 200;
            // 
            // TYPE_S_CD1
            // 
            this.TYPE_S_CD1.Caption = "충전사업자";
            this.TYPE_S_CD1.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD1.Name = "TYPE_S_CD1";
            this.TYPE_S_CD1.OptionsColumn.AllowEdit = false;
            this.TYPE_S_CD1.Visible = true;
            this.TYPE_S_CD1.VisibleIndex = 12;
            this.TYPE_S_CD1.Width = 125;
            // 
            // ITEM_NM1
            // 
            this.ITEM_NM1.Caption = "모델";
            this.ITEM_NM1.FieldName = "ITEM_NM";
            this.ITEM_NM1.Name = "ITEM_NM1";
            this.ITEM_NM1.Visible = true;
            this.ITEM_NM1.VisibleIndex = 13;
            this.ITEM_NM1.Width = 150;
            // 
            // ITEM_DC1
            // 
            this.ITEM_DC1.Caption = "규격";
            this.ITEM_DC1.FieldName = "ITEM_DC";
            this.ITEM_DC1.Name = "ITEM_DC1";
            this.ITEM_DC1.Visible = true;
            this.ITEM_DC1.VisibleIndex = 14;
            this.ITEM_DC1.Width = 150;
            // 
            // ITEM_CD1
            // 
            this.ITEM_CD1.Caption = "품번";
            this.ITEM_CD1.FieldName = "ITEM_CD";
            this.ITEM_CD1.Name = "ITEM_CD1";
            this.ITEM_CD1.Visible = true;
            this.ITEM_CD1.VisibleIndex = 15;
            this.ITEM_CD1.Width = 100;
            // 
            // PUR_DT_DC1
            // 
            this.PUR_DT_DC1.Caption = "구매일";
            this.PUR_DT_DC1.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC1.Name = "PUR_DT_DC1";
            this.PUR_DT_DC1.Visible = true;
            this.PUR_DT_DC1.VisibleIndex = 16;
            this.PUR_DT_DC1.Width = 100;
            // 
            // BTN_ADD_MULTI
            // 
            this.BTN_ADD_MULTI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_MULTI.ImageOptions.SvgImage")));
            this.BTN_ADD_MULTI.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_MULTI.Location = new System.Drawing.Point(1025, 32);
            this.BTN_ADD_MULTI.Name = "BTN_ADD_MULTI";
            this.BTN_ADD_MULTI.Size = new System.Drawing.Size(139, 26);
            this.BTN_ADD_MULTI.StyleController = this.LAYOUT_HEADER;
            this.BTN_ADD_MULTI.TabIndex = 8;
            this.BTN_ADD_MULTI.Text = "신규 대량접수 추가";
            this.BTN_ADD_MULTI.Click += new System.EventHandler(this.BTN_ADD_MULTI_Click);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup8,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.emptySpaceItem7,
                this.layoutControlItem1,
                this.layoutControlItem12});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup7.Size = new System.Drawing.Size(1170, 310);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.ExpandButtonVisible = true;
            this.layoutControlGroup8.Expanded = false;
            this.layoutControlGroup8.ExpandOnDoubleClick = true;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13,
                this.layoutControlItem6,
                this.layoutControlItem8,
                this.layoutControlItem9,
                this.layoutControlItem21,
                this.layoutControlItem7,
                this.layoutControlItem25,
                this.layoutControlItem11,
                this.layoutControlItem10,
                this.emptySpaceItem5,
                this.emptySpaceItem4,
                this.emptySpaceItem13,
                this.layoutControlItem2,
                this.layoutControlItem3});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(1166, 26);
            this.layoutControlGroup8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Text = "상세검색";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem13.Control = this.TX_SEARCH;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "검  색";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem13.Size = new System.Drawing.Size(932, 30);
            this.layoutControlItem13.Text = "검  색";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem6.Control = this.TX_RCP_NB_CON;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "접수번호";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(228, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "접수번호";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.TX_CUST_NM_CON;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "고객명";
            this.layoutControlItem8.Location = new System.Drawing.Point(228, 30);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "고객명";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.TX_CUST_PHONE_CON;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "연락처";
            this.layoutControlItem9.Location = new System.Drawing.Point(466, 30);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem9.Size = new System.Drawing.Size(228, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "연락처";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.CK_STATUS_CD;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem21.CustomizationFormText = "접수상태";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(228, 30);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "접수상태";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CK_DEPT;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "접수상태";
            this.layoutControlItem7.Location = new System.Drawing.Point(228, 60);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "담당부서";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.CK_CHARGE_NM;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem25.CustomizationFormText = "접수상태";
            this.layoutControlItem25.Location = new System.Drawing.Point(466, 60);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(228, 32);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem25.Size = new System.Drawing.Size(228, 30);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "담   당";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.CK_TYPE_S_CD;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "접수상태";
            this.layoutControlItem11.Location = new System.Drawing.Point(694, 60);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "충전사업자";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.TX_RCP_RESNO_CON;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "접수담당";
            this.layoutControlItem10.Location = new System.Drawing.Point(694, 30);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(238, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "접수담당";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 15);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(932, 30);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(192, 32);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(192, 32);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(232, 30);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(932, 60);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(192, 32);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(192, 32);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(232, 30);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(932, 90);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(232, 30);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.DTP_FROM_DT;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "접수기간";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(196, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(196, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "접수기간";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.DTP_TO_DT;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(144, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(144, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(968, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(7, 15);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BTN_SELECT;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(91, 34);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(91, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(91, 26);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(94, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(94, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(94, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(185, 26);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(834, 34);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GRID_HEADER;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1166, 246);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.BTN_ADD_MULTI;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem12.Location = new System.Drawing.Point(1019, 26);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(147, 34);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(147, 34);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem12.Size = new System.Drawing.Size(147, 34);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem5";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // DOCK_FORM
            // 
            this.DOCK_FORM.Controls.Add(this.cc_Form);
            this.DOCK_FORM.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.DOCK_FORM.DockedAsTabbedDocument = true;
            this.DOCK_FORM.FloatLocation = new System.Drawing.Point(233, 111);
            this.DOCK_FORM.ID = new System.Guid("aaaaaaaa-aaaa-aaaa-aaaa-aaaaaaaaaaaa");
            this.DOCK_FORM.Location = new System.Drawing.Point(0, 0);
            this.DOCK_FORM.Name = "DOCK_FORM";
            this.DOCK_FORM.OriginalSize = new System.Drawing.Size(679, 298);
            this.DOCK_FORM.SavedIndex = 1;
            this.DOCK_FORM.SavedMdiDocument = true;
            this.DOCK_FORM.SavedMdiDocumentIndex = 0;
            this.DOCK_FORM.Size = new System.Drawing.Size(757, 182);
            this.DOCK_FORM.Text = "접수 정보";
            // 
            // cc_Form
            // 
            this.cc_Form.Controls.Add(this.layoutControl1);
            this.cc_Form.Controls.Add(this.PL_BUTTON);
            this.cc_Form.Location = new System.Drawing.Point(0, 0);
            this.cc_Form.Name = "cc_Form";
            this.cc_Form.Size = new System.Drawing.Size(757, 182);
            this.cc_Form.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.TX_CUST_NM);
            this.layoutControl1.Controls.Add(this.TX_CUST_PHONE1);
            this.layoutControl1.Controls.Add(this.TX_CUST_PHONE2);
            this.layoutControl1.Controls.Add(this.TX_ZIP_CD);
            this.layoutControl1.Controls.Add(this.TX_ADDRESS_DC);
            this.layoutControl1.Controls.Add(this.TX_ADDRESS_DETAIL_DC);
            this.layoutControl1.Controls.Add(this.CBO_ITEMGRP_CD);
            this.layoutControl1.Controls.Add(this.TX_PUR_DT_DC);
            this.layoutControl1.Controls.Add(this.TX_PUR_LOC_DC);
            this.layoutControl1.Controls.Add(this.TX_ITEM_NM);
            this.layoutControl1.Controls.Add(this.TX_ITEM_CD);
            this.layoutControl1.Controls.Add(this.TX_ITEM_DC);
            this.layoutControl1.Controls.Add(this.TX_MUSANG_DC);
            this.layoutControl1.Controls.Add(this.CBO_SYMPTOM_M_CD);
            this.layoutControl1.Controls.Add(this.TX_DETAIL_DC);
            this.layoutControl1.Controls.Add(this.CBO_SYMPTOM_S_CD);
            this.layoutControl1.Controls.Add(this.TX_RCP_NB);
            this.layoutControl1.Controls.Add(this.TX_INSRT_USER_NM);
            this.layoutControl1.Controls.Add(this.CBO_YUMUSANG_CD);
            this.layoutControl1.Controls.Add(this.DTP_RCP_DT);
            this.layoutControl1.Controls.Add(this.TX_RCP_HHMM);
            this.layoutControl1.Controls.Add(this.CBO_METHOD_L_CD);
            this.layoutControl1.Controls.Add(this.CBO_METHOD_M_CD);
            this.layoutControl1.Controls.Add(this.CBO_METHOD_S_CD);
            this.layoutControl1.Controls.Add(this.CBO_CHARGE_RESNO);
            this.layoutControl1.Controls.Add(this.CBO_CHARGE_DEPT_CD);
            this.layoutControl1.Controls.Add(this.TX_CHAGE_RESNO_CONTACT_DC);
            this.layoutControl1.Controls.Add(this.CBO_STATUS_CD);
            this.layoutControl1.Controls.Add(this.CBO_TYPE_L_CD);
            this.layoutControl1.Controls.Add(this.CBO_TYPE_M_CD);
            this.layoutControl1.Controls.Add(this.CBO_TYPE_S_CD);
            this.layoutControl1.Controls.Add(this.CBO_OPER_YUMUSANG);
            this.layoutControl1.Controls.Add(this.TX_UPDT_DT);
            this.layoutControl1.Controls.Add(this.TX_UPDT_USER_NM);
            this.layoutControl1.Controls.Add(this.TX_REMARK_DC);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 35);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2911, 10, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(757, 147);
            this.layoutControl1.TabIndex = 721;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // TX_CUST_NM
            // 
            this.TX_CUST_NM.EditValue = "";
            this.TX_CUST_NM.Location = new System.Drawing.Point(67, 34);
            this.TX_CUST_NM.Name = "TX_CUST_NM";
            this.TX_CUST_NM.Size = new System.Drawing.Size(128, 22);
            this.TX_CUST_NM.StyleController = this.layoutControl1;
            this.TX_CUST_NM.TabIndex = 651;
            // 
            // TX_CUST_PHONE1
            // 
            this.TX_CUST_PHONE1.Location = new System.Drawing.Point(258, 34);
            this.TX_CUST_PHONE1.Name = "TX_CUST_PHONE1";
            this.TX_CUST_PHONE1.Size = new System.Drawing.Size(137, 22);
            this.TX_CUST_PHONE1.StyleController = this.layoutControl1;
            this.TX_CUST_PHONE1.TabIndex = 652;
            this.TX_CUST_PHONE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TX_CUST_PHONE_PreviewKeyDown);
            // 
            // TX_CUST_PHONE2
            // 
            this.TX_CUST_PHONE2.Location = new System.Drawing.Point(458, 34);
            this.TX_CUST_PHONE2.Name = "TX_CUST_PHONE2";
            this.TX_CUST_PHONE2.Size = new System.Drawing.Size(124, 22);
            this.TX_CUST_PHONE2.StyleController = this.layoutControl1;
            this.TX_CUST_PHONE2.TabIndex = 653;
            this.TX_CUST_PHONE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TX_CUST_PHONE_PreviewKeyDown);
            // 
            // TX_ZIP_CD
            // 
            this.TX_ZIP_CD.Location = new System.Drawing.Point(67, 64);
            this.TX_ZIP_CD.Name = "TX_ZIP_CD";
            this.TX_ZIP_CD.Size = new System.Drawing.Size(99, 22);
            this.TX_ZIP_CD.StyleController = this.layoutControl1;
            this.TX_ZIP_CD.TabIndex = 999;
            // 
            // TX_ADDRESS_DC
            // 
            this.TX_ADDRESS_DC.Location = new System.Drawing.Point(174, 64);
            this.TX_ADDRESS_DC.Name = "TX_ADDRESS_DC";
            this.TX_ADDRESS_DC.Size = new System.Drawing.Size(287, 22);
            this.TX_ADDRESS_DC.StyleController = this.layoutControl1;
            this.TX_ADDRESS_DC.TabIndex = 655;
            this.TX_ADDRESS_DC.Click += new System.EventHandler(this.TX_ADDRESS_DC_Click);
            this.TX_ADDRESS_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADDRESS_DC_KeyDown);
            // 
            // TX_ADDRESS_DETAIL_DC
            // 
            this.TX_ADDRESS_DETAIL_DC.Location = new System.Drawing.Point(469, 64);
            this.TX_ADDRESS_DETAIL_DC.Name = "TX_ADDRESS_DETAIL_DC";
            this.TX_ADDRESS_DETAIL_DC.Size = new System.Drawing.Size(259, 22);
            this.TX_ADDRESS_DETAIL_DC.StyleController = this.layoutControl1;
            this.TX_ADDRESS_DETAIL_DC.TabIndex = 656;
            // 
            // CBO_ITEMGRP_CD
            // 
            this.CBO_ITEMGRP_CD.Location = new System.Drawing.Point(67, 128);
            this.CBO_ITEMGRP_CD.Name = "CBO_ITEMGRP_CD";
            this.CBO_ITEMGRP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_CD.Size = new System.Drawing.Size(153, 22);
            this.CBO_ITEMGRP_CD.StyleController = this.layoutControl1;
            this.CBO_ITEMGRP_CD.TabIndex = 657;
            this.CBO_ITEMGRP_CD.EditValueChanged += new System.EventHandler(this.CBO_ITEMGRP_CD_EditValueChanged);
            // 
            // TX_PUR_DT_DC
            // 
            this.TX_PUR_DT_DC.EditValue = "";
            this.TX_PUR_DT_DC.Location = new System.Drawing.Point(283, 128);
            this.TX_PUR_DT_DC.Name = "TX_PUR_DT_DC";
            this.TX_PUR_DT_DC.Size = new System.Drawing.Size(120, 22);
            this.TX_PUR_DT_DC.StyleController = this.layoutControl1;
            this.TX_PUR_DT_DC.TabIndex = 658;
            this.TX_PUR_DT_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_PUR_DT_DC_KeyDown);
            this.TX_PUR_DT_DC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_PUR_DT_DC_KeyPress);
            this.TX_PUR_DT_DC.Leave += new System.EventHandler(this.TX_PUR_DT_DC_Leave);
            // 
            // TX_PUR_LOC_DC
            // 
            this.TX_PUR_LOC_DC.Location = new System.Drawing.Point(466, 128);
            this.TX_PUR_LOC_DC.Name = "TX_PUR_LOC_DC";
            this.TX_PUR_LOC_DC.Size = new System.Drawing.Size(101, 22);
            this.TX_PUR_LOC_DC.StyleController = this.layoutControl1;
            this.TX_PUR_LOC_DC.TabIndex = 659;
            // 
            // TX_ITEM_NM
            // 
            this.TX_ITEM_NM.EditValue = "";
            this.TX_ITEM_NM.Location = new System.Drawing.Point(67, 158);
            this.TX_ITEM_NM.Name = "TX_ITEM_NM";
            this.TX_ITEM_NM.Size = new System.Drawing.Size(153, 22);
            this.TX_ITEM_NM.StyleController = this.layoutControl1;
            this.TX_ITEM_NM.TabIndex = 660;
            this.TX_ITEM_NM.Click += new System.EventHandler(this.TX_ITEM_NM_Click);
            this.TX_ITEM_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_NM_KeyDown);
            // 
            // TX_ITEM_CD
            // 
            this.TX_ITEM_CD.EditValue = "";
            this.TX_ITEM_CD.Location = new System.Drawing.Point(283, 158);
            this.TX_ITEM_CD.Name = "TX_ITEM_CD";
            this.TX_ITEM_CD.Size = new System.Drawing.Size(120, 22);
            this.TX_ITEM_CD.StyleController = this.layoutControl1;
            this.TX_ITEM_CD.TabIndex = 661;
            this.TX_ITEM_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_CD_KeyDown);
            // 
            // TX_ITEM_DC
            // 
            this.TX_ITEM_DC.Location = new System.Drawing.Point(466, 158);
            this.TX_ITEM_DC.Name = "TX_ITEM_DC";
            this.TX_ITEM_DC.Size = new System.Drawing.Size(262, 22);
            this.TX_ITEM_DC.StyleController = this.layoutControl1;
            this.TX_ITEM_DC.TabIndex = 662;
            this.TX_ITEM_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_DC_KeyDown);
            // 
            // TX_MUSANG_DC
            // 
            this.TX_MUSANG_DC.Location = new System.Drawing.Point(630, 128);
            this.TX_MUSANG_DC.Name = "TX_MUSANG_DC";
            this.TX_MUSANG_DC.Size = new System.Drawing.Size(98, 22);
            this.TX_MUSANG_DC.StyleController = this.layoutControl1;
            this.TX_MUSANG_DC.TabIndex = 680;
            // 
            // CBO_SYMPTOM_M_CD
            // 
            this.CBO_SYMPTOM_M_CD.Location = new System.Drawing.Point(102, 222);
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
            this.CBO_SYMPTOM_M_CD.Size = new System.Drawing.Size(146, 22);
            this.CBO_SYMPTOM_M_CD.StyleController = this.layoutControl1;
            this.CBO_SYMPTOM_M_CD.TabIndex = 663;
            this.CBO_SYMPTOM_M_CD.EditValueChanged += new System.EventHandler(this.CBO_SYMPTOM_M_CD_EditValueChanged);
            // 
            // TX_DETAIL_DC
            // 
            this.TX_DETAIL_DC.EditValue = "";
            this.TX_DETAIL_DC.Location = new System.Drawing.Point(102, 252);
            this.TX_DETAIL_DC.MinimumSize = new System.Drawing.Size(0, 48);
            this.TX_DETAIL_DC.Name = "TX_DETAIL_DC";
            this.TX_DETAIL_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TX_DETAIL_DC.Size = new System.Drawing.Size(626, 49);
            this.TX_DETAIL_DC.StyleController = this.layoutControl1;
            this.TX_DETAIL_DC.TabIndex = 666;
            // 
            // CBO_SYMPTOM_S_CD
            // 
            this.CBO_SYMPTOM_S_CD.Location = new System.Drawing.Point(256, 222);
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
            this.CBO_SYMPTOM_S_CD.Size = new System.Drawing.Size(158, 22);
            this.CBO_SYMPTOM_S_CD.StyleController = this.layoutControl1;
            this.CBO_SYMPTOM_S_CD.TabIndex = 664;
            // 
            // TX_RCP_NB
            // 
            this.TX_RCP_NB.EditValue = "";
            this.TX_RCP_NB.Location = new System.Drawing.Point(67, 394);
            this.TX_RCP_NB.Name = "TX_RCP_NB";
            this.TX_RCP_NB.Properties.ReadOnly = true;
            this.TX_RCP_NB.Size = new System.Drawing.Size(115, 22);
            this.TX_RCP_NB.StyleController = this.layoutControl1;
            this.TX_RCP_NB.TabIndex = 668;
            // 
            // TX_INSRT_USER_NM
            // 
            this.TX_INSRT_USER_NM.Location = new System.Drawing.Point(564, 394);
            this.TX_INSRT_USER_NM.Name = "TX_INSRT_USER_NM";
            this.TX_INSRT_USER_NM.Properties.ReadOnly = true;
            this.TX_INSRT_USER_NM.Properties.UseReadOnlyAppearance = false;
            this.TX_INSRT_USER_NM.Size = new System.Drawing.Size(164, 22);
            this.TX_INSRT_USER_NM.StyleController = this.layoutControl1;
            this.TX_INSRT_USER_NM.TabIndex = 671;
            // 
            // CBO_YUMUSANG_CD
            // 
            this.CBO_YUMUSANG_CD.Location = new System.Drawing.Point(564, 424);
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
            this.CBO_YUMUSANG_CD.Size = new System.Drawing.Size(164, 22);
            this.CBO_YUMUSANG_CD.StyleController = this.layoutControl1;
            this.CBO_YUMUSANG_CD.TabIndex = 679;
            // 
            // DTP_RCP_DT
            // 
            this.DTP_RCP_DT.EditValue = null;
            this.DTP_RCP_DT.Enabled = false;
            this.DTP_RCP_DT.Location = new System.Drawing.Point(231, 394);
            this.DTP_RCP_DT.Name = "DTP_RCP_DT";
            this.DTP_RCP_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.ReadOnly = true;
            this.DTP_RCP_DT.Size = new System.Drawing.Size(103, 22);
            this.DTP_RCP_DT.StyleController = this.layoutControl1;
            this.DTP_RCP_DT.TabIndex = 669;
            // 
            // TX_RCP_HHMM
            // 
            this.TX_RCP_HHMM.EditValue = new System.DateTime(2025, 9, 30, 0, 0, 0, 0);
            this.TX_RCP_HHMM.Enabled = false;
            this.TX_RCP_HHMM.Location = new System.Drawing.Point(400, 394);
            this.TX_RCP_HHMM.Name = "TX_RCP_HHMM";
        }
    }
}
