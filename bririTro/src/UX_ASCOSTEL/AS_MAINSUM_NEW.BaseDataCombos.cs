/*
 * Loads three lookup tables through asynchronous queries and keeps them in the fields dtAllCode
 * (base codes), dtDept (departments) and dtUserDept (valid users). BindComboBoxes then turns those
 * tables into the data sources for the screen's combos and checklists, so it depends on a
 * successful load first. In view-only mode the department and user queries are narrowed to the
 * current user's department. Changing the item group combo looks up its row in dtAllCode to set
 * the linked method, type and symptom combos and to show or hide the shipping-type group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region --- UI 전용 모델 및 바인딩 ---
        // [기능 설명] 기준 코드, 부서, 사용자 목록을 비동기로 불러와 캐시 테이블에 저장
        private async Task<bool> LoadBaseDataAsync()
        {
            //  ___     _      ___   ___    ___   ___  
            // | _ )   /_\    / __| | __|  / __| | __| 
            // | _ \  / _ \   \__ \ | _|  | (__  | _|  
            // |___/ /_/ \_\  |___/ |___|  \___| |___| 
            // 기준코드 데이터
            dtAllCode = new System.Data.DataTable();
            // One builder is reused for all three queries, and SQL.Clear() before each later query
            // keeps the statements from running together.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine($@"SELECT A.IDID, A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD, A.KEY_CD, A.REMARK_DC, A.SS_CD ");
            SQL.AppendLine($@"FROM {this.userInfo.INFDB_NAME}..AS_BASE_CODE A (NOLOCK) ");
            SQL.AppendLine($@"ORDER BY A.G_CD, A.DISP_SQ, A.L_CD, A.M_CD, A.S_CD ");
            WAIT_STEP("기준 코드를 불러오는 중...");
            var rtnSQL = await DB_SELECT_ASYNC(SQL.ToString());
            PERF_LOG("쿼리: AS_BASE_CODE");
            // An RTN_CODE of zero or less counts as failure. dtAllCode has already been replaced
            // with an empty table, so it stays empty, while dtDept and dtUserDept keep whatever
            // they held before.
            if (rtnSQL.RTN_CODE <= 0)
            {
                // The wait display is closed before the message box so the warning is not left
                // behind it.
                WAIT_CLOSE();
                XtraMessageBox.Show(string.Format("기준 코드 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtAllCode = rtnSQL.RTN_DATATABLE;

            //  ___     _      ___   ___    ___   ___  
            // | _ )   /_\    / __| | __|  / __| | __| 
            // | _ \  / _ \   \__ \ | _|  | (__  | _|  
            // |___/ /_/ \_\  |___/ |___|  \___| |___| 
            // 부서 데이터
            SQL.Clear();
            SQL.AppendLine($@"SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
            SQL.AppendLine($@"ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine($@"FROM {this.userInfo.INFDB_NAME}..AS_BASE_DEPT (NOLOCK) ");
            SQL.AppendLine($@"WHERE 1=1 ");
            // View-only mode fetches just the current user's department row; otherwise every
            // department except code '0000' is loaded.
            if (isViewOnly)
            {
                // Single quotes in the department code are doubled so the value stays inside the
                // SQL string literal.
                SQL.AppendLine($@"AND DEPT_CD = '{$"{userInfoMore["DEPT_CD"]}".Replace("'", "''")}' ORDER BY DEPT_CD ");
            }
            else
            {
                SQL.AppendLine($@"AND DEPT_CD != '0000' ORDER BY DEPT_CD ");
            }
            WAIT_STEP("부서 정보를 불러오는 중...");
            rtnSQL = await DB_SELECT_ASYNC(SQL.ToString());
            PERF_LOG("쿼리: AS_BASE_DEPT");
            if (rtnSQL.RTN_CODE <= 0)
            {
                WAIT_CLOSE();
                XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtDept = rtnSQL.RTN_DATATABLE;

            // 사용자 데이터
            SQL.Clear();
            SQL.AppendLine($@"SELECT RESNO, USER_NM, ISNULL(DEPT_CD,'') AS DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ");
            SQL.AppendLine($@"ISNULL(TEL_HP,'') AS TEL_HP, ISNULL(EMAIL_ADDR,'') AS EMAIL_ADDR, ");
            SQL.AppendLine($@"ISNULL(AUTH_CD,'') AS AUTH_CD, ISNULL(VALID_YN,'N') AS VALID_YN ");
            SQL.AppendLine($@"FROM {this.userInfo.INFDB_NAME}.dbo.TB_IMCS_USER (NOLOCK) ");
            SQL.AppendLine($@"WHERE ISNULL(VALID_YN,'N') = 'Y' ");
            if (isViewOnly)
            {
                // View-only mode limits users to the current user's department, matching the
                // department filter above.
                SQL.AppendLine($@"AND ISNULL(DEPT_CD,'') = '{$"{userInfoMore["DEPT_CD"]}".Replace("'", "''")}' AND ISNULL(VALID_YN,'N') = 'Y' ORDER BY RESNO ");
            }
            else
            {
                SQL.AppendLine($@"AND ISNULL(VALID_YN,'N') = 'Y' ORDER BY RESNO ");
            }
            WAIT_STEP("사용자 정보를 불러오는 중...");
            rtnSQL = await DB_SELECT_ASYNC(SQL.ToString());
            PERF_LOG("쿼리: TB_IMCS_USER");
            if (rtnSQL.RTN_CODE <= 0)
            {
                WAIT_CLOSE();
                XtraMessageBox.Show(string.Format("사용자 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            dtUserDept = rtnSQL.RTN_DATATABLE;

            // True is returned only when all three queries succeeded and all three tables were
            // replaced.
            return true;
        }

        // [기능 설명] 로딩된 기초 캐시 테이블을 바탕으로 각 UI 화면 내 콤보박스에 데이터 바인딩
        private void BindComboBoxes()
        {
            // 기준코드 기반 콤보 바인딩
            var cboConfigs = new[] {
                (CBO_ITEMGRP_CD, "ITEMGRPT", "S_CD"),
                (CBO_SYMPTOM_L_CD, "ITEMGRPT", "S_CD"),
                (CBO_YUMUSANG_CD, "YUMUSANG", "L_CD"),
                (CBO_METHOD_L_CD, "ITEMGRPL", "L_CD"),
                (CBO_TYPE_L_CD, "ITEMGRPL", "L_CD")
            };
            // Each tuple names a control, a G_CD group and one field used as both value and text.
            // ITEMGRPT combos therefore show S_CD, and the other combos show L_CD, each with a
            // blank first entry.
            foreach (var (cbo, grp, valField) in cboConfigs)
            {
                var list = CreateComboList(dtAllCode, grp, valField, valField, true);
                cbo.Properties.DataSource = list;
            }
            // 처리상태 목록에서 전화상담완료를 맨 앞에 보여줍니다.
            var listR = CreateComboList(dtAllCode, "R_STATUS", "L_CD", "L_CD", false);
            CBO_STATUS_CD.Properties.DataSource = listR;
            var listR2 = listR.OrderBy(item => item.Text == "전화상담완료" ? 0 : 1).ThenBy(item => item.Text).ToList();
            CBO_RCP_STATUS_SIMPLE.Properties.DataSource = listR2;
            // 담당 부서 검색 콤보 바인딩 (사용자 소속 부서를 맨 앞에 표시)
            var dataR3 = new List<CBO_TYPE> { new() { Value = "", Text = "" } };
            // The blank entry stays first because it is added before AddRange. After it comes the
            // current user's department, then the remaining departments ordered by code.
            dataR3.AddRange(dtDept.AsEnumerable().OrderBy(row => row["DEPT_CD"].ToString() == $"{userInfoMore["DEPT_CD"]}" ? 0 : 1).ThenBy(row => row["DEPT_CD"].ToString()).Select(row => new CBO_TYPE { Value = row["DEPT_CD"].ToString(), Text = row["DEPT_NM"].ToString() }));
            CBO_CHARGE_DEPT_CD.Properties.DataSource = dataR3;
            // 담당 부서 항목 토큰 바인딩 (체크리스트)
            CK_DEPT.Properties.DataSource = dtDept;
            // 담당 상태 항목 토큰 바인딩 (체크리스트)
            var statusList = dtAllCode.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                    .GroupBy(row => row.Field<string>("L_CD")).Select(group => new { Status = group.Key }).ToList();
            CK_STATUS_CD.Properties.DataSource = statusList;

            // 담당자 검색 용도 바인딩
            var dataR1 = new List<CBO_TYPE> { new() { Value = "", Text = "", Remaks = "", ParentCd = "" } };
            // The current user's RESNO sorts first after the blank entry. Remaks carries the phone
            // number, and ParentCd carries the user's department code.
            dataR1.AddRange(dtUserDept.AsEnumerable()
                .OrderBy(row => row["RESNO"].ToString() == $"{userInfoMore["RESNO"]}" ? 0 : 1)
                .ThenBy(row => row["RESNO"].ToString())
                .Select(row => new CBO_TYPE { Value = row["RESNO"].ToString(), Text = row["USER_NM"].ToString(), Remaks = row["TEL_HP"].ToString(), ParentCd = row["DEPT_CD"].ToString() }));
            CBO_CHARGE_RESNO.Properties.DataSource = dataR1;
            // 조치상태 검색 콤보 바인딩
            var dataR2 = new List<CBO_TYPE> { new() { Value = "", Text = "== 조치 상태 ==" } };
            // TREAT_STATUS codes serve as both value and text; duplicate L_CD rows would appear
            // more than once.
            dataR2.AddRange(dtAllCode.AsEnumerable().Where(row => row.Field<string>("G_CD") == "TREAT_STATUS").Select(row => new CBO_TYPE { Value = row["L_CD"].ToString(), Text = row["L_CD"].ToString() }));
            CBO_TREAT_STATUS_SIMPLE.Properties.DataSource = dataR2;
            // 진단비 상태
            var dataR4 = new List<CBO_TYPE>
            {
                new() { Value = "", Text = "" },
                new() { Value = "운영사업자 유상", Text = "운영사업자 유상" },
                new() { Value = "운영사업자 무상", Text = "운영사업자 무상" },
            };
            CBO_OPER_YUMUSANG.Properties.DataSource = dataR4;
            // 배송 타입 선택 토큰 바인딩 (체크리스트)
            var typeSCdList = dtAllCode.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == "SHIP_T")
                    .GroupBy(r => r.Field<string>("S_CD")).Select(group => new { Code = group.Key }).ToList();
            CK_TYPE_S_CD.Properties.DataSource = typeSCdList;
            CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            CK_TYPE_S_CD.Properties.ValueMember = "Code";

            // 담당
            CK_CHARGE_NM.Properties.DataSource = dtUserDept;
        }
        // [기능 설명] 지정된 그룹코드(groupCode)와 매칭되는 공통 코드로 콤보박스 아이템(Value, Text) 목록 생성
        private List<CBO_TYPE> CreateComboList(DataTable dt, string groupCode, string valueField, string textField, bool addEmpty)
        {
            // Rows are matched on G_CD exactly. Field<string> yields null for DBNull, so rows with
            // a null group never match. A DBNull value or text field becomes "" through
            // ToString().
            var list = new List<CBO_TYPE>();
            if (addEmpty) list.Add(new CBO_TYPE { Value = "", Text = "" });
            list.AddRange(dt.AsEnumerable().Where(row => row.Field<string>("G_CD") == groupCode)
                .Select(row => new CBO_TYPE { Value = row[valueField].ToString(), Text = row[textField].ToString() }));
            return list;
        }
        #endregion
        // [기능 설명] 필드명에 해당하는 표시명을 반환 (없으면 필드명 그대로 반환)
        private string GET_COLUMN_DISPLAY_NM(string paramColNm)
        {
            // An unmapped field name is returned unchanged, so callers always get a non-empty
            // label for a non-empty name.
            return COLUMN_DISPLAY_NM.TryGetValue(paramColNm, out string? result) ? result : paramColNm;
        }

        #region --- 주요 데이터 컨트롤 이벤트 및 기능 ---

        // [기능 설명] 제품군 변경 시 연동 콤보 설정 및 배송타입 그룹 표시 제어
        private void CBO_ITEMGRP_CD_EditValueChanged(object sender, EventArgs e)
        {
            string itemGrp = ConvertX.ToString(CBO_ITEMGRP_CD.EditValue);
            // A cleared selection hides the shipping-type group and leaves the linked combos as
            // they are.
            if (string.IsNullOrEmpty(itemGrp))
            {
                layoutGroupShipType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            // 부모 구조 가져오기
            var findItem = dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "ITEMGRPT" && w.Field<string>("S_CD") == itemGrp).FirstOrDefault();
            if (findItem != null)
            {
                CBO_METHOD_L_CD.EditValue = findItem.Field<string>("L_CD");
                CBO_TYPE_L_CD.EditValue = findItem.Field<string>("L_CD");
                CBO_SYMPTOM_L_CD.EditValue = findItem.Field<string>("S_CD");
                // 증상 중분류 바인딩
                DATA_FIND_SYMP_M_COMBOONLY(itemGrp, "");
                CBO_SYMPTOM_S_CD.Text = "";
            }

            // 배송타입 그룹 가시성 제어 (충전기/서버PC일 때만 표시)
            bool isBatTypes = new[] { "급속충전기", "중속충전기", "완속충전기", "버스충전기", "서버PC" }.Contains(itemGrp);
            layoutGroupShipType.Visibility = isBatTypes ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion
        #region --- 비동기 로딩 및 데이터 캐싱 ---
        // [기능 설명] 데이터 새로고침
        private async void DATA_REFLASH()
        {
            // REFLASH_BUSY_ASYNC is called with two empty strings. Because this method is async
            // void, callers cannot await its completion.
            await REFLASH_BUSY_ASYNC("", "");
        }
        #endregion
    }
}
