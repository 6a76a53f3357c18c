using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE
    {
        private void COMBO_DATA_INIT()
        {
            // AS_BASE_CODE 테이블에서 전체 기준 코드 조회
            StringBuilder sbCodeQuery = new StringBuilder();
            sbCodeQuery.AppendLine("SELECT A.IDID, A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD, A.KEY_CD, A.REMARK_DC, A.SS_CD ");
            sbCodeQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sbCodeQuery.AppendLine("ORDER BY A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnCode =
                proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbCodeQuery.ToString());

            if (rtnCode.RTN_CODE <= 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"기준 코드 데이터를 가져오는데 에러가 발생했습니다.\n{rtnCode.RTN_CODE}:{rtnCode.RTN_MESSAGE}\n{rtnCode.RTN_DETAIL}",
                    "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            dtAllCode = rtnCode.RTN_DATATABLE;

            // AS_BASE_DEPT 테이블에서 부서 정보 조회
            StringBuilder sbDeptQuery = new StringBuilder();
            sbDeptQuery.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
            sbDeptQuery.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sbDeptQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
            sbDeptQuery.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");

            rtnCode = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbDeptQuery.ToString());

            if (rtnCode.RTN_CODE <= 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{rtnCode.RTN_CODE}:{rtnCode.RTN_MESSAGE}\n{rtnCode.RTN_DETAIL}",
                    "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            dtDept = rtnCode.RTN_DATATABLE;

            // TB_IMCS_USER: 유저 정보 조회
            StringBuilder sbUserQuery = new StringBuilder();
            sbUserQuery.AppendLine("SELECT RESNO, USER_NM, ISNULL(DEPT_CD,'') AS DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ");
            sbUserQuery.AppendLine("ISNULL(TEL_HP,'') AS TEL_HP, ISNULL(EMAIL_ADDR,'') AS EMAIL_ADDR, ");
            sbUserQuery.AppendLine("ISNULL(AUTH_CD,'') AS AUTH_CD, ISNULL(VALID_YN,'N') AS VALID_YN ");
            sbUserQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER (NOLOCK) ");
            sbUserQuery.AppendLine("WHERE ISNULL(VALID_YN,'N') = 'Y' ORDER BY RESNO ");

            rtnCode = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbUserQuery.ToString());

            if (rtnCode.RTN_CODE <= 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"사용자 데이터를 가져오는데 에러가 발생했습니다.\n{rtnCode.RTN_CODE}:{rtnCode.RTN_MESSAGE}\n{rtnCode.RTN_DETAIL}",
                    "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            dtUserDept = rtnCode.RTN_DATATABLE;

            // 일반 콤보박스 초기화
            var comboBindings = new[]
            {
                (CBO_ITEMGRP_CD, "ITEMGRPT", "S_CD"),
                (CBO_YUMUSANG_CD, "YUMUSANG", "L_CD"),
                (CBO_METHOD_L_CD, "ITEMGRPL", "L_CD"),
                (CBO_TYPE_L_CD, "ITEMGRPL", "L_CD"),
            };

            foreach (var (comboBox, groupCode, field) in comboBindings)
            {
                comboBox.Properties.DataSource = CreateComboList(dtAllCode, groupCode, field, field, true);
            }

            // 진행상태
            CBO_STATUS_CD.Properties.DataSource = CreateComboList(dtAllCode, "R_STATUS", "L_CD", "L_CD", false);

            // 처리부서
            List<CBO_TYPE> deptConfirmList = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "", Text = "" }
            };
            deptConfirmList.AddRange(
                dtDept.AsEnumerable()
                    .OrderBy(row => row["DEPT_CD"].ToString() == userInfoMore["DEPT_CD"].ToString() ? 0 : 1)
                    .ThenBy(row => row["DEPT_CD"].ToString())
                    .Select(row => new CBO_TYPE { Value = row["DEPT_CD"].ToString(), Text = row["DEPT_NM"].ToString() }));
            CBO_CHARGE_DEPT_CD.Properties.DataSource = deptConfirmList;

            // 부서 Token, 부서 그리드
            CK_DEPT.Properties.DataSource = dtDept;
            RI_CHARGE_DEPT_CD.DataSource = dtDept;

            // 처리자
            List<CBO_TYPE> resnoList = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "", Text = "", Remaks = "", ParentCd = "" }
            };
            resnoList.AddRange(
                dtUserDept.AsEnumerable()
                    .OrderBy(row => row["RESNO"].ToString() == userInfoMore["RESNO"].ToString() ? 0 : 1)
                    .ThenBy(row => row["RESNO"].ToString())
                    .Select(row => new CBO_TYPE
                    {
                        Value = row["RESNO"].ToString(),
                        Text = row["USER_NM"].ToString(),
                        Remaks = row["TEL_HP"].ToString(),
                        ParentCd = row["DEPT_CD"].ToString()
                    }));
            CBO_CHARGE_RESNO.Properties.DataSource = resnoList;
            RI_CHARGE_RESNO.DataSource = resnoList;

            // 진행상태 Token
            CK_STATUS_CD.Properties.DataSource = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new { Value = group.Key })
                .ToList();

            // 운영사업자 처리종류
            CBO_OPER_YUMUSANG.Properties.DataSource = new List<CBO_TYPE>
            {
                new CBO_TYPE { Value = "", Text = "" },
                new CBO_TYPE { Value = "운영사업자 유상", Text = "운영사업자 유상" },
                new CBO_TYPE { Value = "운영사업자 무상", Text = "운영사업자 무상" }
            };

            // SHIP_T - Token
            CK_TYPE_S_CD.Properties.DataSource = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "SHIP_T")
                .GroupBy(row => row.Field<string>("S_CD"))
                .Select(group => new { Value = group.Key })
                .ToList();

            // CK_CHARGE_NM (유저 전체 Token)
            CK_CHARGE_NM.Properties.DataSource = dtUserDept;
        }

        private List<CBO_TYPE> CreateComboList(DataTable dt, string groupCode, string valueField, string textField, bool addEmpty)
        {
            List<CBO_TYPE> list = new List<CBO_TYPE>();
            if (addEmpty)
                list.Add(new CBO_TYPE { Value = "", Text = "" });
            list.AddRange(
                dt.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == groupCode)
                    .Select(row => new CBO_TYPE
                    {
                        Value = row[valueField].ToString(),
                        Text = row[textField].ToString()
                    }));
            return list;
        }
    }
}
