/*
 * Shows inventory quantities per item, spread into one column per warehouse, and lets the user
 * filter, export and keep a custom grid layout. On load it points a SOAP client at the user's
 * service URL, restores the saved layout of masterView, then loads the warehouse list into
 * dtBaseWH and runs the stock query. dtBaseWH drives both the dynamic SQL columns in DATA_REFLASH
 * and the grid columns in GRID_REFLASH, so it must be filled before either runs. Each successful
 * query replaces dtWorkSet, which is bound to GRID, and the per-item total is computed on the
 * client before the columns are restyled.
 */
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_INV_ONHANDALL : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler; every query in this control goes through it, so no data
        /// method can run before Load.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Replaced by the result table of each successful stock query and bound to GRID.
        /// </summary>
        public DataTable dtWorkSet;                     // 작업용 DataTable
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        DataRow userInfoMore;

        /// <summary>
        /// Loads, saves and resets the layout of masterView under this control's type name.
        /// </summary>
        GridLayoutManager layoutManager; // 클래스 멤버에 선언
        /// <summary>
        /// Warehouses (WH_CD, WH_NM) whose row order fixes both the SQL column order and the grid
        /// column order.
        /// </summary>
        public DataTable dtBaseWH;

        /// <summary>
        /// Only stores the user; the service client and data are set up later in the Load handler.
        /// </summary>
        public M_PART_INV_ONHANDALL(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private void M_PART_INV_ONHANDALL_Load(object sender, EventArgs e)
        {
            // API 와 통신 채널 개방
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The address comes from the user record, so each user can be served by a different
            // endpoint.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 그리드 바인딩 및 사용자화 레이아웃 초기화 
            layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");

            // Starts empty so the Clear call at the top of DATA_REFLASH has a table to work on.
            dtWorkSet = new DataTable();
            dtBaseWH = new DataTable();

            // Runs before any warehouse columns exist; GRID_REFLASH later resets caption, width
            // and visible index of those columns on every refresh, overriding what the layout
            // held.
            layoutManager.LoadLayout();

            // Also performs the first stock query, since it ends by calling DATA_REFLASH.
            COMBO_DATA_INIT();
        }

        /*
        
        마스터 정보 조회
        
        */

        private void COMBO_DATA_INIT()
        {
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            StringBuilder SQL = new StringBuilder();

            // 창고 마스터
            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            SQL.AppendLine(", A.USE_YN ");
            SQL.AppendLine(", A.BAD_YN ");
            // The database name is taken from the user record and spliced into the query text.
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("WHERE  USE_YN = 1 AND BAD_YN = 0 ");
            SQL.AppendLine("ORDER BY A.WH_CD");

            // This full list of active, non-defective warehouses is kept only for the listed
            // authority codes; any other code replaces it below.
            dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            // 사용자 권한별 로케이션 관련 마스터 정보조회 SQL 변경
            #region 사용자 권한별 로케 이션 관련 마스터 정보조회 SQL 변경

            // AU00 : 시스템 운영자
            // AU10 : 시스템 관리자
            // AU20 : 시스템 그룹장
            // AU30 : 시스템 부서장
            // AU40 : 시스템 팀장
            // AU70 : 권한없음

            string resNo = (userInfo.RESNO ?? "").Replace("'", "''");

            // Any code outside this list, including a null code, falls to the branch that narrows
            // the warehouse list to the user's own warehouses.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                // 모든 창고 조회 : 시스템 운영자, 시스템 관리자, 시스템 그룹장, 팀장, 권한없음
            }
            else
            {
                // 지정 사업장 & 지정 창고 조회 : 사업장 권한 
                SQL.Clear();

                // Gathers four sets of warehouse codes for this user and joins them to AS_BASE_WH
                // for the name; codes with no warehouse row, such as a null defective code, are
                // dropped by the inner join. Unlike the full list, this one is not filtered on
                // USE_YN or BAD_YN.
                SQL.AppendLine("SELECT ");
                SQL.AppendLine(" X.WH_CD ");
                SQL.AppendLine(",W.WH_NM ");
                SQL.AppendLine("FROM ");
                SQL.AppendLine("( ");
                // 담당창고
                SQL.AppendLine("SELECT ");
                SQL.AppendLine(" WH_CD AS WH_CD ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                // resNo has its single quotes doubled so it stays inside the string literal.
                SQL.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                SQL.AppendLine("UNION ALL ");
                // 부적합창고
                SQL.AppendLine("SELECT ");
                SQL.AppendLine(" WH_CD_BAD AS WH_CD ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON A.DEPT_CD = D.DEPT_CD ");
                SQL.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                SQL.AppendLine("UNION ALL ");
                // 추가담당창고
                SQL.AppendLine("SELECT ");
                SQL.AppendLine(" AA.WH_CD AS WH_CD ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                SQL.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                SQL.AppendLine("UNION ALL ");
                // 추가부적합창고
                SQL.AppendLine("SELECT ");
                SQL.AppendLine(" AA.WH_CD_BAD AS WH_CD ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER A (NOLOCK) ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER_REF AA (NOLOCK) ON A.RESNO = AA.RESNO ");
                SQL.AppendLine("WHERE A.RESNO = '" + resNo + "' ");
                SQL.AppendLine(") X ");
                SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W(NOLOCK) ON X.WH_CD = W.WH_CD ");
                SQL.AppendLine("ORDER BY X.WH_CD ");

                bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL WORK_RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                // A positive RTN_CODE marks success; on failure dtBaseWH becomes a table with no
                // rows, so the stock query gets no warehouse columns and GRID_REFLASH skips its
                // loops.
                if (WORK_RTNSQL.RTN_CODE > 0)
                {
                    dtBaseWH = WORK_RTNSQL.RTN_DATATABLE;
                }
                else
                {
                    dtBaseWH = new DataTable();
                }

            }
            #endregion

            // 그리드 조회
            DATA_REFLASH();
        }

        // 화면 새로고침
        private void DATA_REFLASH()
        {
            // Clearing dtWorkSet first means a failed query leaves the bound grid showing no rows.
            this.Cursor = Cursors.WaitCursor;

            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();

            // The inner query turns each stock row into one column per warehouse and the outer
            // GROUP BY adds them up per item. With warehouses W1 and W2 and rows (A,W1,5) and
            // (A,W2,3), the inner rows are (A,5,0) and (A,0,3), and the result is A with W1=5,
            // W2=3.
            SQL.AppendLine("SELECT ");
            SQL.AppendLine("X.ITEM_CD ");
            SQL.AppendLine(", MAX(I.ITEM_NM)  AS ITEM_NM ");
            SQL.AppendLine(", MAX(I.ITEM_DC)  AS ITEM_DC ");
            SQL.AppendLine(", MAX(I.SAFETY_STOCK_QT)  AS SAFETY_STOCK_QT ");
            // Placeholder only; the real total is filled in after the query returns.
            SQL.AppendLine(", 0 AS ITEM_QT ");
            // 창고 코드별 품번 수량 개별 SQL 칼럼 설정하기 위한 반복문
            foreach (DataRow row in dtBaseWH.Rows)
            {
                // Closing brackets are doubled so any warehouse code forms a valid bracketed
                // column name.
                SQL.AppendLine(", SUM(X.[" + ConvertX.ToString(row["WH_CD"]).Replace("]", "]]") + "]) AS [" + ConvertX.ToString(row["WH_CD"]).Replace("]", "]]") + "] ");
            }

            SQL.AppendLine("FROM ");
            SQL.AppendLine("( ");
            SQL.AppendLine("SELECT ");
            SQL.AppendLine("A.ITEM_CD ");

            foreach (DataRow row in dtBaseWH.Rows)
            {
                // The code is compared as a string literal with quotes doubled; ISNULL makes a
                // null quantity count as 0.
                SQL.AppendLine(", CASE WHEN A.WH_CD = '" + ConvertX.ToString(row["WH_CD"]).Replace("'", "''") + "' THEN ISNULL(A.INV_QT,0) ELSE 0 END AS [" + ConvertX.ToString(row["WH_CD"]).Replace("]", "]]") + "] ");
            }

            // A null EditValue converts to an empty string, so the second argument is then ''.
            SQL.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.UFT_OHND('','{Convert.ToString(CBO_ITEM_CD.EditValue).Replace("'", "''")}') A ");
            // Only stock held in warehouses with USE_YN = 1 and BAD_YN = 0 reaches the sums; a
            // user-specific warehouse outside that set still gets a column, but its sums are 0.
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH   W (NOLOCK) ON A.WH_CD   = W.WH_CD AND W.USE_YN = 1 AND BAD_YN = 0 ");
            // The inner join to the item master drops stock for items that have no master row.
            SQL.AppendLine(") X INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON X.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" WHERE  1 = 1 ");
            // The search text is matched as a substring of code, name or description; % and _
            // typed by the user still act as LIKE wildcards.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine(" AND ");
                SQL.AppendLine(" (   X.ITEM_CD LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" OR  I.ITEM_NM LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" OR  I.ITEM_DC LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" )");
            }
            SQL.AppendLine("GROUP BY X.ITEM_CD ");
            SQL.AppendLine("ORDER BY X.ITEM_CD ");

            RTNSQL RTN = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (RTN.RTN_CODE > 0)
            {
                dtWorkSet.Clear();

                // The service's table replaces dtWorkSet; the previous table was emptied just
                // before.
                dtWorkSet = RTN.RTN_DATATABLE;

                // Bound before the totals are computed; the binding shows the updated values.
                GRID.DataSource = dtWorkSet;
                // 🔹 ITEM_QT 재계산
                decimal sumQty = 0;

                try
                {
                    foreach (DataRow r in dtWorkSet.Rows)
                    {
                        // Reset per row so each item's total covers only its own warehouses.
                        sumQty = 0;

                        foreach (DataColumn col in dtWorkSet.Columns)
                        {
                            // Every column other than the five fixed ones counts as a warehouse
                            // quantity: W1=5 and W2=3 give ITEM_QT = 8. A value that fails
                            // conversion adds nothing.
                            switch(col.ColumnName)
                            {
                                case "ITEM_CD":
                                case "ITEM_NM":
                                case "ITEM_DC":
                                case "ITEM_QT":
                                case "SAFETY_STOCK_QT":
                                    continue;
                                default:
                                    try 
                                    { 
                                        sumQty += ConvertX.ToDecimal(r[col.ColumnName]); 
                                    }
                                    catch (Exception)
                                    { }
                                    break;

                            }
                        }

                        r["ITEM_QT"] = sumQty;
                    }

                    // Marks the recomputed totals as unchanged so the table holds no pending
                    // edits.
                    dtWorkSet.AcceptChanges();
                }
                catch
                { }

                // Runs after binding so the columns generated from the new table exist and can be
                // restyled.
                GRID_REFLASH();

            }
            else
            {
                // Shows the service's code, message and detail; the grid stays empty because
                // dtWorkSet was cleared.
                XtraMessageBox.Show(String.Format("{0}:{1}\n{2}", RTN.RTN_CODE, RTN.RTN_MESSAGE, RTN.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SQL.Clear();
            SQL = null;

            RTN = null;

            this.Cursor = Cursors.Default;
        }

        // 동적 칼럼 생성
        private void GRID_REFLASH()
        {
            // Nothing to set up if the view has not been created.
            if (masterView == null) return;

            GRID.BeginUpdate();
            masterView.BeginUpdate();

            // 사용자 권한별 안전재고 칼럼 표시
            #region 사용자 권한별 안전재고 칼럼 표시

            // AU00 : 시스템 운영자
            // AU10 : 시스템 관리자
            // AU20 : 시스템 그룹장
            // AU30 : 시스템 부서장
            // AU40 : 시스템 팀장
            // AU70 : 권한없음

            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                // The SAFETY_STOCK_QT column comes from the query, so it exists whenever a result
                // has been bound.
                masterView.Columns["SAFETY_STOCK_QT"].Visible = true;
            }
            else
            {
                masterView.Columns["SAFETY_STOCK_QT"].Visible = false;
            }

            #endregion

            try
            {
                if (dtBaseWH != null && dtBaseWH.Rows.Count > 0)
                {
                    // Warehouse columns get consecutive visible indexes in dtBaseWH order; three
                    // warehouses land at 4, 5 and 6.
                    int visibleIndex = 4;
                    foreach (DataRow row in dtBaseWH.Rows)
                    {
                        string whCd = ConvertX.ToString(row["WH_CD"]);
                        string whNm = ConvertX.ToString(row["WH_NM"]);

                        // 창고명에서 첫 번째 단어만 추출 (예: "반제품 창고" → "반제품")
                        string[] parts = whNm.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        // A blank or all-space warehouse name leaves no words, so the caption
                        // falls back to the warehouse code.
                        string headerCaption = parts.Length > 0 ? parts[0] : whCd;

                        GridColumn col = masterView.Columns[whCd];
                        // Added by hand when the bound view has no column for this code.
                        if (col == null)
                        {
                            col = new GridColumn
                            {
                                FieldName = whCd,
                                Name = whCd,
                                Visible = true
                            };
                            masterView.Columns.Add(col);
                        }

                        // 여기서 헤더명만 변경
                        col.Caption = headerCaption;

                        col.Width = 80;
                        col.OptionsColumn.AllowEdit = false;

                        // 표시 형식
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // n0 shows thousands separators and no decimal places.
                        col.DisplayFormat.FormatString = "n0";

                        // 스타일
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; // 헤더 가운데
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;      // 숫자 오른쪽

                        // visibleIndex 유지
                        col.VisibleIndex = visibleIndex++;
                    }
                }
                if (dtBaseWH != null && dtBaseWH.Rows.Count > 0)
                {
                    foreach (DataRow row in dtBaseWH.Rows)
                    {
                        string whCd = ConvertX.ToString(row["WH_CD"]);
                        GridColumn col = masterView.Columns[whCd];

                        // Cleared first so repeated refreshes do not stack another sum item on the
                        // same column.
                        col.Summary.Clear(); // 기본 집계 제거 (중복 방지)

                        if (col != null)
                        {
                            // Mixed mode sums the selected rows when two or more are selected and
                            // all rows otherwise.
                            col.Summary.Add(new GridColumnSummaryItem
                            {
                                FieldName = whCd,   // 창고 코드 칼럼
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,   // 합계
                                DisplayFormat = "{0:n0}",
                                Mode = DevExpress.Data.SummaryMode.Mixed
                            });
                        }
                    }
                }

            }
            finally
            {
                // Ends the updates in reverse order of the BeginUpdate calls.
                masterView.EndUpdate();
                GRID.EndUpdate();
            }
        }


        // 조회버튼
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // Reruns only the stock query; the warehouse list loaded at startup is reused.
            DATA_REFLASH();
        }

        // 검색어 입력 후 엔터 또는 F12
        private void TXT_SEARCH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter or F12 triggers a refresh; the key is marked handled in every case.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F12)
            {
                DATA_REFLASH();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Exports the grid as displayed to an xlsx file in the Downloads folder and opens it; any
        /// failure is reported in a message box rather than thrown.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string documentName = "";
                var documentManager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
                if (documentManager != null && documentManager.View.ActiveDocument != null)
                {
                    documentName = documentManager.View.ActiveDocument.Caption;
                }

                // The caption of the active document in the hosting document manager is preferred,
                // with the control's type name as fallback.
                string fileName = string.IsNullOrEmpty(documentName) ? this.GetType().Name : documentName;

                // 허용되지 않은 문자 제거
                char[] invalidChars = Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    // Each character not allowed in file names becomes '-', so the name is usable
                    // both as file name and sheet name.
                    fileName = fileName.Replace(c, '-'); // 특수문자 → 대시로 대체
                }

                // 날짜/시간 + 문서명 + .xlsx 조합
                string timestamp = DateTime.Now.ToString("yyMMdd HHmmss"); // 예: 250916 142301
                // The timestamp is appended directly after the name with no separator.
                string fullPath = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{fileName}{timestamp}.xlsx"
                );

                var options = new XlsxExportOptionsEx()
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = fileName
                };

                GRID.ExportToXlsx(fullPath, options);

                // Opens the saved file with the application associated with .xlsx.
                System.Diagnostics.Process.Start(fullPath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        // 레이아웃 저장
        private void GRID_SAVE()
        {
            // Stores the current column arrangement of masterView for this control.
            layoutManager.SaveLayout();
        }

        // 레이아웃 초기화
        private void GRID_CLEAR()
        {
            // Returns masterView to its default layout.
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Clears both filters and reloads; the null item value becomes an empty argument in the
        /// query.
        /// </summary>
        private void DATA_RESET()
        {
            this.CBO_ITEM_CD.EditValue = null;
            this.TXT_SEARCH.Text = "";
            DATA_REFLASH();
        }

        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {

        }

    }
}
