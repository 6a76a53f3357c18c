/*
 * Drives the search screen's filter reset, grid layout save and restore, toolbar buttons, the
 * check-box column of the master grid and a popup that shows a row's MMS text. DATA_RESET clears
 * every search condition and grid filter and then reloads through DATA_REFLASH, which the search
 * button also calls. The CHK column is driven by mouse clicks: a click on a cell flips that row,
 * and a click on the header sets every data row through SetAllCheckValues. ResetCheckedComboBox is
 * a helper for clearing, presetting or filling a checked combo box.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUSSMS : XtraUserControl
    {

        /// <summary>
        /// Rebuilds the default date range from the first of the current month to today. The date
        /// is formatted and parsed back, so the time of day is dropped: on the 15th at 14:30, FROM
        /// is the 1st at 00:00 and TO is the 15th at 00:00.
        /// </summary>
        private void DATA_RESET()
        {
            this.DTP_FROM_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null); ;
            this.DTP_TO_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            this.TX_CUST_PHONE1_CON.Clear();
            this.TX_CUST_NM_CON.Clear();
            this.TX_PHONE2_CON.Clear();
            this.TX_ADD_CON.Clear();
            this.TX_ADD_DETAIL_CON.Clear();
            this.TX_MODEL_CON.Clear();
            this.TX_SEARCH.Clear();
            this.CBO_STATUS_CD_CON.EditValue = null;
            this.CBO_DEPT.EditValue = null;
            this.CBO_SMS.EditValue = null;
            this.CK_CHARGE_NM.EditValue = null;

            // Column filters and sorting are cleared before the reload. Otherwise rows hidden by
            // an old grid filter would stay hidden under the new, empty conditions.
            this.masterView.ClearColumnsFilter();
            this.masterView.ClearSorting();

            DATA_REFLASH();
        }


        private void GRID_SAVE()
        {
            this.layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            this.layoutManager.ResetLayout();
        }


        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// resetType 0, and any value other than 1 or 2, unchecks every item and nulls EditValue.
        /// Type 1 unchecks every item, then checks those listed in itemsToCheck; with a null or
        /// empty list it only unchecks and leaves EditValue untouched. Type 2 checks every item
        /// without setting EditValue here.
        /// </summary>
        private void ResetCheckedComboBox(CheckedComboBoxEdit comboBox, int resetType = 0, string[] itemsToCheck = null)
        {
            if (comboBox == null) return;

            // BeginUpdate is matched by EndUpdate in the finally block, so the item list leaves
            // update mode even if a case throws. RefreshEditValue then syncs the editor text with
            // the new check states.
            comboBox.Properties.Items.BeginUpdate();
            try
            {
                switch (resetType)
                {
                    case 0:
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;

                    case 1: // 선택 항목 초기화
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }

                        if (itemsToCheck != null && itemsToCheck.Length > 0)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                // Matching compares each item's Value as a string: a value of 3
                                // matches the entry "3".
                                if (itemsToCheck.Contains(item.Value.ToString()))
                                {
                                    item.CheckState = CheckState.Checked;
                                }
                            }
                            comboBox.SetEditValue(itemsToCheck);
                        }
                        break;

                    case 2: // 전체 선택
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Checked;
                        }

                        break;

                    default: //기본 초기화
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


        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {

            TO_EXCEL();
        }

        /// <summary>
        /// For CHK, the pending editor value is written to the row at once, so a check takes effect
        /// without leaving the cell.
        /// </summary>
        private void masterView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "CHK")
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
        }
        /// <summary>
        /// A click in a CHK cell focuses it and flips its value; Convert.ToBoolean turns a null
        /// cell into false, so an empty cell becomes true. On the CHK header a double click raises
        /// MouseDown twice, first with Clicks 1 (check all) and then with Clicks 2 (uncheck all),
        /// so a double click ends with every row unchecked.
        /// </summary>
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            var hitInfo = masterView.CalcHitInfo(e.Location);

            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "CHK")
            {
                masterView.FocusedRowHandle = hitInfo.RowHandle;
                masterView.FocusedColumn = hitInfo.Column;

                bool currentValue = Convert.ToBoolean(masterView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));

                masterView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !currentValue);
            }

            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                if (e.Clicks == 1)
                    SetAllCheckValues(masterView, hitInfo.Column, 1);
                else if (e.Clicks == 2)
                    SetAllCheckValues(masterView, hitInfo.Column, 0);
            }


        }

        /// <summary>
        /// Row handles 0 to DataRowCount - 1 are the data rows the view currently shows, so rows
        /// hidden by a filter keep their values. BeginUpdate holds repainting until EndUpdate in
        /// finally, and PostEditor commits any open cell editor.
        /// </summary>
        private void SetAllCheckValues(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn col, int value)
        {



            view.BeginUpdate();
            try
            {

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

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            // The screen mouse position is converted to grid coordinates, because DoubleClick
            // carries no location. Double clicks outside a data row are ignored.
            var hit = masterView.CalcHitInfo(masterView.GridControl.PointToClient(Control.MousePosition));
            if (!hit.InDataRow) return;

            string mmsMsg = ConvertX.ToString(masterView.GetRowCellValue(hit.RowHandle, "MMS_MSG"));
            string rcpNb = ConvertX.ToString(masterView.GetRowCellValue(hit.RowHandle, "RCP_NB"));

            if (string.IsNullOrWhiteSpace(mmsMsg))
            {
                XtraMessageBox.Show("MMS 내용이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 팝업 폼 생성
            var form = new XtraForm
            {
                Text = "MMS 내용 — " + rcpNb,
                Size = new System.Drawing.Size(480, 380),
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                AutoScaleMode = AutoScaleMode.None
            };

            // The memo is read-only with word wrap, so long messages can be read but not edited.
            var memo = new MemoEdit
            {
                Dock = DockStyle.Fill,
                Text = mmsMsg
            };
            memo.Properties.ReadOnly = true;   // 읽기 전용
            memo.Properties.WordWrap = true;   // 자동 줄바꿈
            memo.Properties.ScrollBars = ScrollBars.Both;

            var btnClose = new SimpleButton
            {
                Text = "닫기",
                Dock = DockStyle.Bottom,
                Height = 32
            };
            btnClose.Click += (s, ev) => form.Close();

            // The memo is added before the button. WinForms docks the last-added control first, so
            // the button takes the bottom strip and the memo fills the rest.
            form.Controls.Add(memo);
            form.Controls.Add(btnClose);

            // The popup is modal with this control as owner, so the grid waits until it is closed.
            form.ShowDialog(this);
        }

        /// <summary>
        /// Designer-style dispose: the components container is released only on explicit disposal,
        /// then the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
