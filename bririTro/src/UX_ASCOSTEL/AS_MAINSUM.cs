/*
 * Screen for a list, a customer panel and a treatment popup, built on a DevExpress user control
 * that talks to a SOAP service. The constructor only stores the signed-in user. Load creates the
 * service client and grid layout manager, sets today's date range and the split position, then
 * starts COMBO_DATA_INIT without awaiting it. That method sets the permission-based buttons and
 * runs three lookup queries through LoadBaseDataAsync. On success it binds every combo box from
 * those tables, refreshes the form with an empty item code and opens a blank new entry.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_ASCOSTEL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// SOAP client created in Load, with its endpoint taken from userInfo.SERVICE_URL_SOAP;
        /// every query in LoadBaseDataAsync goes through it, so it must exist before that method
        /// runs.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        DataTable dtWorkSet;
        public DataRow dtWorkSetAddRow;
        /// <summary>
        /// Holds every AS_BASE_CODE row; BindComboBoxes and CreateComboList split it into combo
        /// lists by the G_CD group column.
        /// </summary>
        DataTable dtAllCode;    // 전체 기준 테이블
        DataTable dtDept;       // 부서 테이블
        /// <summary>
        /// Holds only users whose VALID_YN is 'Y'; it feeds the person-in-charge combo.
        /// </summary>
        DataTable dtUserDept;
        TB_COM_USER userInfo;   // 사용자 정보
        private GridLayoutManager layoutManager;


        private bool isNavigating = false; // 네비게이션 상태 추적 플래그
        private bool isPanel2Collapsed = false;
        /// <summary>
        /// Set in Load to the first split position (60% of the width); collapsedPosition is set
        /// next to it, 5 pixels short of the full width.
        /// </summary>
        private int originalSplitterPosition = 0;
        private int collapsedPosition = 0;
        private int animationStep = 30; // 애니메이션 속도 (픽셀/스텝)
        private int targetPosition = 0;
        private bool isUpdatingCombo = false;

        public AS_MAINSUM(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// Returning true marks the key as handled, so it does not reach the focused child control.
        /// keyData is compared exactly, so Ctrl+Shift+Q matches none of these branches.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q: 리스트 팝업 토글
            if (keyData == (Keys.Q | Keys.Control))
            {
                ToggleListPopup();
                return true;
            }
            // Ctrl+W: 고객창 접기/펼치기 토글
            else if (keyData == (Keys.W | Keys.Control))
            {
                ToggleCustomerPanel();
                return true;
            }
            // Ctrl+E: 조치 팝업 토글
            else if (keyData == (Keys.E | Keys.Control))
            {
                ToggleTreatPopup();
                return true;
            }
            // Esc: 팝업 닫기
            else if (keyData == Keys.Escape)
            {
                // 열려있는 팝업들 닫기
                if (FP_LIST.IsPopupOpen)
                {
                    FP_LIST.HidePopup();
                }
                if (FP_TREAT.IsPopupOpen)
                {
                    FP_TREAT.HidePopup();
                }
                // Esc is consumed even when neither popup is open.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// pDT_MODE is accepted but not used; only the item code is passed on.
        /// </summary>
        public void OUTTER_DATA_REFLASH_FORM_ONE(string pITEM_CD, string pDT_MODE)
        {
            DATA_REFLASH_FORM(pITEM_CD);
        }

        private void AS_MAINSUM_Load(object sender, EventArgs e)
        {
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 🔥 레이아웃 매니저 초기화
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            dtWorkSet = new DataTable();
            dtDept = new DataTable();
            dtUserDept = new DataTable();

            // Formatting to yyyyMMdd and parsing it back drops the time of day, so both pickers
            // hold today at 00:00 rather than the current time.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null); //오늘
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null); //오늘

            // Example: a width of 1000 gives a splitter at 600, and a collapsed position of 995,
            // which leaves only a 5-pixel strip for Panel2.
            int totalWidth = splitContainerControl1.Width;
            int leftWidth = (int)(totalWidth * 0.6); // 60%
            splitContainerControl1.SplitterPosition = leftWidth;

            this.originalSplitterPosition = splitContainerControl1.SplitterPosition;
            this.collapsedPosition = totalWidth - 5; // 축소 시 거의 전체가 Panel1이 됨

            BTN_CUST_OPEN.Text = "고객창 접기"; // 초기 상태 표시

            // The saved grid layout is restored before the data load starts.
            layoutManager.LoadLayout();
            // Not awaited, so Load returns while the lookup data are still being fetched, and
            // errors surface inside COMBO_DATA_INIT.
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// 콤보 데이터 초기화
        /// </summary>
        private async Task COMBO_DATA_INIT()
        {
            // 기본 날짜/시간 설정
            DTP_RCP_DT.EditValue = DateTime.Now;
            // The time is stored as text in HH:mm form, for example 14:05, separate from the date
            // picker above it.
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_INSRT_USER_NM.Text = userInfo.USER_NM;

            // 권한에 따른 버튼 활성화
            bool hasEditAuth = new[] { "AU00", "AU10", "AU20", "AU30", "AU50", "AU70" }.Contains(userInfo.AUTH_CD);
            BTN_NEW.Enabled = hasEditAuth;
            BTN_SAVE.Enabled = hasEditAuth;
            BTN_SAVE_TREAT.Enabled = hasEditAuth;

            // 기준 데이터 조회
            bool success;
            try
            {
                success = await LoadBaseDataAsync();
            }
            catch (Exception ex)
            {
                // An exception stops initialization here, before any combo is bound, so the form
                // is left without lookup lists.
                XtraMessageBox.Show($"기준 데이터를 가져오는데 에러가 발생했습니다.\n{ex.Message}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A false result means LoadBaseDataAsync has already shown its own message.
            if (!success) return;

            // 콤보박스 바인딩
            BindComboBoxes();

            // The combos are bound first, so the refreshed form can show values that appear in
            // their lists.
            DATA_REFLASH_FORM("");

            BTN_SAVE.Visible = true;

            DATA_ADD_NEW();
        }

        /// <summary>
        /// 기준 데이터 비동기 조회
        /// </summary>
        private async Task<bool> LoadBaseDataAsync()
        {
            // Reset first, so a failed first query leaves an empty table instead of stale codes.
            dtAllCode = new DataTable();
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT A.IDID, A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD, A.KEY_CD, A.REMARK_DC, A.SS_CD ");
            // The database name comes from the user record; the double dot means the table is
            // looked up under the default schema, and NOLOCK reads it without taking shared locks.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD ");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            // Any RTN_CODE of zero or below counts as failure. The method returns at the first
            // failing query, so the tables for the later queries keep whatever they held before.
            if (rtnSQL.RTN_CODE <= 0)
            {
                XtraMessageBox.Show($"기준 코드 데이터를 가져오는데 에러가 발생했습니다.\n{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtAllCode = rtnSQL.RTN_DATATABLE;

            // 부서 기준 조회
            SQL.Clear();
            // ISNULL turns missing department fields into empty strings, or 0 for BASIC_YN, so the
            // later ToString calls give consistent text.
            SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
            SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
            // Department code '0000' is excluded from every department list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE <= 0)
            {
                XtraMessageBox.Show($"부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtDept = rtnSQL.RTN_DATATABLE;

            // 사용자 조회
            SQL.Clear();
            SQL.AppendLine("SELECT RESNO, USER_NM, ISNULL(DEPT_CD,'') AS DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ");
            SQL.AppendLine("ISNULL(TEL_HP,'') AS TEL_HP, ISNULL(EMAIL_ADDR,'') AS EMAIL_ADDR, ");
            SQL.AppendLine("ISNULL(AUTH_CD,'') AS AUTH_CD, ISNULL(VALID_YN,'N') AS VALID_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER (NOLOCK) ");
            // Only rows with VALID_YN 'Y' are returned; a NULL flag counts as 'N' and is dropped.
            SQL.AppendLine("WHERE ISNULL(VALID_YN,'N') = 'Y' ORDER BY RESNO ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE <= 0)
            {
                XtraMessageBox.Show($"사용자 데이터를 가져오는데 에러가 발생했습니다.\n{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtUserDept = rtnSQL.RTN_DATATABLE;

            return true;
        }

        /// <summary>
        /// 콤보박스 바인딩
        /// </summary>
        private void BindComboBoxes()
        {
            // Each tuple pairs a combo with its G_CD group and the column used for both value and
            // text. Two combos share the ITEMGRPT/S_CD list, and two share ITEMGRPL/L_CD.
            var comboMappings = new[]
            {
            (CBO_ITEMGRP_CD, "ITEMGRPT", "S_CD"),
            (CBO_SYMPTOM_L_CD, "ITEMGRPT", "S_CD"),
            (CBO_YUMUSANG_CD, "YUMUSANG", "L_CD"),
            (CBO_METHOD_L_CD, "ITEMGRPL", "L_CD"),
            (CBO_TYPE_L_CD, "ITEMGRPL", "L_CD")
             };
            foreach (var (comboBox, groupCode, textField) in comboMappings)
            {
                var comboData = CreateComboList(dtAllCode, groupCode, textField, textField, true);
                comboBox.Properties.DataSource = comboData;
            }

            // 상태 콤보
            var statusData = CreateComboList(dtAllCode, "R_STATUS", "L_CD", "L_CD", false);
            CBO_STATUS_CD.Properties.DataSource = statusData;
            // ToList gives the second status combo its own copy of the list instead of the same
            // instance bound to CBO_STATUS_CD.
            CBO_RCP_STATUS_SIMPLE.Properties.DataSource = statusData.ToList();

            // 부서 콤보
            var deptData = new List<CBO_TYPE> { new CBO_TYPE { Value = "", Text = "" } };
            // A blank first entry lets the user clear the department selection.
            deptData.AddRange(dtDept.AsEnumerable().Select(row => new CBO_TYPE
            {
                Value = row["DEPT_CD"].ToString(),
                Text = row["DEPT_NM"].ToString()
            }));

            CBO_CHARGE_DEPT_CD.Properties.DataSource = deptData;

            // 부서 조건 콤보
            CK_DEPT.Properties.DataSource = dtDept;

            // 진행상황 조건 콤보
            var statusFilterData = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new
                {
                    Value = group.Key     // L_CD
                })
                .ToList();

            CK_STATUS_CD.Properties.DataSource = statusFilterData;

            // 담당자 콤보
            var userComboData = new List<CBO_TYPE> { new CBO_TYPE { Value = "", Text = "", Remaks = "", ParentCd = "" } };
            // Besides value and name, each user entry carries the mobile number in Remaks and the
            // department code in ParentCd.
            userComboData.AddRange(dtUserDept.AsEnumerable().Select(row => new CBO_TYPE
            {
                Value = row["RESNO"].ToString(),
                Text = row["USER_NM"].ToString(),
                Remaks = row["TEL_HP"].ToString(),
                ParentCd = row["DEPT_CD"].ToString()
            }));
            CBO_CHARGE_RESNO.Properties.DataSource = userComboData;

            // 조치 상태 콤보
            var treatStatusData = new List<CBO_TYPE>() { new CBO_TYPE { Value = "", Text = "== 조치 상태 ==" } };
            treatStatusData.AddRange(dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .Select(row => new CBO_TYPE
                {
                    Value = row["L_CD"].ToString(),
                    Text = row["L_CD"].ToString()
                }));
            CBO_TREAT_STATUS_SIMPLE.Properties.DataSource = treatStatusData;

            // 운영사업자 유무상
            CBO_OPER_YUMUSANG.Properties.DataSource = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "", Text = "" },
                new CBO_TYPE { Value = "운영사업자 유상", Text = "운영사업자 유상" },
                new CBO_TYPE { Value = "운영사업자 무상", Text = "운영사업자 무상" }
            };
        }

        /// <summary>
        /// 콤보 리스트 생성
        /// </summary>
        private List<CBO_TYPE> CreateComboList(DataTable dt, string groupCode, string valueField, string textField, bool addEmpty)
        {
            // Rows come out in the order of dtAllCode, which the query sorted by G_CD, DISP_SQ and
            // the code columns. A group code with no rows gives an empty list, or a list holding
            // only the blank entry when addEmpty is true.
            var comboList = new List<CBO_TYPE>();

            if (addEmpty)
                comboList.Add(new CBO_TYPE { Value = "", Text = "" });

            // Field<string> returns null for a NULL G_CD, so such rows never match. A DBNull value
            // or text column becomes an empty string through ToString.
            comboList.AddRange(dt.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == groupCode)
                .Select(row => new CBO_TYPE
                {
                    Value = row[valueField].ToString(),
                    Text = row[textField].ToString()
                }));

            return comboList;
        }
    }
}
