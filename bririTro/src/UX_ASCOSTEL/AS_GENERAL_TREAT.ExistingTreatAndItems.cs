/*
 * Loads a saved treatment record from currentDataRow into the form's editors, resets those editors
 * to blank or zero, and manages the grid of materials used on a receipt. The material rows live in
 * dtWorkSetRCP_TREATITEM, which is bound to GRID_ITEM_USE and edited through itemView. A MODE
 * column tracks each row: "" for rows loaded from the database, "Add" for new rows, "Edit" for
 * changed rows and "Delete" for rows marked for removal. Cell edits pass through
 * ItemView_CellValueChanged, which blocks some changes, checks stock, recomputes the row amounts
 * in CalculateItemPrice and then recomputes totals with PART_PRICE_SUM_CALC. Combo lists are
 * always loaded before their values are assigned.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Runtime.ConstrainedExecution;
using System.Text;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Linq;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using System.Security.Policy;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Copies every treatment field of currentDataRow into its editor. Flag and amount columns
        /// must hold numeric values, because Convert.ToDecimal throws on DBNull.
        /// </summary>
        private void LoadExistingTreat()
        {
            // 처리내역 정보 (기본필드)
            TTX_RCP_NB.Text = currentDataRow["RCP_NB"].ToString();
            // The date is parsed only when the text is non-empty. It must be exactly eight digits
            // in year-month-day order, or ParseExact throws FormatException.
            if (!string.IsNullOrEmpty(currentDataRow["T_TREAT_DT"].ToString()))
            {
                TDTP_TREAT_DT.EditValue = DateTime.ParseExact(currentDataRow["T_TREAT_DT"].ToString(), "yyyyMMdd", null);
            }

            // ************** 처리분류설정
            // 증상분류대분류
            DATA_FIND_CAUSE_M_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString());                                                          
            // This value is assigned after DATA_FIND_CAUSE_M_COMBOONLY has loaded the list for the
            // item group, so it can match an entry in that list.
            TCBO_SYMPTOM_M_CD.EditValue = currentDataRow["T_SYMPTOM_M_CD"];
            // 증상분류소분류 
            DATA_FIND_CAUSE_S_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString(),currentDataRow["T_SYMPTOM_M_CD"].ToString());     
            // The sub-category list depends on both the item group and the middle category. That
            // is why it is loaded after the middle value is known and before this value is set.
            TCBO_SYMPTOM_S_CD.EditValue = currentDataRow["T_SYMPTOM_S_CD"];

            // 처리형태 
            DATA_FIND_TREAT_COMBOONLY(currentDataRow["ITEMGRP_CD"].ToString());
            // The three treatment-form combos share the list that DATA_FIND_TREAT_COMBOONLY loaded
            // just above.
            TCBO_TREAT_FG1.EditValue = currentDataRow["T_TREAT_FG1"];
            TCBO_TREAT_FG2.EditValue = currentDataRow["T_TREAT_FG2"];
            TCBO_TREAT_FG3.EditValue = currentDataRow["T_TREAT_FG3"];
            // 처리형태코드 (처리형태에 대한 해당 데이터 바인딩)
            UpdateTreatCombo(TCBO_TREAT_CD1, string.Format("{0}",TCBO_TREAT_FG1.EditValue));
            // string.Format turns a null form value into "", so UpdateTreatCombo still receives a
            // string when a form combo is empty.
            UpdateTreatCombo(TCBO_TREAT_CD2, string.Format("{0}", TCBO_TREAT_FG2.EditValue));
            UpdateTreatCombo(TCBO_TREAT_CD3, string.Format("{0}", TCBO_TREAT_FG3.EditValue));
            // The code combos are set only after UpdateTreatCombo has repopulated each one from
            // its form value. Setting them earlier could leave values with no matching list entry.
            TCBO_TREAT_CD1.EditValue = currentDataRow["T_TREAT_S_CD"];
            TCBO_TREAT_CD2.EditValue = currentDataRow["T_TREAT_S_CD2"];
            TCBO_TREAT_CD3.EditValue = currentDataRow["T_TREAT_S_CD3"];

            // 비용발생사유분류
            TCBO_REASON_CD.EditValue = currentDataRow["T_REASON_CD"];
            // 처리상태
            TCBO_TREAT_STATUS.EditValue = currentDataRow["T_TREAT_STATUS"];
            TCBO_TREAT_STATUS_FG.EditValue = currentDataRow["T_TREAT_STATUS_FG"];
            TTX_SERIAL_NO.Text = currentDataRow["T_SERIAL_NO"].ToString();
            // Description texts pass through FUNC_STRING.replaceNewline before they are displayed.
            TTX_TREAT_DC.Text = FUNC_STRING.replaceNewline(currentDataRow["T_TREAT_DC"].ToString());
            TTX_REMARK_DC.Text = FUNC_STRING.replaceNewline( currentDataRow["T_REMARK_DC"].ToString());
            TTX_CHARGE_RESNO_DC.Text = FUNC_STRING.replaceNewline(currentDataRow["CHARGE_RESNO_DC"].ToString());
            // These flags are stored as numbers, and any nonzero value checks the box, so 2 also
            // counts as checked.
            TCHK_LONG_DIST_YN.Checked = Convert.ToDecimal(currentDataRow["T_LONG_DIST_YN"]) == 0 ? false : true;         // 장거리 출장
            TCHK_NIGHT_SURCHARGE_YN.Checked = Convert.ToDecimal(currentDataRow["T_NIGHT_SURCHARGE_YN"]) == 0 ? false : true; // 야간 할증
            // The night-surcharge layout item is visible only when the flag is nonzero. The same
            // decision is made again further down.
            if (Convert.ToDecimal(currentDataRow["T_NIGHT_SURCHARGE_YN"]) != 0)
            {
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            TCHK_HQHELP_YN.Checked = Convert.ToDecimal(currentDataRow["T_HQHELP_YN"]) == 0 ? false : true;              // 본사지원 

            TTX_MNG_NM.Text = currentDataRow["T_MNG_NM"].ToString();
            TTX_UPGRADE_BEFORE_DC.Text = currentDataRow["T_UPGRADE_BEFORE_DC"].ToString();
            TTX_UPGRADE_AFTER_DC.Text = currentDataRow["T_UPGRADE_AFTER_DC"].ToString();

            // Inspection readings and prices come from the same currentDataRow and are formatted
            // for display.
            LoadInspectionValues();
            LoadPriceValues();

            // USER_NM
            TTX_INSRT_USER_NM.Text = currentDataRow["T_INSRT_USER_NM"].ToString();
            TTX_UPDT_USER_NM.Text = currentDataRow["T_UPDT_USER_NM"].ToString();

            // The type pattern sets the text only when the column holds a DateTime. On DBNull the
            // box keeps whatever it showed before unless ClearTreatControls ran first.
            if (currentDataRow["T_INSRT_DTD"] is DateTime insertDate)
            {
                TTX_INSRT_DT.Text = insertDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (currentDataRow["T_UPDT_DTD"] is DateTime updateDate)
            {
                TTX_UPDT_DT.Text = updateDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // This repeats the visibility decision made above from the same flag, so the outcome
            // does not change.
            if (Convert.ToDecimal(currentDataRow["T_NIGHT_SURCHARGE_YN"]) == 0)
            {
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                T_NIGHT_SURCHARGE_YNitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // The urgent flag is converted with ConvertX before URGENT_HIDDEN receives it.
            // INSPECT_HIDDEN is keyed by the item group code.
            URGENT_HIDDEN(ConvertX.ToInt32(currentDataRow["URGENT_YN"]));
            INSPECT_HIDDEN(currentDataRow["ITEMGRP_CD"].ToString());
        }

        /// <summary>
        /// Readings use the "#,##0.0" format, which gives one decimal place with grouping. For
        /// example, 1234.56 displays as "1,234.6".
        /// </summary>
        private void LoadInspectionValues()
        {
            // 전원 입력 전압
            TTX_INPUT_VOLTAGE.Text = string.Format(String.Format("{0:#,##0.0}", Convert.ToDecimal(currentDataRow["T_INPUT_VOLTAGE"])));
            // 충전 전압
            TTX_CHR_VOLTAGE.Text = string.Format(String.Format("{0:#,##0.0}", Convert.ToDecimal(currentDataRow["T_CHR_VOLTAGE"])));
            // 충전 전류
            TTX_CHR_CURRENT.Text = string.Format(String.Format("{0:#,##0.0}", Convert.ToDecimal(currentDataRow["T_CHR_CURRENT"])));
            // 충전 저항
            TTX_CHR_REGIST.Text = string.Format(String.Format("{0:#,##0.0}", Convert.ToDecimal(currentDataRow["T_CHR_REGIST"])));
            // 충전 저항 Earth
            TTX_CHR_REGIST_EARTH.Text = string.Format(String.Format("{0:#,##0.0}", Convert.ToDecimal(currentDataRow["T_CHR_REGIST_EARTH"])));

            // 외관상태
            TCBO_CHK_EXTERIOR.EditValue = currentDataRow["T_CHK_EXTERIOR"];
            // The four exterior-state combos each take their own column. They are assigned without
            // reloading any list first.
            TCBO_CHK_EXTERIOR2.EditValue = currentDataRow["T_CHK_EXTERIOR2"];
            TCBO_CHK_EXTERIOR3.EditValue = currentDataRow["T_CHK_EXTERIOR3"];
            TCBO_CHK_EXTERIOR4.EditValue = currentDataRow["T_CHK_EXTERIOR4"];
            // 화면표시 상태
            TCBO_CHK_DISPLAY.EditValue = currentDataRow["T_CHK_DISPLAY"];
            // 내부 단자 상태
            TCBO_CHK_INSIDE.EditValue = currentDataRow["T_CHK_INSIDE"];
            // 충전 상태
            TCBO_CHK_CHARGE.EditValue = currentDataRow["T_CHK_CHARGE"];
            // 특별 유무상
            TCBO_YUSANG_SPECIAL.EditValue = currentDataRow["T_YUSANG_SPECIAL"];
        }

        /// <summary>
        /// Amounts use the "#,##0" format, so fractions are rounded away. For example, 15000 shows
        /// as "15,000" and 99.5 shows as "100".
        /// </summary>
        private void LoadPriceValues()
        {
            // 시간 요금 1
            TTX_TREAT_AM1.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_TREAT_AM1"])));
            // 시간 요금 2
            TTX_TREAT_AM2.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_TREAT_AM2"])));
            // 시간 요금 3
            TTX_TREAT_AM3.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_TREAT_AM3"])));
            // 시간 요금 Max
            TTX_TREAT_AM_MAX.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_TREAT_AM_MAX"])));

            // 청구 요금 1
            TTX_CHUNG_AM1.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_CHUNG_AM1"])));
            // 청구 요금 3
            TTX_CHUNG_AM3.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_CHUNG_AM3"])));
            // 청구 요금 3 vat
            TTX_CHUNG_AM3_VAT.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_CHUNG_AM3_VAT"])));
            // 청구 요금 3 합계
            TTX_CHUNG_AM3_HAP.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_CHUNG_AM3_HAP"])));
            // 청구 요금 3 DISCOUNT
            TTX_CHUNG_AM3_DISCOUNT.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_CHUNG_AM3_DISCOUNT"])));

            // URGENH
            TTX_URGENT.Text = string.Format(String.Format("{0:#,##0}", Convert.ToDecimal(currentDataRow["T_URGENTH"])));
        }

        /// <summary>
        /// Numeric boxes reset to "0", not to empty. Receipt number, treatment date, cost reason and
        /// treatment status are left as they are.
        /// </summary>
        private void ClearTreatControls()
        {
            // 콤보박스 초기화
            TCBO_SYMPTOM_M_CD.EditValue = null;
            TCBO_SYMPTOM_S_CD.EditValue = null;
            TCBO_TREAT_FG1.EditValue = null;
            TCBO_TREAT_FG2.EditValue = null;
            TCBO_TREAT_FG3.EditValue = null;
            TCBO_TREAT_CD1.EditValue = null;
            TCBO_TREAT_CD2.EditValue = null;
            TCBO_TREAT_CD3.EditValue = null;
            TCBO_TREAT_STATUS_FG.EditValue = null;

            // 텍스트박스 초기화
            TTX_SERIAL_NO.Text = "";
            TTX_TREAT_DC.Text = "";
            TTX_REMARK_DC.Text = "";
            TTX_CHARGE_RESNO_DC.Text = "";
            TTX_MNG_NM.Text = "";
            TTX_UPGRADE_BEFORE_DC.Text = "";
            TTX_UPGRADE_AFTER_DC.Text = "";
            
            
            // 체크박스 초기화
            TCHK_LONG_DIST_YN.Checked = false;
            // Only the check state is reset here. The visibility of the night-surcharge layout
            // item keeps whatever LoadExistingTreat last set.
            TCHK_NIGHT_SURCHARGE_YN.Checked = false;
            TCHK_HQHELP_YN.Checked = false;

            // 소비자 점검
            // 전압 측정
            TTX_INPUT_VOLTAGE.Text = "0";
            TTX_CHR_VOLTAGE.Text = "0";
            TTX_CHR_CURRENT.Text = "0";
            TTX_CHR_REGIST.Text = "0";
            TTX_CHR_REGIST_EARTH.Text = "0";
            TCBO_CHK_EXTERIOR.EditValue = null;     // 외관상태
            TCBO_CHK_EXTERIOR2.EditValue = null;    // 외관상태
            TCBO_CHK_EXTERIOR3.EditValue = null;    // 외관상태
            TCBO_CHK_EXTERIOR4.EditValue = null;    // 외관상태
            TCBO_CHK_DISPLAY.EditValue = null;      // 화면표시
            TCBO_CHK_INSIDE.EditValue = null;       // 내부단자
            TCBO_CHK_CHARGE.EditValue = null;       // 충전상태
            TCBO_YUSANG_SPECIAL.EditValue = null;   // 유무상


            // 처리 요금
            TTX_TREAT_AM1.Text = "0";
            TTX_TREAT_AM2.Text = "0";
            TTX_TREAT_AM3.Text = "0";
            TTX_TREAT_AM_MAX.Text = "0";

            TTX_CHUNG_AM1.Text = "0";
            TTX_CHUNG_AM3.Text = "0";
            TTX_CHUNG_AM3_VAT.Text = "0";
            TTX_CHUNG_AM3_HAP.Text = "0";
            TTX_CHUNG_AM3_DISCOUNT.Text = "0";
            
            TTX_URGENT.Text = "0";

            // 시스템 정보 초기화
            TTX_INSRT_USER_NM.Text = "";
            TTX_INSRT_DT.Text = "";
            TTX_UPDT_USER_NM.Text = "";
            TTX_UPDT_DT.Text = "";

            // The urgent attendance date is cleared here as well, although LoadExistingTreat does
            // not load it.
            DT_URGENT_ATTEND_DT.EditValue = null;
        }

        // 데이터 불러오기 ITEM
        private async Task DATA_REFLASH_ITEM(string paramTreatNb)
        {

            // The table is emptied before the query runs, so stale rows are gone even if the query
            // fails.
            dtWorkSetRCP_TREATITEM.Clear();

            // 변수 선언
            StringBuilder SQL = new StringBuilder();

            // 쿼리 정의
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(",A.IDID ");
            SQL.AppendLine(",A.RCP_NB ");
            SQL.AppendLine(",A.TREAT_NB ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            // ISNULL defaults make the numeric columns non-null, which lets the later
            // Convert.ToDecimal calls on quantity, price and amount cells succeed.
            SQL.AppendLine(",ISNULL(A.ITEM_QT,0) AS ITEM_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",ISNULL(A.YUMUSANG_DC,'') AS YUMUSANG_DC");
            SQL.AppendLine(",ISNULL(A.PRICE,0) AS PRICE ");
            SQL.AppendLine(",ISNULL(A.AM,0) AS AM ");
            SQL.AppendLine(",ISNULL(A.DISCOUNT,0) AS DISCOUNT ");
            SQL.AppendLine(",ISNULL(A.HAP_AM,0) AS HAP_AM ");
            SQL.AppendLine(",ISNULL(A.PRICE_FG,'') AS PRICE_FG ");
            SQL.AppendLine(",ISNULL(A.VAT,0) AS VAT ");
            SQL.AppendLine(",ISNULL(A.RTN_REQ_QT,0) AS RTN_REQ_QT ");

            // The database name is taken from userInfo.INFDB_NAME. Items missing from AS_BASE_ITEM
            // still load through the LEFT JOIN, with empty name columns.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            // The filter is on RCP_NB, and callers pass the receipt number. Single quotes are
            // doubled, so O'X becomes 'O''X', and a null value becomes an empty string.
            SQL.AppendLine("WHERE A.RCP_NB = '" + (paramTreatNb ?? "").Replace("'", "''") + "' ");
            // Sorting by IDID keeps the grid in the order the rows were stored.
            SQL.AppendLine("ORDER BY A.IDID ");

            // SQL 실행
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // An RTN_CODE greater than zero counts as success. In that case the field is replaced
            // by the returned table, so the grid is bound to a new DataTable instance after each
            // refresh.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetRCP_TREATITEM = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                dtWorkSetRCP_TREATITEM.Clear();
            }

            // Rebinding is needed because the field may now point at a different DataTable than
            // the grid held before.
            GRID_ITEM_USE.DataSource = dtWorkSetRCP_TREATITEM;


            // Rows with a return-request quantity above zero get MODE set to "". The write fires
            // CellValueChanged, which returns early for the MODE column.
            if (dtWorkSetRCP_TREATITEM != null && dtWorkSetRCP_TREATITEM.Rows.Count > 0)
            {
                for (int i=0;i< itemView.RowCount; i++)
                {
                    if(Convert.ToDecimal(itemView.GetRowCellValue(i, "RTN_REQ_QT")) > 0)
                    {
                        itemView.SetRowCellValue(i, "MODE", "");
                    }
                }
            }
            

            // Totals are recomputed from the freshly loaded rows.
            await PART_PRICE_SUM_CALC();
        }
        /// <summary>
        /// Builds a new row from the table's current schema, so the table must already have the
        /// query's columns from a previous DATA_REFLASH_ITEM.
        /// </summary>
        private void DATA_ADD_ITEM()
        {

            // **************************** 자재 *************************
            var newItemRow = dtWorkSetRCP_TREATITEM.NewRow();
            newItemRow["MODE"] = "Add";

            // IDID 0 marks a row with no stored identity yet. RCP_NB and TREAT_NB tie the row to
            // the record being shown.
            newItemRow["IDID"] = 0;

            newItemRow["RCP_NB"] = currentDataRow["RCP_NB"];  // 현재 선택된 행의 키 값
            newItemRow["TREAT_NB"] = currentDataRow["T_TREAT_NB"];  // 현재 선택된 행의 키 값

            newItemRow["ITEM_CD"] = "";
            newItemRow["ITEM_NM"] = "";
            newItemRow["ITEM_DC"] = "";
            newItemRow["UNIT_DC"] = "";
            newItemRow["ITEM_QT"] = 1;
            newItemRow["REMARK_DC"] = "";

            // The paid or free label comes from the special combo. When the combo is empty, the
            // receipt's YUMUSANG_CD is used; "특별무상" gives "무상" and "특별유상" gives "유상". Any other
            // value leaves the column DBNull.
            if (TCBO_YUSANG_SPECIAL.EditValue == null || string.IsNullOrEmpty(string.Format("{0}", TCBO_YUSANG_SPECIAL.EditValue)))
            {
                newItemRow["YUMUSANG_DC"] = currentDataRow["YUMUSANG_CD"];
            }
            else if (TCBO_YUSANG_SPECIAL.EditValue.ToString()== "특별무상")
            {
                newItemRow["YUMUSANG_DC"] = "무상";
            }
            else if (TCBO_YUSANG_SPECIAL.EditValue.ToString() == "특별유상")
            {
                newItemRow["YUMUSANG_DC"] = "유상";
            }

            // A new row starts as "별도" with quantity 1 and all amounts zero. No price calculation
            // runs until a price column is edited.
            newItemRow["PRICE_FG"] = "별도";
            newItemRow["PRICE"] = 0;
            newItemRow["AM"] = 0;
            newItemRow["VAT"] = 0;
            newItemRow["DISCOUNT"] = 0;
            newItemRow["HAP_AM"] = 0;

            newItemRow["RTN_REQ_QT"] = 0;

            // The row is added straight to the bound table, so it appears in the grid immediately.
            dtWorkSetRCP_TREATITEM.Rows.Add(newItemRow);
        }
        /// <summary>
        /// This method is async void, so callers cannot await the total recalculation at its end.
        /// </summary>
        private async void DATA_DELETE_ITEM()
        {
            // Nothing happens unless at least one grid row is selected.
            if (itemView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("삭제할 자재를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 선택된 행을 역순으로 정렬해서 가져오기 (큰 인덱스부터 처리해야 중간에 행 삭제시 인덱스 변경 방지)
            int[] selectedRows = itemView.GetSelectedRows().OrderByDescending(h => h).ToArray();

            // Saved rows ("" or "Edit") are only marked "Delete" and stay in the table for the
            // save step. "Add" rows are removed outright, and rows already marked "Delete" are
            // left unchanged.
            foreach (int rowHandle in selectedRows)
            {
                string strMode = itemView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";

                if (strMode == "" || strMode == "Edit") // 기존 저장된 데이터
                {
                    // Writing MODE fires CellValueChanged, which ignores the MODE column, so the
                    // row is not recalculated.
                    itemView.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (strMode == "Add") // 신규 추가된 데이터
                {
                    // 바로 그리드에서 제거
                    itemView.DeleteRow(rowHandle);
                }
            }


            // Totals are recomputed after the marks and removals.
            await PART_PRICE_SUM_CALC();
        }

        /// <summary>
        /// Handles every cell edit in itemView. Note that SetRowCellValue calls, including those
        /// made inside this handler and in CalculateItemPrice, raise the event again.
        /// </summary>
        private async void ItemView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // While isFirstCheck is set, all edits are ignored.
            if (isFirstCheck) return;

            // Negative handles are not data rows, such as the new-item row or group rows, and are
            // skipped.
            if (e.RowHandle < 0) return;

            string strColName = e.Column.FieldName;
            string strMode = itemView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // MODE writes made by this code return here, which keeps them from recursing into
            // recalculation.
            if (e.Column.FieldName == "MODE") return;

            // 품목 코드 변경 등 주요 컬럼 수정 시 (기존 데이터인 경우)
            if (strMode != "Add" && (strColName == "ITEM_CD" || strColName == "ITEM_NM" || strColName == "ITEM_DC" || strColName == "ITEM_QT"))
            {
                // Item identity and quantity are locked for every row that is not "Add", including
                // rows marked "Delete". The edit is reverted by reloading the whole table, which
                // also replaces any other unsaved grid rows.
                XtraMessageBox.Show("기존 저장된 품목 정보는 수정할 수 없습니다.\n해당 행을 삭제하고 새로 추가해주세요.", "수정 불가", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                await DATA_REFLASH_ITEM(currentDataRow["RCP_NB"].ToString()); // 원래 자재 데이터
                return;
            }

            // Only "Add" rows reach this point for ITEM_QT, and the stock check runs only when an
            // item code is present.
            if (strColName == "ITEM_QT")
            {
                string itemCode = itemView.GetRowCellValue(e.RowHandle, "ITEM_CD")?.ToString();
                if (!string.IsNullOrEmpty(itemCode))
                {
                    decimal requestQty = Convert.ToDecimal(itemView.GetRowCellValue(e.RowHandle, "ITEM_QT"));
                    decimal availableQty;

                    if (!CHECK_ITEM_STOCK(currentDataRow["RCP_NB"].ToString(), itemCode, requestQty, out availableQty))
                    {
                        XtraMessageBox.Show(
                            $"품목코드 '{itemCode}'의 재고가 부족합니다.\n요청수량: {requestQty}, 가용재고: {availableQty:N0}",
                            "재고 부족",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                        );

                        // 수량을 가용재고로 조정
                        itemView.SetRowCellValue(e.RowHandle, "ITEM_QT", availableQty);
                        // Setting the quantity to the available stock fires this handler again for
                        // ITEM_QT. That second pass rechecks stock and calculates the price, so
                        // this pass returns without doing either.
                        return;
                    }
                }
            }



            // 가격 계산이 필요한 컬럼 변경 시
            try
            {
                // Any exception in the calculation, such as an Int32 overflow or a non-numeric
                // cell, ends the handler with no total refresh and no MODE change.
                CalculateItemPrice(e.RowHandle, strColName);
            }
            catch (Exception)
            {
                return;
            }

            // Totals are refreshed after the row amounts change. The MODE update below then sets
            // loaded and "Delete" rows to "Edit", and "Add" rows keep their mode.
            await PART_PRICE_SUM_CALC();

            // 기존 데이터는 Edit 모드로 변경
            if (strMode == "")
            {
                itemView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
            else if (strMode == "Delete")
            {
                // 삭제 예정이었던 행을 다시 수정한 경우 Edit로 변경
                itemView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Recomputes AM (net), VAT and HAP_AM (gross) for one row based on which column changed.
        /// Any other column, including AM, VAT and HAP_AM themselves, changes nothing.
        /// </summary>
        private void CalculateItemPrice(int rowHandle, string changedColumn)
        {

            if (changedColumn == "PRICE_FG" || changedColumn == "PRICE" || changedColumn == "ITEM_QT")
            {
                // 유무상이 무상인 경우
                string strYumusangDc = itemView.GetRowCellValue(rowHandle, "YUMUSANG_DC")?.ToString() ?? "";

                if (strYumusangDc == "무상")
                {

                    // A free row is forced to zero amounts whatever its price or discount.
                    itemView.SetRowCellValue(rowHandle, "HAP_AM", 0);
                    itemView.SetRowCellValue(rowHandle, "AM", 0);
                    itemView.SetRowCellValue(rowHandle, "VAT", 0);
                    return;
                }

                string strPriceFg = itemView.GetRowCellValue(rowHandle, "PRICE_FG")?.ToString() ?? "";
                decimal dItemQty = Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "ITEM_QT"));
                decimal dItemPrice = Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "PRICE"));

                if (strPriceFg == "포함")
                {
                    // "포함" means the price already includes VAT. For example, quantity 1 at 1000
                    // gives a total of 1000, AM = ToInt32(909.09) = 909 and VAT 91.
                    // Convert.ToInt32 rounds halves to even, and a product above Int32.MaxValue
                    // throws.
                    decimal dTotalAmount = (decimal)Convert.ToInt32(dItemQty * dItemPrice);                 // 총액
                    decimal dCalcAmount = (decimal)Convert.ToInt32(dTotalAmount / (decimal)1.1);            // 금액 (총액/1.1)
                    decimal dVatAmount = dTotalAmount - dCalcAmount;                                        // vat (총액-금액)

                    itemView.SetRowCellValue(rowHandle, "HAP_AM", dTotalAmount);
                    itemView.SetRowCellValue(rowHandle, "AM", dCalcAmount);
                    itemView.SetRowCellValue(rowHandle, "VAT", dVatAmount);
                }
                else // 별도
                {
                    // "별도" adds VAT on top. For example, quantity 3 at 1005 gives 3015, VAT =
                    // ToInt32(301.5) = 302 under half-to-even rounding, and HAP_AM is 3317.
                    decimal dTotalAmount = (decimal)Convert.ToInt32(dItemQty * dItemPrice);
                    decimal dVatAmount = (decimal)Convert.ToInt32(dTotalAmount * (decimal)0.1);   // vat (총액* 0.1)
                    decimal dCalcAmount = dTotalAmount + dVatAmount;                              // 금액 (총액 + vat)

                    itemView.SetRowCellValue(rowHandle, "AM", dTotalAmount);
                    itemView.SetRowCellValue(rowHandle, "VAT", dVatAmount);
                    itemView.SetRowCellValue(rowHandle, "HAP_AM", dCalcAmount);
                }
            }
            else if (changedColumn == "YUMUSANG_DC")
            {
                // A change of paid or free status recomputes through the "PRICE_FG" branch. This
                // rebuilds the amounts from price and quantity without applying DISCOUNT.
                CalculateItemPrice(rowHandle, "PRICE_FG"); // 유무상 변경 시 재계산
            }

            else if (changedColumn == "DISCOUNT")
            {
                string strYumusangDc = itemView.GetRowCellValue(rowHandle, "YUMUSANG_DC")?.ToString() ?? "";

                if (strYumusangDc == "무상")
                {
                    itemView.SetRowCellValue(rowHandle, "HAP_AM", 0);
                    itemView.SetRowCellValue(rowHandle, "AM", 0);
                    itemView.SetRowCellValue(rowHandle, "VAT", 0);
                    return;
                }
                else if (strYumusangDc == "유상")
                {
                    // HAP_AM에서 할인금액 차감 → AM, VAT 재계산
                    // PRICE, QTY는 DB에서 읽어온 기존값 유지

                    string strPriceFg = itemView.GetRowCellValue(rowHandle, "PRICE_FG")?.ToString() ?? "";
                    decimal dItemQty = Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "ITEM_QT"));
                    decimal dItemPrice = Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "PRICE"));

                    // 할인 전 원래 HAP_AM 계산
                    decimal originalHapAm;
                    // The gross before discount is rebuilt the same way as in the branches above.
                    // Under "포함" it is quantity times price, and under "별도" that product plus its
                    // rounded 10% VAT.
                    if (strPriceFg == "포함")
                    {
                        // 포함: 단가와 수량으로 총액 계산
                        originalHapAm = (decimal)Convert.ToInt32(dItemQty * dItemPrice);
                    }
                    else
                    {
                        // 별도: 단가+VAT 포함하여 계산
                        decimal totalAmount = (decimal)Convert.ToInt32(dItemQty * dItemPrice);
                        decimal vatAmount = (decimal)Convert.ToInt32(totalAmount * (decimal)0.1);
                        originalHapAm = totalAmount + vatAmount;
                    }

                    // 할인 차감
                    decimal dDiscount = Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "DISCOUNT"));
                    // For example, "별도" with quantity 1 at 10000 gives a gross of 11000, and a
                    // discount of 1100 leaves 9900. Nothing here stops a discount larger than the
                    // gross from making the result negative.
                    decimal discountedHapAm = Math.Round(originalHapAm - dDiscount, 0, MidpointRounding.AwayFromZero);

                    // 할인된 HAP_AM으로 AM, VAT 재계산
                    decimal calculatedAm = Math.Round((discountedHapAm / 1.1m), 0, MidpointRounding.AwayFromZero);
                    decimal calculatedVat = Math.Round((discountedHapAm - calculatedAm), 0, MidpointRounding.AwayFromZero);

                    // Each of these writes raises CellValueChanged for its column. Those columns
                    // cause no further recalculation, but totals are recomputed again each time.
                    itemView.SetRowCellValue(rowHandle, "HAP_AM", discountedHapAm);
                    itemView.SetRowCellValue(rowHandle, "AM", calculatedAm);
                    itemView.SetRowCellValue(rowHandle, "VAT", calculatedVat);
                }
            }

        }
    }
}
