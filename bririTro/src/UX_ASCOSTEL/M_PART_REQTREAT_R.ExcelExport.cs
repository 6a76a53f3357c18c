/*
 * Exports the master rows and their detail lines together to one .xlsx file in the Downloads
 * folder and opens it. DATA_REFLASH_MERGE gathers every REQ_NB in dtWorkSet and fetches all their
 * lines with move data in one query. It then walks masterView row by row, temporarily binding
 * GRIDDETAIL to each request's lines so detailView's values can be read. Master columns go into
 * the merged table with the prefix xh_ and detail columns with xl_. A first line shares its
 * master's row, and later lines get rows of their own. A temporary grid copies both views' column
 * layout, exports, and is disposed, and GRIDDETAIL is rebound to dtWorkSetDetail afterwards.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT_R : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The line query covers every REQ_NB in dtWorkSet, but the rows written follow
        /// masterView's current data rows, so the view's own filtering and sorting decide what the
        /// file contains.
        /// </summary>
        private async Task DATA_REFLASH_MERGE()
        {
            // With no master rows it shows a message and writes no file.
            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.");
                return;
            }

            List<string> selectedREQ_NB = new List<string>();
            foreach (string Value in dtWorkSet.AsEnumerable().Select(x => ConvertX.ToString(x["REQ_NB"])))
            {
                selectedREQ_NB.Add(Value);
            }
            DataTable dtWorkSetMerge = new System.Data.DataTable();
            dtWorkSetMerge.Clear();
            StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", '' AS MODE_CONFIRM ");
            SQL.AppendLine(",L.CONFIRM_YN ");
            SQL.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
            SQL.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");
            SQL.AppendLine(",H.REQ_NB ");
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
            SQL.AppendLine(",H.REQ_FG ");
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
            SQL.AppendLine(",ISNULL(L.RCP_NB,'') AS RCP_NB ");
            SQL.AppendLine(",L.REQ_QT ");
            SQL.AppendLine(",L.CONFIRM_QT ");
            SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
            SQL.AppendLine(",L.MV_QT AS LMV_QT");
            SQL.AppendLine(" , (L.CONFIRM_QT  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
            SQL.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
            SQL.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
            SQL.AppendLine(" , ISNULL(XH.MV_NB,'') AS MV_NBXH ");
            SQL.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
            SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
            SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
            SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
            SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
            SQL.AppendLine(",X.WH_TO AS XWH_TO");
            SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
            SQL.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER XH (NOLOCK) ON X.MV_NB = XH.MV_NB AND L.REQ_SQ = X.REQ_SQ ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
            // Each number is quoted with its inner quotes doubled and joined into one IN list; for
            // example A1 and B'2 become IN ('A1','B''2' ). A null number becomes ''.
            SQL.AppendLine("WHERE H.REQ_NB  IN ("+ string.Join(",", selectedREQ_NB.Select(x => $"'{x?.Replace("'", "''")}'"))+" ) ");
            // This search covers only line, item and move columns, unlike the detail query in
            // M_PART_REQTREAT, which also matches header columns.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine ("  AND ( ISNULL(L.ITEM_CD,'') LIKE '%"+TXT_SEARCH.Text.Replace("'", "''") +"%' ");
                SQL.AppendLine("     OR ISNULL(I.ITEM_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(I.ITEM_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(L.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.ITEM_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.WH_FROM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(XWF.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.WH_TO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(XWT.WH_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     OR ISNULL(X.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("     ) ");
            }
            SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");


            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject()
                                                , SQL.ToString()
                                                );
            // On failure the error is shown and the method returns before any file is created.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Column types are taken from the grid columns' ColumnType, so the copied values must
            // convert to those types.
            DataTable dtMerged = new DataTable();
            foreach (GridColumn col in masterView.Columns)
            {
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }
            foreach (GridColumn col in detailView.Columns)
            {
                // The test uses the unprefixed field name, so a field present in both views, such
                // as REQ_NB, still gets its own xl_ column next to the xh_ one.
                if (!dtMerged.Columns.Contains(col.FieldName))
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }
            // For example, a request with three lines produces three merged rows: the first holds
            // both xh_ and xl_ values, and the next two hold only xl_ values.
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                DataRow masterRow = dtMerged.NewRow();
                foreach (GridColumn col in masterView.Columns)
                    masterRow["xh_" + col.FieldName] = masterView.GetRowCellValue(i, col);
                dtMerged.Rows.Add(masterRow);
                // A master row with no lines in the query result keeps only its xh_ values, and
                // the loop moves on to the next row.
                if (dtWorkSetMerge.AsEnumerable()
                         .Where(w => ConvertX.ToString(w["REQ_NB"]) == masterView.GetRowCellValue(i, "REQ_NB").ToString())
                         .Select(s => s)
                         .Count() < 1) continue;
                    // Rebinding GRIDDETAIL to this request's lines lets detailView's DataRowCount
                    // and cell values drive what is copied, in the view's own order and filter.
                    GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable()
                         .Where(w => ConvertX.ToString(w["REQ_NB"]) == masterView.GetRowCellValue(i, "REQ_NB").ToString())
                         .Select(s => s)
                         .CopyToDataTable();

                for (int j = 0; j < detailView.DataRowCount; j++)
                    {
                        // The first line is written into the master row itself, so a request with
                        // one line needs only one merged row.
                        if (j == 0)
                        {

                            foreach (GridColumn col in detailView.Columns)
                                masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                        }
                        else
                        {
                            DataRow detailRow = dtMerged.NewRow();
                            foreach (GridColumn col in detailView.Columns)
                                detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                            dtMerged.Rows.Add(detailRow);
                        }

                    }
            }

            // Puts the detail grid back on the table it showed before the export loop.
            GRIDDETAIL.DataSource = dtWorkSetDetail;

            GridControl tempGrid = new DevExpress.XtraGrid.GridControl();
            GridView tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;
            // The temporary grid has no parent form, so it gets its own BindingContext in order to
            // bind dtMerged.
            tempGrid.BindingContext = new BindingContext();
            tempGrid.DataSource = dtMerged;


            // Counts every master column found in the temporary view, hidden ones included, and
            // later serves as the offset for the detail columns.
            int iCols = 0;

            foreach (GridColumn sourceCol in masterView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                var targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                // A column missing from the temporary view is skipped.
                if (targetCol != null)
                {
                    targetCol.VisibleIndex = sourceCol.VisibleIndex;
                    targetCol.Visible = sourceCol.Visible;
                    targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                    targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                    targetCol.Caption = sourceCol.Caption;
                    targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                    targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                    targetCol.Width = sourceCol.Width;
                    iCols++;
                }
            }

            foreach (GridColumn sourceCol in detailView.Columns.AsEnumerable().OrderBy(o => o.VisibleIndex))
            {
                var targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol != null)
                {
                    // Visible detail columns are placed after the master ones by adding iCols. For
                    // example, with 5 master columns, a detail column at VisibleIndex 2 goes to 7,
                    // and hidden columns get -1.
                    targetCol.VisibleIndex = sourceCol.Visible ? iCols + sourceCol.VisibleIndex : -1;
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
            // The caption of the active document in the hosting DocumentManager becomes the file
            // prefix when there is one; otherwise the type name is used.
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;
            }
            string FILE_NAME_prefix = string.IsNullOrEmpty(tabTitle) ? this.GetType().Name : $"{tabTitle}";
            // Every character not allowed in a file name is replaced with '-', so "a/b" becomes
            // "a-b".
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(invalidChar, '-');
            }
            // The name is the prefix followed by a yyMMdd HHmmss timestamp, for example
            // prefix240517 093015.xlsx, saved in the user's Downloads folder.
            var sFullPathFileName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads)
                                                , string.Format("{0}{1:yyMMdd HHmmss}.xlsx", FILE_NAME_prefix, DateTime.Now));
            // A WYSIWYG export keeps the temporary view's column order, captions, formats and
            // widths, and the sheet is named after the prefix.
            var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
            {
                ExportType = DevExpress.Export.ExportType.WYSIWYG
                ,
                ShowGridLines = true
                ,
                SheetName = FILE_NAME_prefix
            };
            tempView.ExportToXlsx(sFullPathFileName, options);
            // Opens the new file with the application associated with .xlsx.
            System.Diagnostics.Process.Start(sFullPathFileName);

            // The temporary grid is disposed only after the export and the launch call have
            // returned.
            tempGrid.Dispose();
            SQL.Clear();
        }
    }
}
