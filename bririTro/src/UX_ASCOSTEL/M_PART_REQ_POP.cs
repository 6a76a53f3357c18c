/*
 * Loads, edits and saves one parts request (pREQ_FG "N") or return request ("R"). Each request is
 * a single header row from AS_REQ_PART_H plus its lines from AS_REQ_PART_L, and all reads and
 * writes are SQL text sent to a SOAP service. On load the form creates the service client and
 * fills both warehouse combos; DATA_REFLASH then queries the header and lines, or builds a default
 * header and five blank lines when the form opens with pMODE "Add" and an empty request number.
 * Header and line rows carry a MODE column ("", "Add", "Edit", "Delete") that the grid, button and
 * text handlers set, and DATA_SAVE turns those flags into INSERT, UPDATE and DELETE statements
 * sent in one call. Lines come from typed item lookups, POP_ASBOM searches or POP_REPLACE_ITEM
 * picks, and lines still at REQ_SQ 0 are numbered at save after the current maximum.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.UX_POP;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQ_POP : DevExpress.XtraEditors.XtraForm
    {
        #region 변수 및 초기화값
        /// <summary>
        /// Open mode passed by the caller. Only the value "Add" is tested; it enables the
        /// new-request defaults and keeps the edit buttons enabled in HEADER_SET.
        /// </summary>
        private string pMODE;
        /// <summary>
        /// Request number to load. An empty value together with pMODE "Add" makes DATA_REFLASH
        /// build a new header and placeholder lines instead of showing an error.
        /// </summary>
        private string pREQ_NB;
        /// <summary>
        /// Request kind, which also filters the header query. "N" drives the parts path (explosion,
        /// item lookup, MV numbering) and "R" the return path (replacement items, MR numbering).
        /// </summary>
        private string pREQ_FG;
        /// <summary>
        /// Outside Add mode, zero keeps save, the line buttons and grid editing enabled; any other
        /// value locks them.
        /// </summary>
        private int pCNT_CONFIRM;

        /// <summary>
        /// SOAP client created in the Load handler, so nothing that queries the service can run
        /// before the form has loaded.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        private iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Header table. It holds the query result and supplies the schema used to build a new
        /// header row.
        /// </summary>
        private System.Data.DataTable dtWorkSet;
        /// <summary>
        /// The one header row that edits and saves work on. It is either the first row returned by
        /// the header query or a NewRow built for a new request, which is never added to dtWorkSet.
        /// </summary>
        private System.Data.DataRow dtWorkSetRow;
        /// <summary>
        /// Line table bound to GRIDDETAIL. Its MODE column tells DATA_SAVE which rows to write and
        /// how.
        /// </summary>
        private System.Data.DataTable dtWorkSetDetail;
        /// <summary>
        /// Extra user row from _USER_INFO_MORE. Its warehouse columns feed the restricted warehouse
        /// list and the default warehouses of a new request.
        /// </summary>
        private System.Data.DataRow userInfoMore;
        #endregion

        #region 생성자

        /// <summary>
        /// Stores the caller's values only; the service client, tables and combos are set up in the
        /// Load handler.
        /// </summary>
        public M_PART_REQ_POP(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, string paramMODE, string paramREQ_NB, string paramREQ_FG, int paramCNT_CONFIRM)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
            pMODE = paramMODE;
            pREQ_NB = paramREQ_NB;
            pREQ_FG = paramREQ_FG;
            pCNT_CONFIRM = paramCNT_CONFIRM;
        }
        #endregion

        #region 폼로드,기초정보
        /// <summary>
        /// Creates the service client at the user's SOAP address first, since COMBO_DATA_INIT and
        /// DATA_REFLASH both query through it.
        /// </summary>
        private void M_PART_REQ_POP_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // Any value other than "N" takes the return layout, which shows the replacement-item
            // button and hides manual add and explosion.
            if(pREQ_FG == "N")
            {
                this.Text = "자재 청구";
                BTN_DETAIL_ADDitem.ContentVisible = true;
                BTN_APPLY_RETURNitem.ContentVisible = false;
                BTN_DETAIL_EXPLOSIONitem.ContentVisible = true;
            }
            else
            {
                this.Text = "반품 청구";
                BTN_DETAIL_ADDitem.ContentVisible = false;
                BTN_APPLY_RETURNitem.ContentVisible = true;
                BTN_DETAIL_EXPLOSIONitem.ContentVisible = false;
            }
            // Only these six authority codes may pick warehouses freely. COMBO_DATA_INIT uses the
            // same list to decide whether to load every warehouse or just the user's own.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                CBO_WH_CD_FROM.Enabled = true;
                CBO_WH_CD_TO.Enabled = true;
            }
            else
            {
                CBO_WH_CD_FROM.Enabled = false;
                CBO_WH_CD_TO.Enabled = false;
            }
            // Both tables are created empty here because DATA_REFLASH calls Clear on them before
            // replacing them with query results.
            dtWorkSet = new DataTable();
            dtWorkSetDetail = new DataTable();
            // COMBO_DATA_INIT ends with its own DATA_REFLASH call, so together with the call
            // below, the header and line queries run twice when the form opens.
            COMBO_DATA_INIT();
            DATA_REFLASH();
        }
        #endregion

        #region 콤보데이터
        /// <summary>
        /// Loads the warehouse list into both combos, then refreshes the request. The two combos
        /// share one DataTable, so they always list the same warehouses.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // Must be read before DATA_REFLASH, which takes the default warehouses of a new
            // request from this row.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            StringBuilder sb = new StringBuilder();
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rs = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                //출고창고/입고창고
                sb.Clear();
                sb.AppendLine("SELECT A.WH_CD ");
                sb.AppendLine(", A.WH_NM ");
                sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
                sb.AppendLine("ORDER BY A.WH_CD");
                // A RTN_CODE above zero counts as success here and in every other service call in
                // the form. On failure the combos keep whatever source they had and only a message
                // is shown.
                rs = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sb.ToString());
                if (rs.RTN_CODE > 0)
                {
                    CBO_WH_CD_FROM.Properties.DataSource = rs.RTN_DATATABLE;
                    CBO_WH_CD_TO.Properties.DataSource = rs.RTN_DATATABLE;
                }
                else
                {
                    XtraMessageBox.Show(string.Format("창고 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rs.RTN_CODE, rs.RTN_MESSAGE, rs.RTN_DETAIL), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                //출고창고/입고창고
                sb.Clear();
                sb.AppendLine("SELECT A.WH_CD ");
                sb.AppendLine(", A.WH_NM ");
                sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
                // Users outside the six authority codes get a list holding only the warehouse in
                // their WH_CD column, with quotes doubled for the SQL literal.
                sb.AppendLine(string.Format("WHERE A.WH_CD = '{0}' ", ConvertX.ToString(userInfoMore["WH_CD"]).Replace("'", "''")));
                sb.AppendLine("ORDER BY A.WH_CD");
                rs = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sb.ToString());
                if (rs.RTN_CODE > 0)
                {
                    CBO_WH_CD_FROM.Properties.DataSource = rs.RTN_DATATABLE;
                    CBO_WH_CD_TO.Properties.DataSource = rs.RTN_DATATABLE;
                }
                else
                {
                    XtraMessageBox.Show(string.Format("창고 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rs.RTN_CODE, rs.RTN_MESSAGE, rs.RTN_DETAIL), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            // Runs after the combos have a source, so HEADER_SET can select the header's warehouse
            // codes in them.
            DATA_REFLASH();
        }

        #endregion

        #region 데이터조회
        /// <summary>
        /// Reloads the header and lines of pREQ_NB from the service. Both tables are replaced, so
        /// unsaved grid edits are discarded; for a new request it seeds a default header and five
        /// empty lines.
        /// </summary>
        private void DATA_REFLASH()
        {
            StringBuilder sb = new StringBuilder();
            //Header
            dtWorkSet.Clear();
            // Every loaded row starts with a blank MODE and CHK 0; a blank MODE means unchanged
            // until an edit handler sets it.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", 0 AS CHK ");
            sb.AppendLine(", A.REQ_NB ");
            sb.AppendLine(", A.REQ_DT AS REQ_DT");
            // REQ_DT stays a yyyyMMdd string for saving, while REQ_DTD converts it with style 112
            // to a datetime for the date picker.
            sb.AppendLine(", CONVERT(DATETIME,A.REQ_DT,112) AS  REQ_DTD");
            sb.AppendLine(", A.REQ_FG ");
            sb.AppendLine(", A.DEPT_CD ");
            sb.AppendLine(", D.DEPT_NM ");
            sb.AppendLine(", A.RESNO ");
            sb.AppendLine(", U.USER_NM ");
            sb.AppendLine(", A.NEED_DT AS NEED_DT");
            sb.AppendLine(", CONVERT(DATETIME,A.NEED_DT,112) AS  NEED_DTD");
            sb.AppendLine(", A.TRANS_YN ");
            sb.AppendLine(", A.WH_FROM ");
            sb.AppendLine(", WF.WH_NM AS WH_FROM_NM ");
            sb.AppendLine(", A.WH_TO ");
            sb.AppendLine(", WT.WH_NM AS WH_TO_NM ");
            sb.AppendLine(", A.REMARK_DC ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H A (NOLOCK) ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD    ");
            // The header must match both the number and the kind, so opening a return number with
            // pREQ_FG "N" finds no row.
            sb.AppendLine("WHERE A.REQ_NB = '" + ConvertX.ToString(pREQ_NB).Replace("'", "''") + "'");
            sb.AppendLine("  AND A.REQ_FG = '" + ConvertX.ToString(pREQ_FG).Replace("'", "''") + "'");
            sb.AppendLine(" ORDER BY A.REQ_NB, A.REQ_DT ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rs = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rs = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sb.ToString());
            if(rs.RTN_CODE > 0)
            {
                // The returned table replaces the one created on load, so dtWorkSet has whatever
                // columns this SELECT returns.
                dtWorkSet = rs.RTN_DATATABLE;
                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    // Only the first row is used, since the query filters on one request number.
                    dtWorkSetRow = dtWorkSet.Rows[0];
                    HEADER_SET();
                }
                else if (dtWorkSet.Rows.Count < 1 && pMODE == "Add" && pREQ_NB == "")
                {
                    // A new request still runs the query, so NewRow gets the SELECT's columns even
                    // though no row came back. The row stays detached; DATA_SAVE reads and writes
                    // it directly.
                    dtWorkSetRow = dtWorkSet.NewRow();
                    dtWorkSetRow["MODE"] = "Add";
                    dtWorkSetRow["CHK"] = 0;
                    dtWorkSetRow["REQ_NB"] = "";
                    // Both dates default to today. Each is stored as the yyyyMMdd text and as the
                    // datetime parsed back from that text, which drops the time of day.
                    dtWorkSetRow["REQ_DT"] = string.Format("{0:yyyyMMdd}", DateTime.Now);
                    dtWorkSetRow["REQ_DTD"] = System.DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                    dtWorkSetRow["REQ_FG"] = pREQ_FG;
                    dtWorkSetRow["DEPT_CD"] = userInfo.DEPT_CD;
                    dtWorkSetRow["DEPT_NM"] = userInfo.DEPT_NM;
                    dtWorkSetRow["RESNO"] = userInfo.RESNO;
                    dtWorkSetRow["USER_NM"] = userInfo.USER_NM;
                    dtWorkSetRow["NEED_DT"] = string.Format("{0:yyyyMMdd}", DateTime.Now);
                    dtWorkSetRow["NEED_DTD"] = System.DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                    dtWorkSetRow["TRANS_YN"] = "";
                    // Default warehouses depend on the kind: "N" moves from BASE_WH_CD to WH_CD,
                    // and "R" from WH_CD_BAD to BASE_WH_CD_BAD. For any other kind the four
                    // columns stay DBNull and show as empty codes.
                    if(pREQ_FG == "N")
                    {
                        dtWorkSetRow["WH_FROM"] = userInfoMore["BASE_WH_CD"].ToString();
                        dtWorkSetRow["WH_FROM_NM"] = userInfoMore["BASE_WH_CD_NM"].ToString();
                        dtWorkSetRow["WH_TO"] = userInfoMore["WH_CD"].ToString();
                        dtWorkSetRow["WH_TO_NM"] = userInfoMore["WH_CD_NM"].ToString();
                    }
                    else if (pREQ_FG == "R")
                    {
                        dtWorkSetRow["WH_FROM"] = userInfoMore["WH_CD_BAD"].ToString();
                        dtWorkSetRow["WH_FROM_NM"] = userInfoMore["WH_CD_BAD_NM"].ToString();
                        dtWorkSetRow["WH_TO"] = userInfoMore["BASE_WH_CD_BAD"].ToString();
                        dtWorkSetRow["WH_TO_NM"] = userInfoMore["BASE_WH_CD_BAD_NM"].ToString();
                    }
                    dtWorkSetRow["REMARK_DC"] = "";
                    HEADER_SET();
                }
                else
                {
                    // Reached when no header row exists and the form is not opening a new blank
                    // request; dtWorkSetRow is left as it was.
                    XtraMessageBox.Show(string.Format("header else dtWorkSet.Rows.Count={0},pMODE={1},pREQ_NB={2}",dtWorkSet.Rows.Count,pMODE,pREQ_NB), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rs.RTN_CODE, rs.RTN_MESSAGE, rs.RTN_DETAIL), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            
            //Detail
            dtWorkSetDetail.Clear();
            // Lines are read by request number only, without the kind filter used for the header.
            sb.Clear();
            sb.AppendLine("SELECT '' AS MODE");
            sb.AppendLine(", 0 AS CHK ");
            sb.AppendLine(", A.REQ_NB ");
            sb.AppendLine(", A.REQ_SQ ");
            sb.AppendLine(", A.ITEM_CD ");
            sb.AppendLine(", I.ITEM_NM ");
            sb.AppendLine(", I.ITEM_DC ");
            sb.AppendLine(", I.UNIT_DC ");
            sb.AppendLine(", A.REQ_QT ");
            sb.AppendLine(", A.REMARK_DC ");
            sb.AppendLine(", A.MV_QT ");
            sb.AppendLine(", A.CONFIRM_YN ");
            sb.AppendLine(", A.IDID_ORG ");
            sb.AppendLine(", A.RCP_NB ");
            sb.AppendLine(", A.IDID ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            sb.AppendLine("WHERE A.REQ_NB = '" + ConvertX.ToString(pREQ_NB).Replace("'", "''") + "' ");
            sb.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");
            rs = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rs = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sb.ToString());
            if (rs.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                // The grid is rebound on every refresh, because the old table object is replaced
                // rather than refilled.
                dtWorkSetDetail = rs.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;
                // For a new request the bound grid gets five blank "Add" rows numbered 1 to 5.
                // Rows left without an item, or with a quantity below 1, are dropped by DATA_SAVE.
                if(dtWorkSetDetail.Rows.Count < 1 && pMODE == "Add" && pREQ_NB == "")
                {
                    for(int i = 0; i < 5; i++)
                    {
                        System.Data.DataRow rw = dtWorkSetDetail.NewRow();
                        rw["MODE"] = "Add";
                        rw["CHK"] = 0;
                        rw["REQ_NB"] = "";
                        rw["REQ_SQ"] = i + 1;
                        rw["ITEM_CD"] = "";
                        rw["ITEM_NM"] = "";
                        rw["ITEM_DC"] = "";
                        rw["UNIT_DC"] = "";
                        rw["REQ_QT"] = 0;
                        rw["REMARK_DC"] = "";
                        rw["MV_QT"] = 0;
                        rw["CONFIRM_YN"] = "N";
                        rw["IDID_ORG"] = 0;
                        rw["RCP_NB"] = "";
                        rw["IDID"] = 0;
                        dtWorkSetDetail.Rows.Add(rw);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}{1}{2}", rs.RTN_CODE, rs.RTN_MESSAGE, rs.RTN_DETAIL), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            sb.Clear();
            sb = null;
        }
        #endregion

        #region 헤더데이터셋
        /// <summary>
        /// Copies the header row into the header controls and sets what can be edited. Add mode
        /// always allows saving and line editing; otherwise pCNT_CONFIRM must be zero.
        /// </summary>
        private void HEADER_SET()
        {
            if (pMODE == "Add")
            {
                // This value is overwritten by the REQ_NB copy further down.
                TXREQ_NB.Text = pREQ_NB;
                BTN_SAVE.Enabled = true;
                BTN_DETAIL_EXPLOSION.Enabled = true;
                BTN_DETAIL_ADD.Enabled = true;
                BTN_DETAIL_DELETE.Enabled = true;

            }
            else
            {
                if (pCNT_CONFIRM == 0)
                {
                    BTN_SAVE.Enabled = true;
                    BTN_DETAIL_EXPLOSION.Enabled = true;
                    BTN_DETAIL_ADD.Enabled = true;
                    BTN_DETAIL_DELETE.Enabled = true;
                }
                else
                {
                    BTN_SAVE.Enabled = false;
                    BTN_DETAIL_EXPLOSION.Enabled = false;
                    BTN_DETAIL_ADD.Enabled = false;
                    BTN_DETAIL_DELETE.Enabled = false;
                }
            }
            TXREQ_NB.Text = dtWorkSetRow["REQ_NB"].ToString();
            // EditValue is set to the code text and only shows a name if that code is in the list
            // COMBO_DATA_INIT loaded.
            CBO_WH_CD_FROM.EditValue = dtWorkSetRow["WH_FROM"].ToString();
            CBO_WH_CD_TO.EditValue = dtWorkSetRow["WH_TO"].ToString();

            // The picker gets REQ_DTD, the datetime column. DATA_SAVE later compares the picker
            // value with the REQ_DT text to detect a date change.
            DTP_REQ_DTD.EditValue = System.Convert.ToDateTime(dtWorkSetRow["REQ_DTD"]);
            TXRESNO.Text = dtWorkSetRow["RESNO"].ToString();
            TXUSER_NM.Text = dtWorkSetRow["USER_NM"].ToString();
            // Setting the remark box raises TXREMARK_DC_TextChanged whenever the text actually
            // changes, which flags a header whose MODE is still blank as "Edit".
            TXREMARK_DC.Text = dtWorkSetRow["REMARK_DC"].ToString();
            TXDEPT_CD.Text = dtWorkSetRow["DEPT_CD"].ToString();
            TXDEPT_NM.Text = dtWorkSetRow["DEPT_NM"].ToString();
            if (pMODE == "Add")
            {
                // The date picker stays enabled in every mode; only the grid's editability follows
                // pCNT_CONFIRM.
                DTP_REQ_DTD.Enabled = true;
                masterView.OptionsBehavior.Editable = true;
            }
            else
            {
                DTP_REQ_DTD.Enabled = true;
                if (pCNT_CONFIRM == 0)
                {
                    masterView.OptionsBehavior.Editable = true;
                }
                else
                {
                    masterView.OptionsBehavior.Editable = false;
                }
            }
        }
        #endregion

        #region 저장
        /// <summary>
        /// Validates the lines and assigns a request number and line sequence numbers where needed.
        /// It then folds the header controls back into dtWorkSetRow and builds one SQL batch from
        /// the MODE flags, sent in a single call; success closes the dialog with OK.
        /// </summary>
        private async void DATA_SAVE()
        {
            // In this form ITEM_NM is filled only by the load join, the item lookup or the
            // searches. A code without a name was therefore typed but never resolved, and save
            // stops before changing anything.
            if (dtWorkSetDetail.AsEnumerable().Where(r => r.Field<string>("ITEM_CD") != "" &&
                                                          r.Field<string>("ITEM_NM") == "").ToList().Count() >= 1)
            {
                XtraMessageBox.Show("등록되지 않은 품목이 있습니다. 다시 등록해주세요.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            //신규일경우
            if (dtWorkSetRow["REQ_NB"].ToString() == "")
            {
                // A blank request number marks a request never saved. It gets a number from
                // CommonNumbering, with "MV" for kind "N" and "MR" otherwise.
                if (pREQ_FG == "N")
                {
                    dtWorkSetRow["REQ_NB"] = proxyService.CommonNumbering("MV");
                }
                else
                {
                    dtWorkSetRow["REQ_NB"] = proxyService.CommonNumbering("MR");
                }

                // Drops lines with neither code nor name, and lines whose quantity is below 1.
                // Untouched placeholder rows with REQ_QT 0 go, and so does a line of 0.5.
                dtWorkSetDetail.AsEnumerable().Where(r => (r.Field<string>("ITEM_CD") == "" &&
                                                           r.Field<string>("ITEM_NM") == "") || r.Field<decimal>("REQ_QT") < 1.0M).ToList().ForEach(row => row.Delete());
                // AcceptChanges takes the deleted rows out of the table, so the count, Max and
                // loops below see only the remaining lines.
                dtWorkSetDetail.AcceptChanges();

                // Checked before Max below, which would throw on an empty sequence.
                if (dtWorkSetDetail.AsEnumerable().Count() < 1)
                {
                    XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                decimal _rev_sq = dtWorkSetDetail.AsEnumerable().Select(s => s.Field<decimal>("REQ_SQ")).Max();
                _rev_sq = (decimal)(_rev_sq + 1);
                foreach (System.Data.DataRow _item in dtWorkSetDetail.Rows)
                {
                    if (_item["MODE"].ToString() == "Add" && Convert.ToInt32(_item["REQ_SQ"]) == 0)
                    {
                        _item["REQ_SQ"] = _rev_sq;
                        _rev_sq = (decimal)(_rev_sq + 1);
                    }
                    // Lines created on the form carry an empty REQ_NB and take the header number
                    // here, before the SQL is built.
                    if (_item["REQ_NB"].ToString() == "")
                    {
                        _item["REQ_NB"] = dtWorkSetRow["REQ_NB"].ToString();
                    }
                }
            }
            else
            {
                // Same clean-up as for a new request, applied to an existing one.
                dtWorkSetDetail.AsEnumerable().Where(r => (r.Field<string>("ITEM_CD") == "" && r.Field<string>("ITEM_NM") == "") || r.Field<decimal>("REQ_QT") < 1.0M).ToList().ForEach(row => row.Delete());
                dtWorkSetDetail.AcceptChanges();

                // DefaultIfEmpty keeps this branch working when every line was removed. The
                // maximum becomes 0, numbering would start at 1, and the empty-table check below
                // then stops the save.
                decimal _rev_sq = dtWorkSetDetail.AsEnumerable().Select(s => s.Field<decimal>("REQ_SQ")).DefaultIfEmpty(0M).Max();
                _rev_sq = (decimal)(_rev_sq + 1);
                foreach (System.Data.DataRow _item in dtWorkSetDetail.Rows)
                {
                    if (_item["MODE"].ToString() == "Add" && Convert.ToInt32(_item["REQ_SQ"]) == 0)
                    {
                        _item["REQ_SQ"] = _rev_sq;
                        _rev_sq = (decimal)(_rev_sq + 1);
                    }
                    if (_item["REQ_NB"].ToString() == "")
                    {
                        _item["REQ_NB"] = dtWorkSetRow["REQ_NB"].ToString();
                    }
                }
            }

            // The picker value is formatted as yyyyMMdd and compared with the stored text, so only
            // a real change is written. A blank MODE becomes "Edit", while "Add" stays "Add" so a
            // new header is still inserted.
            if (string.Format("{0}", dtWorkSetRow["REQ_DT"]) != string.Format("{0:yyyyMMdd}", DTP_REQ_DTD.EditValue))
            {
                dtWorkSetRow["REQ_DT"] = string.Format("{0:yyyyMMdd}", DTP_REQ_DTD.EditValue);
                if (string.Format("{0}", dtWorkSetRow["MODE"]) == "")
                {
                    dtWorkSetRow["MODE"] = "Edit";
                }
            }
            // Warehouse changes are detected the same way, comparing the stored code with the
            // combo's current value.
            if (string.Format("{0}", dtWorkSetRow["WH_FROM"]) != CBO_WH_CD_FROM.EditValue.ToString())
            {
                dtWorkSetRow["WH_FROM"] = CBO_WH_CD_FROM.EditValue.ToString();
                if (string.Format("{0}", dtWorkSetRow["MODE"]) == "")
                {
                    dtWorkSetRow["MODE"] = "Edit";
                }
            }
            if (string.Format("{0}", dtWorkSetRow["WH_TO"]) != CBO_WH_CD_TO.EditValue.ToString())
            {
                dtWorkSetRow["WH_TO"] = CBO_WH_CD_TO.EditValue.ToString();
                if (string.Format("{0}", dtWorkSetRow["MODE"]) == "")
                {
                    dtWorkSetRow["MODE"] = "Edit";
                }
            }

            // Catches an existing request whose lines were all removed by the clean-up above.
            if (dtWorkSetDetail.Rows.Count < 1)
            {
                XtraMessageBox.Show("저장할 품목 데이터가 없습니다.1 ", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // All statements go into one builder, so header and line changes are sent together in
            // one service call.
            StringBuilder sb = new StringBuilder();

            // Add
            if (dtWorkSetRow["MODE"].ToString() == "Add")
            {
                // A header with blank MODE produces no header statement; only its flagged lines
                // are written. The write statements name the database directly while the reads use
                // userInfo.INFDB_NAME, so changing one does not change the other.
                sb.AppendLine("INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_H ");
                sb.AppendLine("( REQ_NB ");
                sb.AppendLine(", REQ_DT ");
                sb.AppendLine(", REQ_FG ");
                sb.AppendLine(", DEPT_CD ");
                sb.AppendLine(", RESNO ");
                sb.AppendLine(", NEED_DT ");
                sb.AppendLine(", REMARK_DC ");
                sb.AppendLine(", TRANS_YN ");
                sb.AppendLine(", WH_FROM ");
                sb.AppendLine(", WH_TO ");
                sb.AppendLine(", CONFIRM_YN ");
                sb.AppendLine(") VALUES ");
                sb.AppendLine(string.Format("( '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_NB"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_DT"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_FG"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["DEPT_CD"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["RESNO"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["NEED_DT"]).Replace("'", "''")));
                // The remark comes from the text box rather than the row; TextChanged only sets
                // MODE.
                sb.AppendLine(string.Format(", '{0}' ", TXREMARK_DC.Text.Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["TRANS_YN"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["WH_FROM"]).Replace("'", "''")));
                sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(dtWorkSetRow["WH_TO"]).Replace("'", "''")));
                // A new header is always inserted with CONFIRM_YN 'N'.
                sb.AppendLine(", 'N' ");
                sb.AppendLine(") ; ");
            }
            else if (dtWorkSetRow["MODE"].ToString() == "Edit")
            {
                sb.AppendLine("UPDATE iMCSINFDB.dbo.AS_REQ_PART_H ");
                sb.AppendLine(string.Format("SET REQ_DT = '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_DT"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   REQ_FG = '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_FG"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   DEPT_CD = '{0}' ", ConvertX.ToString(dtWorkSetRow["DEPT_CD"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   RESNO = '{0}' ", ConvertX.ToString(dtWorkSetRow["RESNO"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   NEED_DT = '{0}' ", ConvertX.ToString(dtWorkSetRow["NEED_DT"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   REMARK_DC = '{0}' ", ConvertX.ToString(TXREMARK_DC.Text).Replace("'", "''")));
                sb.AppendLine(string.Format(",   TRANS_YN = '{0}' ", ConvertX.ToString(dtWorkSetRow["TRANS_YN"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   WH_FROM = '{0}' ", ConvertX.ToString(dtWorkSetRow["WH_FROM"]).Replace("'", "''")));
                sb.AppendLine(string.Format(",   WH_TO = '{0}' ", ConvertX.ToString(dtWorkSetRow["WH_TO"]).Replace("'", "''")));
                // The header update is keyed by REQ_NB, and REQ_NB itself is never changed by an
                // update.
                sb.AppendLine(string.Format("WHERE REQ_NB = '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_NB"]).Replace("'", "''")));
                sb.AppendLine("; ");
            }
            // Only flagged lines with a request number, a nonzero sequence, an item code and an
            // item name are written. Unchanged lines with blank MODE are skipped.
            foreach (System.Data.DataRow _detailItem in dtWorkSetDetail.AsEnumerable().Where(w => (w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Edit" || w.Field<string>("MODE") == "Delete") && w.Field<string>("REQ_NB") != "" && w.Field<decimal>("REQ_SQ") != 0.0M && w.Field<string>("ITEM_CD") != "" && w.Field<string>("ITEM_NM") != ""))
            {
                if (_detailItem["MODE"].ToString() == "Add")
                {
                    sb.AppendLine("INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_L ");
                    sb.AppendLine("( REQ_NB ");
                    sb.AppendLine(", REQ_SQ ");
                    sb.AppendLine(", ITEM_CD ");
                    sb.AppendLine(", REQ_QT ");
                    sb.AppendLine(", REMARK_DC ");
                    sb.AppendLine(", MV_QT ");
                    sb.AppendLine(", CONFIRM_YN ");
                    sb.AppendLine(", IDID_ORG  ");
                    sb.AppendLine(", RCP_NB  ");
                    sb.AppendLine(") VALUES ( ");
                    sb.AppendLine(string.Format("  '{0}' ", ConvertX.ToString(_detailItem["REQ_NB"]).Replace("'", "''")));
                    // Numeric columns go into the SQL unquoted, as the text of the row values.
                    sb.AppendLine(string.Format(", {0} ", _detailItem["REQ_SQ"]));
                    sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(_detailItem["ITEM_CD"]).Replace("'", "''")));
                    sb.AppendLine(string.Format(", {0} ", _detailItem["REQ_QT"]));
                    sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(_detailItem["REMARK_DC"]).Replace("'", "''")));
                    sb.AppendLine(string.Format(", {0} ", _detailItem["MV_QT"]));
                    sb.AppendLine(string.Format(", '{0}' ", ConvertX.ToString(_detailItem["CONFIRM_YN"]).Replace("'", "''")));
                    sb.AppendLine(string.Format(", {0} ", _detailItem["IDID_ORG"]));
                    sb.AppendLine(string.Format(", '{0}'  ", ConvertX.ToString(_detailItem["RCP_NB"]).Replace("'", "''")));
                    sb.AppendLine(") ; ");
                }
                else if (_detailItem["MODE"].ToString() == "Edit")
                {
                    sb.AppendLine("UPDATE iMCSINFDB.dbo.AS_REQ_PART_L ");
                    sb.AppendLine(string.Format("SET ITEM_CD = '{0}' ", ConvertX.ToString(_detailItem["ITEM_CD"]).Replace("'", "''")));
                    sb.AppendLine(string.Format(" ,  REQ_QT  = {0} ", _detailItem["REQ_QT"]));
                    sb.AppendLine(string.Format(" ,  REMARK_DC = '{0}' ", ConvertX.ToString(_detailItem["REMARK_DC"]).Replace("'", "''")));
                    sb.AppendLine(string.Format(" ,  IDID_ORG  = {0} ", _detailItem["IDID_ORG"]));
                    sb.AppendLine(string.Format(" ,  RCP_NB  = '{0}' ", ConvertX.ToString(_detailItem["RCP_NB"]).Replace("'", "''")));
                    // Line updates and deletes are keyed by IDID, the value read from
                    // AS_REQ_PART_L. Lines created on the form keep MODE "Add" through edits and
                    // deletes, so they never reach this branch with their IDID of 0.
                    sb.AppendLine(string.Format("WHERE IDID = {0} ", _detailItem["IDID"]));
                    sb.AppendLine("; ");
                }
                else if (_detailItem["MODE"].ToString() == "Delete")
                {
                    sb.AppendLine("DELETE FROM iMCSINFDB.dbo.AS_REQ_PART_L ");
                    sb.AppendLine(string.Format("WHERE IDID = {0} ", _detailItem["IDID"]));
                    sb.AppendLine("; ");
                }
            }

            // A header flagged "Delete" removes all its lines first and then the header, both by
            // REQ_NB.
            if (dtWorkSetRow["MODE"].ToString() == "Delete")
            {
                sb.AppendLine("DELETE FROM iMCSINFDB.dbo.AS_REQ_PART_L ");
                sb.AppendLine(string.Format("WHERE REQ_NB = '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_NB"]).Replace("'", "''")));
                sb.AppendLine("; ");
                sb.AppendLine("DELETE FROM iMCSINFDB.dbo.AS_REQ_PART_H ");
                sb.AppendLine(string.Format("WHERE REQ_NB = '{0}' ", ConvertX.ToString(dtWorkSetRow["REQ_NB"]).Replace("'", "''")));
                sb.AppendLine("; ");
            }

            // An empty builder means no header or line change was found; any generated statement
            // is longer than 20 characters.
            if (sb.ToString().Length < 20)
            {
                XtraMessageBox.Show("저장할 품목 데이터가 없습니다.2", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // The batch is awaited, so the form stays responsive while the service runs it, and
            // the result is handled back on the UI thread.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rs = await proxyService.DBQueryExcuteTransactionAsync(bririTro.AES_IMCS.GetSECObject(), sb.ToString());
            if (rs.RTN_CODE > 0)
            {
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Setting DialogResult on a form shown modally closes it and hands OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0} {1}\n{2}", rs.RTN_CODE, rs.RTN_MESSAGE, rs.RTN_DETAIL), "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 이벤트

        #region 저장
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }
        #endregion

        #region 취소
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 전개
        /// <summary>
        /// Only for kind "N". Opens POP_ASBOM with the search text and appends the returned items
        /// as lines numbered after the current maximum REQ_SQ.
        /// </summary>
        private void BTN_DETAIL_EXPLOSION_Click(object sender, EventArgs e)
        {
            if(pREQ_FG == "N")
            {
                //자재청구
                if(TX_SEARCH.Text.Length < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("모델 검색어를 입력하세요.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_DUMMY1 = TX_SEARCH.Text;
                POP_ASBOM dialog = new POP_ASBOM(userInfo, param);
                dialog.AutoScaleMode = AutoScaleMode.None;
                // The popup opens just below the add-line button, in screen coordinates.
                System.Drawing.Point popLocation = this.PointToScreen(BTN_DETAIL_ADD.Location);
                popLocation.Y += this.BTN_DETAIL_ADD.Height;
                dialog.Location = popLocation;
                dialog.StartPosition = FormStartPosition.Manual;

                if (DialogResult.OK == dialog.ShowDialog())
                {
                    // The popup returns its selection as a DataTable in paramRtn.RTN_obj; the loop
                    // below reads ITEM_CD, ITEM_NM, ITEM_DC and ITEM_QT from it.
                    DataTable dt = (DataTable)dialog.paramRtn.RTN_obj;

                    // In Add mode, empty placeholder lines are removed only when the popup
                    // returned rows, so a selection replaces the blank rows instead of following
                    // them.
                    if (pMODE == "Add" && dtWorkSetDetail != null && dtWorkSetDetail.Rows.Count > 0)
                    {
                        if(dt != null && dt.Rows.Count > 0)
                        {
                            dtWorkSetDetail.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" && w.Field<string>("ITEM_CD") == "" && w.Field<string>("ITEM_NM") == "").ToList().ForEach(f => f.Delete());
                            dtWorkSetDetail.AcceptChanges();
                        }
                    }
                    DataRow rw;
                    decimal _rev_sq = 0M;
                    if ((dtWorkSetDetail == null || dtWorkSetDetail.Rows.Count < 1))
                    { }
                    else
                    {
                        _rev_sq = dtWorkSetDetail.AsEnumerable().Max(m => ConvertX.ToDecimal(m["REQ_SQ"]));
                    }
                    _rev_sq = _rev_sq + 1;
                    foreach (System.Data.DataRow r in dt.Rows)
                    {
                        rw = dtWorkSetDetail.NewRow();
                        rw["MODE"] = "Add";
                        // Returned lines arrive checked, so the detail delete button would remove
                        // them straight away.
                        rw["CHK"] = 1;
                        rw["REQ_NB"] = "";
                        rw["REQ_SQ"] = _rev_sq;
                        rw["ITEM_CD"] = r["ITEM_CD"].ToString();
                        rw["ITEM_NM"] = r["ITEM_NM"].ToString();
                        rw["ITEM_DC"] = r["ITEM_DC"].ToString();
                        rw["REQ_QT"] = ConvertX.ToDecimal(r["ITEM_QT"]);
                        rw["REMARK_DC"] = "";
                        rw["MV_QT"] = 0.0M;
                        rw["CONFIRM_YN"] = "N";
                        rw["IDID_ORG"] = 0;
                        rw["RCP_NB"] = "";
                        rw["IDID"] = 0;
                        _rev_sq = _rev_sq + 1;
                        dtWorkSetDetail.Rows.Add(rw);
                    }

                    // AcceptChanges marks the new rows unchanged in the DataTable. What DATA_SAVE
                    // writes depends on the MODE column, not on row state.
                    dtWorkSetDetail.AcceptChanges();

                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("정상 청구에서만 사용할 수 있습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }          
        }
        #endregion

        #region 반품-교환적용
        /// <summary>
        /// Only for kind "R". Picks replacement items through POP_REPLACE_ITEM and turns each into
        /// a line carrying its remaining quantity and its source IDID and RCP_NB.
        /// </summary>
        private void BTN_APPLY_RETURN_Click(object sender, EventArgs e)
        {
            if(pREQ_FG == "R")
            {
                PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                param.QUERY_PARAM_SEARCH = TX_SEARCH.Text;
                POP_REPLACE_ITEM dialog = new POP_REPLACE_ITEM(userInfo, param);
                dialog.AutoScaleMode = AutoScaleMode.None;
                System.Drawing.Point popLocation = this.PointToScreen(BTN_DETAIL_ADD.Location);
                popLocation.Y += this.BTN_DETAIL_ADD.Height;
                dialog.Location = popLocation;
                dialog.StartPosition = FormStartPosition.Manual;
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    DataTable dt = (DataTable)dialog.paramRtn.RTN_obj;
                    // In Add mode the whole line table is cleared first, so the selection replaces
                    // every line, including typed ones; in other modes the rows are appended.
                    if (pMODE == "Add" && dtWorkSetDetail != null && dtWorkSetDetail.Rows.Count > 0)
                    {
                        dtWorkSetDetail.Clear();
                    }
                    DataRow rw;
                    foreach (System.Data.DataRow r in dt.Rows)
                    {
                        rw = dtWorkSetDetail.NewRow();
                        rw["MODE"] = "Add";
                        rw["CHK"] = 1;
                        rw["REQ_NB"] = "";
                        // REQ_SQ 0 leaves numbering to DATA_SAVE.
                        rw["REQ_SQ"] = 0;
                        rw["ITEM_CD"] = r["ITEM_CD"].ToString();
                        rw["ITEM_NM"] = r["ITEM_NM"].ToString();
                        rw["ITEM_DC"] = r["ITEM_DC"].ToString();
                        rw["REQ_QT"] = Convert.ToDecimal(r["REMAIN_QT"]);
                        rw["REMARK_DC"] = "";
                        rw["MV_QT"] = 0.0M;
                        rw["CONFIRM_YN"] = "N";
                        // IDID_ORG keeps the IDID of the picked row, while IDID stays 0 like every
                        // line created on the form.
                        rw["IDID_ORG"] = Convert.ToInt64(r["IDID"]);
                        rw["RCP_NB"] = r["RCP_NB"].ToString();
                        rw["IDID"] = 0;
                        dtWorkSetDetail.Rows.Add(rw);
                    }
                    dtWorkSetDetail.AcceptChanges();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("반품 청구에서만 사용할 수 있습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            
        }
        #endregion

        #region 그리드
        /// <summary>
        /// Enter or Tab in the grid opens the item lookup for the focused cell.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                ITEM_RESEARCH();
            }
        }

        /// <summary>
        /// Flags a line as changed when any data cell is edited. A blank MODE becomes "Edit",
        /// "Delete" is revived as "Edit", and "Add" is left as is so new lines are still inserted.
        /// </summary>
        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {


            // MODE changes are skipped because this handler sets MODE itself and that change
            // raises the event again. CHK is skipped so ticking a box does not count as an edit.
            GridView view = sender as GridView;
            var rowHandle = e.RowHandle;
            string _fieldName = e.Column.FieldName;

            // CHK 변경은 무시
            if (_fieldName == "MODE" || _fieldName == "CHK" || rowHandle < 0)
                return;

            // MODE 읽기
            string currentMode = view.GetRowCellValue(rowHandle, "MODE").ToString();

            if (currentMode == "")
            {
                view.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
            else if (currentMode == "Delete")
            {
                view.SetRowCellValue(rowHandle, "MODE", "Edit");
            }
        }
        private void RI_ITEM_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ITEM_RESEARCH();
        }
        /// <summary>
        /// Resolves the focused cell's text into an item through POP_ITEM. It writes code, name,
        /// description, unit and a quantity of 1 back into the row.
        /// </summary>
        private void ITEM_RESEARCH()
        {
            int rIdx = masterView.FocusedRowHandle;
            if (rIdx < 0)
                return;

            DevExpress.XtraGrid.Columns.GridColumn viewColumn = masterView.FocusedColumn;

            if (viewColumn == null) return;
            // Return requests take lines only from the replacement-item popup, so a typed value is
            // discarded with CloseEditor.
            if(pREQ_FG == "R")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("교환적용만 받을 수 있습니다.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                masterView.CloseEditor();
            }
            else
            {
                // PostEditor commits the text being typed, so GetRowCellValue below reads it
                // rather than the old value.
                masterView.PostEditor();
                switch (viewColumn.FieldName)
                {
                    case "ITEM_CD":
                    case "ITEM_NM":
                    case "ITEM_DC":
                    case "UNIT_DC":
                        {
                            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                            // The focused column's current text is the search term; from the
                            // UNIT_DC column the lookup opens with no term.
                            if (viewColumn.FieldName == "ITEM_CD")
                            {
                                param.QUERY_DUMMY1 = ConvertX.ToString(masterView.GetRowCellValue(rIdx, "ITEM_CD"));
                            }
                            else if (viewColumn.FieldName == "ITEM_NM")
                            {
                                param.QUERY_DUMMY1 = ConvertX.ToString(masterView.GetRowCellValue(rIdx, "ITEM_NM"));
                            }
                            else if (viewColumn.FieldName == "ITEM_DC")
                            {
                                param.QUERY_DUMMY1 = ConvertX.ToString(masterView.GetRowCellValue(rIdx, "ITEM_DC"));
                            }
                            param.QUERY_DUMMY2 = "R";
                            POP_ITEM dialog = new POP_ITEM(userInfo, param, false);
                            if (DialogResult.OK == dialog.ShowDialog())
                            {
                                // Each SetRowCellValue raises masterView_CellValueChanged, so a
                                // loaded line becomes "Edit" here. The quantity is reset to 1 even
                                // if the line had another.
                                masterView.SetRowCellValue(rIdx, "ITEM_CD", dialog.paramRtn.RTN_CD);
                                masterView.SetRowCellValue(rIdx, "ITEM_NM", dialog.paramRtn.RTN_NM);
                                masterView.SetRowCellValue(rIdx, "ITEM_DC", dialog.paramRtn.RTN_DC);
                                masterView.SetRowCellValue(rIdx, "UNIT_DC", dialog.paramRtn.RTN_DUMMY1);
                                masterView.SetRowCellValue(rIdx, "REQ_QT", 1.0M);
                            }
                        }
                        break;
                }
            }
            
        }
        #endregion

        #region 조회
        /// <summary>
        /// Enter or Tab in the search box runs the search for the request kind: POP_ASBOM for "N",
        /// POP_REPLACE_ITEM otherwise. Returned rows become new lines with REQ_SQ 0, numbered at
        /// save.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (pREQ_FG == "N")
                {
                    //자재청구
                    if (TX_SEARCH.Text.Length < 1)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("검색어를 입력하세요.", "알림", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                    param.QUERY_DUMMY1 = TX_SEARCH.Text;
                    POP_ASBOM dialog = new POP_ASBOM(userInfo, param);
                    dialog.AutoScaleMode = AutoScaleMode.None;
                    System.Drawing.Point popLocation = this.PointToScreen(BTN_DETAIL_ADD.Location);
                    popLocation.Y += this.BTN_DETAIL_ADD.Height;
                    dialog.Location = popLocation;
                    dialog.StartPosition = FormStartPosition.Manual;

                    if (DialogResult.OK == dialog.ShowDialog())
                    {
                        DataTable dt = (DataTable)dialog.paramRtn.RTN_obj;
                        // In Add mode the existing lines are cleared, so unlike the explosion
                        // button this replaces the grid contents; in other modes the rows are
                        // appended.
                        if (pMODE == "Add" && dtWorkSetDetail != null && dtWorkSetDetail.Rows.Count > 0)
                        {
                            dtWorkSetDetail.Clear();
                        }
                        DataRow rw;
                        foreach (System.Data.DataRow r in dt.Rows)
                        {
                            rw = dtWorkSetDetail.NewRow();
                            rw["MODE"] = "Add";
                            rw["CHK"] = 1;
                            rw["REQ_NB"] = "";
                            rw["REQ_SQ"] = 0;
                            rw["ITEM_CD"] = r["ITEM_CD"].ToString();
                            rw["ITEM_NM"] = r["ITEM_NM"].ToString();
                            rw["ITEM_DC"] = r["ITEM_DC"].ToString();
                            rw["REQ_QT"] = Convert.ToDecimal(r["ITEM_QT"]);
                            rw["REMARK_DC"] = "";
                            rw["MV_QT"] = 0.0M;
                            rw["CONFIRM_YN"] = "N";
                            rw["IDID_ORG"] = 0;
                            rw["RCP_NB"] = "";
                            rw["IDID"] = 0;
                            dtWorkSetDetail.Rows.Add(rw);
                        }
                        dtWorkSetDetail.AcceptChanges();
                    }
                }
                else
                {
                    // The return path here matches BTN_APPLY_RETURN_Click, except that it runs for
                    // any kind other than "N" instead of testing for "R".
                    PARAM_POP_COMMON param = new PARAM_POP_COMMON();
                    param.QUERY_PARAM_SEARCH = TX_SEARCH.Text;
                    POP_REPLACE_ITEM dialog = new POP_REPLACE_ITEM(userInfo, param);
                    dialog.AutoScaleMode = AutoScaleMode.None;
                    System.Drawing.Point popLocation = this.PointToScreen(BTN_DETAIL_ADD.Location);
                    popLocation.Y += this.BTN_DETAIL_ADD.Height;
                    dialog.Location = popLocation;
                    dialog.StartPosition = FormStartPosition.Manual;
                    if(DialogResult.OK == dialog.ShowDialog())
                    {
                        DataTable dt = (DataTable)dialog.paramRtn.RTN_obj;
                        if(pMODE == "Add" && dtWorkSetDetail != null && dtWorkSetDetail.Rows.Count > 0)
                        {
                            dtWorkSetDetail.Clear();
                        }
                        DataRow rw;
                        foreach(System.Data.DataRow r in dt.Rows)
                        {
                            rw = dtWorkSetDetail.NewRow();
                            rw["MODE"] = "Add";
                            rw["CHK"] = 1;
                            rw["REQ_NB"] = "";
                            rw["REQ_SQ"] = 0;
                            rw["ITEM_CD"] = r["ITEM_CD"].ToString();
                            rw["ITEM_NM"] = r["ITEM_NM"].ToString();
                            rw["ITEM_DC"] = r["ITEM_DC"].ToString();
                            rw["REQ_QT"] = Convert.ToDecimal(r["REMAIN_QT"]);
                            rw["REMARK_DC"] = "";
                            rw["MV_QT"] = 0.0M;
                            rw["CONFIRM_YN"] = "N";
                            rw["IDID_ORG"] = Convert.ToInt64(r["IDID"]);
                            rw["RCP_NB"] = r["RCP_NB"].ToString();
                            rw["IDID"] = 0;
                            dtWorkSetDetail.Rows.Add(rw);

                        }
                        dtWorkSetDetail.AcceptChanges();
                    }
                }
            }
        }
        #endregion

        #region 디테일 추가
        /// <summary>
        /// Appends one empty line with quantity 1 and REQ_SQ 0. DATA_SAVE numbers it, or drops it
        /// if no item was chosen.
        /// </summary>
        private void BTN_DETAIL_ADD_Click(object sender, EventArgs e)
        {
            System.Data.DataRow row = dtWorkSetDetail.NewRow();
            row["MODE"] = "Add";
            // The new line starts checked, so a following detail delete removes it again.
            row["CHK"] = 1;
            row["REQ_NB"] = "";
            row["REQ_SQ"] = 0;
            row["ITEM_CD"] = "";
            row["ITEM_NM"] = "";
            row["ITEM_DC"] = "";
            row["REQ_QT"] = 1;
            row["REMARK_DC"] = "";
            row["MV_QT"] = 0.0M;
            row["CONFIRM_YN"] = "N";
            row["IDID_ORG"] = 0;
            row["RCP_NB"] = "";
            row["IDID"] = 0;
            dtWorkSetDetail.Rows.Add(row);
            dtWorkSetDetail.AcceptChanges();

        }
        #endregion

        #region 디테일 삭제
        /// <summary>
        /// Works in two passes. Checked lines still marked "Add" exist only on the form and are
        /// removed outright; every remaining checked line is flagged "Delete" so DATA_SAVE deletes
        /// it by IDID.
        /// </summary>
        private void BTN_DETAIL_DELETE_Click(object sender, EventArgs e)
        {
            dtWorkSetDetail.AsEnumerable().Where(r => r.Field<int>("CHK") == 1 && r.Field<string>("MODE") == "Add").ToList()
                .ForEach(row => row.Delete());
            // AcceptChanges removes the deleted rows before the second pass, so the grid's row
            // indexes below cover only the lines that remain.
            dtWorkSetDetail.AcceptChanges();

            masterView.BeginUpdate();
            try
            {
                for (int i = 0; i < masterView.RowCount; i++)
                {
                    var chk = masterView.GetRowCellValue(i, "CHK");
                    if (chk != null && Convert.ToInt32(chk) == 1)
                    {
                        // Setting MODE through the view sticks, because
                        // masterView_CellValueChanged ignores the MODE column; editing the line
                        // afterwards turns it back to "Edit".
                        masterView.SetRowCellValue(i, "MODE", "Delete");
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }

        }
        #endregion

        #region 저장(TextChanged)
        /// <summary>
        /// The remark itself is read from the box at save time. This handler only flags an
        /// unchanged header as "Edit" so DATA_SAVE writes an update.
        /// </summary>
        private void TXREMARK_DC_TextChanged(object sender, EventArgs e)
        {
            if (dtWorkSetRow["MODE"].ToString() == "")
            {
                dtWorkSetRow["MODE"] = "Edit";
            }
        }
        #endregion

        #region 조회
        /// <summary>
        /// Reloads from the service, throwing away unsaved header and line edits.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
        #endregion


        #region 체크박스 그리드 전체 선택
        /// <summary>
        /// A click on the CHK column header checks every line and a double click unchecks them. A
        /// double click delivers a single click first, so it checks and then clears.
        /// </summary>
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                if (e.Clicks == 1)
                    SetAllCheckValues(view, hitInfo.Column, 1);
                else if (e.Clicks == 2)
                    SetAllCheckValues(view, hitInfo.Column, 0);
            }
        }

        /// <summary>
        /// Sets one column to the same value in every data row between BeginUpdate and EndUpdate,
        /// so the grid repaints once; finally makes sure EndUpdate runs even if a set fails.
        /// </summary>
        private void SetAllCheckValues(GridView view, GridColumn col, int value)
        {
            view.BeginUpdate();
            try
            {
                // DataRowCount counts data rows only. Each CHK change passes through
                // masterView_CellValueChanged without touching MODE.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }

                view.PostEditor();
            }
            finally
            {
                view.EndUpdate();
            }
        }


        #endregion

        #endregion
    }
}
