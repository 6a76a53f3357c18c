/*
 * Loads one work-set row into the edit form, copies the edited controls back into that row with
 * required-field checks, starts a save, and explains a failed save. DATA_EDIT_FROM_LIST puts a
 * copy of the matching dtWorkSet row into the shared field dtWorkSetAddRow. It fills the controls
 * from that row, reloads the cascaded combos, and sets which controls can be edited.
 * CONTROL_SAVE_BEFORE reads that same field back from the controls, so it must run after a row has
 * been loaded; it throws InvalidOperationException when a required value is blank.
 * DIAGNOSE_TRUNCATION reads AS_RCP's string column sizes from the database catalog and lists
 * values that are too long or that FIND_INVALID_CHAR rejects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event
               

        /// <summary>
        /// Finds the row whose IDID equals pIDID and fills every control from it. The save button
        /// is made visible before the lookup, so it stays visible even when no row is found.
        /// </summary>
        private void DATA_EDIT_FROM_LIST(long pIDID)
        {
            BTN_SAVE.Visible = true;

            // Needed because CopyToDataTable throws InvalidOperationException on an empty
            // sequence, so a missing IDID must be caught here first.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Count() < 1)
            {
                XtraMessageBox.Show("수정할 데이터가 없습니다1.", "알림",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {                
                // CopyToDataTable builds a new table with copied rows, so later edits to
                // dtWorkSetAddRow do not change the row inside dtWorkSet.
                DataTable dt = dtWorkSet.AsEnumerable().Where(w => w.Field<long>("IDID") == pIDID).Select(s => s).CopyToDataTable();

                if (dt == null || dt.Rows.Count < 1)
                {
                    XtraMessageBox.Show("수정할 데이터가 없습니다2.", "알림",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only the first match is used; any further rows with the same IDID are
                    // ignored.
                    dtWorkSetAddRow = dt.AsEnumerable().First();

                    dtWorkSetAddRow["CHK"] = 0;

                    // A T_IDID of "0" gives Add and any other value gives Edit. DBNull turns into
                    // "" through ToString, so a null T_IDID also gives Edit.
                    if (dtWorkSetAddRow["T_IDID"].ToString() == "0")
                    {
                        dtWorkSetAddRow["MODE"] = "Add";
                    }
                    else
                    {
                        dtWorkSetAddRow["MODE"] = "Edit";
                    }
                    


                    TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString(); // 접수번호
                    // A null receipt date falls back to the current date and time.
                    DTP_RCP_DT.EditValue = dtWorkSetAddRow["RCP_DTD"] == DBNull.Value ? DateTime.Now : Convert.ToDateTime(dtWorkSetAddRow["RCP_DTD"]); //접수일
                    TX_RCP_HHMM.EditValue = dtWorkSetAddRow["RCP_HHMM"].ToString(); //접수시간

                    TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString(); //성명
                    TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString(); //전화
                    TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString(); //전화2
                    TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString(); //우편번호
                    TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString(); //주소
                    TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString(); //상세주소

                    CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString(); //제품분류
                    TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString(); //모델명
                    TX_ITEM_NM.Text = dtWorkSetAddRow["ITEM_NM"].ToString(); //시리얼넘버
                    TX_ITEM_DC.Text = dtWorkSetAddRow["ITEM_DC"].ToString(); //제품내역
                    TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString(); //구입일
                    TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString(); //구입처

                    CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString(); //증상대분류
                    // Each lower combo's list is reloaded before its EditValue is set, so the
                    // saved code can match an item in the new list. The middle symptom list is
                    // keyed by product group.
                    DATA_FIND_SYMP_M_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), "");
                    CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString(); //증상중분류
                    DATA_FIND_SYMP_S_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_M_CD"].ToString(), "");
                    CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString(); //증상소분류
                    DATA_FIND_SYMP_SS_COMBOONLY(dtWorkSetAddRow["ITEMGRP_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_M_CD"].ToString(), dtWorkSetAddRow["SYMPTOM_S_CD"].ToString(), "");
                    CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString(); //증상세분류
                    TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString(); //증상상세내역
                    TX_INSRT_USER_NM.Text = dtWorkSetAddRow["INSRT_USER_NM"].ToString();

                    CBO_METHOD_L_CD.EditValue = dtWorkSetAddRow["METHOD_L_CD"].ToString(); //처리방법리대분류
                    // The method cascade is keyed by METHOD_L_CD, and then by METHOD_L_CD with
                    // METHOD_M_CD for the small level.
                    DATA_FIND_METHOD_M_COMBOONLY(dtWorkSetAddRow["METHOD_L_CD"].ToString(), "");
                    CBO_METHOD_M_CD.EditValue = dtWorkSetAddRow["METHOD_M_CD"].ToString(); //처리방법중분류
                    DATA_FIND_METHOD_S_COMBOONLY(dtWorkSetAddRow["METHOD_L_CD"].ToString(), dtWorkSetAddRow["METHOD_M_CD"].ToString(), "");
                    CBO_METHOD_S_CD.EditValue = dtWorkSetAddRow["METHOD_S_CD"].ToString(); //처리방법소분류
                    CBO_YUMUSANG_CD.EditValue = dtWorkSetAddRow["YUMUSANG_CD"].ToString(); //처리유무상
                    TX_MUSANG_DC.Text = dtWorkSetAddRow["MUSANG_DC"].ToString(); //무상근거

                    CBO_STATUS_CD.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString(); //약속상태
                    CBO_TYPE_L_CD.EditValue = dtWorkSetAddRow["TYPE_L_CD"].ToString(); //의뢰분류
                    // The request-type cascade follows the same pattern: load the list first, then
                    // set the value.
                    DATA_FIND_TYPE_M_COMBOONLY(dtWorkSetAddRow["TYPE_L_CD"].ToString(), "");
                    CBO_TYPE_M_CD.EditValue = dtWorkSetAddRow["TYPE_M_CD"].ToString(); //의뢰중분류
                    DATA_FIND_TYPE_S_COMBOONLY(dtWorkSetAddRow["TYPE_L_CD"].ToString(), dtWorkSetAddRow["TYPE_M_CD"].ToString(), "");
                    CBO_TYPE_S_CD.EditValue = dtWorkSetAddRow["TYPE_S_CD"].ToString(); //의뢰소분류
                    CBO_CHARGE_DEPT_CD.EditValue = dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString(); //담당조직

                    //본사지원체크
                    TCHK_HQHELP_YN.Checked = (ConvertX.ToDecimal(dtWorkSetAddRow["T_HQHELP_YN"]) != 0) ? true : false;
                    // Urgent is set only when the value is exactly 1, while the HQ-help flag above
                    // is set by any nonzero value.
                    CHK_URGENT_YN.Checked = (ConvertX.ToInt32(dtWorkSetAddRow["URGENT_YN"]) == 1) ? true : false;
                    // 첨부파일1 사진유무
                    if (ConvertX.ToInt32(dtWorkSetAddRow["PHOTO_COUNT_FG3"]) > 0)
                    {
                        // The photo icon and its layout item are shown only when PHOTO_COUNT_FG3
                        // is above zero.
                        SVG_IMAGE.Visible = true;
                        SVG_IMAGE_BOX.Visibility = LayoutVisibility.Always;
                    }
                    else
                    {
                        SVG_IMAGE.Visible = false;
                        SVG_IMAGE_BOX.Visibility = LayoutVisibility.Never;
                    }

                    #region //간편CS처리
                    // This is a deferred query over dtUserDept for the row's charge department, so
                    // it is run again by each Count() and foreach below.
                    var drowUserDept = dtUserDept.AsEnumerable().Where(w => w.Field<string>("DEPT_CD") == dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString()).Select(s => s);

                    // Only department code 2040 unlocks the simple-processing controls. The
                    // treat-date block further down sets DTP_TREAT_DT_SIMPLE.Enabled again on its
                    // own rules, which overrides this setting for that control.
                    if (dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString() == "2040") // 사후고객
                    {
                        DTP_TREAT_DT_SIMPLE.Enabled = true; //처리확정
                        CBO_RCP_STATUS_SIMPLE.Enabled = true; //처리상태
                        CBO_TREAT_STATUS_SIMPLE.Enabled = true; //처리결과
                        TX_TREAT_DC_SIMPLE.ReadOnly = false; //처리내역
                        TX_REMARK_DC_SIMPLE.ReadOnly = false; //비고
                    }
                    else
                    {
                        DTP_TREAT_DT_SIMPLE.Enabled = false; //처리확정
                        CBO_RCP_STATUS_SIMPLE.Enabled = false; //처리상태
                        CBO_TREAT_STATUS_SIMPLE.Enabled = false; //처리결과
                        TX_TREAT_DC_SIMPLE.ReadOnly = true; //처리내역
                        TX_REMARK_DC_SIMPLE.ReadOnly = true; //비고
                    }

                    List<CBO_TYPE> colUserDept = new List<CBO_TYPE>();
                    // When the department has no users, the list stays empty and the charge-person
                    // combo offers no entries.
                    if (drowUserDept == null || drowUserDept.Count() < 1)
                    {

                    }
                    else
                    {
                        foreach (DataRow dr in drowUserDept)
                        {
                            colUserDept.Add(new CBO_TYPE
                            {
                                Value = dr["RESNO"].ToString(),
                                Text = dr["USER_NM"].ToString(),
                                Remaks = dr["TEL_HP"].ToString(),
                                ParentCd = dr["DEPT_CD"].ToString(),
                            });
                        }
                    }

                    // The data source is replaced before EditValue is set, so CHARGE_RESNO is
                    // looked up only among the users of the row's department.
                    CBO_CHARGE_RESNO.Properties.DataSource = colUserDept;

                    CBO_CHARGE_RESNO.EditValue = dtWorkSetAddRow["CHARGE_RESNO"].ToString();

                    #endregion

                    TX_CHAGE_RESNO_CONTACT_DC.Text = dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString(); //담당자연락처
                    TX_CHARGE_RESNO_DC.Text = dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString(); //담당

                    TX_UPDT_USER_NM.Text = dtWorkSetAddRow["UPDT_USER_NM"].ToString(); //최근접수자
                    // A missing update time shows as empty text instead of a formatted timestamp.
                    if (dtWorkSetAddRow["UPDT_DT"] == null || dtWorkSetAddRow["UPDT_DT"] == DBNull.Value)
                    {
                        TX_UPDT_DT.Text = "";
                    }
                    else
                    {
                        TX_UPDT_DT.Text = String.Format("{0:yyyy-MM-dd HH:mm:ss}", Convert.ToDateTime(dtWorkSetAddRow["UPDT_DT"]));
                    }

                    TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString(); //비고


                    REMINDER_CNT.Value = ConvertX.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]); //리마인더
                    CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();


                    // DBNull also gives "" through ToString, so a null treat date takes this
                    // branch. In that case today's date is shown and can be edited. A stored date
                    // is locked, and it must be an eight-digit yyyyMMdd string, because ParseExact
                    // throws FormatException on any other format.
                    if (dtWorkSetAddRow["T_TREAT_DT"] == null || dtWorkSetAddRow["T_TREAT_DT"].ToString() == "")//처리확정일 없으면 오늘날짜로 표시
                    {
                        // Formatting to yyyyMMdd and then parsing it back drops the time of day,
                        // which leaves today at midnight.
                        DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                        DTP_TREAT_DT_SIMPLE.Enabled = true;
                    }
                    else
                    {
                        DTP_TREAT_DT_SIMPLE.EditValue = DateTime.ParseExact(dtWorkSetAddRow["T_TREAT_DT"].ToString(), "yyyyMMdd", null);
                        DTP_TREAT_DT_SIMPLE.Enabled = false;
                    }



                    CBO_RCP_STATUS_SIMPLE.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString(); //처리상태
                    CBO_TREAT_STATUS_SIMPLE.EditValue = dtWorkSetAddRow["T_TREAT_STATUS"].ToString(); //처리결과
                    TX_TREAT_DC_SIMPLE.Text = dtWorkSetAddRow["T_TREAT_DC"].ToString(); //처리내역
                    TX_REMARK_DC_SIMPLE.Text = dtWorkSetAddRow["T_REMARK_DC"].ToString(); //비고

                    // OPEN_SAVE runs only when both close flags are the string "0"; any other
                    // value, including an empty one, goes to CLOSE_SAVE.
                    if (dtWorkSetAddRow["T_CLOSE_YN"].ToString() == "0" && dtWorkSetAddRow["T_CX2_CLOSE_YN"].ToString() == "0")
                    {
                        OPEN_SAVE();
                    }
                    else
                    {
                        CLOSE_SAVE();
                    }
                    //재약속에서 접수대기로 가능.
                    if(dtWorkSetAddRow["STATUS_CD"].ToString() == "재약속")
                    { 
                        // The status combo can be edited only when the current status equals the
                        // literal checked above; in every other case it is locked.
                        CBO_STATUS_CD.Enabled=true;
                    }
                    else
                    {
                        CBO_STATUS_CD.Enabled=false;
                    }

                    // A non-empty RCP_NB_ORG shows the technical-support label with that number in
                    // it; otherwise the label's layout item is hidden.
                    if (dtWorkSetAddRow["RCP_NB_ORG"] != null && dtWorkSetAddRow["RCP_NB_ORG"].ToString() != "")
                    {
                        LBL_TECHitem.Visibility = LayoutVisibility.Always;
                        LBL_TECH.Text = string.Format("기술지원({0})", dtWorkSetAddRow["RCP_NB_ORG"]);
                    }
                    else
                    {
                        LBL_TECHitem.Visibility = LayoutVisibility.Never;
                    }
                }
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Copies the control values into dtWorkSetAddRow and then checks them. It throws
        /// InvalidOperationException with a user-facing message on the first failure, so callers
        /// must catch it. Fields assigned before the failing check stay written into the row.
        /// </summary>
        private void CONTROL_SAVE_BEFORE()
        {
            if (dtWorkSetAddRow["MODE"].ToString() == "Add" && dtWorkSetAddRow["RCP_NB"].ToString() != "")
            {
                
            }
            else
            {
                
            }


            // This is stored under RCP_DT, while loading read RCP_DTD. A null EditValue formats to
            // an empty string.
            dtWorkSetAddRow["RCP_DT"] = String.Format("{0:yyyyMMdd}", DTP_RCP_DT.EditValue); //접수일
            // The HH:mm pattern takes effect only when EditValue is a DateTime. Loading put a
            // string here, and a string is written out unchanged because string ignores format
            // specifiers.
            dtWorkSetAddRow["RCP_HHMM"] =  String.Format("{0:HH:mm}", TX_RCP_HHMM.EditValue); //접수시간

            dtWorkSetAddRow["CUST_NM"] = TX_CUST_NM.Text; //성명
            dtWorkSetAddRow["CUST_PHONE1"] = TX_CUST_PHONE1.Text; //전화
            dtWorkSetAddRow["CUST_PHONE2"] = TX_CUST_PHONE2.Text; //전화2
            // LONG_YN is always forced to "N", and SERIAL_NO below is always cleared. ITEM_NM and
            // ITEM_DC are shown on load but are not written back here.
            dtWorkSetAddRow["LONG_YN"] = "N"; //멀리 갈여부
            dtWorkSetAddRow["ZIP_CD"] = TX_ZIP_CD.Text; //우편번호
            dtWorkSetAddRow["ADDRESS_DC"] = TX_ADDRESS_DC.Text; //주소
            dtWorkSetAddRow["ADDRESS_DETAIL_DC"] = TX_ADDRESS_DETAIL_DC.Text; //상세주소    

            dtWorkSetAddRow["ITEMGRP_CD"] = CBO_ITEMGRP_CD.EditValue; //제품분류
            dtWorkSetAddRow["ITEM_CD"] = TX_ITEM_CD.Text; //모델명
            dtWorkSetAddRow["PUR_DT_DC"] = TX_PUR_DT_DC.Text; //구입일
            dtWorkSetAddRow["PUR_LOC_DC"] = TX_PUR_LOC_DC.Text; //구입처
            dtWorkSetAddRow["SERIAL_NO"] = ""; //시리얼넘버

            dtWorkSetAddRow["SYMPTOM_L_CD"] = CBO_SYMPTOM_L_CD.EditValue; //증상대분류
            dtWorkSetAddRow["SYMPTOM_M_CD"] = CBO_SYMPTOM_M_CD.EditValue; //증상중분류
            dtWorkSetAddRow["SYMPTOM_S_CD"] = CBO_SYMPTOM_S_CD.EditValue; //증상소분류
            // A null small-small symptom becomes an empty string; the other combo values are
            // assigned as they are.
            if (CBO_SYMPTOM_SS_CD.EditValue == null)
            {
                dtWorkSetAddRow["SYMPTOM_SS_CD"] = "";
            }
            else
            {
                dtWorkSetAddRow["SYMPTOM_SS_CD"] = CBO_SYMPTOM_SS_CD.EditValue; //증상세분류
            }

            dtWorkSetAddRow["DETAIL_DC"] = TX_DETAIL_DC.Text; //증상상세내역

            dtWorkSetAddRow["METHOD_L_CD"] = CBO_METHOD_L_CD.EditValue; //처리방법리대분류
            dtWorkSetAddRow["METHOD_M_CD"] = CBO_METHOD_M_CD.EditValue; //처리방법중분류
            dtWorkSetAddRow["METHOD_S_CD"] = CBO_METHOD_S_CD.EditValue; //처리방법소분류

            dtWorkSetAddRow["YUMUSANG_CD"] = CBO_YUMUSANG_CD.EditValue; //처리유무상
            dtWorkSetAddRow["MUSANG_DC"] = TX_MUSANG_DC.Text; //무상근거

            dtWorkSetAddRow["STATUS_CD"] = CBO_STATUS_CD.EditValue; //상태코드

            dtWorkSetAddRow["TYPE_L_CD"] = CBO_TYPE_L_CD.EditValue; //의뢰분류
            dtWorkSetAddRow["TYPE_M_CD"] = CBO_TYPE_M_CD.EditValue; //의뢰중분류
            dtWorkSetAddRow["TYPE_S_CD"] = CBO_TYPE_S_CD.EditValue; //의뢰소분류

            dtWorkSetAddRow["CHARGE_DEPT_CD"] = CBO_CHARGE_DEPT_CD.EditValue; //담당조직
            dtWorkSetAddRow["CHARGE_RESNO"] = CBO_CHARGE_RESNO.EditValue; //담당자
            dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = TX_CHAGE_RESNO_CONTACT_DC.Text; //담당자연락처
            dtWorkSetAddRow["CHARGE_RESNO_DC"] = TX_CHARGE_RESNO_DC.Text; //담당

            // UPDT_RESNO receives the text of the last-updater name box.
            dtWorkSetAddRow["UPDT_RESNO"] = TX_UPDT_USER_NM.Text; //최근접수자

            dtWorkSetAddRow["REMARK_DC"] = TX_REMARK_DC.Text; //비고

            dtWorkSetAddRow["REMINDER_CNT"] = REMINDER_CNT.Value; //리마인더

            dtWorkSetAddRow["OPER_YUMUSANG"] = CBO_OPER_YUMUSANG.EditValue; //운영사업자 유무상

            // Writes 1 or 0, which matches the "== 1" test used when loading.
            dtWorkSetAddRow["URGENT_YN"] = CHK_URGENT_YN.Checked ? 1 : 0;

            // 필수 입력 체크 (NOT NULL, '' 컬럼 강제)
            string[] requiredCols = new[]
            {
                "CUST_NM", "CUST_PHONE1",
                "ZIP_CD", "ADDRESS_DC", "ADDRESS_DETAIL_DC",
                "ITEMGRP_CD", "ITEM_CD",
                "SYMPTOM_L_CD", "SYMPTOM_M_CD", "SYMPTOM_S_CD",
                "METHOD_L_CD", "METHOD_M_CD", "METHOD_S_CD",
                "YUMUSANG_CD",
                "STATUS_CD", "TYPE_L_CD",
                "CHARGE_DEPT_CD", "CHARGE_RESNO",
            };

            // Columns are checked in array order, so only the first blank one is reported.
            // Whitespace-only values count as blank. For example, an empty phone with a filled
            // name fails on CUST_PHONE1.
            foreach (var col in requiredCols)
            {
                if (string.IsNullOrWhiteSpace(ConvertX.ToString(dtWorkSetAddRow[col])))
                    throw new System.InvalidOperationException(
                        $"{GET_COLUMN_DISPLAY_NM(col)}이(가) 비어있습니다.");
            }

            // 운영사업자 필수 체크
            if (ConvertX.ToString(dtWorkSetAddRow["TYPE_M_CD"]) == "운영사업자"
                && string.IsNullOrWhiteSpace(ConvertX.ToString(dtWorkSetAddRow["OPER_YUMUSANG"])))
            {
                // When TYPE_M_CD equals the operator literal, OPER_YUMUSANG becomes required as
                // well.
                throw new System.InvalidOperationException("운영사업자일 경우는 운영사업자 유/무상 구분을 반드시 입력해주세요");
            }

            // 담당자 변경시, 담당자 연락처 자동 변환
            string chargeResno = ConvertX.ToString(CBO_CHARGE_RESNO.EditValue);
            // This runs only after validation passes. It looks up the chosen person by RESNO
            // across all departments and uses the first match. If that person's TEL_HP differs
            // from the contact box, it replaces the contact in both the control and the row,
            // discarding any manual entry.
            if (!string.IsNullOrEmpty(chargeResno))
            {
                var userRow = dtUserDept.AsEnumerable().FirstOrDefault(w => w.Field<string>("RESNO") == chargeResno);
                if (userRow != null)
                {
                    string userTel = ConvertX.ToString(userRow["TEL_HP"]);
                    if (TX_CHAGE_RESNO_CONTACT_DC.Text != userTel)
                    {
                        TX_CHAGE_RESNO_CONTACT_DC.Text = userTel;
                        dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = userTel;
                    }
                }
            }
        }

        

        /// <summary>
        /// Saving starts only while BTN_SAVE is visible and PRE_SAVE_CHECK returns true. Because
        /// the method is async void, callers cannot await it or catch its exceptions.
        /// </summary>
        private async void DATA_SAVE()
        {
            if (!BTN_SAVE.Visible)
            {
                XtraMessageBox.Show("마감된 접수건은 수정할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (PRE_SAVE_CHECK())
            {
                // RCP_SAVE_FROM runs through RUN_BUSY_ASYNC with an empty string argument.
                await RUN_BUSY_ASYNC(() => RCP_SAVE_FROM(""));
            }

        }

        /// <summary>
        /// AS_RCP 스키마와 폼 데이터를 대조해서, 저장 실패의 원인이 될 수 있는 항목(길이 초과/특수문자)을
        /// 사용자에게 보여준다.
        /// </summary>
        private async Task DIAGNOSE_TRUNCATION(DataRow paramRow)
        {
            // The database name is put in brackets with any "]" doubled; a null name gives "[]".
            string dbName = "[" + (userInfo.INFDB_NAME ?? "").Replace("]", "]]") + "]";

            var SQL = new StringBuilder();
            SQL.AppendLine("USE " + dbName + ";");
            SQL.AppendLine("SELECT C.NAME AS COL_NM, C.max_length AS MAX_LEN, T.NAME AS TYPE_NM");
            SQL.AppendLine("FROM SYS.columns C");
            SQL.AppendLine("INNER JOIN SYS.types T ON C.system_type_id = T.system_type_id");
            // Single quotes are doubled because the bracketed name is placed inside a SQL string
            // literal for OBJECT_ID.
            SQL.AppendLine("WHERE C.object_id = OBJECT_ID('" + dbName.Replace("'", "''") + ".dbo.AS_RCP')");
            SQL.AppendLine("AND T.NAME IN ('varchar','nvarchar','char','nchar')");

            // The wait indicator is closed right after the query returns, before the result is
            // checked.
            WAIT_STEP("저장 실패 원인을 확인하는 중...");
            RTNSQL rtn = await DB_SELECT_ASYNC(SQL.ToString());
            WAIT_CLOSE();

            // A non-positive RTN_CODE ends the method without showing any message.
            if (rtn.RTN_CODE <= 0) return;

            var msg = new StringBuilder();
            // 길이 검사에서 이미 살펴본 컬럼명을 추적한다.
            var checkedColumns = new HashSet<string>();
            foreach (DataRow col in rtn.RTN_DATATABLE.Rows)
            {
                string colName = ConvertX.ToString(col["COL_NM"]);
                string typeName = ConvertX.ToString(col["TYPE_NM"]);
                int maxLen = ConvertX.ToInt32(col["MAX_LEN"]);
                // sys.columns reports max_length in bytes, and nchar/nvarchar use two bytes per
                // character. For example, nvarchar(50) reports 100, which becomes 50.
                if (typeName == "nvarchar" || typeName == "nchar") maxLen = maxLen / 2;

                // Columns sized as max report -1 and are skipped, as are catalog columns that the
                // row does not contain.
                if (maxLen <= 0 || !paramRow.Table.Columns.Contains(colName)) continue;
                // Recorded before the checks so the second loop does not test the same column
                // again.
                checkedColumns.Add(colName);

                string val = ConvertX.ToString(paramRow[colName]);
                string displayNm = GET_COLUMN_DISPLAY_NM(colName);

                // For example, maxLen 20 with a 23-character value gives the message "입력 23자 / 최대
                // 20자 (초과 3자)".
                if (val.Length > maxLen)
                {
                    msg.AppendLine("- " + displayNm + " : 입력 " + val.Length + "자 / 최대 " + maxLen + "자 (초과 " + (val.Length - maxLen) + "자)");
                }

                // A column can get both a length line and a bad-character line.
                string badCharMsg = FIND_INVALID_CHAR(val);
                if (badCharMsg != null)
                {
                    msg.AppendLine("- " + displayNm + " : " + badCharMsg);
                }
            }

            // 스키마 목록에서 검사하지 않은 문자열 컬럼도 특수문자 검사를 한다.
            foreach (DataColumn dc in paramRow.Table.Columns)
            {
                // Only string-typed DataColumns are scanned for bad characters; other data types
                // are skipped.
                if (dc.DataType != typeof(string)) continue;
                if (checkedColumns.Contains(dc.ColumnName)) continue;

                string val = ConvertX.ToString(paramRow[dc.ColumnName]);
                string badCharMsg = FIND_INVALID_CHAR(val);
                if (badCharMsg != null)
                {
                    string displayNm = GET_COLUMN_DISPLAY_NM(dc.ColumnName);
                    msg.AppendLine("- " + displayNm + " : " + badCharMsg);
                }
            }

            // Either the collected problem list or a "nothing found" notice is always shown, once
            // the catalog query has succeeded.
            if (msg.Length > 0)
            {
                XtraMessageBox.Show("다음 항목에 문제가 있습니다.\n\n" + msg,
                    "저장 실패 상세", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XtraMessageBox.Show("길이 초과/특수문자 항목을 찾지 못했습니다. 다른 원인을 확인해주세요.",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        
        /// <summary>
        /// Scans UTF-16 code units and returns a message for the first invalid one, or null when
        /// none is found. Positions are 1-based code-unit indexes. For example, 0x01 at index 4 is
        /// reported as position 5 with code 0x01.
        /// </summary>
        private string FIND_INVALID_CHAR(string paramVal)
        {
            // Null and empty strings count as valid.
            if (string.IsNullOrEmpty(paramVal)) return null;

            for (int i = 0; i < paramVal.Length; i++)
            {
                char c = paramVal[i];

                // 탭/개행은 허용
                if (c == '\t' || c == '\n' || c == '\r') continue;

                // 제어문자
                if (c < 0x20 || c == 0x7F)
                {
                    // Flags any code below 0x20 other than tab, LF and CR, and also DEL (0x7F).
                    // The code is printed as at least two hex digits.
                    return (i + 1) + "번째 글자에 입력할 수 없는 문자가 포함되어 있습니다. (코드: 0x" + ((int)c).ToString("X2") + ")";
                }

                // High Surrogate — 대리 쌍 없이 단독으로 있으면 에러
                if (char.IsHighSurrogate(c))
                {
                    // A high surrogate at the last position, or one followed by anything other
                    // than a low surrogate, is reported as broken.
                    if (i + 1 >= paramVal.Length || !char.IsLowSurrogate(paramVal[i + 1]))
                    {
                        return (i + 1) + "번째 글자에 손상된 문자가 포함되어 있습니다. (이모지 등 특수문자를 확인해주세요)";
                    }
                    // Together with the loop's own i++, this steps over both halves of a valid
                    // pair.
                    i++; // High+Low 대리 쌍 쌍으로 있으면 정상, 다음 글자는 스킵
                    continue;
                }

                // Low Surrogate 단독 존재 — 항상 유효하지 않음
                if (char.IsLowSurrogate(c))
                {
                    // Valid pairs are skipped whole, so any low surrogate reached here has no high
                    // surrogate before it.
                    return (i + 1) + "번째 글자에 손상된 문자가 포함되어 있습니다.";
                }

                // Unicode 비문자 (noncharacter: U+FFFE, U+FFFF)
                if (c == '\uFFFE' || c == '\uFFFF')
                {
                    // U+FFFE and U+FFFF are noncharacters and are rejected.
                    return (i + 1) + "번째 글자에 시스템에서 지원하지 않는 문자가 포함되어 있습니다.";
                }
            }

            // Null means every character passed.
            return null;
        }

        #endregion
    }
}
