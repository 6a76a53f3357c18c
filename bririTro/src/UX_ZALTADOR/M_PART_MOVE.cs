/*
 * Edits move records: header rows that name a source and a target warehouse, and line rows of item
 * codes and quantities for the focused header. Both are read and written as SQL text sent to a
 * SOAP service. Load creates the service client, loads the item and warehouse masters, then runs
 * the first search; each change of header focus reloads the lines for that move number. Edits are
 * tracked in each row's MODE column (blank, Add, Edit, Delete) rather than in DataRow state.
 * DATA_SAVE turns every marked row into one batch of INSERT, UPDATE and DELETE statements. The
 * Excel button re-queries the lines of all loaded headers and exports one flattened sheet of
 * headers and lines.
 */
#region Namespaces

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace bririTro.UX_ZALTADOR
{
    public partial class M_PART_MOVE : DevExpress.XtraEditors.XtraUserControl
    {
        // 변수 선언.
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Bound to the header grid. DATA_REFLASH replaces the whole table with each search result
        /// and reassigns GRID.DataSource with it. Its MODE column drives saving and the
        /// unsaved-change prompts.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Holds only the lines of the focused header. DATA_REFLASH_DETAIL swaps in a new table for
        /// each header, so unsaved line edits are lost on a header change unless the user cancels
        /// the prompt in masterView_BeforeLeaveRow.
        /// </summary>
        public DataTable dtWorkSetDetail;
        /// <summary>
        /// Warehouse master (WH_CD, WH_NM), loaded once at start. It feeds both warehouse filter
        /// boxes and the Enter/Tab prefix lookup in masterView_KeyDown.
        /// </summary>
        public DataTable dtBaseWH;
        /// <summary>
        /// Item master (ITEM_CD, ITEM_NM, ITEM_DC), loaded once in COMBO_DATA_INIT.
        /// DATA_SAVE_PRE_ITEMCHECK matches new line codes against it in memory, so items added to
        /// the database later are not found until Load runs again.
        /// </summary>
        public DataTable dtItemCheck;
        /// <summary>
        /// User passed to the constructor. It supplies the database name put in front of every
        /// table, the service address, and the RESNO and USER_NM written into new headers.
        /// </summary>
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Extra user row fetched at load. DATA_ADD reads DEPT_CD, DEPT_NM, BASE_WH_CD and
        /// BASE_WH_CD_NM from it to prefill a new header.
        /// </summary>
        private DataRow userInfoMore;

        // WinForm
        public M_PART_MOVE(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            // The constructor only stores the user. The service client, the tables and the first
            // query are created in M_PART_MOVE_Load, and every data method relies on Load having
            // run first.
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        #region Data

        // SQL 문자열 값의 작은따옴표 처리
        private static string SQL_ESCAPE(object value)
        {
            // Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. it's
            // becomes it''s. Convert.ToString turns null and DBNull into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        // 유효성 체크 후 DB 저장.
        private void DATA_SAVE()
        {
            // Saving runs in stages. It stops if no header or line row carries Add, Edit or
            // Delete. It then validates new line item codes, requires both warehouses on changed
            // headers, and builds one SQL batch sent in a single call. Rows are found by MODE, not
            // by DataRow.RowState.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1 &&
                dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() < 1
                )
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("사용자가 변경한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Fills in names and unit for new lines, and rejects the whole save if any new
                // line code is unknown; nothing is sent in that case.
                if (DATA_SAVE_PRE_ITEMCHECK() == false)
                {
                    return;
                }

                // Every changed header, including one marked Delete, needs both warehouse codes
                // and names filled. DATA_ADD leaves WH_TO empty, so a new header cannot be saved
                // until a target warehouse is chosen.
                if (dtWorkSet.AsEnumerable().Where(w => (w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add") && (w.Field<string>("WH_FROM") == "" || w.Field<string>("WH_FROM_NM") == "" || w.Field<string>("WH_TO") == "" || w.Field<string>("WH_TO_NM") == "")).Select(s => s).Count() > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("출고 창고와 입고창고를 확인하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                StringBuilder SQL = new StringBuilder();
                SQL.Clear();

                // The first pass writes header inserts and updates, so new headers come ahead of
                // the line inserts that carry their MV_NB. Header deletes are held back to the
                // final pass.
                foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    if (dr["MODE"].ToString() == "Add")
                    {
                        SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_H ( ");
                        SQL.AppendLine("  MV_NB ");
                        SQL.AppendLine(", MV_DT");
                        SQL.AppendLine(", DEPT_CD ");
                        SQL.AppendLine(", RESNO ");
                        SQL.AppendLine(", WH_FROM ");
                        SQL.AppendLine(", WH_TO ");
                        SQL.AppendLine(", REMARK_DC ");
                        SQL.AppendLine(") VALUES ( ");
                        SQL.AppendLine(string.Format("  '{0}' ", SQL_ESCAPE(dr["MV_NB"])));
                        // MV_DT is stored as eight-digit yyyyMMdd text, the same form that
                        // DATA_REFLASH converts back with CONVERT style 112.
                        SQL.AppendLine(string.Format(", '{0:yyyyMMdd}' ", Convert.ToDateTime(dr["MV_DT"])));
                        SQL.AppendLine(string.Format(", '{0}' ", SQL_ESCAPE(dr["DEPT_CD"])));
                        SQL.AppendLine(string.Format(", '{0}' ", SQL_ESCAPE(dr["RESNO"])));
                        SQL.AppendLine(string.Format(", '{0}' ", SQL_ESCAPE(dr["WH_FROM"])));
                        SQL.AppendLine(string.Format(", '{0}' ", SQL_ESCAPE(dr["WH_TO"])));
                        SQL.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dr["REMARK_DC"]).Replace("'", "''")));
                        SQL.AppendLine(") ; ");

                    }
                    else if (dr["MODE"].ToString() == "Edit")
                    {
                        SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_H ");
                        SQL.AppendLine(string.Format("SET  MV_DT = '{0:yyyyMMdd}' ", Convert.ToDateTime(dr["MV_DT"])));
                        SQL.AppendLine(string.Format(", DEPT_CD = '{0}' ", SQL_ESCAPE(dr["DEPT_CD"])));
                        SQL.AppendLine(string.Format(", RESNO = '{0}' ", SQL_ESCAPE(dr["RESNO"])));
                        SQL.AppendLine(string.Format(", WH_FROM = '{0}' ", SQL_ESCAPE(dr["WH_FROM"])));
                        SQL.AppendLine(string.Format(", WH_TO = '{0}' ", SQL_ESCAPE(dr["WH_TO"])));
                        SQL.AppendLine(string.Format(", REMARK_DC = '{0}' ", ConvertX.ToString(dr["REMARK_DC"]).Replace("'", "''")));
                        // MV_NB is the key and is never updated; it is fixed by CommonNumbering
                        // when the row is added.
                        SQL.AppendLine(string.Format("WHERE MV_NB = '{0}' ", SQL_ESCAPE(dr["MV_NB"])));
                        SQL.AppendLine("; ");

                    }
                }


                // The second pass handles lines. Lines are keyed by MV_NB plus MV_SQ, so each
                // update or delete touches exactly one line.
                foreach (DataRow dr in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    // A line whose ITEM_NM has fewer than two characters is left out of the batch
                    // in every mode. For example, an added line whose item was never chosen still
                    // has ITEM_NM "" and is dropped.
                    if (string.Format("{0}", dr["ITEM_NM"]).Length > 1) // 비어있는 Row는 스킵
                    {
                        if (dr["MODE"].ToString() == "Add")
                        {
                            SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L ( ");
                            SQL.AppendLine("  MV_NB ");
                            SQL.AppendLine(", MV_SQ ");
                            SQL.AppendLine(", ITEM_CD ");
                            SQL.AppendLine(", MV_QT ");
                            SQL.AppendLine(", REMARK_DC ");
                            SQL.AppendLine(") VALUES ( ");
                            SQL.AppendLine(string.Format("  '{0}' ", SQL_ESCAPE(dr["MV_NB"])));
                            // Numeric fields are written without quotes, through
                            // Convert.ToDecimal.
                            SQL.AppendLine(string.Format(", {0} ", Convert.ToDecimal(dr["MV_SQ"])));
                            SQL.AppendLine(string.Format(", '{0}' ", SQL_ESCAPE(dr["ITEM_CD"])));
                            SQL.AppendLine(string.Format(", {0} ", Convert.ToDecimal(dr["MV_QT"])));
                            SQL.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dr["REMARK_DC"]).Replace("'", "''")));
                            SQL.AppendLine(") ; ");
                        }
                        else if (dr["MODE"].ToString() == "Edit")
                        {
                            SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L ");
                            SQL.AppendLine(string.Format("SET  ITEM_CD = '{0}' ", SQL_ESCAPE(dr["ITEM_CD"])));
                            SQL.AppendLine(string.Format(", MV_QT = {0} ", Convert.ToDecimal(dr["MV_QT"])));
                            SQL.AppendLine(string.Format(", REMARK_DC = '{0}' ", ConvertX.ToString(dr["REMARK_DC"]).Replace("'", "''")));
                            SQL.AppendLine(string.Format("WHERE MV_NB = '{0}' AND MV_SQ = {1} ", SQL_ESCAPE(dr["MV_NB"]), Convert.ToDecimal(dr["MV_SQ"])));
                            SQL.AppendLine("; ");

                        }
                        else if (dr["MODE"].ToString() == "Delete")
                        {
                            SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L ");
                            SQL.AppendLine(string.Format("WHERE MV_NB = '{0}' AND MV_SQ = {1} ", SQL_ESCAPE(dr["MV_NB"]), Convert.ToDecimal(dr["MV_SQ"])));
                            SQL.AppendLine("; ");
                        }
                    }
                }

                // In the last pass, a deleted header removes all its lines first and then itself.
                // This comes after all line statements, so a line edit queued for the same MV_NB
                // runs before those lines are removed.
                foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s))
                {
                    if (dr["MODE"].ToString() == "Delete")
                    {
                        SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L ");
                        SQL.AppendLine(string.Format("WHERE MV_NB = '{0}' ", SQL_ESCAPE(dr["MV_NB"])));
                        SQL.AppendLine("; ");

                        SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_H ");
                        SQL.AppendLine(string.Format("WHERE MV_NB = '{0}' ", SQL_ESCAPE(dr["MV_NB"])));
                        SQL.AppendLine("; ");

                    }
                }

                // The batch can still be empty when every changed row was skipped, e.g. when the
                // only changes are added lines with no item. That case reaches the "nothing to
                // save" message below.
                if (SQL.ToString().Length > 10)
                {
                    // The whole batch goes to DBQueryExcute in one request, and an RTN_CODE above
                    // zero counts as success. On success DATA_REFLASH reloads, which resets every
                    // MODE to blank. On failure the rows keep their MODE, so the user can correct
                    // them and save again.
                    bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        DATA_REFLASH();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("저장할 대상이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Returns false to stop the save. Only Add lines whose raw ITEM_CD is longer than two
        /// characters are checked. All spaces are removed from the code (e.g. " AB 12 " becomes
        /// "AB12"), and it is matched exactly against dtItemCheck. A match copies the master's name
        /// and spec and sets UNIT_DC to EA; each miss is counted.
        /// </summary>
        private bool DATA_SAVE_PRE_ITEMCHECK()
        {
            try
            { //DB에 등록 되지 않은 품목코드는 저장 되지 않도록 방어 코드
                int itemcheck = 0;

                foreach (DataRow loop in dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add").Select(s => s))
                {

                    if (loop["ITEM_CD"].ToString().Length > 2)
                    {
                        loop["ITEM_CD"] = ConvertX.ToString(loop["ITEM_CD"]).Trim().Replace(" ", "");

                        DataRow itemFind = dtItemCheck.AsEnumerable().FirstOrDefault(w => ConvertX.ToString(loop["ITEM_CD"]).Trim().Replace(" ", "") == ConvertX.ToString(w["ITEM_CD"]));

                        if (itemFind != null)
                        {
                            loop["ITEM_NM"] = ConvertX.ToString(itemFind["ITEM_NM"]);
                            loop["ITEM_DC"] = ConvertX.ToString(itemFind["ITEM_DC"]);

                            loop["UNIT_DC"] = "EA"; //PART는 무조건 EA로 고정
                        }
                        else
                        {
                            itemcheck += 1;
                        }
                    }
                }

                // One unknown code blocks the save, but the codes that did match keep the names
                // written above.
                if (itemcheck > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("등록되지 않은 품목코드가 존재하여 저장할 수 없습니다.", "품목코드 확인 필요", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // AcceptChanges only resets DataRow state. MODE is an ordinary column, so the
                    // Add rows stay marked and DATA_SAVE still picks them up.
                    dtWorkSetDetail.AcceptChanges();
                    return true;
                }


            }
            catch (Exception ex)
            {
                // Any exception is shown and treated as a failed check, so DATA_SAVE returns
                // without sending SQL.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // 데이터 조회.
        private async void DATA_REFLASH()
        {
            // This is async void, so callers do not wait for it. It builds the header search from
            // the date range, the two warehouse boxes and the free-text box, runs it through the
            // service, rebinds the header grid, then loads the lines of the first result.
            this.Cursor = Cursors.WaitCursor;

            // The table is emptied before the request, so old headers are gone even if the query
            // fails.
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();
            // MODE starts blank and CHK starts at 0 for every loaded row. ROW_NUMBER over (SELECT
            // NULL) numbers the rows without a defined order.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", 0 AS CHK ");
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM  ");
            SQL.AppendLine(", A.MV_NB ");
            // MV_DT is held as yyyyMMdd text; style 112 turns it into a DATETIME for the
            // date-formatted grid column.
            SQL.AppendLine(", CONVERT(DATETIME,A.MV_DT,112) AS  MV_DT");
            SQL.AppendLine(", A.DEPT_CD ");
            SQL.AppendLine(", D.DEPT_NM ");
            SQL.AppendLine(", A.RESNO ");
            SQL.AppendLine(", U.USER_NM ");
            SQL.AppendLine(", A.WH_FROM ");
            SQL.AppendLine(", WF.WH_NM AS WH_FROM_NM");
            SQL.AppendLine(", A.WH_TO ");
            SQL.AppendLine(", WT.WH_NM AS WH_TO_NM");
            SQL.AppendLine(", A.REMARK_DC ");

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_H A (NOLOCK) ");

            // LEFT joins keep a header even when its user, department or warehouse code has no
            // master row; the matching name columns then come back null.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD  ");
            // Both bounds are inclusive and compared as yyyyMMdd text; a range from the 1st to the
            // 17th matches every day in between. An empty date box formats as an empty string.
            SQL.AppendLine(string.Format("WHERE A.MV_DT >= '{0:yyyyMMdd}' AND A.MV_DT <= '{1:yyyyMMdd}'  ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));

            // A blank box (null EditValue) adds no filter. A chosen code is matched with LIKE
            // '%code%', so it also matches longer codes that contain it.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_FROM.EditValue)))//CBO 콤보에 데이터가 있는지 확인
            {
                SQL.AppendLine(string.Format("AND ISNULL(A.WH_FROM,'') LIKE '%{0}%' ", SQL_ESCAPE(CBO_WH_CD_FROM.EditValue)));
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_TO.EditValue)))//CBO 콤보에 데이터가 있는지 확인
            {
                SQL.AppendLine(string.Format("AND ISNULL(A.WH_TO,'') LIKE '%{0}%' ", SQL_ESCAPE(CBO_WH_CD_TO.EditValue)));
            }


            // Free text is matched anywhere in the move number, department code or name, RESNO, or
            // user name. Quotes are doubled the same way SQL_ESCAPE does.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.MV_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(D.DEPT_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.RESNO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(U.USER_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }

            // Sorted by MV_NB, so the first row, whose lines load next, has the lowest move
            // number.
            SQL.AppendLine(" ORDER BY A.MV_NB");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The returned table replaces dtWorkSet outright and brings the MODE and CHK
                // columns from the query.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;

                //디테일 그리드 데이터 새로 불러오기
                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    // Because of the await, the wait cursor is reset only after the lines are
                    // loaded. With no headers, the old lines are cleared instead.
                    await DATA_REFLASH_DETAIL(dtWorkSet.AsEnumerable().Select(s => s.Field<string>("MV_NB")).First());
                }
                else
                {
                    dtWorkSetDetail.Clear();
                }

            }
            else
            {
                // On failure dtWorkSet stays cleared as above, and the line grid keeps whatever it
                // held.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
            SQL.Clear();
        }
        private async Task DATA_REFLASH_DETAIL(string paramMV_NB)
        {
            // Loads the lines of one move number ordered by MV_SQ and rebinds the line grid to the
            // new table. The method contains no await, so the service call runs on the calling
            // thread.
            dtWorkSetDetail.Clear();

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.IDID ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L  A (NOLOCK) ");
            // The LEFT join keeps lines whose item code is missing from the item master; their
            // name, spec and unit come back null.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine("WHERE A.MV_NB = '" + SQL_ESCAPE(paramMV_NB) + "' ");
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                // Replacing the table drops any unsaved line edits; masterView_BeforeLeaveRow asks
                // first when header focus moves.
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;
            }
            else
            {
                // On failure the table stays empty after the Clear above.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();
        }
        private async Task DATA_REFLASH_MERGE()
        {

            // Builds an Excel file in which each header row is followed by its lines. The first
            // line sits beside the header in the same row; later lines get rows of their own with
            // blank header cells. It stops with a message when no headers are loaded.
            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //선택된 MV_NB list만 추출 합니다.
            List<string> selectedMV_NB = new List<string>();
            // Takes the MV_NB of every loaded header, checked or not, so one IN query fetches all
            // their lines at once; headers A and B give IN ('A','B').
            foreach (var item in dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["MV_NB"])))
            {
                string Value = item;
                selectedMV_NB.Add(Value);
            }
            DataTable dtWorkSetMerge = new DataTable();

            dtWorkSetMerge.Clear();

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.MV_NB ");
            SQL.AppendLine(",A.MV_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",A.IDID ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_INV_MV_L  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine("WHERE A.MV_NB  IN (" + string.Join(",", selectedMV_NB.Select(x => "'" + SQL_ESCAPE(x) + "'")) + " ) ");
            SQL.AppendLine("ORDER BY A.MV_NB , A.MV_SQ ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                // The lines of all headers now sit in this one table; the loop below picks each
                // header's lines out of it.
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 2. 병합용 DataTable 구조 생성
            DataTable dtMerged = new DataTable();

            // 마스터 컬럼 추가 (xh_ 접두사)
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
            {
                // Header values go into xh_ columns and line values into xl_ columns, so MV_NB,
                // MODE and REMARK_DC, which exist in both grids, do not clash. Column types follow
                // each grid column's ColumnType.
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }

            // 디테일 컬럼 추가 (xl_ 접두사)
            foreach (GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }

            // 3. 데이터 병합
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                // 1. 마스터 행 추가
                DataRow masterRow = dtMerged.NewRow();
                // Rows are walked in masterView's current order and filter, so the file follows
                // what the grid shows rather than dtWorkSet's order.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);
                dtMerged.Rows.Add(masterRow);

                // 해당 마스터 ID에 대한 디테일 데이터 확인

                if (dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["MV_NB"]) == masterView.GetRowCellValue(i, "MV_NB").ToString()).Select(s => s).Count() < 1)
                {
                    // A header without lines becomes a single row with empty xl_ cells.
                    continue; // 디테일이 없으면 마스터만 있는 상태로 다음 루프            
                }

                GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["MV_NB"]) == masterView.GetRowCellValue(i, "MV_NB").ToString()).Select(s => s).CopyToDataTable();


                // 2. 해당 마스터 ID에 속한 디테일 데이터를 추가
                for (int j = 0; j < detailView.DataRowCount; j++)
                {
                    if (j == 0)
                    {
                        // 첫 번째 디테일은 기존 마스터 행 '오른쪽'에 추가
                        foreach (GridColumn col in detailView.Columns)
                            masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                    }
                    else
                    {
                        // 두 번째 디테일부터는 마스터 컬럼은 비운 채 새 행 생성
                        DataRow detailRow = dtMerged.NewRow();

                        foreach (GridColumn col in detailView.Columns)
                            detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);

                        dtMerged.Rows.Add(detailRow);
                    }
                }
            }


            // Puts the line grid back on dtWorkSetDetail, after the loop rebound it once per
            // header.
            GRIDDETAIL.DataSource = dtWorkSetDetail;

            // 2. 임시 그리드 및 뷰 생성
            GridControl tempGrid = new GridControl();
            GridView tempView = new GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;

            tempGrid.MainView = tempView;
            // The temporary grid is never placed on a form, so it gets its own BindingContext to
            // bind to dtMerged.
            tempGrid.BindingContext = new System.Windows.Forms.BindingContext();
            tempGrid.DataSource = dtMerged;


            // 3. 병합된 그리드의 컬럼 헤더 구성 (마스터 뷰와 디테일 뷰의 컬럼 정의)
            int iCols = 0;
            // 마스터 컬럼 속성 복사
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex)) //orderby 정렬 꼭 넣어야 됨
            {
                // Columns of the temporary view are created from dtMerged, so they are looked up
                // by their prefixed names. Each one takes the caption, format, appearance, width
                // and visibility of its source column. Sources are taken in ascending
                // VisibleIndex, which places them left to right; hidden columns have VisibleIndex
                // -1 and come first.
                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    targetCol.VisibleIndex = sourceCol.VisibleIndex; //순서
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;

                    // iCols counts every header column copied, hidden or not.
                    iCols += 1;
                }
            }

            // 디테일 컬럼 속성 복사
            foreach (DevExpress.XtraGrid.Columns.GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))  //orderby 정렬 꼭 넣어야 됨
            {
                // Line columns get the same property copy as header columns, with their order
                // shifted by iCols so they follow the header columns.
                DevExpress.XtraGrid.Columns.GridColumn targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    targetCol.VisibleIndex = iCols + targetCol.VisibleIndex; //순서변경
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;
                }
            }

            string tabTitle = "";
            // The sheet and file name come from the caption of the active document tab when the
            // control sits in a DocumentManager; otherwise the class name is used.
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
                tabTitle = manager.View.ActiveDocument.Caption;

            string act = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : tabTitle;
            if (act == null) act = "";
            string FILE_NAME_prefix = act;
            // 금지 문자 치환
            char[] invalid_chars = Path.GetInvalidFileNameChars();
            // Each character that Path.GetInvalidFileNameChars lists becomes '-', so a caption A/B
            // yields A-B.
            foreach (char invalidChar in invalid_chars)
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(invalidChar, '-');
            }

            // The file goes to the path returned for KnownFolder.Downloads. Its name is the prefix
            // followed by the current time as yyMMdd HHmmss, so exports at least a second apart
            // get different names.
            string sFullPathFileName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now));

            // 5. 엑셀 익스포트 실행
            var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            // WYSIWYG export writes the view as displayed, using the copied captions, formats and
            // widths.
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix; // 시트명 지정

            // The export and the Process.Start call below run while the temporary grid is still
            // alive; it is disposed only afterwards.
            tempView.ExportToXlsx(sFullPathFileName, options);

            // 자동으로 열어주기
            Process.Start(sFullPathFileName);

            // 리소스 해제
            tempGrid.Dispose();

            SQL.Clear();
        }
        private void DATA_ADD()
        {
            // Appends a new header in Add mode; it returns quietly if the table is null.
            if (dtWorkSet == null) return;

            DataRow newRow = dtWorkSet.NewRow();
            newRow["MODE"] = "Add";
            newRow["CHK"] = 0;

            // The move number is fixed here, before any save; UPDATE and DELETE later find the row
            // by it.
            newRow["MV_NB"] = proxyService.CommonNumbering("MG");
            // Formatting to yyyyMMdd and parsing back keeps today's date with the time set to
            // midnight.
            newRow["MV_DT"] = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            newRow["DEPT_CD"] = userInfoMore["DEPT_CD"].ToString();
            newRow["DEPT_NM"] = userInfoMore["DEPT_NM"].ToString();
            newRow["RESNO"] = userInfo.RESNO;
            newRow["USER_NM"] = userInfo.USER_NM;
            // The source warehouse defaults to the user's base warehouse and the target is left
            // blank; DATA_SAVE refuses the row until the target is filled.
            newRow["WH_FROM"] = userInfoMore["BASE_WH_CD"].ToString();
            newRow["WH_FROM_NM"] = userInfoMore["BASE_WH_CD_NM"].ToString();
            newRow["WH_TO"] = "";
            newRow["WH_TO_NM"] = "";

            dtWorkSet.Rows.Add(newRow);

            // Moving focus to the new row raises masterView_FocusedRowChanged, which loads the
            // still-empty lines of the new move number.
            masterView.FocusedRowHandle = masterView.RowCount - 1; // 추가한 행으로 포커스 이동
        }
        private void DATA_DETAIL_ADD()
        {
            // Adds NUM_DTL_ADD_CNT blank lines to the focused header; the spin box allows 1 to
            // 100. A header must be focused first.
            if (masterView.FocusedRowHandle < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("건을 선택한 다음 추가하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Decimal MAX_INDEX = 0;
            if (dtWorkSetDetail == null) return;


            for (int j = 0; j < ConvertX.ToInt32(NUM_DTL_ADD_CNT.Value); j++)
            {
                MAX_INDEX = 0;
                if (dtWorkSetDetail == null || dtWorkSetDetail.Rows.Count < 1)
                {
                    MAX_INDEX = 1;
                }
                else
                {
                    // Field<decimal> requires the service to return MV_SQ as a decimal column.
                    MAX_INDEX = dtWorkSetDetail.AsEnumerable().Max(m => m.Field<decimal>("MV_SQ")) + 1;
                }

                DataRow newRow = dtWorkSetDetail.NewRow();
                newRow["MODE"] = "Add";
                // Lines take the focused header's MV_NB. Since dtWorkSetDetail holds only that
                // header's lines, MV_SQ stays unique within the header.
                newRow["MV_NB"] = masterView.GetRowCellValue(masterView.FocusedRowHandle, "MV_NB");
                newRow["MV_SQ"] = MAX_INDEX;
                newRow["ITEM_CD"] = "";

                newRow["ITEM_NM"] = "";
                newRow["ITEM_DC"] = "";
                newRow["UNIT_DC"] = "";

                // Quantity starts at 1 and the item fields start empty. A line left without an
                // item is skipped by DATA_SAVE because of its empty ITEM_NM.
                newRow["MV_QT"] = 1;
                newRow["REMARK_DC"] = "";

                newRow["IDID"] = 0;

                dtWorkSetDetail.Rows.Add(newRow);
            }

            detailView.FocusedRowHandle = detailView.RowCount - 1;
        }
        private void DATA_DELETE()
        {
            // Uses the checked rows, or the focused row when none are checked. Saved headers are
            // only marked Delete, so that DATA_SAVE removes them with their lines. Unsaved Add
            // headers are dropped from the table at once.
            int[] selectedRows = masterView.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                int currentRowHandle = masterView.FocusedRowHandle;
                if (currentRowHandle < 0) return;
                selectedRows = new int[] { currentRowHandle };
            }

            masterView.BeginUpdate();
            try
            {
                // 역순으로 삭제해야 인덱스 문제가 발생하지 않음
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle < 0) continue; // NewItemRow 스킵

                    string mode = masterView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
                    if (mode == "" || mode == "Edit")
                    {
                        // masterView_CellValueChanged ignores changes to MODE, so the mark stays.
                        // Editing another cell of this row later turns it back into Edit.
                        masterView.SetRowCellValue(rowHandle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // The row is fetched through the view because row handles follow the
                        // view's order, not table indexes.
                        DataRow row = masterView.GetDataRow(rowHandle);
                        if (row != null) dtWorkSet.Rows.Remove(row);
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }
        private void DATA_DETAIL_DELETE()
        {
            // Applies the same rules as DATA_DELETE to lines: it uses the rows of selected cells
            // or the focused row, marks saved lines Delete, and removes unsaved Add lines.
            int[] selectedRows = detailView.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                int currentRowHandle = detailView.FocusedRowHandle;
                if (currentRowHandle < 0) return;
                selectedRows = new int[] { currentRowHandle };
            }

            detailView.BeginUpdate();
            try
            {
                // 역순으로 삭제해야 인덱스 문제가 발생하지 않음
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle < 0) continue;

                    string mode = detailView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
                    if (mode == "" || mode == "Edit")
                    {
                        detailView.SetRowCellValue(rowHandle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        DataRow row = detailView.GetDataRow(rowHandle);
                        if (row != null) dtWorkSetDetail.Rows.Remove(row);
                    }
                }
            }
            finally
            {
                detailView.EndUpdate();
            }
        }

        #endregion

        #region Event

        // Load
        private async void M_PART_MOVE_Load(object sender, EventArgs e)
        {
            // Order matters here: the service client must exist before COMBO_DATA_INIT and every
            // query. The endpoint comes from the user's SERVICE_URL_SOAP.
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The layout keys are the class name and the class name plus _detail, which keeps the
            // two grids' saved layouts apart.
            layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name);
            layoutManagerDetail = new GridLayoutManager(this.detailView, this.GetType().Name + "_detail");

            // 콤보박스 AND TODAY 설정
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);//날짜는 1일
            // The default range runs from the first of the current month to today; on the 17th it
            // covers days 1 to 17.
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);//날짜는 오늘

            // 내부테이블 생성

            // 마스터그리드 
            dtWorkSet = new DataTable();

            // 디테일그리드
            dtWorkSetDetail = new DataTable();

            //창고코드마스터
            dtBaseWH = new DataTable();

            //품목코드 체크
            dtItemCheck = new DataTable();

            //그리드 레이아웃.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();


            // DATA_ADD later reads the department and base warehouse from this row.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            // Loads the masters and runs the first search. It comes last, so the tables and date
            // range set above are already in place.
            COMBO_DATA_INIT();
        }
        private void COMBO_DATA_INIT()
        {

            // Loads the item and warehouse masters through DBDirectDataTableQuery, binds the
            // warehouses to both filter boxes, then calls DATA_REFLASH.
            StringBuilder SQL = new StringBuilder();

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            SQL.Clear();
            SQL.AppendLine("SELECT A.ITEM_CD ");
            SQL.AppendLine(", A.ITEM_NM ");
            SQL.AppendLine(", A.ITEM_DC ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.ITEM_CD ");
            // The item list becomes dtItemCheck, the in-memory lookup that DATA_SAVE_PRE_ITEMCHECK
            // uses for new lines.
            dtItemCheck = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            dtBaseWH.Clear();

            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.WH_CD");
            dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            // Both boxes share one table. Their ValueMember WH_CD is the value that DATA_REFLASH
            // puts into its LIKE filters.
            CBO_WH_CD_FROM.Properties.DataSource = dtBaseWH;
            CBO_WH_CD_TO.Properties.DataSource = dtBaseWH;




            DATA_REFLASH();
        }

        // 창고 입력 처리 및 셀 복사
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in a warehouse code or name cell resolves the typed text to a
            // warehouse. Ctrl+C copies the focused cell's display text. Other keys and columns are
            // left to the grid.
            if (masterView == null) return;

            int rowHandle = masterView.FocusedRowHandle;
            GridColumn column = masterView.FocusedColumn;

            if (rowHandle < 0 || column == null) return;

            // 사용자가 엔터 칠 때 마지막 글자가 누락되지 않도록 강제 반영
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // CloseEditor commits the editor's text first; otherwise the cell value read next
                // would miss what was just typed.
                masterView.CloseEditor(); // 편집 즉시 종료 및 데이터 커밋

                string fieldName = column.FieldName;
                string sfind = ConvertX.ToString(masterView.GetRowCellValue(rowHandle, fieldName));

                // Empty input leaves the cell as it is, with no lookup or popup.
                if (string.IsNullOrWhiteSpace(sfind))
                {
                    return;
                }

                string searchField = "";
                string targetCode = "";
                string targetName = "";

                // Code columns search WH_CD and name columns search WH_NM, but either one writes
                // the code and name pair of the same side.
                if (fieldName == "WH_FROM")
                {
                    searchField = "WH_CD";
                    targetCode = "WH_FROM";
                    targetName = "WH_FROM_NM";
                }
                else if (fieldName == "WH_FROM_NM")
                {
                    searchField = "WH_NM";
                    targetCode = "WH_FROM";
                    targetName = "WH_FROM_NM";
                }
                else if (fieldName == "WH_TO")
                {
                    searchField = "WH_CD";
                    targetCode = "WH_TO";
                    targetName = "WH_TO_NM";
                }
                else if (fieldName == "WH_TO_NM")
                {
                    searchField = "WH_NM";
                    targetCode = "WH_TO";
                    targetName = "WH_TO_NM";
                }
                else
                {
                    return;
                }

                // 메모리상의 dtBaseWH에서 검색
                var foundRows = dtBaseWH.AsEnumerable().Where(w => w.Field<string>(searchField).StartsWith(sfind)).Select(s => s);


                if (foundRows != null && foundRows.Any())
                {
                    // 조회된 창고 데이터 매핑
                    masterView.SetRowCellValue(rowHandle, targetCode, foundRows.First().Field<string>("WH_CD"));
                    masterView.SetRowCellValue(rowHandle, targetName, foundRows.First().Field<string>("WH_NM"));
                }
                else
                {
                    // 데이터가 없으면 팝업 오픈
                    bririTro.UX_POP.PARAM_POP_COMMON PARAMpopup = new bririTro.UX_POP.PARAM_POP_COMMON();
                    // With no prefix match, the warehouse popup opens seeded with the typed text.
                    // Cancelling it clears both code and name.
                    PARAMpopup.QUERY_PARAM_SEARCH = sfind;

                    POP_WH wH = new POP_WH(userInfo, PARAMpopup);

                    if (DialogResult.OK == wH.ShowDialog())
                    {
                        masterView.SetRowCellValue(rowHandle, targetCode, wH.paramRtn.RTN_CD);
                        masterView.SetRowCellValue(rowHandle, targetName, wH.paramRtn.RTN_NM);
                    }
                    else
                    {
                        // 팝업에서 취소 시 입력값 롤백(비우기)
                        masterView.SetRowCellValue(rowHandle, targetCode, "");
                        masterView.SetRowCellValue(rowHandle, targetName, "");
                    }
                }

                // 셀 변경 후 UI 즉시 갱신 (포커스는 유지)
                masterView.RefreshRow(rowHandle);
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                GridView view = sender as GridView;
                if (view == null) return;

                int viewRowHandle = view.FocusedRowHandle;
                int columnIndex = column.VisibleIndex;

                if (viewRowHandle >= 0 && columnIndex >= 0)
                {
                    try
                    {
                        // GetRowCellDisplayText copies the formatted text, e.g. a date as shown
                        // rather than the raw value. Any clipboard error clears the clipboard
                        // instead.
                        string cellValue = view.GetRowCellDisplayText(viewRowHandle, column);

                        Clipboard.SetText(cellValue);
                    }
                    catch 
                    {
                        Clipboard.Clear();
                    }
                    // Handled stops the grid's own copy, which would follow OptionsClipboard and
                    // copy the whole selection.
                    e.Handled = true; // 기본 복사 기능 수행 안 함
                }
            }


        }

        // 마스터 Grid
        //다른 건으로 옮기면 디테일을 다시 읽으므로, 저장하지 않은 디테일 변경사항이 있으면 먼저 확인
        private void masterView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Only pending line changes prompt; header changes stay in dtWorkSet across row moves.
            // OK lets focus move, and the reload then drops the line changes. Cancel keeps focus
            // on the current header.
            if (dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0
                && DialogResult.OK != DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요.변경 사항을 무시 하겠습니까?\n변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                e.Allow = false;
            }
        }
        private async void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative row handles are ignored. Otherwise the lines of the newly focused header
            // replace the line grid.
            int rowHandle = masterView.FocusedRowHandle;
            if (rowHandle < 0) return;


            await DATA_REFLASH_DETAIL(masterView.GetRowCellValue(rowHandle, "MV_NB").ToString());
        }
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // MODE rules: a blank (loaded) or Delete row becomes Edit on any user change, and Add
            // and Edit rows stay as they are. An added row is therefore still inserted, not
            // updated.
            if (masterView == null) return;

            int rowHandle = e.RowHandle;
            string fieldName = e.Column.FieldName;

            // MODE나 CHK 같은 상태값 변경은 사용자 데이터 변경이 아니라 프로그램 내부 변경이므로 무시
            if (fieldName == "MODE" || rowHandle < 0 || fieldName == "CHK") return;

            string currentMode = masterView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";

            // 기존 MODE가 비어있거나(조회 상태), Delete 상태일 때 사용자가 값을 바꾸면 Edit로 변경
            if (string.IsNullOrEmpty(currentMode))
            {
                masterView.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
            else if (currentMode == "Delete")
            {
                masterView.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
        }

        // 마스터 Grid 창고 Pop 포함
        private void RI_DEPT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The department button writes code and name into the focused header. Closing the
            // popup without OK clears both.
            bririTro.UX_POP.PARAM_POP_COMMON pARAM = new bririTro.UX_POP.PARAM_POP_COMMON();

            POP_DEPT POP = new POP_DEPT(userInfo, pARAM, false); // 부서 코드 팝업

            if (DialogResult.OK == POP.ShowDialog())
            {
                masterView.SetFocusedRowCellValue("DEPT_CD", POP.paramRtn.RTN_CD);
                masterView.SetFocusedRowCellValue("DEPT_NM", POP.paramRtn.RTN_NM);

            }
            else
            {
                masterView.SetFocusedRowCellValue("DEPT_CD", "");
                masterView.SetFocusedRowCellValue("DEPT_NM", "");
            }
        }
        private void RI_WH_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused column decides which side is filled: WH_FROM or WH_FROM_NM fill the
            // source pair, and WH_TO or WH_TO_NM fill the target pair. For any other column the
            // popup is created but never shown.
            int FocusedRowHandle = masterView.FocusedRowHandle;
            string fieldNameWH = masterView.FocusedColumn.FieldName;

            bririTro.UX_POP.PARAM_POP_COMMON pARAM = new bririTro.UX_POP.PARAM_POP_COMMON();

            POP_WH POP = new POP_WH(userInfo, pARAM);

            if (fieldNameWH == "WH_FROM" || fieldNameWH == "WH_FROM_NM")
            {
                if (DialogResult.OK == POP.ShowDialog())
                {
                    // The cell editor is closed first, so its pending text is committed before the
                    // popup values are written, not after.
                    masterView.CloseEditor();
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_FROM", POP.paramRtn.RTN_CD); //창고코드
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_FROM_NM", POP.paramRtn.RTN_NM); //창고명
                }
                else
                {
                    masterView.CloseEditor();
                    // Cancel clears both code and name of that side.
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_FROM", ""); //창고코드
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_FROM_NM", ""); //창고명
                }
            }
            else if (fieldNameWH == "WH_TO" || fieldNameWH == "WH_TO_NM")
            {
                if (DialogResult.OK == POP.ShowDialog())
                {
                    masterView.CloseEditor();
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_TO", POP.paramRtn.RTN_CD); //창고코드
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_TO_NM", POP.paramRtn.RTN_NM); //창고명

                }
                else
                {
                    masterView.CloseEditor();
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_TO", ""); //창고코드
                    masterView.SetRowCellValue(FocusedRowHandle, "WH_TO_NM", ""); //창고명
                }
            }



        }

        // 디테일 Grid
        private void detailView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Same MODE rules as the header grid: a loaded or deleted line becomes Edit on change,
            // and added lines stay Add.
            if (detailView == null) return;

            int rowHandle = e.RowHandle;
            string fieldName = e.Column.FieldName;

            // MODE나 CHK 같은 상태값 변경은 사용자 데이터 변경이 아니라 프로그램 내부 변경이므로 무시
            if (fieldName == "MODE" || rowHandle < 0 || fieldName == "CHK") return;

            string currentMode = detailView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";

            // 기존 MODE가 비어있거나(조회 상태), Delete 상태일 때 사용자가 값을 바꾸면 Edit로 변경
            if (string.IsNullOrEmpty(currentMode))
            {
                detailView.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
            else if (currentMode == "Delete")
            {
                detailView.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
        }

        // 디테일 Grid 품목 Pop 포함
        private void detailView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in any item column opens the item popup. On OK the four item fields are
            // filled; on cancel the line is left untouched.
            if (detailView == null) return;

            int rowHandle = detailView.FocusedRowHandle;
            GridColumn column = detailView.FocusedColumn;

            if (rowHandle < 0 || column == null) return;

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // PostEditor commits the typed text while keeping the editor open, so the value
                // read below includes it.
                detailView.PostEditor(); // 편집 중인 값 반영

                string fieldName = column.FieldName;
                if (fieldName == "ITEM_CD" || fieldName == "ITEM_NM" || fieldName == "ITEM_DC" || fieldName == "UNIT_DC")
                {

                    bririTro.UX_POP.PARAM_POP_COMMON PARAMpopup = new bririTro.UX_POP.PARAM_POP_COMMON();

                    // The typed code, name or spec becomes the popup's search text. From UNIT_DC
                    // the popup opens with no search text.
                    if (fieldName == "ITEM_CD") //수기입력한 내용으로 팝업창 바로 물어보기
                    {
                        PARAMpopup.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_CD")).Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
                    }
                    else if (fieldName == "ITEM_NM") //수기입력한 내용으로 팝업창 바로 물어보기
                    {
                        PARAMpopup.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_NM")).Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
                    }
                    else if (fieldName == "ITEM_DC") //수기입력한 내용으로 팝업창 바로 물어보기
                    {
                        PARAMpopup.QUERY_DUMMY1 = ConvertX.ToString(detailView.GetRowCellValue(rowHandle, "ITEM_DC")).Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
                    }

                    POP_ITEM wRK = new POP_ITEM(userInfo, PARAMpopup, false);
                    if (DialogResult.OK == wRK.ShowDialog())
                    {
                        detailView.SetRowCellValue(rowHandle, "ITEM_CD", wRK.paramRtn.RTN_CD);
                        detailView.SetRowCellValue(rowHandle, "ITEM_NM", wRK.paramRtn.RTN_NM);
                        detailView.SetRowCellValue(rowHandle, "ITEM_DC", wRK.paramRtn.RTN_DC);
                        // The unit comes from RTN_DUMMY1 of the popup result.
                        detailView.SetRowCellValue(rowHandle, "UNIT_DC", wRK.paramRtn.RTN_DUMMY1);
                    }

                }
            }

        }
        private void RI_ITEM_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the same popup as detailView_KeyDown, but from the cell button, and cancelling
            // it clears all four item fields.
            int FocusedRowHandle = detailView.FocusedRowHandle;
            string fieldName = detailView.FocusedColumn.FieldName;

            bririTro.UX_POP.PARAM_POP_COMMON pARAM = new bririTro.UX_POP.PARAM_POP_COMMON();

            if (fieldName == "ITEM_CD") //수기입력한 내용으로 팝업창 바로 물어보기
            {
                pARAM.QUERY_DUMMY1 = ((detailView.GetRowCellValue(FocusedRowHandle, "ITEM_CD"))).ToString().Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
            }
            else if (fieldName == "ITEM_NM") //수기입력한 내용으로 팝업창 바로 물어보기
            {
                pARAM.QUERY_DUMMY1 = ((detailView.GetRowCellValue(FocusedRowHandle, "ITEM_NM"))).ToString().Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
            }
            else if (fieldName == "ITEM_DC") //수기입력한 내용으로 팝업창 바로 물어보기
            {
                pARAM.QUERY_DUMMY1 = ((detailView.GetRowCellValue(FocusedRowHandle, "ITEM_DC"))).ToString().Trim(); //사용자가 따로 입력한게 있으면 전달해 주기
            }

            POP_ITEM POP = new POP_ITEM(userInfo, pARAM, false);

            if (DialogResult.OK == POP.ShowDialog())
            {
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_CD", POP.paramRtn.RTN_CD); //품번
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_NM", POP.paramRtn.RTN_NM); //품명
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_DC", POP.paramRtn.RTN_DC); //규격
                detailView.SetRowCellValue(FocusedRowHandle, "UNIT_DC", POP.paramRtn.RTN_DUMMY1); //단위

            }
            else
            {
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_CD", ""); //품번
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_NM", ""); //품명
                detailView.SetRowCellValue(FocusedRowHandle, "ITEM_DC", ""); //규격
                detailView.SetRowCellValue(FocusedRowHandle, "UNIT_DC", ""); //단위
            }
        }

        // 버튼 Click
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 searches at once; unlike BTN_SELECT_Click, it does not ask about unsaved
            // changes first.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // If any header or line is changed, the user is asked to confirm. OK searches and
            // discards the changes; Cancel returns without searching.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0 ||
                dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Add").Select(s => s).Count() > 0)
            {
                if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("변경사항을 저장하세요.변경 사항을 무시 하겠습니까?\n변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.", "변경사항 저장 확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                }
                else
                {
                    return;
                }
            }

            DATA_REFLASH();
        }
        private async void TO_EXCEL()
        {
            // Shows the wait cursor around the export, the same sequence as BTN_EXCEL_Click.
            this.Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();

            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// This handler and the ones below pass straight through to the matching data method.
        /// </summary>
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }
        private void BTN_ADD_SUB_Click(object sender, EventArgs e)
        {
            DATA_DETAIL_ADD();
        }
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }
        private void BTN_DELETE_SUB_Click(object sender, EventArgs e)
        {
            DATA_DETAIL_DELETE();
        }
        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }
        /// <summary>
        /// Restores the default filters (first of the month to today, no warehouses, no text) and
        /// searches again without asking about unsaved changes.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);//날짜는 1일
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);//날짜는 오늘
            CBO_WH_CD_TO.EditValue = null;
            CBO_WH_CD_FROM.EditValue = null;
            TXT_SEARCH.Text = "";

            DATA_REFLASH();
        }
        /// <summary>
        /// Stores the current column layout of both grids under the keys set in M_PART_MOVE_Load.
        /// </summary>
        private void GRID_SAVE()
        {
            //DevExpress 그리드 레이아웃.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }
        /// <summary>
        /// Resets both grids' layouts through the same managers.
        /// </summary>
        private void GRID_CLEAR()
        {
            //DevExpress 그리드 레이아웃.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // The await keeps the wait cursor until the export has finished and the file has been
            // passed to Process.Start.
            this.Cursor = Cursors.WaitCursor;

            await DATA_REFLASH_MERGE();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Created in M_PART_MOVE_Load, so GRID_SAVE and GRID_CLEAR need Load to have run.
        /// </summary>
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;
#endregion
    }
}
