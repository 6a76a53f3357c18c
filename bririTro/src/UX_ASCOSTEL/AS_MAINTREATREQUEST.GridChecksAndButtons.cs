/*
 * Wires this screen's buttons, grid events, a checked combo box reset helper, splitter sizing and
 * disposal. The search, Excel and clear buttons hand off directly to DATA_REFLASH, TO_EXCEL and
 * DATA_RESET. masterView_MouseDown drives the CHK column: a click on a cell flips that row, and a
 * click on the header fills every data row through SetAllCheckValues. TX_COUNT_DoubleClick reads
 * the CHK flags from dtWorkSet rather than from the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Spreadsheet;

using Newtonsoft.Json.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Extensions;

namespace bririTro.UX_ASCOSTEL
{
	public partial class AS_MAINTREATREQUEST : DevExpress.XtraEditors.XtraUserControl
	{
		#region 체크박스 핸들링
		/// <summary>
		/// Resets a CheckedComboBoxEdit by mode. Mode 0, or any unlisted value, unchecks every item
		/// and clears EditValue. Mode 1 checks only the items whose Value text is in itemsToCheck.
		/// Mode 2 checks every item. With items A, B and C and itemsToCheck {"B"}, mode 1 leaves
		/// only B checked.
		/// </summary>
		private void ResetCheckedComboBox(CheckedComboBoxEdit comboBox,
						 int resetType = 0,
						 string[] itemsToCheck = null)
		{
			// A null combo box makes the call do nothing.
			if (comboBox == null) return;

			// Batches the item changes into a single update; the matching EndUpdate sits in
			// finally so an exception cannot leave the list in update mode.
			comboBox.Properties.Items.BeginUpdate();
			try
			{
				switch (resetType)
				{
					case 0: // 완전 초기화
						foreach (CheckedListBoxItem item in comboBox.Properties.Items)
						{
							item.CheckState = CheckState.Unchecked;
						}
						comboBox.EditValue = null;
						break;

					case 1: // 특정 항목만 체크
						// 먼저 모두 체크 해제
						foreach (CheckedListBoxItem item in comboBox.Properties.Items)
						{
							item.CheckState = CheckState.Unchecked;
						}

						// 지정된 항목만 체크
						if (itemsToCheck != null && itemsToCheck.Length > 0)
						{
							foreach (CheckedListBoxItem item in comboBox.Properties.Items)
							{
								// Items match by the string form of their Value, using
								// case-sensitive equality, so itemsToCheck must hold exactly those
								// strings.
								if (itemsToCheck.Contains(item.Value.ToString()))
								{
									item.CheckState = CheckState.Checked;
								}
							}
							// Reached only with a non-empty array; with null or empty input every
							// item ends unchecked but EditValue keeps its previous value.
							comboBox.SetEditValue(itemsToCheck);
						}
						break;

					case 2: // 모두 선택
						foreach (CheckedListBoxItem item in comboBox.Properties.Items)
						{
							item.CheckState = CheckState.Checked;
						}
						// Mode 2 leaves EditValue untouched; RefreshEditValue in the finally block
						// runs after every mode.
						break;

					default: // 기본은 완전 초기화
						foreach (CheckedListBoxItem item in comboBox.Properties.Items)
						{
							item.CheckState = CheckState.Unchecked;
						}
						comboBox.EditValue = null;
						break;
				}
			}
			finally
			{
				comboBox.Properties.Items.EndUpdate();
				comboBox.RefreshEditValue();
			}
		}
		#endregion

		/// <summary>
		/// 조회 버튼 클릭
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BTN_SELECT_Click(object sender, EventArgs e)
		{
			DATA_REFLASH();
		}

		
		private void masterView_KeyDown(object sender, KeyEventArgs e)
		{
		}



		/// <summary>
		/// 엑셀 출력
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BTN_EXCEL_Click(object sender, EventArgs e)
		{
			TO_EXCEL();
		}


        private void masterView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // 행 번호 표시
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                // RowHandle is zero-based, so handle 0 shows "1"; negative handles, used for group
                // and special rows, fail the check above and keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString(); // 1번부터 시작
            }
        }

       
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            // sender에서 GridView를 얻어옵니다.
            GridView view = sender as GridView;

            // 클릭한 위치에 대한 정보를 가져옵니다.
            GridHitInfo hitInfo = masterView.CalcHitInfo(e.Location);
            // Clicking a CHK data cell focuses it and inverts its value in code, so a single click
            // toggles the row.
            if (hitInfo.InRowCell == true && hitInfo.Column.FieldName == "CHK")
            {
                masterView.FocusedRowHandle = hitInfo.RowHandle;
                masterView.FocusedColumn = hitInfo.Column;

                // Convert.ToBoolean accepts both the bool written here and the 0 or 1 integers
                // written by SetAllCheckValues, so a row set from the header still toggles.
                bool currentCHK = Convert.ToBoolean(masterView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));
                masterView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !currentCHK);
            }
            // 정보를 확인하여 클릭한 위치가 헤더이고, 해당 컬럼이 "CHK"인지 확인합니다.
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                // A single click on the header sets every row to 1 and a double click sets them to
                // 0; a double click also raises a first MouseDown with Clicks of 1, so rows go to
                // 1 and then to 0.
                if (e.Clicks == 1)
                {
                    SetAllCheckValues(view, hitInfo.Column, 1);
                }
                else if (e.Clicks == 2)
                {
                    SetAllCheckValues(view, hitInfo.Column, 0);
                }
            }

        }



        /// <summary>
        /// 모든 행의 체크값을 지정한 값으로 변경
        /// </summary>
        private void SetAllCheckValues(GridView view, GridColumn col, int value)
        {
            view.BeginUpdate(); // 시작
            try
            {
                // Walks row handles 0 to DataRowCount - 1, which are the data rows and not the
                // negative-handle group rows.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }
                // PostEditor pushes any value still held by an open cell editor into the data
                // before redrawing resumes.
                view.PostEditor(); // 강제 반영
            }
            finally
            {
                view.EndUpdate(); // 끝
            }
        }

        private void masterView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Writes the value being edited in a CHK cell straight into the row, so it is stored
            // without waiting for the editor to close.
            if (e.Column.FieldName == "CHK")
            {
                // 명시적으로 호출하여 CHK 필드 변경을 강제
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }




        /// <summary>
        /// 초기화 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
             DATA_RESET();
        }





        private void TX_COUNT_DoubleClick(object sender, EventArgs e)
        {
            // Selects the dtWorkSet rows whose CHK is 1; Field<int> requires CHK to hold integers
            // in that table.
            EnumerableRowCollection<DataRow> query = from w in dtWorkSet.AsEnumerable()
                                                     where w.Field<int>("CHK") == 1
                                                     select w;

            // The empty case is handled first because CopyToDataTable throws when the sequence has
            // no rows.
            if(query.Count() < 1)
            {
                XtraMessageBox.Show("재접수건을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);      
            }
            else
            {
                DataTable dtSelect = query.CopyToDataTable<DataRow>(); //체크만 선택하여 다시 테이블에 담는다.
            }
        }

        #region 스플리터 위치
        private void splitContainerControl1_Resize(object sender, EventArgs e)
        {
            // Sets the splitter once, at the first resize wider than 100 pixels, to half the
            // width: an 800-pixel control gets position 400. Later resizes leave it alone because
            // _splitterInitialized stays true.
            if (!_splitterInitialized && splitContainerControl1.Width > 100)
            {
                splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;
                _splitterInitialized = true;
            }
        }


        #endregion

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base.Dispose then
            // releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
