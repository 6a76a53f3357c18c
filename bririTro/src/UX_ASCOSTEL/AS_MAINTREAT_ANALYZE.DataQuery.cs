/*
 * Reloads the closed treatment records for a chosen settlement period into the grid and then
 * refreshes the chart. DATA_REFLASH turns the two month pickers into a 21st-to-20th date window
 * and builds a SQL Server SELECT over the treatment, reception, department, user and item tables.
 * It adds an IN filter for every filter control that has a selection. The query text goes to
 * proxyService.DBQuerySelect: a positive return code replaces the shared dt table bound to GRID,
 * and otherwise dt is emptied. TXT_COUNT then shows the row count, and SETCHART is awaited last.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The method runs as async void, so callers cannot await it, and the wait cursor set below
        /// is restored only after the whole sequence, SETCHART included, completes.
        /// </summary>
        private async void DATA_REFLASH()
        {
            Cursor = Cursors.WaitCursor;
            DateTime fromDate = new DateTime(DTP_END_FROM.DateTime.Year, DTP_END_FROM.DateTime.Month, 1);
            // This replaces the first-of-month value from the line above, so the window starts on
            // the 21st of the month before the From picker's month: a From month of March gives
            // February 21.
            fromDate = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_END_FROM.DateTime.AddMonths(-1)), "yyyyMMdd", null);
            DateTime toDate = new DateTime(DTP_END_TO.DateTime.Year, DTP_END_TO.DateTime.Month, 21);
            // Likewise the end is the 20th of the To picker's month, so From March and To May
            // query February 21 through May 20, with both ends inclusive through the >= and <=
            // below.
            toDate = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_END_TO.DateTime), "yyyyMMdd", null);



            StringBuilder SQL = new StringBuilder();

            // ROW_NUM is numbered over (SELECT NULL), so the numbering is not tied to the ORDER BY
            // at the end of the query.
            SQL.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM ");
            SQL.AppendLine(", ISNULL(T.CLOSE_YN,0) AS CLOSE_YN ");
            SQL.AppendLine(", R.CHARGE_DEPT_CD ");
            SQL.AppendLine(", D.DEPT_NM ");
            SQL.AppendLine(", R.CHARGE_RESNO ");
            SQL.AppendLine(", U.USER_NM AS CHARGE_USER_NM ");
            SQL.AppendLine(", R.RCP_NB ");
            SQL.AppendLine(", CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");
            SQL.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
            SQL.AppendLine(", R.CUST_NM ");
            SQL.AppendLine(", R.ADDRESS_DC ");
            SQL.AppendLine(", R.ADDRESS_DETAIL_DC ");
            SQL.AppendLine(", R.ITEMGRP_CD ");
            SQL.AppendLine(", R.ITEM_CD ");
            SQL.AppendLine(", I.ITEM_NM ");
            SQL.AppendLine(", I.ITEM_DC ");
            SQL.AppendLine(", R.SYMPTOM_M_CD ");
            SQL.AppendLine(", R.SYMPTOM_S_CD ");
            SQL.AppendLine(", R.SYMPTOM_SS_CD ");
            SQL.AppendLine(", T.SYMPTOM_M_CD AS  T_SYMPTOM_M_CD");
            SQL.AppendLine(", R.YUMUSANG_CD ");
            SQL.AppendLine(", T.YUSANG_SPECIAL ");
            SQL.AppendLine(", R.TYPE_L_CD ");
            SQL.AppendLine(", R.TYPE_M_CD ");
            SQL.AppendLine(", R.TYPE_S_CD ");
            SQL.AppendLine(", T.TREAT_FG1 ");
            SQL.AppendLine(", T.TREAT_S_CD ");
            SQL.AppendLine(", T.TREAT_FG2 ");
            SQL.AppendLine(", T.TREAT_S_CD2 ");
            SQL.AppendLine(", T.TREAT_FG3 ");
            SQL.AppendLine(", T.TREAT_S_CD3 ");
            SQL.AppendLine(", T.LONG_DIST_YN ");
            SQL.AppendLine(", T.LONG_DIST_CONFIRM_YN ");
            SQL.AppendLine(", R.IDID AS IDID_RCP ");
            SQL.AppendLine(", T.IDID AS IDID_TREAT ");
            SQL.AppendLine(", ISNULL(T.CX_AGENCY,0)    AS CX_AGENCY ");
            SQL.AppendLine(", ISNULL(T.CX_AGENCYV,0)   AS CX_AGENCYV ");
            SQL.AppendLine(", ISNULL(T.CX_AGENCYH,0)   AS CX_AGENCYH ");
            SQL.AppendLine(", ISNULL(T.CX_LONGTRIP,0)  AS CX_LONGTRIP ");
            SQL.AppendLine(", ISNULL(T.CX_LONGTRIPV,0)  AS CX_LONGTRIPV ");
            SQL.AppendLine(", ISNULL(T.CX_LONGTRIPH,0)  AS CX_LONGTRIPH ");
            SQL.AppendLine(", ISNULL(T.CX_HAP_AM,0)   AS CX_HAP_AM ");
            SQL.AppendLine(", ISNULL(T.CX_HAP_VAT,0)  AS CX_HAP_VAT ");
            SQL.AppendLine(", ISNULL(T.CX_HAP_HAP,0)  AS CX_HAP_HAP ");
            SQL.AppendLine(", ISNULL(T.CX_YYYYMM,'')   AS CX_YYYYMM ");
            SQL.AppendLine(", R.DETAIL_DC ");
            SQL.AppendLine(", T.TREAT_DC AS T_TREAT_DC ");
            SQL.AppendLine(", T.TREAT_STATUS AS T_TREAT_STATUS ");
            SQL.AppendLine(", T.REASON_CD AS T_REASON_CD ");
            SQL.AppendLine(", R.PUR_DT_DC ");
            SQL.AppendLine(", R.OPER_YUMUSANG ");
            SQL.AppendLine(", T.SERIAL_NO AS T_SERIAL_NO ");
            SQL.AppendLine(", T.CX_RESNO ");
            SQL.AppendLine(", ISNULL(UC.USER_NM,'') AS CX_USER_NM ");
            SQL.AppendLine(", T.CX_DT ");
            // Every table is prefixed with the database name from userInfo.INFDB_NAME and read
            // with NOLOCK. The inner join keeps only treatments that have a matching reception,
            // while department, both users and item are left joins, so a missing match leaves
            // those columns NULL.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UC (NOLOCK) ON T.CX_RESNO = UC.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");
            // TREAT_DT is compared as a yyyyMMdd string, the same style 112 format the CONVERT
            // calls above read it as.
            SQL.AppendLine(string.Format("WHERE ( T.TREAT_DT >= '{0:yyyyMMdd}' ", fromDate));
            SQL.AppendLine(string.Format(" AND T.TREAT_DT <= '{0:yyyyMMdd}' ) ", toDate));
            // Only closed treatments pass this condition, so the ISNULL(T.CLOSE_YN,0) column
            // always reads 1.
            SQL.AppendLine("AND T.CLOSE_YN = 1  ");

            // Each checked-combo filter reads EditValue as a comma-separated string, trims the
            // parts and quotes each one, doubling any single quote. An empty selection adds no
            // condition, and a selection of "A, B" yields IN ('A','B').
            if (!string.IsNullOrEmpty($"{CK_YUMUSANG.EditValue}"))
            {
                var selectedCodes = $"{CK_YUMUSANG.EditValue}".Split(',').Select(x => x.Trim()).ToArray();

                SQL.AppendLine(" AND R.YUMUSANG_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");

                // When the "특별" code is among the selections, the same full list is also applied
                // to T.YUSANG_SPECIAL, so both columns must match one of the selected codes.
                if (selectedCodes.Contains("특별"))
                {
                    SQL.AppendLine(" AND T.YUSANG_SPECIAL IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }


            }


            if (!string.IsNullOrEmpty($"{CK_ITEMGRP.EditValue}"))
            {
                var selectedCodes = $"{CK_ITEMGRP.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine(" AND R.ITEMGRP_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            // The model filter is a list rather than a delimited string. Its values are collected
            // only when EditValue is a List<object>, and each item is cast to string, so a
            // non-string item throws InvalidCastException.
            if (CBO_MODEL.EditValue is IList valueList && valueList.Count > 0)
            {
                var selectedCodes = new List<string>();

                if (CBO_MODEL.EditValue is List<object> selectedValues)
                {
                    foreach (var value in selectedValues)
                    {
                        string Value = (string)value;
                        selectedCodes.Add(Value);
                    }
                }

                // A null entry becomes an empty string and is sent as ''.
                SQL.AppendLine(" AND R.ITEM_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'")) + ")");
            }


            if (!string.IsNullOrEmpty($"{CK_SYMPTOM.EditValue}"))
            {
                var selectedCodes = $"{CK_SYMPTOM.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine(" AND T.SYMPTOM_M_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            if (!string.IsNullOrEmpty($"{CK_COMPANY.EditValue}"))
            {
                var selectedCodes = $"{CK_COMPANY.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine(" AND R.TYPE_S_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            if (!string.IsNullOrEmpty($"{CK_DEPT.EditValue}"))
            {
                var selectedCodes = $"{CK_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine(" AND R.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            if (!string.IsNullOrEmpty($"{CK_TREAT_STATUS.EditValue}"))
            {
                var selectedCodes = $"{CK_TREAT_STATUS.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                // No leading space is needed because AppendLine ended the previous clause with a
                // line break.
                SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            // Rows come back ordered by treatment date and then by address.
            SQL.AppendLine("ORDER BY T.TREAT_DT , R.ADDRESS_DC  ");

            RTNSQL rtnSQL = new RTNSQL();

            // The query runs through the proxy with the object from AES_IMCS.GetSECObject(), and a
            // RTN_CODE above zero is treated as success.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                // The old table is cleared before dt is replaced by the returned table, which then
                // becomes the grid's DataSource.
                dt.Clear();
                dt = rtnSQL.RTN_DATATABLE;

                GRID.SuspendLayout();
                GRID.DataSource = dt;
                GRID.ResumeLayout();

                // The count is formatted with thousands separators, so 1234 rows show "1,234 건".
                TXT_COUNT.Text = string.Format("{0:#,##0} 건", dt.Rows.Count);

            }
            else
            {
                // On failure dt is emptied in place rather than replaced, and the count shows "0
                // 건".
                dt.Clear();
                TXT_COUNT.Text = string.Format("{0:#,##0} 건", dt.Rows.Count);
            }

            // SETCHART is awaited only after dt and the grid are updated, and the default cursor
            // returns once it finishes.
            await SETCHART();
            Cursor = Cursors.Default;
            SQL.Clear();
        }
    }
}
