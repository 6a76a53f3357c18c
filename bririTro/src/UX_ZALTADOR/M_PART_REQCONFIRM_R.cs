/*
 * Lists part-request lines of request type 'R' within a date range and lets the user tick
 * confirmation and confirmed quantities in a grid, then writes those changes back through a SOAP
 * proxy. On Load the proxy is pointed at the user's SOAP URL, the saved grid layout is restored
 * and the lookup combos are filled, and the first query follows from there. Search, reset, and any
 * save that found edited rows all end in DATA_REFLASH, which replaces dtWorkSet and rebinds the
 * grid. Grid events mark a row's MODE as "Edit" when CHK_CONFIRM or CONFIRM_QT changes, and
 * DATA_SAVE sends one UPDATE per "Edit" row. Load must run first, because every query uses the
 * proxy it creates.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.Export;
using DevExpress.XtraGrid.Views.Grid;

namespace bririTro.UX_ZALTADOR
{
    public partial class M_PART_REQCONFIRM_R : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load rather than in the constructor, so it is null until the control has
        /// loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Holds the rows bound to the grid. A successful refresh replaces it by reference, so MODE
        /// flags set by grid edits live only until the next refresh.
        /// </summary>
        public DataTable dtWorkSet;
        public TB_COM_USER userInfo;

        /// <summary>
        /// Stores and restores the grid layout under this control's class name.
        /// </summary>
        private GridLayoutManager layoutManager;
        /// <summary>
        /// Flipped on every click of the CHK_CONFIRM header. It starts false, so the first click
        /// checks rows. A refresh does not reset it, and it does not follow the rows' actual state.
        /// </summary>
        private bool isHeaderCheckBoxChecked = false;
        /// <summary>
        /// Only stores the user info. All service and database work waits for Load.
        /// </summary>
        public M_PART_REQCONFIRM_R(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            this.userInfo = paramUserInfo;
        }

        /// <summary>
        /// The order matters here. The proxy must exist before COMBO_DATA_INIT queries through it.
        /// dtWorkSet must exist before DATA_REFLASH clears it, and DATA_REFLASH is reached from
        /// COMBO_DATA_INIT.
        /// </summary>
        private async void M_PART_REQCONFIRM_R_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            layoutManager = new GridLayoutManager(gridView, this.GetType().Name ?? "");
            // Formats the current month followed by "01" and parses it back, which gives midnight
            // on the first day of this month. The next line gives midnight today. For a day in
            // mid-month, the range covers day 01 through that day.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            dtWorkSet = new DataTable();
            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Fills the filter combos and then runs the first query. In the two fixed lists, the first
        /// entry carries an empty Value, and DATA_REFLASH reads an empty value as "no filter".
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            var dsConfirmYN = new[]
            {
                new { Text = "전체", Value = "" },
                new { Text = "확정", Value = "Y" },
                new { Text = "미확정", Value = "N" }
            };
            var dsIsuYN = new[]
            {
                new { Text = "전체", Value = "" },
                new { Text = "출고", Value = "Y" },
                new { Text = "미출고", Value = "N" }
            };
            CBO_CONFIRM_YN.Properties.DataSource = dsConfirmYN;
            CBO_ISU_YN.Properties.DataSource = dsIsuYN;

            StringBuilder SQL = new StringBuilder();
            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            // INFDB_NAME supplies the database name, so every table in this control is read from
            // the user's configured database.
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.WH_CD");
            // The warehouse query runs twice, so each combo gets its own DataTable instead of
            // sharing one.
            CBO_WH_CD_TO.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD_FROM.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is excluded, and ISNULL turns missing text into '' and a missing
            // BASIC_YN into 0.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            SQL.AppendLine("ORDER BY DEPT_CD ");
            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            DATA_REFLASH();
        }
        /// <summary>
        /// Builds one SELECT from the current filters and binds the result. Each request line (L)
        /// is joined to its header (H), names, item, and on-hand stock at both the from and to
        /// warehouses. It is left-joined to move rows (X), so a line with several matching moves
        /// appears once per move, and a line with none shows XMV_QT 0.
        /// </summary>
        private async void DATA_REFLASH()
        {
            this.Cursor = Cursors.WaitCursor;
            // The table being cleared is the one the grid is bound to, so the grid empties while
            // the query runs.
            dtWorkSet.Clear();
            StringBuilder SQL = new StringBuilder();
            // MODE, CHK and MODE_CONFIRM are blank placeholders that the grid handlers fill in.
            // Only MODE is read back by DATA_SAVE.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(",0  AS CHK ");
            SQL.AppendLine(", '' AS MODE_CONFIRM ");
            SQL.AppendLine(",L.CONFIRM_YN ");
            // CONFIRM_YN 'Y' gives 1, and anything else, NULL included, gives 0. This column is
            // what the user ticks and what DATA_SAVE turns back into 'Y' or 'N'.
            SQL.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
            SQL.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");
            SQL.AppendLine(",H.REQ_NB ");
            // Style 112 reads yyyymmdd text. TRY_CONVERT yields NULL instead of failing on text it
            // cannot read.
            SQL.AppendLine(",TRY_CONVERT(DATETIME , H.REQ_DT , 112) AS REQ_DT ");
            SQL.AppendLine(",H.REQ_FG ");
            SQL.AppendLine(",L.RCP_NB ");
            SQL.AppendLine(",H.DEPT_CD ");
            SQL.AppendLine(",D.DEPT_NM ");
            SQL.AppendLine(",H.RESNO ");
            SQL.AppendLine(",U.USER_NM ");
            SQL.AppendLine(",H.NEED_DT ");
            SQL.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
            SQL.AppendLine(",H.TRANS_YN ");
            SQL.AppendLine(",H.WH_FROM AS HWH_FROM");
            SQL.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
            SQL.AppendLine(",H.WH_TO AS HWH_TO");
            SQL.AppendLine(",WT.WH_NM AS HWH_TO_NM");
            SQL.AppendLine(",L.REQ_SQ ");
            SQL.AppendLine(",L.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",ISNULL(OHF.OHND_QT,0) AS OHND_QT_F ");
            SQL.AppendLine(",ISNULL(OHT.OHND_QT,0) AS OHND_QT_T ");
            SQL.AppendLine(",L.REQ_QT ");
            SQL.AppendLine(",L.CONFIRM_QT ");
            SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
            SQL.AppendLine(",L.MV_QT AS LMV_QT");
            SQL.AppendLine(",X.MV_NB ");
            SQL.AppendLine(",X.MV_SQ ");
            SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
            SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
            SQL.AppendLine(", ISNULL(X.MV_QT,0.0) AS XMV_QT");
            SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
            SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
            SQL.AppendLine(",X.WH_TO AS XWH_TO");
            SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
            SQL.AppendLine(",X.REMARK_DC AS XREMARK_DC ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OHF (NOLOCK) ON H.WH_FROM = OHF.WH_CD AND L.ITEM_CD = OHF.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OHT (NOLOCK) ON H.WH_TO = OHT.WH_CD AND L.ITEM_CD = OHT.ITEM_CD ");
            // Both bounds are formatted as yyyyMMdd text and compared with REQ_DT as text,
            // inclusive at both ends, so any time of day on the pickers is ignored.
            SQL.AppendLine(string.Format("WHERE H.REQ_DT >= '{0:yyyyMMdd}' AND H.REQ_DT <= '{1:yyyyMMdd}' ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));
            SQL.AppendLine("  AND H.REQ_FG = 'R' ");

            // The "all" entry has value "", and a null EditValue formats to "", so neither adds a
            // clause. Otherwise, 'Y' or 'N' is matched with any quotes doubled.
            if (CBO_CONFIRM_YN.ItemIndex > 0 || !string.IsNullOrEmpty(string.Format("{0}", CBO_CONFIRM_YN.EditValue)))
            {
                SQL.AppendLine(string.Format("AND L.CONFIRM_YN = '{0}' ", string.Format("{0}", CBO_CONFIRM_YN.EditValue).Replace("'", "''")));
            }
            // Index 0 is the "all" entry, so it adds no clause. "Y" keeps lines with a non-zero
            // MV_QT, and "N" keeps lines where it is zero.
            if (CBO_ISU_YN.ItemIndex > 0)
            {
                if (CBO_ISU_YN.EditValue.ToString() == "Y")
                {
                    SQL.AppendLine("AND L.MV_QT != 0.0 ");
                }
                else if (CBO_ISU_YN.EditValue.ToString() == "N")
                {
                    SQL.AppendLine("AND L.MV_QT = 0.0 ");
                }
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)))
            {
                SQL.AppendLine(string.Format("AND H.DEPT_CD = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_FROM.EditValue)))
            {
                SQL.AppendLine(string.Format("AND H.WH_FROM = '{0}' ", string.Format("{0}", CBO_WH_CD_FROM.EditValue).Replace("'", "''")));
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD_TO.EditValue)))
            {
                SQL.AppendLine(string.Format("AND H.WH_TO = '{0}' ", string.Format("{0}", CBO_WH_CD_TO.EditValue).Replace("'", "''")));
            }
            // The search text is matched as a substring against header, line and move remarks and
            // against item code, name and description. A row matches if any of these contain it.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(H.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(L.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(X.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(L.ITEM_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(I.ITEM_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(I.ITEM_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }
            SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");
            RTNSQL rtnSQL = new RTNSQL();
            // As this code reads it, RTN_CODE above zero means success. Anything else leaves the
            // grid bound to the cleared previous table.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The grid is rebound to the new table, which drops any unsaved MODE flags.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                // Code, message and detail are joined without separators.
                XtraMessageBox.Show(String.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL));
            }
            this.Cursor = Cursors.Default;
            SQL.Clear();
        }

        /// <summary>
        /// Saves only rows whose MODE is "Edit", which the grid handlers set. If there are none, it
        /// shows a notice and returns without refreshing.
        /// </summary>
        private void DATA_SAVE()
        {
            // 변경된 항목이 없을 경우....
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Count() < 1)
            {
                XtraMessageBox.Show("저장할 자료가 없습니다.");
                return;
            }
            RTNSQL rtnSQL = new RTNSQL();
            StringBuilder SQL = new StringBuilder();
            SQL.Clear();
            // Each row is sent as its own call. A failed row shows an error, and the loop goes on
            // with the rest. The completion notice and the refresh follow either way.
            foreach (DataRow row in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit"))
            {
                SQL.Clear();
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L");
                // The 1/0 value of CHK_CONFIRM is written into the CASE, so 1 stores 'Y' and 0
                // stores 'N'.
                SQL.AppendLine(string.Format("SET CONFIRM_YN = CASE WHEN  {0} = 1  THEN 'Y' ", row["CHK_CONFIRM"]));
                SQL.AppendLine(string.Format("                      WHEN  {0} = 0  THEN 'N' ", row["CHK_CONFIRM"]));
                SQL.AppendLine("                 END ");
                // The quantity is written as its formatted value, so a confirmed quantity of 5
                // becomes "CONFIRM_QT = 5".
                SQL.AppendLine(string.Format(",   CONFIRM_QT = {0} ", row["CONFIRM_QT"]));
                // Records the current user's RESNO and the server time as the confirmer of this
                // line.
                SQL.AppendLine(",   CONFIRM_RESNO = '" + string.Format("{0}", userInfo.RESNO).Replace("'", "''") + "' ");
                SQL.AppendLine(",   CONFIRM_DT = GETDATE() ");
                // REQ_NB and REQ_SQ together select exactly the one line shown in this grid row.
                SQL.AppendLine(string.Format("WHERE REQ_NB = '{0}' ", string.Format("{0}", row["REQ_NB"]).Replace("'", "''")));
                SQL.AppendLine(string.Format(" AND  REQ_SQ =  {0}   ", row["REQ_SQ"]));
                SQL.AppendLine(";");
                rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                }
                else
                {
                    XtraMessageBox.Show(rtnSQL.RTN_CODE.ToString() + " " + rtnSQL.RTN_MESSAGE + " " + System.Environment.NewLine + " " + rtnSQL.RTN_DETAIL
                        , "오류"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Hand);
                }
            }
            XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DATA_REFLASH();
        }

        /// <summary>
        /// Turns edits to CHK_CONFIRM or CONFIRM_QT into MODE "Edit" so DATA_SAVE picks the row up.
        /// Changes to MODE are ignored, so setting MODE here causes no further work. Negative
        /// handles are skipped because they do not refer to data rows.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            int rowHandle = e.RowHandle;
            string fieldName = e.Column.FieldName;
            if (fieldName == "MODE")
            {

            }
            else
            {
                if (rowHandle < 0)
                {
                    return;
                }
                if (fieldName == "CHK_CONFIRM")
                {
                    // When a row is ticked and its confirmed quantity is zero, the requested
                    // quantity is copied in. With REQ_QT 3 and CONFIRM_QT 0, CONFIRM_QT becomes 3.
                    // Unticking leaves the quantity unchanged.
                    bool isConfirm = Convert.ToBoolean(view.GetRowCellValue(rowHandle, "CHK_CONFIRM"));
                    if (isConfirm)
                    {
                        decimal qty = ConvertX.ToDecimal(view.GetRowCellValue(rowHandle, "CONFIRM_QT"));
                        if (qty == decimal.Zero)
                        {
                            decimal reqQty = ConvertX.ToDecimal(view.GetRowCellValue(rowHandle, "REQ_QT"));
                            view.SetRowCellValue(rowHandle, "CONFIRM_QT", reqQty);
                        }
                    }

                    string mode = ConvertX.ToString(view.GetRowCellValue(rowHandle, "MODE"));
                    // Both an empty MODE and "Delete" become "Edit". Any other existing MODE is
                    // left as it is.
                    if (string.IsNullOrEmpty(mode))
                    {
                        view.SetRowCellValue(rowHandle, "MODE", "Edit");
                    }
                    else if (mode == "Delete")
                    {
                        view.SetRowCellValue(rowHandle, "MODE", "Edit");
                    }
                }
                // 확정수량 변경였을 경우 mode 가 Edit로 설정하도록 처리함
                else if (fieldName == "CONFIRM_QT")
                {
                    // Editing only the quantity also marks the row for saving, even when
                    // CHK_CONFIRM is unchanged.
                    var mode = ConvertX.ToString(view.GetRowCellValue(rowHandle, "MODE"));
                    if (string.IsNullOrEmpty(mode))
                    {
                        view.SetRowCellValue(rowHandle, "MODE", "Edit");
                    }
                    else if (mode == "Delete")
                    {
                        view.SetRowCellValue(rowHandle, "MODE", "Edit");
                    }
                }
            }
        }

        private void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// A click on the CHK_CONFIRM header toggles the whole column for rows whose XMV_QT is
        /// zero. Rows with a moved quantity are left alone. Each value it sets passes through
        /// gridView_CellValueChanged, which marks those rows as "Edit".
        /// </summary>
        private void gridView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // 컨트롤 좌표계에서 헤더 위치 체크
            var clickPoint = view.GridControl.PointToClient(Cursor.Position);
            var hit = view.CalcHitInfo(clickPoint);
            if (hit.InColumn && hit.Column.FieldName == "CHK_CONFIRM")
            {
                isHeaderCheckBoxChecked = !isHeaderCheckBoxChecked;

                // Repainting is suspended during the loop, and the finally block makes sure it
                // resumes even if a cell update throws.
                view.BeginUpdate();
                try
                {
                    if (isHeaderCheckBoxChecked)
                    {
                        // Loop indexes 0 to RowCount-1 are used directly as row handles.
                        for (int i = 0; i < view.RowCount; i++)
                        {
                            decimal isuQty = ConvertX.ToDecimal(view.GetRowCellValue(i, "XMV_QT"));
                            
                            if (isuQty == decimal.Zero)
                            {
                                bool isConfirm = Convert.ToBoolean(view.GetRowCellValue(i, "CHK_CONFIRM"));
                                if (!isConfirm)
                                {
                                    view.SetRowCellValue(i, "CHK_CONFIRM", true);
                                    // Same rule as a single tick: a zero confirmed quantity is
                                    // filled from REQ_QT. Only rows that were unticked are
                                    // changed.
                                    decimal qty = ConvertX.ToDecimal(view.GetRowCellValue(i, "CONFIRM_QT"));
                                    if (qty == decimal.Zero)
                                    {
                                        decimal reqQty = ConvertX.ToDecimal(view.GetRowCellValue(i, "REQ_QT"));
                                        view.SetRowCellValue(i, "CONFIRM_QT", reqQty);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < view.RowCount; i++)
                        {
                            decimal isuQty = ConvertX.ToDecimal(view.GetRowCellValue(i, "XMV_QT"));

                            if (isuQty == decimal.Zero)
                            {
                                bool isConfirm = Convert.ToBoolean(view.GetRowCellValue(i, "CHK_CONFIRM"));
                                if (isConfirm)
                                {
                                    // Unchecking clears only the tick. Confirmed quantities keep
                                    // their values and are saved as they stand.
                                    view.SetRowCellValue(i, "CHK_CONFIRM", false);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    view.EndUpdate();
                }
                view.Invalidate();
            }
        }

        /// <summary>
        /// Restores the default date range, clears every filter combo, the search text and the
        /// grid's own column filters and sorting, and then queries again. The null combo values
        /// format to "", so no confirm, department or warehouse clause is added.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            CBO_DEPT_CD.EditValue = null;
            CBO_WH_CD_FROM.EditValue = null;
            CBO_WH_CD_TO.EditValue = null;
            CBO_CONFIRM_YN.EditValue = null;
            CBO_ISU_YN.EditValue = null;
            TXT_SEARCH.Clear();
            gridView.ClearColumnsFilter();
            gridView.ClearSorting();
            DATA_REFLASH();
        }

        /// <summary>
        /// Saves the current column layout under this control's class name, which Load restores
        /// next time.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// Returns the grid to its default layout through the same manager.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Enter or F2 in the search box runs the query with the current filters.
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
        /// Exports the grid as it is shown to an .xlsx file in the user's Downloads folder and
        /// opens it. Any failure in naming, exporting or opening is shown in a message box rather
        /// than thrown.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 1) DocumentManager에서 현재 탭 Caption 얻기 (없으면 null)
                string tabCaption = "";
                var dm = DocumentManager.FromControl(this);
                if (dm != null && dm.View.ActiveDocument != null)
                {
                    tabCaption = dm.View.ActiveDocument.Caption;
                }
                // The file is named after the active document tab's caption. If there is no tab
                // caption, the class name is used.
                string ClassName = string.IsNullOrEmpty(tabCaption) ? this.GetType().Name : tabCaption;

                // 2) 파일명 생성 및 금지문자 제거
                string safeFileName = ClassName ?? "";
                // Each character not allowed in file names becomes '-'. For example, a caption
                // "A/B" yields "A-B".
                foreach (char c in Path.GetInvalidFileNameChars())
                    safeFileName = safeFileName.Replace(c, '-');

                // 3) 다운로드 폴더 경로 얻기
                string downloadFolder = KnownFolders.GetPath(KnownFolder.Downloads);
                // Appends a yyMMdd HHmmss timestamp, so exports made in different seconds do not
                // overwrite each other.
                string fullPath = Path.Combine(downloadFolder, string.Format("{0}{1:yyMMdd HHmmss}.xlsx", safeFileName, DateTime.Now));

                // 4) (옵션) ExportSettings 적용 - 시트명에도 안전한 이름 사용
                var supportOptions = new XlsxExportOptionsEx
                {
                    ExportType = ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = safeFileName  // 시트명은 파일명과 동일하게
                };

                // 5) Excel로 내보내기 및 자동 실행
                GRID.ExportToXlsx(fullPath, supportOptions);
                // Opens the saved file with the program associated with .xlsx.
                System.Diagnostics.Process.Start(fullPath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                                                           "오류",
                                                           MessageBoxButtons.OK,
                                                           MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends every row marked "Edit" to the database.
        /// </summary>
        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Pushes the new CHK_CONFIRM value into the row while it is still changing. The
        /// change-handling logic therefore runs at once, without waiting for the cell to lose
        /// focus.
        /// </summary>
        private void gridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // e.Value: 새로 바뀌려는 값 (true/false)
            if (e.Column.FieldName == "CHK_CONFIRM")
            {
                // DataRow에 직접 값 세팅
                gridView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        /// <summary>
        /// A mouse-down on a CHK_CONFIRM cell focuses that cell and inverts its value directly, so
        /// one click toggles the tick. The change then flows through gridView_CellValueChanged like
        /// any other edit.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            // 마우스 클릭 위치의 행/셀 정보
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

            // 행의 셀이면...
            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "CHK_CONFIRM")
            {
                // 1) 해당 셀에 포커스 설정
                gridView.FocusedRowHandle = hitInfo.RowHandle;
                gridView.FocusedColumn = hitInfo.Column;

                // 2) 현재 체크 상태 가져오기
                bool currentValue = Convert.ToBoolean(gridView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));

                // 3) 체크 상태 반전 후 셀에 설정
                gridView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !currentValue);
            }
        }

        /// <summary>
        /// Exports the grid as it is currently shown, including filters and sorting.
        /// </summary>
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
    }
}
