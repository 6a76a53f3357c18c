/*
 * Keeps the state that the other parts of AS_GENERAL_TREAT share, and runs the opening of a
 * receipt's treatment and the removal of its photos. LoadTreatData is the entry point. It stores
 * the user, the code tables and the receipt row, and builds the SOAP and REST clients on the first
 * call only. It then stops any running tile-image load and fills the lookups. Next it either
 * starts a new treatment or loads the existing one, and finally reloads items and photos for the
 * receipt number. StopAndClearImageLoadingAsync cancels through loadImagesCts, waits on
 * isLoadingImages and disposes the cached images.
 */
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    // Members of AS_GENERAL_TREAT that its pieces use and no piece declares: the designer fields, the constructor and the load entry point.
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Navigation.TabNavigationPage TREAT_CHECK, TREAT_ITEM, TREAT_MAIN, TREAT_PHOTO;
        private DevExpress.XtraBars.Navigation.TabPane TAB;
        private DevExpress.XtraEditors.CheckEdit TCHK_HQHELP_YN, TCHK_LONG_DIST_YN, TCHK_NIGHT_SURCHARGE_YN;
        private DevExpress.XtraEditors.DateEdit DT_URGENT_ATTEND_DT, TDTP_TREAT_DT;
        private DevExpress.XtraEditors.GroupControl groupControl8, groupControl9;
        private DevExpress.XtraEditors.LabelControl LBL_INFO, lbl_night;
        private DevExpress.XtraEditors.LookUpEdit CBO_CHARGE_RESNO, TCBO_CHK_CHARGE, TCBO_CHK_DISPLAY, TCBO_CHK_EXTERIOR, TCBO_CHK_EXTERIOR2, TCBO_CHK_EXTERIOR3, TCBO_CHK_EXTERIOR4, TCBO_CHK_INSIDE, TCBO_REASON_CD, TCBO_SYMPTOM_M_CD, TCBO_SYMPTOM_S_CD, TCBO_TREAT_CD1, TCBO_TREAT_CD2, TCBO_TREAT_CD3, TCBO_TREAT_FG1, TCBO_TREAT_FG2, TCBO_TREAT_FG3, TCBO_TREAT_STATUS, TCBO_TREAT_STATUS_FG, TCBO_YUSANG_SPECIAL;
        private DevExpress.XtraEditors.MemoEdit TTX_CHARGE_RESNO_DC, TTX_REMARK_DC, TTX_TREAT_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_PRICE_FG, RI_YUMUSANG_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit RI_IMAGE;
        private DevExpress.XtraEditors.SimpleButton BTN_ATTEND_SAVE, BTN_ITEM_ADD, BTN_ITEM_DELETE, BTN_PHOTO_ADD, BTN_PHOTO_DELETE, BTN_PHOTO_DOWNLOAD, BTN_SWITCH;
        private DevExpress.XtraEditors.TextEdit TTX_CHR_CURRENT, TTX_CHR_REGIST, TTX_CHR_REGIST_EARTH, TTX_CHR_VOLTAGE, TTX_CHUNG_AM1, TTX_CHUNG_AM3, TTX_CHUNG_AM3_DISCOUNT, TTX_CHUNG_AM3_HAP, TTX_CHUNG_AM3_VAT, TTX_INPUT_VOLTAGE, TTX_INSRT_DT, TTX_INSRT_USER_NM, TTX_MNG_NM, TTX_RCP_NB, TTX_SERIAL_NO, TTX_TREAT_AM1, TTX_TREAT_AM2, TTX_TREAT_AM3, TTX_TREAT_AM_MAX, TTX_UPDT_DT, TTX_UPDT_USER_NM, TTX_UPGRADE_AFTER_DC, TTX_UPGRADE_BEFORE_DC, TTX_URGENT;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT, P_DEVICE_FG, P_FILE_ID, P_FILE_NM, P_FOLDER_NM, P_MODE, P_PHOTO_FG_NM, P_PHOTO_SQ, P_REMARK_DC, YUMUSANG_DC;
        private DevExpress.XtraGrid.Columns.TileViewColumn IMAGE;
        private DevExpress.XtraGrid.GridControl GRID_ITEM_USE;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1, emptySpaceItem2, emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl LAYOUT_ITEM, layoutControl4, layoutControl5, layout_base;
        private DevExpress.XtraLayout.LayoutControlGroup Root, layoutControlGroup1, layoutControlGroup10, layoutControlGroup12, layoutControlGroup13, layoutControlGroup14, layoutControlGroup15, layoutControlGroup2, layoutControlGroup4, layoutControlGroup5, layoutControlGroup6, layoutControlGroup7, layoutControlGroup8, layoutControlGroup9, urgentGroup;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ATTEND_SAVEitem, DT_URGENT_ATTEND_DTitem, TCHK_NIGHT_SURCHARGE_YNitem, TTX_URGENTitem, T_NIGHT_SURCHARGE_YNitem, layoutControlItem1, layoutControlItem10, layoutControlItem11, layoutControlItem12, layoutControlItem13, layoutControlItem14, layoutControlItem15, layoutControlItem16, layoutControlItem17, layoutControlItem18, layoutControlItem19, layoutControlItem2, layoutControlItem20, layoutControlItem21, layoutControlItem22, layoutControlItem23, layoutControlItem24, layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem28, layoutControlItem29, layoutControlItem3, layoutControlItem30, layoutControlItem31, layoutControlItem32, layoutControlItem33, layoutControlItem34, layoutControlItem35, layoutControlItem36, layoutControlItem37, layoutControlItem38, layoutControlItem39, layoutControlItem4, layoutControlItem40, layoutControlItem41, layoutControlItem42, layoutControlItem43, layoutControlItem44, layoutControlItem45, layoutControlItem47, layoutControlItem48, layoutControlItem49, layoutControlItem5, layoutControlItem50, layoutControlItem51, layoutControlItem52, layoutControlItem53, layoutControlItem54, layoutControlItem56, layoutControlItem57, layoutControlItem58, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9;
        /// <summary>
        /// Only dtWorkSetRCP_TREATITEM gets an initializer. It starts as an empty table, so the
        /// item checks in DATA_SAVE find zero rows before any load. dtAllCode and dtUser stay null
        /// until LoadTreatData assigns them.
        /// </summary>
        private DataTable dtAllCode, dtUser, dtWorkSetRCP_TREATITEM = new DataTable();
        private string googledrive_today_folder_id = "";
        /// <summary>
        /// Images owned by this control, keyed by string. StopAndClearImageLoadingAsync disposes
        /// every entry before clearing, so no other reference to these Image objects may be used
        /// after that call.
        /// </summary>
        private Dictionary<string, Image> imageCache = new Dictionary<string, Image>();
        private readonly object loadingLock = new object();
        private CancellationTokenSource loadImagesCts;
        private POP_PROGRESS progressForm;
        /// <summary>
        /// Busy flags. isFirstCheck is true only while LoadTreatData runs, and isLoadingImages is
        /// polled by StopAndClearImageLoadingAsync. _isSaving stops DATA_SAVE from starting twice,
        /// and _isPhotoDownloading and isLoadingImages make the photo delete button do nothing.
        /// </summary>
        private bool isFirstCheck, isLoadingImages, _isCalculating, _isPhotoDownloading, _isSaving;

        public AS_GENERAL_TREAT()
        {
            InitializeComponent();
            // Created empty here so the photo clean-up and delete code have a table to read before
            // the first load.
            dtWorkSetPhotos = new DataTable();
        }

        // Shows the treatment of one receipt row: a row without a treatment (T_IDID 0) starts a new one.
        public async Task LoadTreatData(TB_COM_USER paramUserInfo, DataTable paramAllCode, DataTable paramUser, DataRow paramRow, bool isReadOnly)
        {
            // Set before the try and cleared in finally, so it stays true across every await of
            // the load and is reset even when a step throws.
            isFirstCheck = true;
            try
            {
                userInfo = paramUserInfo;
                dtAllCode = paramAllCode;
                dtUser = paramUser;
                currentDataRow = paramRow;
                // The clients are built once; a later call with different user info keeps the
                // service URLs of the first call.
                if (proxyService == null)
                {
                    proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
                    proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
                    client = new RestClient(userInfo.SERVICE_URL_REST + "api/");
                }
                // Runs before the lookups and the reload, so an image load started for the
                // previous receipt has stopped and released its images before the photo table is
                // refreshed.
                await StopAndClearImageLoadingAsync();
                COMBO_DATA_INIT();
                // A T_IDID of 0 means the receipt has no treatment row yet, so a new one is
                // started instead of loading fields from the row.
                if (ConvertX.ToInt32(currentDataRow["T_IDID"]) == 0)
                    CreateNewTreat();
                else
                    LoadExistingTreat();
                // Read-only is applied after the fields are filled. Items and photos are then
                // loaded one after the other for the same receipt number.
                SetControlsReadOnly(isReadOnly);
                await DATA_REFLASH_ITEM(currentDataRow["RCP_NB"].ToString());
                await DATA_REFLASH_PHOTO(currentDataRow["RCP_NB"].ToString());
            }
            finally
            {
                isFirstCheck = false;
            }
        }

        /// <summary>
        /// Only requests cancellation and does not wait for the load to end, which is why
        /// StopAndClearImageLoadingAsync polls afterwards; with no load started the source is null
        /// and nothing happens.
        /// </summary>
        private void CancelImageLoading()
        {
            loadImagesCts?.Cancel();
        }

        // Stops a running tile-image load, waits for it to end, then drops the loaded images.
        private async Task StopAndClearImageLoadingAsync()
        {
            CancelImageLoading();
            // Polls every 50 ms until the loader clears isLoadingImages; the awaited delay yields
            // to the UI thread instead of blocking it.
            while (isLoadingImages)
                await Task.Delay(50);
            // Rows in the Deleted state are skipped because touching their columns throws; the
            // column check covers a table that has not been filled yet.
            if (dtWorkSetPhotos != null && dtWorkSetPhotos.Columns.Contains("IMAGE_DATA"))
                foreach (DataRow row in dtWorkSetPhotos.Rows)
                    if (row.RowState != DataRowState.Deleted) row["IMAGE_DATA"] = DBNull.Value;
            foreach (Image img in imageCache.Values) img?.Dispose();
            imageCache.Clear();
        }

        // Deletes the checked photos of this receipt from the photo table.
        private async void BTN_PHOTO_DELETE_Click(object sender, EventArgs e)
        {
            // Does nothing while photos are downloading or tiles are loading, or before a receipt
            // has been loaded.
            if (_isPhotoDownloading || isLoadingImages || dtWorkSetPhotos == null || currentDataRow == null) return;
            // Closing the editor commits a pending tick, so the last clicked CHK value is seen by
            // the query below.
            photoView.CloseEditor();
            // A row counts as chosen only when CHK converts to 1; each chosen row contributes its
            // IDID as a long.
            var ids = dtWorkSetPhotos.AsEnumerable().Where(r => ConvertX.ToInt32(r["CHK"]) == 1).Select(r => ConvertX.ToInt64(r["IDID"])).ToList();
            if (ids.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("제거할 사진을 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"선택한 사진 {ids.Count}건을 제거하시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO ");
            // The receipt number has its quotes doubled, and the IDs are longs joined by commas.
            // For example, checked rows with IDID 12 and 15 give IN (12,15).
            SQL.AppendLine("WHERE RCP_NB = '" + currentDataRow["RCP_NB"].ToString().Replace("'", "''") + "' AND IDID IN (" + string.Join(",", ids) + ") ");
            RTNSQL rtn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
            // An RTN_CODE of zero or less counts as failure. The photos are reloaded either way,
            // so the grid shows what the database now holds.
            if (rtn.RTN_CODE <= 0)
                DevExpress.XtraEditors.XtraMessageBox.Show("사진 제거 중 오류가 생겼습니다. : " + rtn.RTN_MESSAGE + "\n" + rtn.RTN_DETAIL, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            await DATA_REFLASH_PHOTO(currentDataRow["RCP_NB"].ToString());
        }
    }
}
