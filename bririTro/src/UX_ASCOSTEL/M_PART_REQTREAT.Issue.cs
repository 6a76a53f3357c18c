/*
 * Issues and cancels stock moves for the requests checked in dtWorkSet, and hooks up the screen's
 * search, export and print actions. For each checked request, the issue path selects confirmed
 * lines that still lack a move row and appends one move header insert plus one move line insert
 * per line to a single script. The cancel path selects lines that have move rows and appends
 * deletes for them. Each script is sent once after the loop, followed by DATA_REFLASH.
 * loadedREQ_NB tracks which request's details are shown: focus changes reload only for a new or
 * missing REQ_NB, and both save paths clear it.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System.Linq;
using DevExpress.XtraPrinting;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 출고처리
        /// </summary>
        /// <param name="pMODE"></param>

        void DATA_SAVE_MV_ADD(string pMODE)
        {
            // Checked rows are those whose CHK holds the int 1, so CHK must be a non-null int in
            // every row; pMODE only chooses which no-selection message appears.
            if ((from w in dtWorkSet.AsEnumerable() where w.Field<int>("CHK") == 1 select w).Count() < 1)
            {
                if (pMODE == "Add")
                {
                    XtraMessageBox.Show("출고 처리할 요청을 선택하세요");
                }
                else
                {
                    XtraMessageBox.Show("출고 취소할 요청을 선택하세요");
                }


                return;
            }



            DataTable dtSour = new DataTable();
            StringBuilder strQuery = new StringBuilder();

            StringBuilder strSQL = new StringBuilder();
            StringBuilder strMessage = new StringBuilder();
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();


            // xMV_NB is reassigned for every request that has pending lines, so each request gets
            // its own move number, shared by its header and its lines.
            string xMV_NB = "";



            // Each checked request is queried separately, and all statements accumulate in strSQL,
            // so nothing is written until the loop ends.
            foreach (System.Data.DataRow rows in (from s in dtWorkSet.AsEnumerable()
                                                  where s.Field<int>("CHK") == 1
                                                  select s))
            {

                dtSour.Clear();
                strQuery.Clear();

                strQuery.AppendLine("SELECT '' AS MODE ");
                strQuery.AppendLine(", '' AS MODE_CONFIRM ");
                strQuery.AppendLine(",L.CONFIRM_YN ");
                strQuery.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
                strQuery.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");

                strQuery.AppendLine(",H.REQ_NB ");
                strQuery.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
                strQuery.AppendLine(",H.REQ_FG ");
                strQuery.AppendLine(",H.DEPT_CD ");
                strQuery.AppendLine(",D.DEPT_NM ");
                strQuery.AppendLine(",H.RESNO ");
                strQuery.AppendLine(",U.USER_NM ");
                strQuery.AppendLine(",H.NEED_DT ");
                strQuery.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
                strQuery.AppendLine(",H.TRANS_YN ");
                strQuery.AppendLine(",H.WH_FROM AS HWH_FROM");
                strQuery.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
                strQuery.AppendLine(",H.WH_TO AS HWH_TO");
                strQuery.AppendLine(",WT.WH_NM AS HWH_TO_NM");
                strQuery.AppendLine(",L.REQ_SQ ");
                strQuery.AppendLine(",L.ITEM_CD ");
                strQuery.AppendLine(",I.ITEM_NM ");
                strQuery.AppendLine(",I.ITEM_DC ");
                strQuery.AppendLine(",I.UNIT_DC ");
                strQuery.AppendLine(",L.REQ_QT ");
                strQuery.AppendLine(",L.CONFIRM_QT ");

                strQuery.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
                strQuery.AppendLine(",L.MV_QT AS LMV_QT");

                strQuery.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
                strQuery.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
                strQuery.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
                strQuery.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
                strQuery.AppendLine(" , '' AS MV_NBXH ");
                strQuery.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
                strQuery.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
                strQuery.AppendLine(",X.ITEM_CD AS XITEM_CD ");
                strQuery.AppendLine(",X.WH_FROM AS XWH_FROM ");
                strQuery.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
                strQuery.AppendLine(",X.WH_TO AS XWH_TO");
                strQuery.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
                strQuery.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");


                strQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                strQuery.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");


                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");








                // Only confirmed lines without a move row qualify, so lines already issued are
                // skipped, and issuing the same request again adds nothing for them.
                strQuery.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", SqlText(rows["REQ_NB"])));
                strQuery.AppendLine(" AND  L.CONFIRM_YN = 'Y'  ");
                strQuery.AppendLine(" AND  ISNULL(X.MV_NB, '') = '' ");
                strQuery.AppendLine(" AND  ISNULL(X.MV_SQ, 0) = 0  ");


                strQuery.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

                // DBQuerySelect returns an RTNSQL whose positive RTN_CODE marks success and whose
                // RTN_DATATABLE holds the rows.
                rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strQuery.ToString());

                if (rtnSQL.RTN_CODE > 0)
                {
                    dtSour.Clear();
                    dtSour = rtnSQL.RTN_DATATABLE;
                    // A request with no qualifying lines is passed over without taking a number or
                    // adding statements.
                    if (dtSour != null && dtSour.Rows.Count >= 1)
                    {
                        // The move number comes from CommonNumbering before the script is sent,
                        // and it is used for the header and every line of this request.
                        xMV_NB = proxyService.CommonNumbering("MM");

                        strSQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER ");
                        strSQL.AppendLine("( MV_NB ");
                        strSQL.AppendLine(", MV_DT ");
                        strSQL.AppendLine(", WH_FROM ");
                        strSQL.AppendLine(", WH_TO ");
                        strSQL.AppendLine(", REMARK_DC ");
                        strSQL.AppendLine(", INSRT_RESNO ");
                        strSQL.AppendLine(", INSRT_DT ");
                        strSQL.AppendLine(", REQ_NB ");
                        strSQL.AppendLine(") VALUES ");
                        strSQL.AppendLine("( '" + xMV_NB + "'  ");
                        // The move date is DTP_ISU_DTD's value formatted as yyyyMMdd, and the
                        // header warehouses come from the checked dtWorkSet row rather than from
                        // the query result.
                        strSQL.AppendLine(string.Format(", '{0:yyyyMMdd}' ", DTP_ISU_DTD.EditValue));
                        strSQL.AppendLine(string.Format(", '{0}' ", SqlText(rows["HWH_FROM"])));
                        strSQL.AppendLine(string.Format(", '{0}' ", SqlText(rows["HWH_TO"])));
                        // The same remark from TXREMARK_DC, with quotes doubled, goes on the
                        // header and on every move line.
                        strSQL.AppendLine(", '" + ConvertX.ToString(TXREMARK_DC.Text).Replace("'", "''") + "' ");
                        // INSRT_RESNO is the current user's RESNO from userInfo, and INSRT_DT is
                        // the server's GETDATE().
                        strSQL.AppendLine(", '" + userInfo.RESNO + "' ");
                        strSQL.AppendLine(", GETDATE() ");
                        strSQL.AppendLine(string.Format(", '{0}' ", SqlText(rows["REQ_NB"])));
                        strSQL.AppendLine("); ");


                        // Each qualifying line adds one AS_REQ_PART_MOVE insert after its
                        // request's header insert; a request with 3 such lines yields one header
                        // insert and 3 line inserts.
                        foreach (DataRow row in dtSour.Rows)
                        {
                            strSQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE ( ");
                            strSQL.AppendLine(" MV_NB              ");
                            strSQL.AppendLine(",MV_SQ              ");
                            strSQL.AppendLine(",MV_DT              ");
                            strSQL.AppendLine(",ITEM_CD            ");
                            strSQL.AppendLine(",MV_QT              ");
                            strSQL.AppendLine(",WH_FROM            ");
                            strSQL.AppendLine(",WH_TO              ");
                            strSQL.AppendLine(",REMARK_DC          ");
                            strSQL.AppendLine(",INSRT_RESNO        ");
                            strSQL.AppendLine(",INSRT_DT           ");
                            strSQL.AppendLine(",UPDT_RESNO         ");
                            strSQL.AppendLine(",UPDT_DT            ");
                            strSQL.AppendLine(",REQ_NB             ");
                            strSQL.AppendLine(",REQ_SQ             ");
                            strSQL.AppendLine(") VALUES ( ");
                            strSQL.AppendLine(" '" + xMV_NB + "' ");
                            strSQL.AppendLine(string.Format(", {0} ", Convert.ToDecimal(row["REQ_SQ"])));
                            strSQL.AppendLine(string.Format(",'{0:yyyyMMdd}' ", DTP_ISU_DTD.EditValue));
                            strSQL.AppendLine(string.Format(",'{0}' ", SqlText(row["ITEM_CD"])));
                            // MV_QT takes ISU_QT, which equals CONFIRM_QT here because the filter
                            // admits only lines without a move row: a line confirmed for 5 is
                            // moved 5.
                            strSQL.AppendLine(string.Format(", {0} ", Convert.ToDecimal(row["ISU_QT"])));

                            // Line warehouses come from the query row's header columns, so every
                            // line of a move carries the request's warehouses.
                            strSQL.AppendLine(string.Format(",'{0}' ", SqlText(row["HWH_FROM"])));
                            strSQL.AppendLine(string.Format(",'{0}' ", SqlText(row["HWH_TO"])));
                            strSQL.AppendLine(",'" + ConvertX.ToString(TXREMARK_DC.Text).Replace("'", "''") + "' ");
                            // The update stamp columns stay NULL on insert; only the insert stamp
                            // is filled, with the user's RESNO and the server time.
                            strSQL.AppendLine(",'" + userInfo.RESNO + "' ");
                            strSQL.AppendLine(",GETDATE() ");
                            strSQL.AppendLine(",NULL ");
                            strSQL.AppendLine(",NULL ");
                            strSQL.AppendLine(string.Format(",'{0}' ", SqlText(row["REQ_NB"])));
                            strSQL.AppendLine(string.Format(", {0} ", Convert.ToDecimal(row["REQ_SQ"])));

                            strSQL.AppendLine(") ; ");

                        }
                    }
                }
                else
                {
                    // A failed select only shows a message; the loop continues, and statements
                    // gathered for other requests are still executed.
                    XtraMessageBox.Show("상세내역 불러오기에 실패했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // A script this short can hold no statement, meaning no checked request had qualifying
            // lines, so the grid is refreshed without calling the service.
            if (strSQL.ToString().Length < 20)
            {

                DATA_REFLASH();
                return;
            }



            // The whole script, possibly covering many requests, is sent in one DBQueryExcute call
            // and judged by a single RTN_CODE.
            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), strSQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing loadedREQ_NB makes the next focus change reload detail lines even when
                // the same request stays focused.
                loadedREQ_NB = "";
                DATA_REFLASH();

            }
            else
            {
                // On failure, the code, message and detail are shown; loadedREQ_NB keeps its value
                // and no refresh runs.
                XtraMessageBox.Show(rtnSQL.RTN_CODE.ToString() + " " + rtnSQL.RTN_MESSAGE + " " + System.Environment.NewLine + " " + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 출고취소
        /// </summary>
        /// <param name="pMODE"></param>
        void DATA_SAVE_MV_DELETE(string pMODE)
        {
            // Same selection rule as the issue path; BTN_ISU_CANCEL passes Delete, so the cancel
            // wording appears.
            if ((from w in dtWorkSet.AsEnumerable() where w.Field<int>("CHK") == 1 select w).Count() < 1)
            {
                if (pMODE == "Add")
                {
                    XtraMessageBox.Show("출고 처리할 요청을 선택하세요");
                }
                else
                {
                    XtraMessageBox.Show("출고 취소할 요청을 선택하세요");
                }


                return;
            }



            DataTable dtSour = new DataTable();
            StringBuilder strQuery = new StringBuilder();

            StringBuilder strSQL = new StringBuilder();
            StringBuilder strMessage = new StringBuilder();
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();


            string xMV_NB = "";



            foreach (System.Data.DataRow rows in (from s in dtWorkSet.AsEnumerable()
                                                  where s.Field<int>("CHK") == 1
                                                  select s))
            {

                dtSour.Clear();
                strQuery.Clear();

                strQuery.AppendLine("SELECT '' AS MODE ");
                strQuery.AppendLine(", '' AS MODE_CONFIRM ");
                strQuery.AppendLine(",L.CONFIRM_YN ");
                strQuery.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
                strQuery.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");

                strQuery.AppendLine(",H.REQ_NB ");
                strQuery.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
                strQuery.AppendLine(",H.REQ_FG ");
                strQuery.AppendLine(",H.DEPT_CD ");
                strQuery.AppendLine(",D.DEPT_NM ");
                strQuery.AppendLine(",H.RESNO ");
                strQuery.AppendLine(",U.USER_NM ");
                strQuery.AppendLine(",H.NEED_DT ");
                strQuery.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
                strQuery.AppendLine(",H.TRANS_YN ");
                strQuery.AppendLine(",H.WH_FROM AS HWH_FROM");
                strQuery.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
                strQuery.AppendLine(",H.WH_TO AS HWH_TO");
                strQuery.AppendLine(",WT.WH_NM AS HWH_TO_NM");
                strQuery.AppendLine(",L.REQ_SQ ");
                strQuery.AppendLine(",L.ITEM_CD ");
                strQuery.AppendLine(",I.ITEM_NM ");
                strQuery.AppendLine(",I.ITEM_DC ");
                strQuery.AppendLine(",I.UNIT_DC ");
                strQuery.AppendLine(",L.REQ_QT ");
                strQuery.AppendLine(",L.CONFIRM_QT ");

                strQuery.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
                strQuery.AppendLine(",L.MV_QT AS LMV_QT");

                strQuery.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
                strQuery.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
                strQuery.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
                strQuery.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
                strQuery.AppendLine(" , '' AS MV_NBXH ");
                strQuery.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
                strQuery.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
                strQuery.AppendLine(",X.ITEM_CD AS XITEM_CD ");
                strQuery.AppendLine(",X.WH_FROM AS XWH_FROM ");
                strQuery.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
                strQuery.AppendLine(",X.WH_TO AS XWH_TO");
                strQuery.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
                strQuery.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");


                strQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                strQuery.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");


                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
                strQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");








                strQuery.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", SqlText(rows["REQ_NB"])));

                // Only lines whose move row has a number and a non-zero sequence are selected,
                // giving one result row per move row.
                strQuery.AppendLine(" AND  ISNULL(X.MV_NB, '') != ''  ");
                strQuery.AppendLine(" AND  ISNULL(X.MV_SQ, 0) != 0  ");


                strQuery.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

                rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strQuery.ToString());

                if (rtnSQL.RTN_CODE > 0)
                {
                    dtSour.Clear();
                    dtSour = rtnSQL.RTN_DATATABLE;
                    if (dtSour != null && dtSour.Rows.Count >= 1)
                    {
                        // Each returned row stands for one move row, so a line moved twice
                        // produces two deletes.
                        foreach (DataRow row in dtSour.Rows)
                        {
                            // Each move line is deleted by its MV_NB and MV_SQ; this script
                            // deletes only AS_REQ_PART_MOVE rows and issues no statement against
                            // AS_REQ_PART_MOVE_HEADER.
                            strSQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE ");
                            strSQL.AppendLine(string.Format("WHERE MV_NB = '{0}'              ", SqlText(row["MV_NB"])));
                            strSQL.AppendLine(string.Format(" AND  MV_SQ = {0} ", Convert.ToDecimal(row["MV_SQ"])));

                            strSQL.AppendLine("; ");

                        }
                    }
                }
                else
                {
                    // As in the issue path, a failed select shows a message, and the remaining
                    // requests are still processed.
                    XtraMessageBox.Show("출고내역 가져오기에 실패했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // When no checked request has move rows, the script stays empty, so only a refresh
            // follows.
            if (strSQL.ToString().Length < 20)
            {

                DATA_REFLASH();
                return;
            }



            rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), strSQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reset so the details reload on the next focus change, as after an issue.
                loadedREQ_NB = "";
                DATA_REFLASH();

            }
            else
            {
                // A failed cancel shows the same error text and skips the refresh.
                XtraMessageBox.Show(rtnSQL.RTN_CODE.ToString() + " " + rtnSQL.RTN_MESSAGE + " " + System.Environment.NewLine + " " + rtnSQL.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }




        /// <summary>
        /// HEAD-ROW체인지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // 유효한 행인 경우에만 실행
            if (e.FocusedRowHandle < 0)
            {
                // A negative handle means no data row is focused, so the loaded key is cleared and
                // the detail grid is reloaded with an empty request number.
                loadedREQ_NB = "";
                DATA_REFLASH_SUB(loadedREQ_NB);
                return;
            }

            // Any exception from reading the focused row or reloading details is swallowed without
            // a message.
            try
            {
                // 새 REQ_NB 값 가져오기 (null 체크 강화)
                string currentReqNb = masterView.GetRowCellValue(e.FocusedRowHandle, "REQ_NB")?.ToString() ?? "";

                // 조건에 따라 실행
                if (currentReqNb != loadedREQ_NB || (from w in dtWorkSet.AsEnumerable()
                                                   where w.Field<string>("REQ_NB") == currentReqNb
                                                   select w).Count() < 1)
                {

                    // Details reload when the focused REQ_NB differs from loadedREQ_NB or no
                    // dtWorkSet row has that REQ_NB; refocusing the request already loaded does
                    // nothing.
                    DATA_REFLASH_SUB(currentReqNb);

                }
            }
            catch
            {
                // 예외 발생 시 무시
            }
        }
        
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box re-runs the query; the same text also filters the
            // Excel export.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        /// <summary>
        /// The wait cursor is shown while DATA_REFLASH_MERGE queries and writes the export file,
        /// and reset once it finishes.
        /// </summary>
        async void TO_EXCEL()
        {
            this.Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Both buttons pass a mode string that only chooses the no-selection message.
        /// </summary>
        private void BTN_ISU_Click(object sender, EventArgs e)
        {
            DATA_SAVE_MV_ADD("Add");
        }
        private void BTN_ISU_CANCEL_Click(object sender, EventArgs e)
        {
            DATA_SAVE_MV_DELETE("Delete");
        }
        /// <summary>
        /// Doubles single quotes for SQL literals; Convert.ToString gives an empty string for null
        /// or DBNull, so O'K becomes O''K and a null cell becomes ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Prints checked requests only when every one is fully confirmed and issued, then previews
        /// the file whose name PrintBatchMakeHeadOnly returns.
        /// </summary>
        async void TO_PRINT()
        {
            // 선택한 행 확인

            if ((from s in dtWorkSet.AsEnumerable() where s.Field<int>("CHK") == 1 select s).Count() < 1)
            {

                XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any checked row with a non-zero CNT_NOT_CONFIRM or CNT_CONFIRM_NOT_ISU blocks the
            // whole print; one request with CNT_CONFIRM_NOT_ISU 2 stops it for all checked rows.
            // Both columns must be non-null ints.
            if ((from s in dtWorkSet.AsEnumerable() where s.Field<int>("CHK") == 1 && (s.Field<int>("CNT_NOT_CONFIRM") != 0 || s.Field<int>("CNT_CONFIRM_NOT_ISU") != 0) select s).Count() > 0)
            {

                XtraMessageBox.Show("미확정/출고미완료 건을 출력할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }




            // The wait cursor is set only after validation, so the early returns above leave the
            // cursor unchanged.
            this.Cursor = Cursors.WaitCursor;



            // The checked rows are passed as an array, and the code treats an empty returned file
            // name as nothing to print.
            string filename = await PrintBatchMakeHeadOnly((from s in dtWorkSet.AsEnumerable() where s.Field<int>("CHK") == 1 select s).ToArray());


            if (filename != "")
            {
                // 🔹 외부 파일을 로드하여 SpreadsheetControl에서 표시
                using (SpreadsheetControl spreadsheetControl = new SpreadsheetControl())
                {



                    // filePath를 이용해 미리보기 표시
                    spreadsheetControl.CreateNewDocument();
                    // A new document is created, the file is loaded into it and the print preview
                    // is shown; the control is disposed when the using block ends.
                    spreadsheetControl.LoadDocument(filename);
                    spreadsheetControl.ShowPrintPreview();
                }


            }
            else
            {
                XtraMessageBox.Show("출력할 대상이 없습니다.");
            }








            // The cursor is restored on both the preview path and the empty-result path.
            this.Cursor = Cursors.Default;

        }
    }
}
