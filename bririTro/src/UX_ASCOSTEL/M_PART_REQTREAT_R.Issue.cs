/*
 * Turns checked parts requests in dtWorkSet into warehouse move records, reverses those moves, and
 * runs the screen's refresh, reset, export and print actions. The issue and cancel buttons call
 * DATA_SAVE_MV_ADD and DATA_SAVE_MV_DELETE. Each one reads the lines of every checked request
 * through proxyService.DBQuerySelect, builds one batch of INSERT or DELETE statements, sends the
 * batch in a single DBQueryExcute call and then calls DATA_REFLASH. After a successful save both
 * methods clear loadedREQ_NB. masterView_FocusedRowChanged compares that field with the focused
 * request to decide whether DATA_REFLASH_SUB must reload the detail rows. Row values, the remark
 * text and the user's RESNO pass through EscapeSqlLiteral before they are quoted into the SQL
 * text.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT_R : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Prepares a value to sit between single quotes in SQL text by doubling each quote, so
        /// O'Neil becomes O''Neil. A null reference gives an empty string, so a missing value is
        /// written as '' rather than NULL. DBNull from a DataRow also prints as an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Creates move records for every checked request. For each checked row of dtWorkSet it
        /// reads that request's confirmed lines that have no move record yet. It then appends one
        /// header INSERT and one line INSERT per line under a newly drawn MV_NB. Statements for all
        /// requests collect in sbInsert and are sent as one script after the loop. pMODE only picks
        /// the wording of the empty-selection prompt.
        /// </summary>
        private void DATA_SAVE_MV_ADD(string pMODE)
        {   // 이동창고  -> 출고 처리
            // When nothing is checked, the prompt matching pMODE is shown and the method stops
            // without touching the database.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                if(pMODE == "Add")
                {
                    MessageBox.Show("출고 처리할 요청을 선택하세요");
                }
                else
                {
                    MessageBox.Show("출고 취소할 요청을 선택하세요");
                }                
                return;
            }

            DataTable dtI_Move = new DataTable();

            StringBuilder sbSql = new StringBuilder();
            StringBuilder sbInsert = new StringBuilder();
            StringBuilder sbUpdate = new StringBuilder();
            RTNSQL rtnResult = new RTNSQL();
            string sMV_NB = "";

            // w is a checked work row. Its REQ_NB selects the request to read, and its HWH_FROM
            // and HWH_TO fill the move header below.
            foreach (DataRow w in dtWorkSet.AsEnumerable()
                                    .Where(w => w.Field<int>("CHK") == 1)
                                    .Select(s => s)
                                  )
            { 
                dtI_Move.Clear();

                sbSql.Clear();
                sbSql.AppendLine("SELECT '' AS MODE ");
                sbSql.AppendLine(", '' AS MODE_CONFIRM ");
                sbSql.AppendLine(",L.CONFIRM_YN ");
                sbSql.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
                sbSql.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");                
                sbSql.AppendLine(",H.REQ_NB ");
                sbSql.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
                sbSql.AppendLine(",H.REQ_FG ");
                sbSql.AppendLine(",H.DEPT_CD ");
                sbSql.AppendLine(",D.DEPT_NM ");
                sbSql.AppendLine(",H.RESNO ");
                sbSql.AppendLine(",U.USER_NM ");
                sbSql.AppendLine(",H.NEED_DT ");
                sbSql.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
                sbSql.AppendLine(",H.TRANS_YN ");
                sbSql.AppendLine(",H.WH_FROM AS HWH_FROM");
                sbSql.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
                sbSql.AppendLine(",H.WH_TO AS HWH_TO");
                sbSql.AppendLine(",WT.WH_NM AS HWH_TO_NM");
                sbSql.AppendLine(",L.REQ_SQ ");
                sbSql.AppendLine(",L.ITEM_CD ");
                sbSql.AppendLine(",I.ITEM_NM ");
                sbSql.AppendLine(",I.ITEM_DC ");
                sbSql.AppendLine(",I.UNIT_DC ");
                sbSql.AppendLine(",L.REQ_QT ");
                sbSql.AppendLine(",L.CONFIRM_QT ");
                sbSql.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
                sbSql.AppendLine(",L.MV_QT AS LMV_QT");
                // ISU_QT is the confirmed quantity minus any quantity already moved. For lines
                // with no joined move row, X.MV_QT is null, so ISU_QT equals CONFIRM_QT: a
                // CONFIRM_QT of 4 gives an ISU_QT of 4.
                sbSql.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
                sbSql.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
                sbSql.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
                sbSql.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
                sbSql.AppendLine(" , '' AS MV_NBXH ");
                sbSql.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
                sbSql.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
                sbSql.AppendLine(",X.ITEM_CD AS XITEM_CD ");
                sbSql.AppendLine(",X.WH_FROM AS XWH_FROM ");
                sbSql.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
                sbSql.AppendLine(",X.WH_TO AS XWH_TO");
                sbSql.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
                sbSql.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");
                sbSql.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                sbSql.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
                // This left join attaches any move row already recorded for a request line,
                // matched on REQ_NB and REQ_SQ. The WHERE clause then decides whether lines with
                // or without such a row are kept.
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
                sbSql.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", EscapeSqlLiteral(w["REQ_NB"])));
                // Only confirmed lines with an empty move number and a zero move sequence are
                // picked. A line that already has a move row is therefore not issued again when
                // its request is checked a second time.
                sbSql.AppendLine(" AND  L.CONFIRM_YN = 'Y'  ");
                sbSql.AppendLine(" AND ISNULL(X.MV_NB, '') = ''  ");
                sbSql.AppendLine(" AND ISNULL(X.MV_SQ, 0) = 0  ");
                sbSql.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

                rtnResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSql.ToString());
                // A failed read shows a message and skips only this request. The statements built
                // for the other checked requests are still sent.
                if (rtnResult.RTN_CODE <= 0)
                {
                    // 실패?
                    DevExpress.XtraEditors.XtraMessageBox.Show("상세내역 불러오기에 실패했습니다.");
                    continue;
                }

                dtI_Move.Clear();
                dtI_Move = rtnResult.RTN_DATATABLE;

                // A request with no open confirmed lines adds no statements, and no move number is
                // drawn for it.
                if (dtI_Move == null || dtI_Move.Rows.Count < 1)
                {
                    continue;
                }

                // A move number is drawn once for each request that has lines, so every such
                // request gets its own header and its own line numbering.
                sMV_NB = proxyService.CommonNumbering("MM"); // 이동번호
                sbInsert.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER ");
                sbInsert.AppendLine("( MV_NB ");
                sbInsert.AppendLine(", MV_DT ");
                sbInsert.AppendLine(", WH_FROM ");
                sbInsert.AppendLine(", WH_TO ");
                sbInsert.AppendLine(", REMARK_DC ");
                sbInsert.AppendLine(", INSRT_RESNO ");
                sbInsert.AppendLine(", INSRT_DT ");
                sbInsert.AppendLine(", REQ_NB ");
                sbInsert.AppendLine(") VALUES ");
                sbInsert.AppendLine("( '" + sMV_NB + "'  ");
                // MV_DT is the issue date picker's value, formatted as yyyyMMdd text. The header
                // and each line use the same date and the same TXREMARK_DC remark.
                sbInsert.AppendLine(string.Format(", '{0:yyyyMMdd}' ", DTP_ISU_DTD.EditValue)); //<MV_DT,date,>
                sbInsert.AppendLine(string.Format(", '{0}' ", EscapeSqlLiteral(w["HWH_FROM"]))); //<WH_FROM,,>
                sbInsert.AppendLine(string.Format(", '{0}' ", EscapeSqlLiteral(w["HWH_TO"]))); //<WH_TO,,>
                sbInsert.AppendLine(", '" + EscapeSqlLiteral(ConvertX.ToString(TXREMARK_DC.Text)) + "' "); //<REMARK_DC,,>
                sbInsert.AppendLine(", '" + EscapeSqlLiteral(userInfo.RESNO) + "' "); //<INSRT_RESNO,,>
                sbInsert.AppendLine(", GETDATE() "); //<INSRT_DT,date,>
                sbInsert.AppendLine(string.Format(", '{0}' ", EscapeSqlLiteral(w["REQ_NB"]))); //<REQ_NB,,>
                sbInsert.AppendLine("); ");

                // MV_SQ restarts at 1 under each new MV_NB. Three lines read in REQ_SQ order are
                // numbered 1, 2 and 3.
                int nSeqNo = 1;
                foreach (DataRow r in dtI_Move.Rows)
                {
                    sbInsert.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE ( ");
                    sbInsert.AppendLine(" MV_NB              "); //<MV_NB, varchar(20),>
                    sbInsert.AppendLine(",MV_SQ              "); //<MV_SQ, decimal(18,0),>
                    sbInsert.AppendLine(",MV_DT              "); //<MV_DT, datetime,>
                    sbInsert.AppendLine(",ITEM_CD            "); //<ITEM_CD, varchar(20),>
                    sbInsert.AppendLine(",MV_QT              "); //<MV_QT, decimal(18,0),>
                    sbInsert.AppendLine(",WH_FROM            "); //<WH_FROM, varchar(5),>
                    sbInsert.AppendLine(",WH_TO              "); //<WH_TO, varchar(5),>
                    sbInsert.AppendLine(",REMARK_DC          "); //<REMARK_DC, varchar(100),>
                    sbInsert.AppendLine(",INSRT_RESNO        "); //<INSRT_RESNO, varchar(20),>
                    sbInsert.AppendLine(",INSRT_DT           "); //<INSRT_DT, datetime,>
                    sbInsert.AppendLine(",UPDT_RESNO         "); //<UPDT_RESNO, varchar(20),>
                    sbInsert.AppendLine(",UPDT_DT            "); //<UPDT_DT, datetime,>
                    sbInsert.AppendLine(",REQ_NB             "); //<REQ_NB, varchar(20),>
                    sbInsert.AppendLine(",REQ_SQ             "); //<REQ_SQ, decimal(18,0),>
                    sbInsert.AppendLine(") VALUES ( ");
                    sbInsert.AppendLine(" '" + sMV_NB + "' ");
                    sbInsert.AppendLine(string.Format(", {0} ", nSeqNo));
                    sbInsert.AppendLine(string.Format(",'{0:yyyyMMdd}' ", DTP_ISU_DTD.EditValue));
                    sbInsert.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(r["ITEM_CD"])));
                    // The quantity written is the remaining ISU_QT from the read, placed unquoted
                    // as a number.
                    sbInsert.AppendLine(string.Format(", {0} ", Convert.ToDecimal(r["ISU_QT"])));
                    sbInsert.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(r["HWH_FROM"])));
                    sbInsert.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(r["HWH_TO"])));
                    sbInsert.AppendLine(",'" + EscapeSqlLiteral(ConvertX.ToString(TXREMARK_DC.Text)) + "' ");
                    sbInsert.AppendLine(",'" + EscapeSqlLiteral(userInfo.RESNO) + "' ");
                    sbInsert.AppendLine(",GETDATE() ");
                    // UPDT_RESNO and UPDT_DT stay NULL on a newly inserted line.
                    sbInsert.AppendLine(",NULL ");
                    sbInsert.AppendLine(",NULL ");
                    sbInsert.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(r["REQ_NB"])));
                    sbInsert.AppendLine(string.Format(", {0} ", Convert.ToDecimal(r["REQ_SQ"])));
                    sbInsert.AppendLine(") ; ");
                    nSeqNo++;
                }
            }

            // If no request produced statements, the builder is still empty at length 0. Any
            // single INSERT is far longer than 20 characters, so this check only tells empty from
            // non-empty. Even with nothing to save, the screen is refreshed.
            if (sbInsert.ToString().Length < 20)  // 저장할 내용이 없다.
            {
                DATA_REFLASH();
                return;
            }
            // All headers and lines for all checked requests go to the server in one call. An
            // RTN_CODE above zero is taken as success.
            rtnResult = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbInsert.ToString());


            if (rtnResult.RTN_CODE > 0)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                // With loadedREQ_NB empty, the focus check in masterView_FocusedRowChanged sees a
                // different number and reloads the detail rows.
                loadedREQ_NB = ""; // 마스터 선택 이벤트 발생을 위해!!!
                
                DATA_REFLASH();
            }
            else
            {
                // On failure the message combines RTN_CODE, RTN_MESSAGE and RTN_DETAIL.
                // loadedREQ_NB keeps its value and the screen is not refreshed.
                DevExpress.XtraEditors.XtraMessageBox.Show(rtnResult.RTN_CODE.ToString() + " " + rtnResult.RTN_MESSAGE + " " + System.Environment.NewLine + " " + rtnResult.RTN_DETAIL, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Reverses issues for the checked requests by deleting their rows from AS_REQ_PART_MOVE.
        /// For each checked request it reads every line that has a move row, with no CONFIRM_YN
        /// filter. It appends one DELETE per row, keyed by MV_NB and MV_SQ. The deletes for all
        /// requests run as one script.
        /// </summary>
        private void DATA_SAVE_MV_DELETE(string pMODE)
        {// 취소
            // The Add wording is used only when a caller passes Add. BTN_ISU_CANCEL_Click passes
            // Delete.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Count() < 1)
            {
                if (pMODE == "Add")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("출고를 처리할 요청을 선택하세요", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("출고를 취소할 요청을 선택하세요", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

                return;
            }

            DataTable dtI_Move = new DataTable();

            StringBuilder sbSql = new StringBuilder();
            // sbInsert here collects the DELETE statements for all checked requests.
            StringBuilder sbInsert = new StringBuilder();
            StringBuilder sbUpdate = new StringBuilder();
            RTNSQL rtnResult = new RTNSQL();
            string sMV_NB = "";

            foreach (DataRow w in dtWorkSet.AsEnumerable()
                                    .Where(w => w.Field<int>("CHK") == 1)
                                    .Select(s => s)
                                  )
            {
                dtI_Move.Clear();

                sbSql.Clear();
                sbSql.AppendLine("SELECT '' AS MODE ");
                sbSql.AppendLine(", '' AS MODE_CONFIRM ");
                sbSql.AppendLine(",L.CONFIRM_YN ");
                sbSql.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
                sbSql.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");
                sbSql.AppendLine(",H.REQ_NB ");
                sbSql.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
                sbSql.AppendLine(",H.REQ_FG ");
                sbSql.AppendLine(",H.DEPT_CD ");
                sbSql.AppendLine(",D.DEPT_NM ");
                sbSql.AppendLine(",H.RESNO ");
                sbSql.AppendLine(",U.USER_NM ");
                sbSql.AppendLine(",H.NEED_DT ");
                sbSql.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
                sbSql.AppendLine(",H.TRANS_YN ");
                sbSql.AppendLine(",H.WH_FROM AS HWH_FROM");
                sbSql.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
                sbSql.AppendLine(",H.WH_TO AS HWH_TO");
                sbSql.AppendLine(",WT.WH_NM AS HWH_TO_NM");
                sbSql.AppendLine(",L.REQ_SQ ");
                sbSql.AppendLine(",L.ITEM_CD ");
                sbSql.AppendLine(",I.ITEM_NM ");
                sbSql.AppendLine(",I.ITEM_DC ");
                sbSql.AppendLine(",I.UNIT_DC ");
                sbSql.AppendLine(",L.REQ_QT ");
                sbSql.AppendLine(",L.CONFIRM_QT ");
                sbSql.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
                sbSql.AppendLine(",L.MV_QT AS LMV_QT");
                sbSql.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
                sbSql.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
                sbSql.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
                sbSql.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
                sbSql.AppendLine(" , '' AS MV_NBXH ");
                sbSql.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
                sbSql.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
                sbSql.AppendLine(",X.ITEM_CD AS XITEM_CD ");
                sbSql.AppendLine(",X.WH_FROM AS XWH_FROM ");
                sbSql.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
                sbSql.AppendLine(",X.WH_TO AS XWH_TO");
                sbSql.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
                sbSql.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");
                sbSql.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                sbSql.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
                sbSql.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
                sbSql.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", EscapeSqlLiteral(w["REQ_NB"])));
                // Only rows with a non-empty MV_NB and a non-zero MV_SQ are kept, meaning lines
                // joined to an existing move row. If one request line matches several move rows,
                // each match becomes its own result row and gets its own DELETE.
                sbSql.AppendLine(" AND  ISNULL(X.MV_NB, '') != ''  ");
                sbSql.AppendLine(" AND  ISNULL(X.MV_SQ, 0) != 0  ");
                sbSql.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

                rtnResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbSql.ToString());
                // A failed read shows an error and skips this request. Deletes already built for
                // other requests still run.
                if (rtnResult.RTN_CODE <= 0)
                {
                    // 실패?
                    DevExpress.XtraEditors.XtraMessageBox.Show("출고내역 가져오기에 실패했습니다.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    continue;
                }

                dtI_Move.Clear();
                dtI_Move = rtnResult.RTN_DATATABLE;

                if (dtI_Move == null || dtI_Move.Rows.Count < 1)
                {
                    continue;
                }
                foreach (DataRow r in dtI_Move.Rows)
                {
                    // Each move line is removed by its key pair. A given MV_NB with MV_SQ 2
                    // deletes only the second line of that move.
                    sbInsert.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE ");
                    sbInsert.AppendLine(string.Format("WHERE MV_NB = '{0}'              ", EscapeSqlLiteral(r["MV_NB"]))); 
                    sbInsert.AppendLine(string.Format(" AND  MV_SQ = {0} ", Convert.ToDecimal(r["MV_SQ"]))); 
                    sbInsert.AppendLine("; ");
                }
            }

            // An empty builder means no checked request had move lines. The screen is refreshed
            // without any database call.
            if (sbInsert.ToString().Length < 20)  // 저장할 내용이 없다.
            {
                DATA_REFLASH();
                return;
            }
            // All deletes go in one call. An RTN_CODE above zero counts as success.
            rtnResult = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sbInsert.ToString());          

            if (rtnResult.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);                        
                loadedREQ_NB = ""; // 마스터 선택 이벤트 발생을 위해!!!              
                // The refresh runs after loadedREQ_NB is cleared, as in DATA_SAVE_MV_ADD, so the
                // focused request's detail is read again.
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rtnResult.RTN_CODE.ToString() + " " + rtnResult.RTN_MESSAGE + " " + System.Environment.NewLine + " " + rtnResult.RTN_DETAIL, "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Keeps the detail rows in step with the focused master row. loadedREQ_NB is used to skip
        /// reloading a request that is already shown.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused. The detail is reloaded for an empty
            // request number and loadedREQ_NB is cleared to match.
            if (e.FocusedRowHandle < 0)
            {
                loadedREQ_NB = "";
                DATA_REFLASH_SUB(loadedREQ_NB);
            }
            else
            {
                try
                {
                    // A null cell becomes "" so the comparison with loadedREQ_NB never meets null.
                    string currentReqNb = masterView.GetRowCellValue(e.FocusedRowHandle, "REQ_NB")?.ToString() ?? "";

                    // 최근 조회 정보(REQ_NB)와 현재 포커스된 정보(REQ_NB)가 다르거나
                    // 조회된 detail 정보가 없으면 다시 조회
                    if (currentReqNb != loadedREQ_NB || 
                        dtWorkSet.AsEnumerable().Where(w => w.Field<string>("REQ_NB") == currentReqNb).Count() < 1)
                    {
                        // The reload happens when a different request gains focus, or when
                        // dtWorkSet has no row for the focused one, such as after a save cleared
                        // loadedREQ_NB. Any exception raised in this branch is caught and
                        // discarded without a message.
                        DATA_REFLASH_SUB(currentReqNb);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Pressing Enter or F2 in the search box runs the same refresh as the search button.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        /// <summary>
        /// Shows the wait cursor while DATA_REFLASH_MERGE runs. Because the method is async void,
        /// callers do not wait for it, and the default cursor returns only after the awaited task
        /// completes.
        /// </summary>
        private async void TO_EXCEL()
        {
            Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The issue button passes Add. That value only changes the prompt text when nothing is
        /// checked.
        /// </summary>
        private void BTN_ISU_Click(object sender, EventArgs e)
        {
            DATA_SAVE_MV_ADD("Add");
        }

        /// <summary>
        /// The cancel button passes Delete. DATA_SAVE_MV_DELETE then removes the move rows of the
        /// checked requests.
        /// </summary>
        private void BTN_ISU_CANCEL_Click(object sender, EventArgs e)
        {
            DATA_SAVE_MV_DELETE("Delete");

        }

        /// <summary>
        /// Restores the default search conditions and reloads. The period runs from the first day
        /// of the current month to today. The department, search text and remark are emptied, and
        /// filters and sort orders are removed from both grids.
        /// </summary>
        private void DATA_RESET()
        {
            // The first of the month is built by formatting yyyyMM and appending 01, then parsing
            // with the fixed yyyyMMdd pattern. The next line parses today's yyyyMMdd the same way.
            // Both bounds therefore fall at midnight with no time of day.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            CBO_DEPT_CD.EditValue = null;
            TXT_SEARCH.Clear();
            TXREMARK_DC.Clear();

            // Filters and sorts are cleared before DATA_REFLASH so the reloaded data is shown
            // unfiltered and in its loaded order.
            this.masterView.ClearColumnsFilter();
            this.masterView.ClearSorting();
            this.detailView.ClearColumnsFilter();
            this.detailView.ClearSorting();

            DATA_REFLASH();    
        }

        /// <summary>
        /// Prints the checked requests. At least one row must be checked, and the whole batch is
        /// refused if any checked row has a non-zero CNT_NOT_CONFIRM or CNT_CONFIRM_NOT_ISU. It
        /// then asks PrintBatchMakeHeadOnly to build a file from the checked rows and opens that
        /// file in a print preview.
        /// </summary>
        private async void TO_PRINT()
        {
            if(dtWorkSet.AsEnumerable()
                .Where(w => w.Field<int>("CHK") == 1)
                .Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // A single unconfirmed or unissued checked request blocks printing for all of them.
            // The batch is never printed in part.
            if (dtWorkSet.AsEnumerable()
                .Where(w => w.Field<int>("CHK") == 1 && (w.Field<int>("CNT_NOT_CONFIRM") != 0 || w.Field<int>("CNT_CONFIRM_NOT_ISU")!=0) )
                .Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("미확정/미입고 건을 출력할 수 없습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The wait cursor covers file creation and preview. The early returns above leave
            // before the cursor is changed.
            Cursor = Cursors.WaitCursor;

            string filename = await PrintBatchMakeHeadOnly( dtWorkSet.AsEnumerable()
                .Where(w => w.Field<int>("CHK") == 1)
                .Select(s => s).ToArray());

            // An empty file name means no file was produced for the checked rows, and a notice is
            // shown instead.
            if (filename != "")
            {
                // A SpreadsheetControl is created only to load the file and open its print
                // preview. It is disposed when the using block ends.
                using (var pdfViewer = new SpreadsheetControl())
                {
                    pdfViewer.CreateNewDocument();
                    pdfViewer.LoadDocument(filename);
                    pdfViewer.ShowPrintPreview();
                }
                
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 대상이 없습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            // The cursor is reset on both branches, whether or not a file was produced.
            Cursor = Cursors.Default;
        }
    }
}
