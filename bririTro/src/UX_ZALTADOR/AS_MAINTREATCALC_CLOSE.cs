/*
 * Lists, adds and deletes month-close rows in the AS_MONTH_CLOSE table through a SOAP query proxy,
 * shown in a DevExpress grid. Load builds the proxy from the user's SOAP URL and seeds the date
 * editors, then COMBO_DATA_INIT calls DATA_REFLASH to fill the grid. Save and delete build SQL
 * text, send it through the proxy, and reload the grid when RTN_CODE is positive; otherwise they
 * show the code, message and detail. The grid's CHK column drives row selection, and dtWorkSet is
 * the table both the grid and the delete step read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ZALTADOR
{
    public class AS_MAINTREATCALC_CLOSE : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Created in Load, so every data method depends on Load having run first.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Bound to GRID; on a successful query it is replaced by the returned table rather than
        /// filled in place.
        /// </summary>
        private DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP URL, the INFDB_NAME database prefix put before every table name, and
        /// the RESNO written as the closer.
        /// </summary>
        private TB_COM_USER userInfo;
        private DataRow userInfoMore = null;
        private DataTable dtAllCode;

        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.LabelControl label33;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.LabelControl label32;
        private DevExpress.XtraEditors.SimpleButton BTN_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_CLOSE_SAVE;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn YYYYMM;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_DT;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.DateEdit DTP_CLOSE_DT;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit TX_REMARK_DC;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only stores the user; Load reads it, so it must not be null.
        /// </summary>
        public AS_MAINTREATCALC_CLOSE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }


        /// <summary>
        /// The proxy must exist before COMBO_DATA_INIT, because that call queries the server at
        /// once.
        /// </summary>
        private void AS_MAINTREATCALC_CLOSE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();

            
            // Formatting to yyyyMMdd and parsing back drops the time of day, so a clock time of
            // 14:30 becomes 00:00 on the same day.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now.AddYears(-1)), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // The format writes the current year and month followed by the literal 20, so the
            // default close date is always the 20th of this month.
            DTP_CLOSE_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DateTime.Now), "yyyyMMdd", null);

            COMBO_DATA_INIT();

           
        }

        /// <summary>
        /// Clears dtAllCode and then fills the grid.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder modQry = new StringBuilder();


            RTNSQL rtnSQL = new RTNSQL();
            
            dtAllCode.Clear();


            DATA_REFLASH();

        }

        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();
            StringBuilder modQry = new StringBuilder();

            // Every row starts unchecked; the grid binds its check-box selector to CHK, and
            // DATA_DELETE deletes only rows where CHK is 1.
            modQry.AppendLine("SELECT 0 AS CHK ");
            modQry.AppendLine(", A.IDID   ");
            // Appending '01' and converting with style 112 turns the six-digit month into a
            // first-of-month date, which the grid shows as yyyy-MM.
            modQry.AppendLine(", CONVERT(DATETIME, A.YYYYMM + '01' , 112) AS YYYYMM   ");
            modQry.AppendLine(", A.CLOSE_DT ");
            modQry.AppendLine(", A.CLOSE_RESNO ");
            modQry.AppendLine(", ISNULL(U.USER_NM,'') AS CLOSE_USER_NM ");
            modQry.AppendLine(", A.INSRT_DT ");
            modQry.AppendLine(", A.REMARK_DC ");

            modQry.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_MONTH_CLOSE A (NOLOCK) ");
            // The left join keeps closes whose RESNO has no user row; ISNULL then shows an empty
            // name.
            modQry.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON A.CLOSE_RESNO = U.RESNO ");

            // Both bounds are inclusive and use only the date part of the editors.
            modQry.AppendLine(string.Format("WHERE CONVERT(DATETIME,A.CLOSE_DT,112) >= '{0:yyyyMMdd}' AND  CONVERT(DATETIME,A.CLOSE_DT,112) <= '{1:yyyyMMdd}' ", DTP_FROM_DT.DateTime, DTP_TO_DT.DateTime));

            modQry.AppendLine("ORDER BY A.YYYYMM DESC , A.CLOSE_DT DESC ");

            RTNSQL rtnSQL = new RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), modQry.ToString());

            // On failure the current table is cleared and stays bound, so the grid shows empty
            // with no message.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSQL.RTN_DATATABLE;
            } else
            {
                dtWorkSet.Clear();
                
            }

            GRID.DataSource = dtWorkSet;
            

            modQry.Clear();
            modQry = null;
        }


        private void DATA_DELETE()
        {
            // Requires at least one checked row before asking for confirmation.
            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt16(w["CHK"]) == 1).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 자료가 없습니다.");
                return;
            }


            if (DialogResult.Yes != XtraMessageBox.Show("남아 있는 최종 마감일까지 조치 데이터를 입력할수 있습니다.", "삭제확인", MessageBoxButtons.YesNo))
            {
                return;
            }

            StringBuilder modSQL = new StringBuilder();
           
            // Builds one DELETE per checked row, separated by semicolons, and sends them all in a
            // single call; IDID is written unquoted as a number.
            foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt16(w["CHK"]) == 1).Select(s => s))
            {
               modSQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_MONTH_CLOSE");
               modSQL.AppendLine(string.Format("WHERE IDID = {0} ", dr["IDID"]));
               modSQL.AppendLine(";");
            }

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), modSQL.ToString());

            // Reloading resets every CHK to 0, so a second click does not repeat the delete.
            if (rtnSQL.RTN_CODE > 0)
            {
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}{2}{3}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
            }

            modSQL.Clear();
            modSQL = null;
        }

        /// <summary>
        /// Inserts one close row from DTP_CLOSE_DT, the current user and the remark, after a Yes
        /// confirmation.
        /// </summary>
        private void DATA_SAVE()
        {


            if (DialogResult.Yes != XtraMessageBox.Show("마감일 등록"+ Environment.NewLine + "등록된 날짜 이전 데이터는  입력/수정 할 수 없습니다.", "마감일 확인", MessageBoxButtons.YesNo))
            {
                return;
            }


            StringBuilder modSQL = new StringBuilder();

            modSQL.Clear();
            modSQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_MONTH_CLOSE");
            modSQL.AppendLine("( YYYYMM ");
            modSQL.AppendLine(", CLOSE_DT ");
            modSQL.AppendLine(", CLOSE_RESNO ");
            modSQL.AppendLine(", INSRT_DT ");
            modSQL.AppendLine(", REMARK_DC ");
            modSQL.AppendLine(") VALUES ");
            // YYYYMM keeps only the year and month of the picked date, while CLOSE_DT keeps the
            // full day, so a pick on the 20th stores six digits and that 20th.
            modSQL.AppendLine(string.Format("( '{0:yyyyMM}' ", DTP_CLOSE_DT.DateTime));
            modSQL.AppendLine(string.Format(", CONVERT(DATETIME,'{0:yyyyMMdd}',112)  ", DTP_CLOSE_DT.DateTime));
            // Doubling each single quote keeps a quote inside RESNO or the remark as literal text
            // within the string.
            modSQL.AppendLine(", '" + (userInfo.RESNO + "").Replace("'", "''") + "' ");
            // INSRT_DT comes from the database server's clock, not the client's.
            modSQL.AppendLine(", GETDATE() ");
            modSQL.AppendLine(", '" + (ConvertX.ToString(TX_REMARK_DC.Text) + "").Replace("'", "''") + "' ");
            modSQL.AppendLine(");");


            RTNSQL rtnSQL = new RTNSQL();

            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), modSQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                DATA_REFLASH();

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}{2}{3}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
            }

            modSQL.Clear();
            modSQL = null;
        }




        private void BTN_CLOSE_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        /// <summary>
        /// Re-reads the current from and to editor values each time.
        /// </summary>
        private void BTN_SEARCH_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base disposal runs
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires the three button handlers and Load, and turns editing off so
        /// rows are chosen only through the CHK check boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATCALC_CLOSE));
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.label33 = new DevExpress.XtraEditors.LabelControl();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.label32 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_SEARCH = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLOSE_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.YYYYMM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTP_CLOSE_DT = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.TX_REMARK_DC = new DevExpress.XtraEditors.TextEdit();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_CLOSE_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_CLOSE_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(188, 46);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_TO_DT.Size = new System.Drawing.Size(102, 20);
            this.DTP_TO_DT.TabIndex = 179;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(171, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(9, 14);
            this.label33.TabIndex = 178;
            this.label33.Text = "~";
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(63, 46);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_FROM_DT.Size = new System.Drawing.Size(102, 20);
            this.DTP_FROM_DT.TabIndex = 177;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(5, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 14);
            this.label32.TabIndex = 176;
            this.label32.Text = "마감이력";
            // 
            // BTN_SEARCH
            // 
            this.BTN_SEARCH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEARCH.ImageOptions.SvgImage")));
            this.BTN_SEARCH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEARCH.Location = new System.Drawing.Point(306, 45);
            this.BTN_SEARCH.Name = "BTN_SEARCH";
            this.BTN_SEARCH.Size = new System.Drawing.Size(105, 23);
            this.BTN_SEARCH.TabIndex = 238;
            this.BTN_SEARCH.Text = "마감이력 조회";
            this.BTN_SEARCH.Click += new System.EventHandler(this.BTN_SEARCH_Click);
            // 
            // BTN_CLOSE_SAVE
            // 
            this.BTN_CLOSE_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLOSE_SAVE.ImageOptions.SvgImage")));
            this.BTN_CLOSE_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLOSE_SAVE.Location = new System.Drawing.Point(572, 70);
            this.BTN_CLOSE_SAVE.Name = "BTN_CLOSE_SAVE";
            this.BTN_CLOSE_SAVE.Size = new System.Drawing.Size(115, 23);
            this.BTN_CLOSE_SAVE.TabIndex = 237;
            this.BTN_CLOSE_SAVE.Text = "마감일 추가";
            this.BTN_CLOSE_SAVE.Click += new System.EventHandler(this.BTN_CLOSE_SAVE_Click);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(3, 101);
            this.GRID.MainView = this.gridView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(1188, 384);
            this.GRID.TabIndex = 236;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.YYYYMM,
            this.CLOSE_DT,
            this.CLOSE_RESNO,
            this.CLOSE_USER_NM,
            this.INSRT_DT,
            this.REMARK_DC});
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // YYYYMM
            // 
            this.YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            this.YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YYYYMM.Caption = "마감년월";
            this.YYYYMM.DisplayFormat.FormatString = "yyyy-MM";
            this.YYYYMM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.YYYYMM.FieldName = "YYYYMM";
            this.YYYYMM.Name = "YYYYMM";
            this.YYYYMM.OptionsColumn.AllowEdit = false;
            this.YYYYMM.OptionsColumn.FixedWidth = true;
            this.YYYYMM.Visible = true;
            this.YYYYMM.VisibleIndex = 2;
            this.YYYYMM.Width = 67;
            // 
            // CLOSE_DT
            // 
            this.CLOSE_DT.AppearanceCell.Options.UseTextOptions = true;
            this.CLOSE_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLOSE_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.CLOSE_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLOSE_DT.Caption = "마감일";
            this.CLOSE_DT.DisplayFormat.FormatString = "d";
            this.CLOSE_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CLOSE_DT.FieldName = "CLOSE_DT";
            this.CLOSE_DT.Name = "CLOSE_DT";
            this.CLOSE_DT.OptionsColumn.AllowEdit = false;
            this.CLOSE_DT.OptionsColumn.FixedWidth = true;
            this.CLOSE_DT.Visible = true;
            this.CLOSE_DT.VisibleIndex = 1;
            this.CLOSE_DT.Width = 89;
            // 
            // CLOSE_RESNO
            // 
            this.CLOSE_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.CLOSE_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLOSE_RESNO.Caption = "마감담당";
            this.CLOSE_RESNO.FieldName = "CLOSE_RESNO";
            this.CLOSE_RESNO.Name = "CLOSE_RESNO";
            this.CLOSE_RESNO.OptionsColumn.AllowEdit = false;
            this.CLOSE_RESNO.OptionsColumn.FixedWidth = true;
            this.CLOSE_RESNO.Width = 77;
            // 
            // CLOSE_USER_NM
            // 
            this.CLOSE_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CLOSE_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CLOSE_USER_NM.Caption = "등록자";
            this.CLOSE_USER_NM.FieldName = "CLOSE_USER_NM";
            this.CLOSE_USER_NM.Name = "CLOSE_USER_NM";
            this.CLOSE_USER_NM.OptionsColumn.AllowEdit = false;
            this.CLOSE_USER_NM.OptionsColumn.FixedWidth = true;
            this.CLOSE_USER_NM.Visible = true;
            this.CLOSE_USER_NM.VisibleIndex = 3;
            this.CLOSE_USER_NM.Width = 137;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.Caption = "등록일";
            this.INSRT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.OptionsColumn.AllowEdit = false;
            this.INSRT_DT.OptionsColumn.FixedWidth = true;
            this.INSRT_DT.Visible = true;
            this.INSRT_DT.VisibleIndex = 4;
            this.INSRT_DT.Width = 214;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.OptionsColumn.AllowEdit = false;
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 5;
            this.REMARK_DC.Width = 626;
            // 
            // DTP_CLOSE_DT
            // 
            this.DTP_CLOSE_DT.EditValue = null;
            this.DTP_CLOSE_DT.Location = new System.Drawing.Point(63, 71);
            this.DTP_CLOSE_DT.Name = "DTP_CLOSE_DT";
            this.DTP_CLOSE_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_CLOSE_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_CLOSE_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_CLOSE_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_CLOSE_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_CLOSE_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_CLOSE_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_CLOSE_DT.Size = new System.Drawing.Size(102, 20);
            this.DTP_CLOSE_DT.TabIndex = 243;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 14);
            this.label1.TabIndex = 244;
            this.label1.Text = "마감일";
            // 
            // TX_REMARK_DC
            // 
            this.TX_REMARK_DC.Location = new System.Drawing.Point(188, 71);
            this.TX_REMARK_DC.Name = "TX_REMARK_DC";
            this.TX_REMARK_DC.Size = new System.Drawing.Size(366, 20);
            this.TX_REMARK_DC.TabIndex = 245;
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(1042, 70);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(149, 23);
            this.BTN_DELETE.TabIndex = 246;
            this.BTN_DELETE.Text = "선택한 마감일 삭제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(6, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(194, 24);
            this.labelControl1.TabIndex = 247;
            this.labelControl1.Text = "월마감관리[입력금지설정]";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(572, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(230, 14);
            this.labelControl2.TabIndex = 248;
            this.labelControl2.Text = "% 최종일자 이전의 데이터는 수정할 수 없습니다.";
            // 
            // AS_MAINTREATCALC_CLOSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BTN_DELETE);
            this.Controls.Add(this.TX_REMARK_DC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DTP_CLOSE_DT);
            this.Controls.Add(this.BTN_SEARCH);
            this.Controls.Add(this.BTN_CLOSE_SAVE);
            this.Controls.Add(this.GRID);
            this.Controls.Add(this.DTP_TO_DT);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.DTP_FROM_DT);
            this.Controls.Add(this.label33);
            this.Name = "AS_MAINTREATCALC_CLOSE";
            this.Size = new System.Drawing.Size(1194, 488);
            this.Load += new System.EventHandler(this.AS_MAINTREATCALC_CLOSE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_CLOSE_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_CLOSE_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
