using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Configures controls constructed earlier; calling it before they exist throws
        /// NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_MULTIPLE));
            // 
            // TX_RCP_HHMM
            // 
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.EditFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.ReadOnly = true;
            this.TX_RCP_HHMM.Properties.UseMaskAsDisplayFormat = true;
            this.TX_RCP_HHMM.Size = new System.Drawing.Size(96, 22);
            this.TX_RCP_HHMM.StyleController = this.layoutControl1;
            this.TX_RCP_HHMM.TabIndex = 670;
            // 
            // CBO_METHOD_L_CD
            // 
            this.CBO_METHOD_L_CD.Location = new System.Drawing.Point(67, 424);
            this.CBO_METHOD_L_CD.Name = "CBO_METHOD_L_CD";
            this.CBO_METHOD_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_METHOD_L_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_L_CD.Properties.NullText = "";
            this.CBO_METHOD_L_CD.Properties.ReadOnly = true;
            this.CBO_METHOD_L_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_L_CD.Size = new System.Drawing.Size(115, 22);
            this.CBO_METHOD_L_CD.StyleController = this.layoutControl1;
            this.CBO_METHOD_L_CD.TabIndex = 672;
            this.CBO_METHOD_L_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_L_CD_EditValueChanged);
            // 
            // CBO_METHOD_M_CD
            // 
            this.CBO_METHOD_M_CD.Location = new System.Drawing.Point(190, 424);
            this.CBO_METHOD_M_CD.Name = "CBO_METHOD_M_CD";
            this.CBO_METHOD_M_CD.Properties.AllowMouseWheel = false;
            this.CBO_METHOD_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_M_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_M_CD.Properties.NullText = "";
            this.CBO_METHOD_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_METHOD_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_METHOD_M_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_M_CD.Size = new System.Drawing.Size(144, 22);
            this.CBO_METHOD_M_CD.StyleController = this.layoutControl1;
            this.CBO_METHOD_M_CD.TabIndex = 673;
            this.CBO_METHOD_M_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_M_CD_EditValueChanged);
            // 
            // CBO_METHOD_S_CD
            // 
            this.CBO_METHOD_S_CD.Location = new System.Drawing.Point(342, 424);
            this.CBO_METHOD_S_CD.Name = "CBO_METHOD_S_CD";
            this.CBO_METHOD_S_CD.Properties.AllowMouseWheel = false;
            this.CBO_METHOD_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_S_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_S_CD.Properties.NullText = "";
            this.CBO_METHOD_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_METHOD_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_METHOD_S_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_S_CD.Size = new System.Drawing.Size(154, 22);
            this.CBO_METHOD_S_CD.StyleController = this.layoutControl1;
            this.CBO_METHOD_S_CD.TabIndex = 674;
            // 
            // CBO_CHARGE_RESNO
            // 
            this.CBO_CHARGE_RESNO.Location = new System.Drawing.Point(246, 518);
            this.CBO_CHARGE_RESNO.Name = "CBO_CHARGE_RESNO";
            this.CBO_CHARGE_RESNO.Properties.AllowMouseWheel = false;
            this.CBO_CHARGE_RESNO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CHARGE_RESNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_RESNO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_CHARGE_RESNO.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_RESNO.Properties.NullText = "";
            this.CBO_CHARGE_RESNO.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_CHARGE_RESNO.Properties.ValueMember = "Value";
            this.CBO_CHARGE_RESNO.Size = new System.Drawing.Size(151, 22);
            this.CBO_CHARGE_RESNO.StyleController = this.layoutControl1;
            this.CBO_CHARGE_RESNO.TabIndex = 683;
            this.CBO_CHARGE_RESNO.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            this.CBO_CHARGE_RESNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_CHARGE_RESNO_KeyDown);
            this.CBO_CHARGE_RESNO.Leave += new System.EventHandler(this.CBO_CHARGE_RESNO_Leave);
            // 
            // CBO_CHARGE_DEPT_CD
            // 
            this.CBO_CHARGE_DEPT_CD.Location = new System.Drawing.Point(72, 518);
            this.CBO_CHARGE_DEPT_CD.Name = "CBO_CHARGE_DEPT_CD";
            this.CBO_CHARGE_DEPT_CD.Properties.AllowMouseWheel = false;
            this.CBO_CHARGE_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_DEPT_CD.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_DEPT_CD.Properties.NullText = "";
            this.CBO_CHARGE_DEPT_CD.Properties.PopupFormSize = new System.Drawing.Size(500, 268);
            this.CBO_CHARGE_DEPT_CD.Properties.PopupView = this.CBO_TEST_VIEW1;
            this.CBO_CHARGE_DEPT_CD.Properties.ValueMember = "Value";
            this.CBO_CHARGE_DEPT_CD.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.Tile;
            this.CBO_CHARGE_DEPT_CD.Size = new System.Drawing.Size(116, 22);
            this.CBO_CHARGE_DEPT_CD.StyleController = this.layoutControl1;
            this.CBO_CHARGE_DEPT_CD.TabIndex = 699;
            this.CBO_CHARGE_DEPT_CD.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            // 
            // CBO_TEST_VIEW1
            // 
            this.CBO_TEST_VIEW1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Text1});
            this.CBO_TEST_VIEW1.DetailHeight = 375;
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
            this.CBO_TEST_VIEW1.TileColumns.Add(tableColumnDefinition7);
            this.CBO_TEST_VIEW1.TileRows.Add(tableRowDefinition7);
            tileViewItemElement7.Column = this.Text1;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ScaleForceFit;
            tileViewItemElement7.Text = "Text";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.CBO_TEST_VIEW1.TileTemplate.Add(tileViewItemElement7);
            // 
            // TX_CHAGE_RESNO_CONTACT_DC
            // 
            this.TX_CHAGE_RESNO_CONTACT_DC.Location = new System.Drawing.Point(470, 518);
            this.TX_CHAGE_RESNO_CONTACT_DC.Name = "TX_CHAGE_RESNO_CONTACT_DC";
            this.TX_CHAGE_RESNO_CONTACT_DC.Size = new System.Drawing.Size(140, 22);
            this.TX_CHAGE_RESNO_CONTACT_DC.StyleController = this.layoutControl1;
            this.TX_CHAGE_RESNO_CONTACT_DC.TabIndex = 684;
            // 
            // CBO_STATUS_CD
            // 
            this.CBO_STATUS_CD.Location = new System.Drawing.Point(72, 548);
            this.CBO_STATUS_CD.Name = "CBO_STATUS_CD";
            this.CBO_STATUS_CD.Properties.AllowMouseWheel = false;
            this.CBO_STATUS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STATUS_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_STATUS_CD.Properties.DisplayMember = "Text";
            this.CBO_STATUS_CD.Properties.NullText = "";
            this.CBO_STATUS_CD.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD.Size = new System.Drawing.Size(116, 22);
            this.CBO_STATUS_CD.StyleController = this.layoutControl1;
            this.CBO_STATUS_CD.TabIndex = 685;
            // 
            // CBO_TYPE_L_CD
            // 
            this.CBO_TYPE_L_CD.Location = new System.Drawing.Point(67, 454);
            this.CBO_TYPE_L_CD.Name = "CBO_TYPE_L_CD";
            this.CBO_TYPE_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_TYPE_L_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_L_CD.Properties.NullText = "";
            this.CBO_TYPE_L_CD.Properties.ReadOnly = true;
            this.CBO_TYPE_L_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_L_CD.Size = new System.Drawing.Size(115, 22);
            this.CBO_TYPE_L_CD.StyleController = this.layoutControl1;
            this.CBO_TYPE_L_CD.TabIndex = 675;
            this.CBO_TYPE_L_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_L_CD_EditValueChanged);
            // 
            // CBO_TYPE_M_CD
            // 
            this.CBO_TYPE_M_CD.Location = new System.Drawing.Point(190, 454);
            this.CBO_TYPE_M_CD.Name = "CBO_TYPE_M_CD";
            this.CBO_TYPE_M_CD.Properties.AllowMouseWheel = false;
            this.CBO_TYPE_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_TYPE_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TYPE_M_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_M_CD.Properties.NullText = "";
            this.CBO_TYPE_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_TYPE_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_TYPE_M_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_M_CD.Size = new System.Drawing.Size(144, 22);
            this.CBO_TYPE_M_CD.StyleController = this.layoutControl1;
            this.CBO_TYPE_M_CD.TabIndex = 676;
            this.CBO_TYPE_M_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_M_CD_EditValueChanged);
            // 
            // CBO_TYPE_S_CD
            // 
            this.CBO_TYPE_S_CD.Location = new System.Drawing.Point(342, 454);
            this.CBO_TYPE_S_CD.Name = "CBO_TYPE_S_CD";
            this.CBO_TYPE_S_CD.Properties.AllowMouseWheel = false;
            this.CBO_TYPE_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_S_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_S_CD.Properties.NullText = "";
            this.CBO_TYPE_S_CD.Properties.PopupFormSize = new System.Drawing.Size(500, 268);
            this.CBO_TYPE_S_CD.Properties.PopupView = this.CBO_TEST_VIEW2;
            this.CBO_TYPE_S_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_S_CD.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.Tile;
            this.CBO_TYPE_S_CD.Size = new System.Drawing.Size(154, 22);
            this.CBO_TYPE_S_CD.StyleController = this.layoutControl1;
            this.CBO_TYPE_S_CD.TabIndex = 699;
            // 
            // CBO_TEST_VIEW2
            // 
            this.CBO_TEST_VIEW2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Text2});
            this.CBO_TEST_VIEW2.DetailHeight = 375;
            this.CBO_TEST_VIEW2.Name = "CBO_TEST_VIEW2";
            this.CBO_TEST_VIEW2.OptionsBehavior.AllowMousePanning = false;
            this.CBO_TEST_VIEW2.OptionsBehavior.AllowSmoothScrolling = true;
            this.CBO_TEST_VIEW2.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.False;
            this.CBO_TEST_VIEW2.OptionsFind.AlwaysVisible = true;
            this.CBO_TEST_VIEW2.OptionsTiles.AllowPressAnimation = false;
            this.CBO_TEST_VIEW2.OptionsTiles.ColumnCount = 4;
            this.CBO_TEST_VIEW2.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.CBO_TEST_VIEW2.OptionsTiles.IndentBetweenGroups = 0;
            this.CBO_TEST_VIEW2.OptionsTiles.IndentBetweenItems = 0;
            this.CBO_TEST_VIEW2.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.CBO_TEST_VIEW2.OptionsTiles.ItemSize = new System.Drawing.Size(110, 30);
            this.CBO_TEST_VIEW2.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.CBO_TEST_VIEW2.OptionsTiles.Padding = new System.Windows.Forms.Padding(4);
            this.CBO_TEST_VIEW2.OptionsTiles.RowCount = 0;
            this.CBO_TEST_VIEW2.TileColumns.Add(tableColumnDefinition8);
            this.CBO_TEST_VIEW2.TileRows.Add(tableRowDefinition8);
            tileViewItemElement8.Column = this.Text2;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ScaleForceFit;
            tileViewItemElement8.Text = "Text";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.CBO_TEST_VIEW2.TileTemplate.Add(tileViewItemElement8);
            // 
            // CBO_OPER_YUMUSANG
            // 
            this.CBO_OPER_YUMUSANG.Location = new System.Drawing.Point(594, 454);
            this.CBO_OPER_YUMUSANG.Name = "CBO_OPER_YUMUSANG";
            this.CBO_OPER_YUMUSANG.Properties.AllowMouseWheel = false;
            this.CBO_OPER_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_OPER_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_OPER_YUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_OPER_YUMUSANG.Properties.DisplayMember = "Text";
            this.CBO_OPER_YUMUSANG.Properties.NullText = "";
            this.CBO_OPER_YUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_OPER_YUMUSANG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_OPER_YUMUSANG.Properties.ValueMember = "Value";
            this.CBO_OPER_YUMUSANG.Size = new System.Drawing.Size(134, 22);
            this.CBO_OPER_YUMUSANG.StyleController = this.layoutControl1;
            this.CBO_OPER_YUMUSANG.TabIndex = 678;
            // 
            // TX_UPDT_DT
            // 
            this.TX_UPDT_DT.Location = new System.Drawing.Point(246, 548);
            this.TX_UPDT_DT.Name = "TX_UPDT_DT";
            this.TX_UPDT_DT.Properties.ReadOnly = true;
            this.TX_UPDT_DT.Properties.UseReadOnlyAppearance = false;
            this.TX_UPDT_DT.Size = new System.Drawing.Size(151, 22);
            this.TX_UPDT_DT.StyleController = this.layoutControl1;
            this.TX_UPDT_DT.TabIndex = 690;
            // 
            // TX_UPDT_USER_NM
            // 
            this.TX_UPDT_USER_NM.Location = new System.Drawing.Point(470, 548);
            this.TX_UPDT_USER_NM.Name = "TX_UPDT_USER_NM";
            this.TX_UPDT_USER_NM.Properties.ReadOnly = true;
            this.TX_UPDT_USER_NM.Properties.UseReadOnlyAppearance = false;
            this.TX_UPDT_USER_NM.Size = new System.Drawing.Size(140, 22);
            this.TX_UPDT_USER_NM.StyleController = this.layoutControl1;
            this.TX_UPDT_USER_NM.TabIndex = 691;
            // 
            // TX_REMARK_DC
            // 
            this.TX_REMARK_DC.Location = new System.Drawing.Point(102, 309);
            this.TX_REMARK_DC.MinimumSize = new System.Drawing.Size(0, 43);
            this.TX_REMARK_DC.Name = "TX_REMARK_DC";
            this.TX_REMARK_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TX_REMARK_DC.Size = new System.Drawing.Size(626, 43);
            this.TX_REMARK_DC.StyleController = this.layoutControl1;
            this.TX_REMARK_DC.TabIndex = 667;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup5,
            this.layoutControlGroup4,
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(740, 582);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup3.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_SYMPTOM_M_CDitem,
            this.TX_DETAIL_DCitem,
            this.CBO_SYMPTOM_S_CDitem,
            this.emptySpaceItem1,
            this.TX_REMARK_DCitem});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 188);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(736, 172);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "증상 및 접수내용";
            // 
            // CBO_SYMPTOM_M_CDitem
            // 
            this.CBO_SYMPTOM_M_CDitem.Control = this.CBO_SYMPTOM_M_CD;
            this.CBO_SYMPTOM_M_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_SYMPTOM_M_CDitem.CustomizationFormText = "증상";
            this.CBO_SYMPTOM_M_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_SYMPTOM_M_CDitem.MaxSize = new System.Drawing.Size(244, 30);
            this.CBO_SYMPTOM_M_CDitem.MinSize = new System.Drawing.Size(244, 30);
            this.CBO_SYMPTOM_M_CDitem.Name = "CBO_SYMPTOM_M_CDitem";
            this.CBO_SYMPTOM_M_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.CBO_SYMPTOM_M_CDitem.Size = new System.Drawing.Size(244, 30);
            this.CBO_SYMPTOM_M_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_SYMPTOM_M_CDitem.Text = "증상";
            this.CBO_SYMPTOM_M_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_SYMPTOM_M_CDitem.TextSize = new System.Drawing.Size(78, 15);
            // 
            // TX_DETAIL_DCitem
            // 
            this.TX_DETAIL_DCitem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.TX_DETAIL_DCitem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TX_DETAIL_DCitem.Control = this.TX_DETAIL_DC;
            this.TX_DETAIL_DCitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_DETAIL_DCitem.CustomizationFormText = "접수내용";
            this.TX_DETAIL_DCitem.Location = new System.Drawing.Point(0, 30);
            this.TX_DETAIL_DCitem.MaxSize = new System.Drawing.Size(724, 0);
            this.TX_DETAIL_DCitem.MinSize = new System.Drawing.Size(724, 57);
            this.TX_DETAIL_DCitem.Name = "TX_DETAIL_DCitem";
            this.TX_DETAIL_DCitem.OptionsPrint.AppearanceItemText.Options.UseTextOptions = true;
            this.TX_DETAIL_DCitem.OptionsPrint.AppearanceItemText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TX_DETAIL_DCitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TX_DETAIL_DCitem.Size = new System.Drawing.Size(724, 57);
            this.TX_DETAIL_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_DETAIL_DCitem.Text = "접수내용";
            this.TX_DETAIL_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_DETAIL_DCitem.TextSize = new System.Drawing.Size(78, 15);
            // 
            // CBO_SYMPTOM_S_CDitem
            // 
            this.CBO_SYMPTOM_S_CDitem.Control = this.CBO_SYMPTOM_S_CD;
            this.CBO_SYMPTOM_S_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_SYMPTOM_S_CDitem.CustomizationFormText = "CBO_SYMPTOM_S_CDitem";
            this.CBO_SYMPTOM_S_CDitem.Location = new System.Drawing.Point(244, 0);
            this.CBO_SYMPTOM_S_CDitem.MaxSize = new System.Drawing.Size(166, 30);
            this.CBO_SYMPTOM_S_CDitem.MinSize = new System.Drawing.Size(166, 30);
            this.CBO_SYMPTOM_S_CDitem.Name = "CBO_SYMPTOM_S_CDitem";
            this.CBO_SYMPTOM_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.CBO_SYMPTOM_S_CDitem.Size = new System.Drawing.Size(166, 30);
            this.CBO_SYMPTOM_S_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_SYMPTOM_S_CDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CBO_SYMPTOM_S_CDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(410, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(314, 30);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(314, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.emptySpaceItem1.Size = new System.Drawing.Size(314, 30);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_REMARK_DCitem
            // 
            this.TX_REMARK_DCitem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.TX_REMARK_DCitem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TX_REMARK_DCitem.Control = this.TX_REMARK_DC;
            this.TX_REMARK_DCitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_REMARK_DCitem.CustomizationFormText = "특이사항";
            this.TX_REMARK_DCitem.Location = new System.Drawing.Point(0, 87);
            this.TX_REMARK_DCitem.MaxSize = new System.Drawing.Size(724, 0);
            this.TX_REMARK_DCitem.MinSize = new System.Drawing.Size(724, 51);
            this.TX_REMARK_DCitem.Name = "TX_REMARK_DCitem";
            this.TX_REMARK_DCitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TX_REMARK_DCitem.Size = new System.Drawing.Size(724, 51);
            this.TX_REMARK_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_REMARK_DCitem.Text = "특이사항";
            this.TX_REMARK_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_REMARK_DCitem.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup5.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_CHARGE_DEPT_CDitem,
            this.CBO_STATUS_CDitem,
            this.CBO_CHARGE_RESNOitem,
            this.TX_CHAGE_RESNO_CONTACT_DCitem,
            this.emptySpaceItem2,
            this.TX_UPDT_DTitem,
            this.emptySpaceItem9,
            this.TX_UPDT_USER_NMitem});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 484);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(736, 94);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "담당정보 및 기타";
            // 
            // CBO_CHARGE_DEPT_CDitem
            // 
            this.CBO_CHARGE_DEPT_CDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_CHARGE_DEPT_CDitem.Control = this.CBO_CHARGE_DEPT_CD;
            this.CBO_CHARGE_DEPT_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_CHARGE_DEPT_CDitem.CustomizationFormText = "test";
            this.CBO_CHARGE_DEPT_CDitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_CHARGE_DEPT_CDitem.MaxSize = new System.Drawing.Size(184, 30);
            this.CBO_CHARGE_DEPT_CDitem.MinSize = new System.Drawing.Size(184, 30);
            this.CBO_CHARGE_DEPT_CDitem.Name = "CBO_CHARGE_DEPT_CDitem";
            this.CBO_CHARGE_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.CBO_CHARGE_DEPT_CDitem.Size = new System.Drawing.Size(184, 30);
            this.CBO_CHARGE_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CHARGE_DEPT_CDitem.Text = "담당지점";
            this.CBO_CHARGE_DEPT_CDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.CBO_CHARGE_DEPT_CDitem.TextSize = new System.Drawing.Size(55, 15);
            this.CBO_CHARGE_DEPT_CDitem.TextToControlDistance = 5;
            // 
            // CBO_STATUS_CDitem
            // 
            this.CBO_STATUS_CDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_STATUS_CDitem.Control = this.CBO_STATUS_CD;
            this.CBO_STATUS_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_STATUS_CDitem.CustomizationFormText = "접수상태";
            this.CBO_STATUS_CDitem.Location = new System.Drawing.Point(0, 30);
            this.CBO_STATUS_CDitem.MaxSize = new System.Drawing.Size(184, 30);
            this.CBO_STATUS_CDitem.MinSize = new System.Drawing.Size(184, 30);
            this.CBO_STATUS_CDitem.Name = "CBO_STATUS_CDitem";
            this.CBO_STATUS_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.CBO_STATUS_CDitem.Size = new System.Drawing.Size(184, 30);
            this.CBO_STATUS_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_STATUS_CDitem.Text = "접수상태";
            this.CBO_STATUS_CDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.CBO_STATUS_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_STATUS_CDitem.TextSize = new System.Drawing.Size(55, 15);
            this.CBO_STATUS_CDitem.TextToControlDistance = 5;
            // 
            // CBO_CHARGE_RESNOitem
            // 
            this.CBO_CHARGE_RESNOitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CBO_CHARGE_RESNOitem.Control = this.CBO_CHARGE_RESNO;
            this.CBO_CHARGE_RESNOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_CHARGE_RESNOitem.CustomizationFormText = "담  당";
            this.CBO_CHARGE_RESNOitem.Location = new System.Drawing.Point(184, 0);
            this.CBO_CHARGE_RESNOitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CBO_CHARGE_RESNOitem.MinSize = new System.Drawing.Size(209, 30);
            this.CBO_CHARGE_RESNOitem.Name = "CBO_CHARGE_RESNOitem";
            this.CBO_CHARGE_RESNOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.CBO_CHARGE_RESNOitem.Size = new System.Drawing.Size(209, 30);
            this.CBO_CHARGE_RESNOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CHARGE_RESNOitem.Text = "담  당";
            this.CBO_CHARGE_RESNOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.CBO_CHARGE_RESNOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_CHARGE_RESNOitem.TextSize = new System.Drawing.Size(45, 15);
            this.CBO_CHARGE_RESNOitem.TextToControlDistance = 5;
            // 
            // TX_CHAGE_RESNO_CONTACT_DCitem
            // 
            this.TX_CHAGE_RESNO_CONTACT_DCitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Control = this.TX_CHAGE_RESNO_CONTACT_DC;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.CustomizationFormText = "담당연락처";
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Location = new System.Drawing.Point(393, 0);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.MaxSize = new System.Drawing.Size(213, 30);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.MinSize = new System.Drawing.Size(213, 30);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Name = "TX_CHAGE_RESNO_CONTACT_DCitem";
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Size = new System.Drawing.Size(213, 30);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.Text = "담당연락처";
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextSize = new System.Drawing.Size(60, 15);
            this.TX_CHAGE_RESNO_CONTACT_DCitem.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(606, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(118, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(118, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(118, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_UPDT_DTitem
            // 
            this.TX_UPDT_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_UPDT_DTitem.Control = this.TX_UPDT_DT;
            this.TX_UPDT_DTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_UPDT_DTitem.CustomizationFormText = "수정일";
            this.TX_UPDT_DTitem.Location = new System.Drawing.Point(184, 30);
            this.TX_UPDT_DTitem.MaxSize = new System.Drawing.Size(209, 30);
            this.TX_UPDT_DTitem.MinSize = new System.Drawing.Size(209, 30);
            this.TX_UPDT_DTitem.Name = "TX_UPDT_DTitem";
            this.TX_UPDT_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TX_UPDT_DTitem.Size = new System.Drawing.Size(209, 30);
            this.TX_UPDT_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_UPDT_DTitem.Text = "수정일";
            this.TX_UPDT_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_UPDT_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_UPDT_DTitem.TextSize = new System.Drawing.Size(45, 15);
            this.TX_UPDT_DTitem.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(606, 30);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(118, 30);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(118, 30);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(118, 30);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_UPDT_USER_NMitem
            // 
            this.TX_UPDT_USER_NMitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_UPDT_USER_NMitem.Control = this.TX_UPDT_USER_NM;
            this.TX_UPDT_USER_NMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_UPDT_USER_NMitem.CustomizationFormText = "수정";
            this.TX_UPDT_USER_NMitem.Location = new System.Drawing.Point(393, 30);
            this.TX_UPDT_USER_NMitem.MaxSize = new System.Drawing.Size(213, 30);
            this.TX_UPDT_USER_NMitem.MinSize = new System.Drawing.Size(213, 30);
            this.TX_UPDT_USER_NMitem.Name = "TX_UPDT_USER_NMitem";
            this.TX_UPDT_USER_NMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.TX_UPDT_USER_NMitem.Size = new System.Drawing.Size(213, 30);
            this.TX_UPDT_USER_NMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_UPDT_USER_NMitem.Text = "수정";
            this.TX_UPDT_USER_NMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_UPDT_USER_NMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_UPDT_USER_NMitem.TextSize = new System.Drawing.Size(60, 15);
            this.TX_UPDT_USER_NMitem.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup4.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_RCP_NBitem,
            this.DTP_RCP_DTitem,
            this.TX_RCP_HHMMitem,
            this.GROUP_SHIP,
            this.TX_INSRT_USER_NMitem,
            this.CBO_METHOD_L_CDitem,
            this.CBO_METHOD_M_CDitem,
            this.CBO_METHOD_S_CDitem,
            this.CBO_YUMUSANG_CDitem});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 360);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(736, 124);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "접수정보";
            // 
            // TX_RCP_NBitem
            // 
            this.TX_RCP_NBitem.Control = this.TX_RCP_NB;
            this.TX_RCP_NBitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_RCP_NBitem.CustomizationFormText = "접수번호";
            this.TX_RCP_NBitem.Location = new System.Drawing.Point(0, 0);
        }
    }
}
