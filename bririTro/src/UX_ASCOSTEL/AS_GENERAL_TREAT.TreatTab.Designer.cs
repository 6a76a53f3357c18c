using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : XtraUserControl
    {
        /// <summary>
        /// Lookup editors here expect data sources with "Text" and "Value" columns.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_GENERAL_TREAT));
            //
            // TDTP_TREAT_DT
            //
            this.TDTP_TREAT_DT.StyleController = this.layout_base;
            this.TDTP_TREAT_DT.TabIndex = 85;
            //
            // TTX_TREAT_AM1
            //
            this.TTX_TREAT_AM1.Location = new System.Drawing.Point(90, 256);
            this.TTX_TREAT_AM1.Name = "TTX_TREAT_AM1";
            this.TTX_TREAT_AM1.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_TREAT_AM1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_TREAT_AM1.Properties.ReadOnly = true;
            this.TTX_TREAT_AM1.Size = new System.Drawing.Size(162, 20);
            this.TTX_TREAT_AM1.StyleController = this.layout_base;
            this.TTX_TREAT_AM1.TabIndex = 27;
            //
            // TTX_RCP_NB
            //
            this.TTX_RCP_NB.Location = new System.Drawing.Point(90, 39);
            this.TTX_RCP_NB.Name = "TTX_RCP_NB";
            this.TTX_RCP_NB.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.TTX_RCP_NB.Properties.Appearance.Options.UseForeColor = true;
            this.TTX_RCP_NB.Properties.ReadOnly = true;
            this.TTX_RCP_NB.Size = new System.Drawing.Size(229, 20);
            this.TTX_RCP_NB.StyleController = this.layout_base;
            this.TTX_RCP_NB.TabIndex = 82;
            //
            // CBO_CHARGE_RESNO
            //
            this.CBO_CHARGE_RESNO.Location = new System.Drawing.Point(90, 69);
            this.CBO_CHARGE_RESNO.Name = "CBO_CHARGE_RESNO";
            this.CBO_CHARGE_RESNO.Properties.AllowMouseWheel = false;
            this.CBO_CHARGE_RESNO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CHARGE_RESNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_RESNO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "담당자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Remaks", "전화번호", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_CHARGE_RESNO.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_RESNO.Properties.NullText = "담당자 선택";
            this.CBO_CHARGE_RESNO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_CHARGE_RESNO.Properties.ValueMember = "Value";
            this.CBO_CHARGE_RESNO.Size = new System.Drawing.Size(229, 20);
            this.CBO_CHARGE_RESNO.StyleController = this.layout_base;
            this.CBO_CHARGE_RESNO.TabIndex = 234;
            //
            // TTX_MNG_NM
            //
            this.TTX_MNG_NM.Location = new System.Drawing.Point(401, 69);
            this.TTX_MNG_NM.Name = "TTX_MNG_NM";
            this.TTX_MNG_NM.Size = new System.Drawing.Size(264, 20);
            this.TTX_MNG_NM.StyleController = this.layout_base;
            this.TTX_MNG_NM.TabIndex = 2;
            //
            // TCBO_TREAT_FG3
            //
            this.TCBO_TREAT_FG3.Location = new System.Drawing.Point(490, 196);
            this.TCBO_TREAT_FG3.Name = "TCBO_TREAT_FG3";
            this.TCBO_TREAT_FG3.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_FG3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_FG3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_FG3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_FG3.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_FG3.Properties.NullText = "";
            this.TCBO_TREAT_FG3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_FG3.Properties.ValueMember = "Value";
            this.TCBO_TREAT_FG3.Size = new System.Drawing.Size(175, 20);
            this.TCBO_TREAT_FG3.StyleController = this.layout_base;
            this.TCBO_TREAT_FG3.TabIndex = 23;
            this.TCBO_TREAT_FG3.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_FG3_EditValueChanged);
            //
            // TCBO_TREAT_CD3
            //
            this.TCBO_TREAT_CD3.Location = new System.Drawing.Point(478, 226);
            this.TCBO_TREAT_CD3.Name = "TCBO_TREAT_CD3";
            this.TCBO_TREAT_CD3.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_CD3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_CD3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_CD3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_CD3.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_CD3.Properties.NullText = "";
            this.TCBO_TREAT_CD3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_CD3.Properties.ValueMember = "Value";
            this.TCBO_TREAT_CD3.Size = new System.Drawing.Size(187, 20);
            this.TCBO_TREAT_CD3.StyleController = this.layout_base;
            this.TCBO_TREAT_CD3.TabIndex = 19;
            this.TCBO_TREAT_CD3.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_CD3_EditValueChanged);
            //
            // TCBO_SYMPTOM_M_CD
            //
            this.TCBO_SYMPTOM_M_CD.Location = new System.Drawing.Point(90, 99);
            this.TCBO_SYMPTOM_M_CD.CascadingOwner = null;
            this.TCBO_SYMPTOM_M_CD.Name = "TCBO_SYMPTOM_M_CD";
            this.TCBO_SYMPTOM_M_CD.Properties.AllowMouseWheel = false;
            this.TCBO_SYMPTOM_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_SYMPTOM_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_SYMPTOM_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_SYMPTOM_M_CD.Properties.DisplayMember = "Text";
            this.TCBO_SYMPTOM_M_CD.Properties.NullText = "";
            this.TCBO_SYMPTOM_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_SYMPTOM_M_CD.Properties.ValueMember = "Value";
            this.TCBO_SYMPTOM_M_CD.Size = new System.Drawing.Size(229, 20);
            this.TCBO_SYMPTOM_M_CD.StyleController = this.layout_base;
            this.TCBO_SYMPTOM_M_CD.TabIndex = 10;
            this.TCBO_SYMPTOM_M_CD.EditValueChanged += new System.EventHandler(this.TCBO_SYMPTOM_M_CD_EditValueChanged);
            //
            // TCBO_CHK_CHARGE
            //
            this.TCBO_CHK_CHARGE.Location = new System.Drawing.Point(101, 195);
            this.TCBO_CHK_CHARGE.Name = "TCBO_CHK_CHARGE";
            this.TCBO_CHK_CHARGE.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_CHARGE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_CHARGE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_CHARGE.Properties.DisplayMember = "Text";
            this.TCBO_CHK_CHARGE.Properties.NullText = "";
            this.TCBO_CHK_CHARGE.Properties.ValueMember = "Value";
            this.TCBO_CHK_CHARGE.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_CHARGE.StyleController = this.layoutControl4;
            this.TCBO_CHK_CHARGE.TabIndex = 16;
            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.TCBO_CHK_DISPLAY);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_INSIDE);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_CHARGE);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_EXTERIOR);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_EXTERIOR2);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_EXTERIOR3);
            this.layoutControl4.Controls.Add(this.TCBO_CHK_EXTERIOR4);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 23);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(673, 227);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            //
            // TCBO_CHK_DISPLAY
            //
            this.TCBO_CHK_DISPLAY.Location = new System.Drawing.Point(101, 135);
            this.TCBO_CHK_DISPLAY.Name = "TCBO_CHK_DISPLAY";
            this.TCBO_CHK_DISPLAY.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_DISPLAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_DISPLAY.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_DISPLAY.Properties.DisplayMember = "Text";
            this.TCBO_CHK_DISPLAY.Properties.NullText = "";
            this.TCBO_CHK_DISPLAY.Properties.ValueMember = "Value";
            this.TCBO_CHK_DISPLAY.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_DISPLAY.StyleController = this.layoutControl4;
            this.TCBO_CHK_DISPLAY.TabIndex = 14;
            //
            // TCBO_CHK_INSIDE
            //
            this.TCBO_CHK_INSIDE.Location = new System.Drawing.Point(101, 165);
            this.TCBO_CHK_INSIDE.Name = "TCBO_CHK_INSIDE";
            this.TCBO_CHK_INSIDE.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_INSIDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_INSIDE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_INSIDE.Properties.DisplayMember = "Text";
            this.TCBO_CHK_INSIDE.Properties.NullText = "";
            this.TCBO_CHK_INSIDE.Properties.ValueMember = "Value";
            this.TCBO_CHK_INSIDE.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_INSIDE.StyleController = this.layoutControl4;
            this.TCBO_CHK_INSIDE.TabIndex = 15;
            //
            // TCBO_CHK_EXTERIOR
            //
            this.TCBO_CHK_EXTERIOR.Location = new System.Drawing.Point(101, 15);
            this.TCBO_CHK_EXTERIOR.Name = "TCBO_CHK_EXTERIOR";
            this.TCBO_CHK_EXTERIOR.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_EXTERIOR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_EXTERIOR.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_EXTERIOR.Properties.DisplayMember = "Text";
            this.TCBO_CHK_EXTERIOR.Properties.NullText = "";
            this.TCBO_CHK_EXTERIOR.Properties.ValueMember = "Value";
            this.TCBO_CHK_EXTERIOR.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_EXTERIOR.StyleController = this.layoutControl4;
            this.TCBO_CHK_EXTERIOR.TabIndex = 10;
            //
            // TCBO_CHK_EXTERIOR2
            //
            this.TCBO_CHK_EXTERIOR2.Location = new System.Drawing.Point(101, 45);
            this.TCBO_CHK_EXTERIOR2.Name = "TCBO_CHK_EXTERIOR2";
            this.TCBO_CHK_EXTERIOR2.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_EXTERIOR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_EXTERIOR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_EXTERIOR2.Properties.DisplayMember = "Text";
            this.TCBO_CHK_EXTERIOR2.Properties.NullText = "";
            this.TCBO_CHK_EXTERIOR2.Properties.ValueMember = "Value";
            this.TCBO_CHK_EXTERIOR2.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_EXTERIOR2.StyleController = this.layoutControl4;
            this.TCBO_CHK_EXTERIOR2.TabIndex = 11;
            //
            // TCBO_CHK_EXTERIOR3
            //
            this.TCBO_CHK_EXTERIOR3.Location = new System.Drawing.Point(101, 75);
            this.TCBO_CHK_EXTERIOR3.Name = "TCBO_CHK_EXTERIOR3";
            this.TCBO_CHK_EXTERIOR3.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_EXTERIOR3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_EXTERIOR3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_EXTERIOR3.Properties.DisplayMember = "Text";
            this.TCBO_CHK_EXTERIOR3.Properties.NullText = "";
            this.TCBO_CHK_EXTERIOR3.Properties.ValueMember = "Value";
            this.TCBO_CHK_EXTERIOR3.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_EXTERIOR3.StyleController = this.layoutControl4;
            this.TCBO_CHK_EXTERIOR3.TabIndex = 12;
            //
            // TCBO_CHK_EXTERIOR4
            //
            this.TCBO_CHK_EXTERIOR4.Location = new System.Drawing.Point(101, 105);
            this.TCBO_CHK_EXTERIOR4.Name = "TCBO_CHK_EXTERIOR4";
            this.TCBO_CHK_EXTERIOR4.Properties.AllowMouseWheel = false;
            this.TCBO_CHK_EXTERIOR4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_CHK_EXTERIOR4.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_CHK_EXTERIOR4.Properties.DisplayMember = "Text";
            this.TCBO_CHK_EXTERIOR4.Properties.NullText = "";
            this.TCBO_CHK_EXTERIOR4.Properties.ValueMember = "Value";
            this.TCBO_CHK_EXTERIOR4.Size = new System.Drawing.Size(557, 20);
            this.TCBO_CHK_EXTERIOR4.StyleController = this.layoutControl4;
            this.TCBO_CHK_EXTERIOR4.TabIndex = 13;
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup4.Name = "layoutControlGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(673, 230);
            this.layoutControlGroup4.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.TCBO_CHK_EXTERIOR;
            this.layoutControlItem12.CustomizationFormText = "전력량계";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem6";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem12.Text = "전력량계";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.TCBO_CHK_EXTERIOR2;
            this.layoutControlItem13.CustomizationFormText = "릴레이";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem13.Name = "layoutControlItem7";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem13.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem13.Text = "릴레이";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.TCBO_CHK_EXTERIOR3;
            this.layoutControlItem14.CustomizationFormText = "충전케이블";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem14.Name = "layoutControlItem8";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem14.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem14.Text = "충전케이블";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.TCBO_CHK_EXTERIOR4;
            this.layoutControlItem15.CustomizationFormText = "케이스";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem15.Name = "layoutControlItem9";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem15.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem15.Text = "케이스";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.TCBO_CHK_DISPLAY;
            this.layoutControlItem16.CustomizationFormText = "DISPLAY";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem16.Name = "layoutControlItem10";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem16.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem16.Text = "DISPLAY";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.TCBO_CHK_INSIDE;
            this.layoutControlItem17.CustomizationFormText = "내부상태";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem17.Name = "layoutControlItem11";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem17.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem17.Text = "내부상태";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(74, 14);
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.TCBO_CHK_CHARGE;
            this.layoutControlItem18.CustomizationFormText = "차량충전 TEST";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem18.Name = "layoutControlItem12";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem18.Size = new System.Drawing.Size(653, 30);
            this.layoutControlItem18.Text = "차량충전 TEST";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(74, 14);
            //
            // TCBO_TREAT_CD2
            //
            this.TCBO_TREAT_CD2.Location = new System.Drawing.Point(262, 226);
            this.TCBO_TREAT_CD2.Name = "TCBO_TREAT_CD2";
            this.TCBO_TREAT_CD2.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_CD2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_CD2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_CD2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_CD2.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_CD2.Properties.NullText = "";
            this.TCBO_TREAT_CD2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_CD2.Properties.ValueMember = "Value";
            this.TCBO_TREAT_CD2.Size = new System.Drawing.Size(206, 20);
            this.TCBO_TREAT_CD2.StyleController = this.layout_base;
            this.TCBO_TREAT_CD2.TabIndex = 18;
            this.TCBO_TREAT_CD2.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_CD2_EditValueChanged);
            //
            // TCBO_TREAT_FG2
            //
            this.TCBO_TREAT_FG2.Location = new System.Drawing.Point(274, 196);
            this.TCBO_TREAT_FG2.Name = "TCBO_TREAT_FG2";
            this.TCBO_TREAT_FG2.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_FG2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_FG2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_FG2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_FG2.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_FG2.Properties.NullText = "";
            this.TCBO_TREAT_FG2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_FG2.Properties.ValueMember = "Value";
            this.TCBO_TREAT_FG2.Size = new System.Drawing.Size(194, 20);
            this.TCBO_TREAT_FG2.StyleController = this.layout_base;
            this.TCBO_TREAT_FG2.TabIndex = 22;
            this.TCBO_TREAT_FG2.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_FG2_EditValueChanged);
            //
            // TCBO_TREAT_CD1
            //
            this.TCBO_TREAT_CD1.Location = new System.Drawing.Point(90, 226);
            this.TCBO_TREAT_CD1.Name = "TCBO_TREAT_CD1";
            this.TCBO_TREAT_CD1.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_CD1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_CD1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_CD1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_CD1.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_CD1.Properties.NullText = "";
            this.TCBO_TREAT_CD1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_CD1.Properties.ValueMember = "Value";
            this.TCBO_TREAT_CD1.Size = new System.Drawing.Size(162, 20);
            this.TCBO_TREAT_CD1.StyleController = this.layout_base;
            this.TCBO_TREAT_CD1.TabIndex = 17;
            this.TCBO_TREAT_CD1.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_CD1_EditValueChanged);
            //
            // TCBO_SYMPTOM_S_CD
            //
            this.TCBO_SYMPTOM_S_CD.Location = new System.Drawing.Point(329, 99);
            this.TCBO_SYMPTOM_S_CD.Name = "TCBO_SYMPTOM_S_CD";
            this.TCBO_SYMPTOM_S_CD.Properties.AllowMouseWheel = false;
            this.TCBO_SYMPTOM_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_SYMPTOM_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_SYMPTOM_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_SYMPTOM_S_CD.Properties.DisplayMember = "Text";
            this.TCBO_SYMPTOM_S_CD.Properties.NullText = "";
            this.TCBO_SYMPTOM_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_SYMPTOM_S_CD.Properties.ValueMember = "Value";
            this.TCBO_SYMPTOM_S_CD.Size = new System.Drawing.Size(336, 20);
            this.TCBO_SYMPTOM_S_CD.StyleController = this.layout_base;
            this.TCBO_SYMPTOM_S_CD.TabIndex = 11;
            //
            // TCBO_TREAT_FG1
            //
            this.TCBO_TREAT_FG1.Location = new System.Drawing.Point(90, 196);
            this.TCBO_TREAT_FG1.Name = "TCBO_TREAT_FG1";
            this.TCBO_TREAT_FG1.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_FG1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_FG1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_FG1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_FG1.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_FG1.Properties.NullText = "";
            this.TCBO_TREAT_FG1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.TCBO_TREAT_FG1.Properties.ValueMember = "Value";
            this.TCBO_TREAT_FG1.Size = new System.Drawing.Size(162, 20);
            this.TCBO_TREAT_FG1.StyleController = this.layout_base;
            this.TCBO_TREAT_FG1.TabIndex = 21;
            this.TCBO_TREAT_FG1.EditValueChanged += new System.EventHandler(this.TCBO_TREAT_FG1_EditValueChanged);
            //
            // TTX_SERIAL_NO
            //
            this.TTX_SERIAL_NO.Location = new System.Drawing.Point(90, 129);
            this.TTX_SERIAL_NO.Name = "TTX_SERIAL_NO";
            this.TTX_SERIAL_NO.Size = new System.Drawing.Size(229, 20);
            this.TTX_SERIAL_NO.StyleController = this.layout_base;
            this.TTX_SERIAL_NO.TabIndex = 4;
            //
            // TCBO_REASON_CD
            //
            this.TCBO_REASON_CD.Location = new System.Drawing.Point(401, 129);
            this.TCBO_REASON_CD.Name = "TCBO_REASON_CD";
            this.TCBO_REASON_CD.Properties.AllowMouseWheel = false;
            this.TCBO_REASON_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_REASON_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_REASON_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_REASON_CD.Properties.DisplayMember = "Text";
            this.TCBO_REASON_CD.Properties.NullText = "";
            this.TCBO_REASON_CD.Properties.ValueMember = "Value";
            this.TCBO_REASON_CD.Size = new System.Drawing.Size(264, 20);
            this.TCBO_REASON_CD.StyleController = this.layout_base;
            this.TCBO_REASON_CD.TabIndex = 6;
            //
            // TTX_REMARK_DC
            //
            this.TTX_REMARK_DC.Location = new System.Drawing.Point(12, 497);
            this.TTX_REMARK_DC.MinimumSize = new System.Drawing.Size(659, 50);
            this.TTX_REMARK_DC.Name = "TTX_REMARK_DC";
            this.TTX_REMARK_DC.Size = new System.Drawing.Size(659, 50);
            this.TTX_REMARK_DC.StyleController = this.layout_base;
            this.TTX_REMARK_DC.TabIndex = 236;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(683, 699);
            this.Root.TextVisible = false;
            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup6.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup6.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem29,
            this.layoutControlItem27,
            this.layoutControlItem25});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup6.Size = new System.Drawing.Size(673, 157);
            this.layoutControlGroup6.Text = "기본정보";
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.TTX_RCP_NB;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem19.Size = new System.Drawing.Size(311, 30);
            this.layoutControlItem19.Text = "접수번호";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem26
            //
            this.layoutControlItem26.Control = this.CBO_CHARGE_RESNO;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem26.Size = new System.Drawing.Size(311, 30);
            this.layoutControlItem26.Text = "담당자";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem28
            //
            this.layoutControlItem28.Control = this.TCBO_SYMPTOM_M_CD;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem28.Size = new System.Drawing.Size(311, 30);
            this.layoutControlItem28.Text = "원인";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem30
            //
            this.layoutControlItem30.Control = this.TTX_SERIAL_NO;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem30.Size = new System.Drawing.Size(311, 30);
            this.layoutControlItem30.Text = "시리얼No.";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem31
            //
            this.layoutControlItem31.Control = this.TCBO_REASON_CD;
            this.layoutControlItem31.Location = new System.Drawing.Point(311, 90);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem31.Size = new System.Drawing.Size(346, 30);
            this.layoutControlItem31.Text = "서비스귀책";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem29
            //
            this.layoutControlItem29.Control = this.TCBO_SYMPTOM_S_CD;
            this.layoutControlItem29.Location = new System.Drawing.Point(311, 60);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem29.Size = new System.Drawing.Size(346, 30);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            //
            // layoutControlItem27
            //
            this.layoutControlItem27.Control = this.TTX_MNG_NM;
            this.layoutControlItem27.Location = new System.Drawing.Point(311, 30);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem27.Size = new System.Drawing.Size(346, 30);
            this.layoutControlItem27.Text = "배석자";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem25
            //
            this.layoutControlItem25.Control = this.TDTP_TREAT_DT;
            this.layoutControlItem25.Location = new System.Drawing.Point(311, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem25.Size = new System.Drawing.Size(346, 30);
            this.layoutControlItem25.Text = "조치일";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup7.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroup7.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem37,
            this.layoutControlItem36,
            this.layoutControlItem35,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem44,
            this.layoutControlItem43,
            this.DT_URGENT_ATTEND_DTitem,
            this.BTN_ATTEND_SAVEitem,
            this.emptySpaceItem1,
            this.layoutControlItem47,
            this.TCHK_NIGHT_SURCHARGE_YNitem,
            this.layoutControlItem45});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 157);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup7.Size = new System.Drawing.Size(673, 217);
            this.layoutControlGroup7.Text = "조치 정보";
            //
            // layoutControlItem32
            //
            this.layoutControlItem32.Control = this.TCBO_TREAT_FG1;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem32.Size = new System.Drawing.Size(244, 30);
            this.layoutControlItem32.Text = "조치구분";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(60, 14);
            //
            // layoutControlItem33
            //
            this.layoutControlItem33.Control = this.TCBO_TREAT_FG2;
            this.layoutControlItem33.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem33.Size = new System.Drawing.Size(216, 30);
            this.layoutControlItem33.Text = "2";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(7, 14);
            this.layoutControlItem33.TextToControlDistance = 5;
            //
            // layoutControlItem34
            //
            this.layoutControlItem34.Control = this.TCBO_TREAT_FG3;
            this.layoutControlItem34.Location = new System.Drawing.Point(460, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        }
    }
}
