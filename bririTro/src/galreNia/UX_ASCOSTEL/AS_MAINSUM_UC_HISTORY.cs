/*
 * Shows one service-receipt history record as a collapsible card built from a user record and a
 * DataRow. The Load handler creates a SOAP client and a REST client from the user's service URLs,
 * runs two SOAP queries for the receipt's items and photos, and fills the read-only fields from
 * the row. Photos are fetched only on the first click of the photo button: a token comes from the
 * REST endpoint, then Google Drive downloads run at most five at a time into tiles, under a
 * progress window that can cancel the batch. Sibling cards in the same parent are shifted when one
 * collapses or expands, and are repacked from the top when one closes itself. Dispose cancels any
 * running download, frees the tile images, closes the SOAP client and drops the tables.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraTreeList.Data;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using bririTro;
using bririTro.UX_ASCOSTEL;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Control = System.Windows.Forms.Control;
using Image = System.Drawing.Image;

namespace galreNia.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_UC_HISTORY : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load with the user's SOAP URL and used by both query methods;
        /// CLEANUP_RESOURCES closes or aborts it and sets it to null, so the queries can only run
        /// between Load and Dispose.
        /// </summary>
        bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The history row from the constructor; DATA_REFLASH reads its columns by name and both
        /// queries filter on its RCP_NB, so every column read below must exist in the row or the
        /// indexer throws.
        /// </summary>
        DataRow pDataRow;

        /// <summary>
        /// Supplies the SOAP and REST base URLs and INFDB_NAME, which is prefixed to every table
        /// name in the queries.
        /// </summary>
        bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// Item rows of this receipt; DATA_REFLASH lists them in the parts memo and sums their
        /// HAP_AM. A successful query replaces the whole object rather than filling the existing
        /// one.
        /// </summary>
        DataTable dtItemList;
        /// <summary>
        /// Photo rows of this receipt; they decide whether SVG_IMAGE shows and are the download
        /// list for LoadPhotosFromServer.
        /// </summary>
        DataTable dtPhotoList;
        /// <summary>
        /// Its base is SERVICE_URL_REST with "api/" appended by plain concatenation, so the REST
        /// URL needs a trailing '/' for GET_TOKEN to resolve under api/.
        /// </summary>
        RestClient client;
 
        // 다운로드 취소를 위한 CancellationTokenSource 추가
        private CancellationTokenSource _downloadCancellation;
        /// <summary>
        /// Holds the row's RCP_NB; HISTORY_DELETE_SELF removes this value from the parent's tag
        /// list, so it identifies the card there.
        /// </summary>
        public string OBJ_TAG { get; set; }

        /// <summary>
        /// Set to true before the first download is awaited, so every later click only shows or
        /// hides the flyout and never downloads again, whatever the outcome of that first download.
        /// </summary>
        bool isPhotoLoaded = false;
        /// <summary>
        /// Recorded by ItemClick because MouseClick carries no tile; the right-click copy uses
        /// whichever tile was recorded last.
        /// </summary>
        private TileItem lastClickedItem = null;
        /// <summary>
        /// InitializeComponent must run first so the controls exist; no data is loaded here, since
        /// the clients are created in Load.
        /// </summary>
        public AS_MAINSUM_UC_HISTORY(bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo, DataRow paramDataRow)
        {
            InitializeComponent();
            this.userInfo = paramUserInfo;
            this.pDataRow = paramDataRow;
            // 식별자 저장
            OBJ_TAG = paramDataRow["RCP_NB"].ToString();
            
        }
        private Color _originalBackColor;

        /// <summary>
        /// Runs as async void, so the try here is the only place where errors from COMBO_DATA_INIT
        /// are caught and shown. The clients and the empty tables must exist before
        /// COMBO_DATA_INIT, because the query methods use proxyService and clear dtPhotoList.
        /// </summary>
        private async void AS_MAINSUM_UC_HISTORY_Load(object sender, EventArgs e)
        {
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the endpoint from configuration with the SOAP URL of the signed-in user.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // Empty tables keep the Clear calls in GET_ITEMINFO's failure path and at the start of
            // GET_PHOTOINFO from hitting null.
            dtPhotoList = new DataTable();
            dtItemList = new DataTable();
            client = new RestClient(userInfo.SERVICE_URL_REST + "api/");

            _originalBackColor = pnlMain.Appearance.BackColor;
            try
            {
                // COMBO_DATA_INIT contains no await, so both SOAP queries and the field filling
                // complete synchronously on the UI thread before this await returns.
                await COMBO_DATA_INIT();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("데이터 조회 중 오류 발생: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Order matters: the item query must finish before DATA_REFLASH, which reads dtItemList to
        /// build the parts list and the parts total.
        /// </summary>
        private async Task COMBO_DATA_INIT()
        {
            // For example, a PHOTO_COUNT of 3 shows the photo button and 0 hides it; a DBNull
            // value makes Convert.ToInt32 throw, and the Load handler's catch reports it.
            if (Convert.ToInt32(pDataRow["PHOTO_COUNT"]) > 0)
            {
                BTN_SHOW_PHOTO.Visible = true;
            }
            else
            {
                BTN_SHOW_PHOTO.Visible = false;
            }
            GET_ITEMINFO();
            GET_PHOTOINFO();
            DATA_REFLASH();
        }

        /// <summary>
        /// ISNULL gives numeric columns a 0 and text columns an empty string, so HAP_AM is never
        /// DBNull when DATA_REFLASH sums it with Field&lt;decimal&gt;, which throws on DBNull.
        /// </summary>
        private void GET_ITEMINFO()
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT '' AS MODE ");
            sbSQL.AppendLine(",A.IDID ");
            sbSQL.AppendLine(",A.RCP_NB ");
            sbSQL.AppendLine(",A.TREAT_NB ");
            sbSQL.AppendLine(",A.ITEM_CD ");
            sbSQL.AppendLine(",I.ITEM_NM ");
            sbSQL.AppendLine(",I.ITEM_DC ");
            sbSQL.AppendLine(",I.UNIT_DC ");
            sbSQL.AppendLine(",ISNULL(A.ITEM_QT,0) AS ITEM_QT ");
            sbSQL.AppendLine(",A.REMARK_DC ");
            sbSQL.AppendLine(",ISNULL(A.YUMUSANG_DC,'') AS YUMUSANG_DC");
            sbSQL.AppendLine(",ISNULL(A.PRICE,0) AS PRICE ");
            sbSQL.AppendLine(",ISNULL(A.AM,0) AS AM ");
            sbSQL.AppendLine(",ISNULL(A.DISCOUNT,0) AS DISCOUNT ");
            sbSQL.AppendLine(",ISNULL(A.HAP_AM,0) AS HAP_AM ");
            sbSQL.AppendLine(",ISNULL(A.PRICE_FG,'') AS PRICE_FG ");
            sbSQL.AppendLine(",ISNULL(A.VAT,0) AS VAT ");
            sbSQL.AppendLine(",ISNULL(A.RTN_REQ_QT,0) AS RTN_REQ_QT ");
            sbSQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM A (NOLOCK) ");
            // The left join keeps item rows whose ITEM_CD has no match in AS_BASE_ITEM; their
            // ITEM_NM and ITEM_DC come back null and are printed through ConvertX.ToString.
            sbSQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            // RCP_NB is formatted to a string and each single quote is doubled before it goes into
            // the literal, so a value of A'1 becomes 'A''1'.
            sbSQL.AppendLine(string.Format("WHERE A.RCP_NB = '{0}' ", string.Format("{0}", pDataRow["RCP_NB"]).Replace("'", "''")));
            // IDID order is the order in which the lines appear in the treatment parts memo.
            sbSQL.AppendLine("ORDER BY A.IDID ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sbSQL.ToString());

            // A positive RTN_CODE counts as success. Otherwise the existing table is cleared, so
            // DATA_REFLASH sees zero rows and shows an empty parts list and "0원".
            if (rtnSQL.RTN_CODE > 0)
            {
                dtItemList = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                dtItemList.Clear();
            }
        }

        /// <summary>
        /// The table is cleared first, so if the query fails it stays empty and SVG_IMAGE is
        /// hidden. Rows whose PHOTO_FG is '9' are excluded, and the sort by PHOTO_FG then PHOTO_SQ
        /// becomes the Index of each photo in LoadPhotosFromServer.
        /// </summary>
        private void GET_PHOTOINFO()
        {
            dtPhotoList.Clear();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT IDID ");
            sbSQL.AppendLine(", RCP_NB ");
            sbSQL.AppendLine(", TREAT_NB ");
            sbSQL.AppendLine(", PHOTO_SQ ");
            sbSQL.AppendLine(", FOLDER_NM ");
            sbSQL.AppendLine(", FOLDER_ID ");
            sbSQL.AppendLine(", FILE_NM ");
            sbSQL.AppendLine(", FILE_ID ");
            sbSQL.AppendLine(", REMARK_DC ");
            sbSQL.AppendLine(", PHOTO_FG ");
            sbSQL.AppendLine(", DEVICE_FG ");
            sbSQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            sbSQL.AppendLine(string.Format("WHERE RCP_NB = '{0}' AND PHOTO_FG != '9' ", string.Format("{0}", pDataRow["RCP_NB"]).Replace("'", "''")));
            sbSQL.AppendLine("ORDER BY RCP_NB, PHOTO_FG , PHOTO_SQ ");

            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(bririTro.AES_IMCS.GetSECObject(), sbSQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtPhotoList = rtnSQL.RTN_DATATABLE;
            }
            // SVG_IMAGE is shown only when at least one row has PHOTO_FG "3": flags "1" and "3"
            // show it, only "1" hides it. Field<string> needs PHOTO_FG to be a string column.
            if (dtPhotoList.Rows.Count > 0)
            {
                var user = dtPhotoList.AsEnumerable()
                      .Where(w => w.Field<string>("PHOTO_FG") == "3");

                if (user.AsEnumerable().Count() >= 1)
                {
                    SVG_IMAGE.Visible = true;
                }
                else
                {
                    SVG_IMAGE.Visible = false;
                }
            }
            else
            {
                SVG_IMAGE.Visible = false;
            }

        }

        /// <summary>
        /// string.Format("{0}", value) turns DBNull into an empty string, so missing text columns
        /// show blank. The date, T_HQHELP_YN and T_IDID conversions throw on DBNull instead, and
        /// Load reports that error.
        /// </summary>
        private void DATA_REFLASH()
        {
            this.TXT_RCP_NB.Text = string.Format("{0}", pDataRow["RCP_NB"]);
            this.TXT_RCP_DTD.Text = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime (pDataRow["RCP_DTD"]));
            this.TXT_INSRT_RESNO.Text = string.Format("{0}", pDataRow["INSRT_USER_NM"]);
            this.TXT_STATUS_CD.Text = string.Format("{0}", pDataRow["STATUS_CD"]);
            this.TXT_CUST_NM.Text = string.Format("{0}", pDataRow["CUST_NM"]);
            this.TXT_CUST_PHONE_1.Text = string.Format("{0}", pDataRow["CUST_PHONE1"]);
            // Address and detail are joined with one space, so "A" and "B" give "A B", and an
            // empty detail leaves a trailing space.
            this.TXT_ADDRESS_DC.Text = string.Format("{0} {1}", pDataRow["ADDRESS_DC"], pDataRow["ADDRESS_DETAIL_DC"]);
            this.TXT_ITEMGRP_CD.Text = string.Format("{0}", pDataRow["ITEMGRP_CD"]);
            this.TXT_ITEM_NM.Text = string.Format("{0}", pDataRow["ITEM_NM"]);
            this.TXT_ITEM_CD.Text = string.Format("{0}", pDataRow["ITEM_CD"]);
            this.TXT_PUR_DT.Text = string.Format("{0}", pDataRow["PUR_DT_DC"]);
            this.TXT_PUR_LOC.Text = string.Format("{0}", pDataRow["PUR_LOC_DC"]);
            // The three method codes are joined with " / ", giving "L / M / S"; empty codes still
            // keep their separators.
            this.TXT_MOTHOD_M.Text = string.Format("{0} / {1} / {2}", pDataRow["METHOD_L_CD"], pDataRow["METHOD_M_CD"], pDataRow["METHOD_S_CD"]);
            this.TXT_TYPE.Text = string.Format("{0} / {1}", pDataRow["TYPE_M_CD"], pDataRow["TYPE_S_CD"]);
            this.TXT_YUMUSANG_CD.Text = string.Format("{0}", pDataRow["YUMUSANG_CD"]);
            this.TXT_OPER_YUMUSANG.Text = string.Format("{0}", pDataRow["OPER_YUMUSANG"]);
            this.TXT_CHARGE_DEPT_NM.Text = string.Format("{0}", pDataRow["CHARGE_DEPT_NM"]);
            this.TXT_CHARGE_RESNO_NM.Text = string.Format("{0}", pDataRow["CHARGE_RESNO_NM"]);
            this.TXT_DETAIL_DC.Text = string.Format("{0}", pDataRow["DETAIL_DC"]);
            this.TXT_REMARK_DC.Text = string.Format("{0}", pDataRow["REMARK_DC"]);
            this.TXT_T_REMARK_DC.Text = string.Format("{0}", pDataRow["T_REMARK_DC"]);
            this.TXT_CHARGE_RESNO_DC.Text = string.Format("{0}", pDataRow["CHARGE_RESNO_DC"]);
            // Convert.ToDecimal accepts both a numeric 1 and the string "1", and any non-zero
            // value checks the box.
            this.TCHK_HQHELP_YN.Checked = Convert.ToDecimal(pDataRow["T_HQHELP_YN"]) != 0 ? true : false;

            // Both conditions are needed for the treatment tab: a T_IDID of 5 with an empty
            // T_TREAT_STATUS still hides it, and so does a T_IDID of 0.
            if (Convert.ToInt64(pDataRow["T_IDID"]) != 0 && string.Format("{0}", pDataRow["T_TREAT_STATUS"]) != "")
            {
                this.TXT_TREAT_DTD.Text = string.Format("{0:yyyy-MM-dd}", Convert.ToDateTime(pDataRow["T_TREAT_DTD"]));
                this.TXT_MNG_NM.Text = string.Format("{0}", pDataRow["T_MNG_NM"]);

                // Regroups keyword lines of the treatment text into single "▶ keyword : value"
                // lines; see FormatTreatDC.
                string formattedTreatDC = FormatTreatDC(string.Format("{0}", pDataRow["T_TREAT_DC"]));
                this.TXT_TREAT_DC.Text = formattedTreatDC;
                if (dtItemList != null && dtItemList.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    // Each item becomes one line of name, a tab, description, three spaces and
                    // code, and a count line closes the list.
                    foreach (DataRow row in dtItemList.Rows)
                    {
                        sb.AppendLine(ConvertX.ToString(row["ITEM_NM"])+"\t" + ConvertX.ToString(row["ITEM_DC"]) + "   " + ConvertX.ToString(row["ITEM_CD"]));
                    }
                    sb.AppendLine(string.Format("총 {0}건", dtItemList.Rows.Count));
                    this.TXT_TREAT_PART_DC.Text = sb.ToString();
                    // HAP_AM values of 12000 and 3500 give "15,500원"; N0 rounds to a whole number
                    // and uses the current culture's group separator.
                    this.txtTreatPartAmt.Text = string.Format("{0:N0}원", dtItemList.AsEnumerable().Sum(s => s.Field<decimal>("HAP_AM")));
                }
                else
                {
                    this.TXT_TREAT_PART_DC.Text = "";
                    this.txtTreatPartAmt.Text = "0원";

                }
                this.txtTreatTripAmt.Text = string.Format("{0:N0}원", ConvertX.ToDecimal(pDataRow["T_CHUNG_AM1"]));
                this.txtTreatServiceAmt.Text = string.Format("{0:N0}원", ConvertX.ToDecimal(pDataRow["T_TREAT_AM_MAX"]));
                // The treatment page becomes visible only in this branch, after all its fields are
                // filled.
                this.TAB_TREAT.PageVisible = true;

            }
            else
            {
                this.TAB_TREAT.PageVisible = false;
            }
        }

        /// <summary>
        /// Calls from other threads are re-run on pnlTop's UI thread through Invoke. UseBackColor
        /// must be turned on, or the Gold BackColor is not applied.
        /// </summary>
        public void HighlightTitle()
        {
            if (pnlTop.InvokeRequired)
            {
                pnlTop.Invoke(new Action(HighlightTitle));
            }
            else
            {
                pnlTop.Appearance.BackColor = Color.Gold;
                pnlTop.Appearance.Options.UseBackColor = true;

            }
        }
        /// <summary>
        /// Only turns UseBackColor off, so BackColor stays Gold but is no longer drawn; the next
        /// HighlightTitle turns it on again.
        /// </summary>
        public void RemoveHighlight()
        {
            if (pnlTop.InvokeRequired)
            {
                pnlTop.Invoke(new Action(RemoveHighlight));
            }
            else
                pnlTop.Appearance.Options.UseBackColor = false;

        }

        /// <summary>
        /// Any height above 115 collapses and anything else expands to 480. From 525, the card
        /// becomes 115 and the cards below move up by 410; from 115 it becomes 480 and they move
        /// down by 365. The icon becomes "unlock" when collapsed and "lock" when expanded.
        /// </summary>
        private void BTN_HIDE_Click(object sender, EventArgs e)
        {
            bool toSmall = this.Height > 115;
            
            if (toSmall)
            {
                int targetHeight = this.Height;
                int newHeight = 115;
                int gap = targetHeight - newHeight;
                this.Height = newHeight;
                this.BTN_HIDE.ImageOptions.SvgImage = this.SVG_LOCK["unlock"];
                // Passes this card's own Top, so only cards that start lower than this one are
                // shifted by the change in height.
                HISTORY_DISPLAY_RELOCATION(this.Top, -gap);
            }
            else
            {
                int targetHeight = this.Height;
                int newHeight = 480;
                int gap = newHeight - targetHeight;
                this.Height = newHeight;
                this.BTN_HIDE.ImageOptions.SvgImage = this.SVG_LOCK["lock"];
                HISTORY_DISPLAY_RELOCATION(this.Top, gap);
            }
        }

        /// <summary>
        /// Closes the card only after the user answers Yes; No leaves everything unchanged.
        /// </summary>
        private void BTN_TRASH_Click(object sender, EventArgs e)
        {
            DialogResult ddb = DevExpress.XtraEditors.XtraMessageBox.Show("이 이력을 닫으시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (ddb == DialogResult.Yes)
            {
                HISTORY_DELETE_SELF();

            }
        }

        public delegate void delegateHISTORY_DISPLAY_RELOCATION(int this_top, int gap);
        /// <summary>
        /// Returns without doing anything when the card has no parent, and re-runs itself on the
        /// parent's thread when called from another thread. Only AS_MAINSUM_UC_HISTORY siblings
        /// whose Top is strictly greater than thisTop move, and the card itself is always left out.
        /// </summary>
        public async void HISTORY_DISPLAY_RELOCATION(int thisTop, int gap)
        {
            try
            {
                if (this.Parent == null) return;

                if (this.Parent.InvokeRequired)
                {
                    this.Parent.Invoke(new Action(() => HISTORY_DISPLAY_RELOCATION(thisTop, gap)));
                    return;
                }

                // The list is built before any Top changes, so moving a card cannot change which
                // cards pass the filter during the loop.
                List<AS_MAINSUM_UC_HISTORY> historyControls = this.Parent.Controls.OfType<AS_MAINSUM_UC_HISTORY>()
                                    .Where(ctrl => ctrl.Top > thisTop && ctrl != this)
                                    .ToList();
                
                foreach (var historyControl in historyControls)
                {
                    historyControl.Top += gap;
                }


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("컨트롤 위치 재조정 중 오류 발생: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the flyout. The first opening downloads the photos first; each opening sizes the
        /// flyout to four fifths of the tab width and the full tab height, so a 620x412 tab gives
        /// 496x412 through integer division.
        /// </summary>
        private async void BTN_SHOW_PHOTO_Click(object sender, EventArgs e)
        {
            if (!FP_PHOTO.IsPopupOpen)
            {
                if (!isPhotoLoaded)
                {
                    isPhotoLoaded = true;
                    await LoadPhotosFromServer();
                }
                this.FP_PHOTO.Size = new Size((this.TAB.Width * 4) / 5, this.TAB.Height);
                this.FP_PHOTO.ShowPopup();
            }
            else
            {
                this.FP_PHOTO.HidePopup();
            }

        }

        /// <summary>
        /// Creates a new token source in the field for each run, so the progress window's Cancel
        /// and CLEANUP_RESOURCES can stop the batch. Tiles are added only after every download has
        /// finished, and the finally block disposes the source and sets the field to null.
        /// </summary>
        private async Task LoadPhotosFromServer()
        {
            POP_PROGRESS progressForm = null;
            var downloadedImages = new List<Image>();

            // 다운로드 시작 시 CancellationTokenSource 생성
            _downloadCancellation = new CancellationTokenSource();

            // With no photo rows, the method shows a notice and returns, and the caller still
            // opens an empty flyout.
            if (dtPhotoList == null || dtPhotoList.Rows.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("다운로드할 이미지가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                try
                {
                    // 다운로드할 사진들을 리스트로 변환
                    var photoDataList = dtPhotoList.AsEnumerable().Select((row, index) => new
                    {
                        FileId = row["FILE_ID"]?.ToString() ?? "",
                        FileName = row["FILE_NM"]?.ToString() ?? "",
                        RemarkDc = row["REMARK_DC"]?.ToString() ?? "",
                        Index = index
                    }).ToList();

                    // 진행률 폼 표시
                    progressForm = new POP_PROGRESS();
                    // Uses ?. because the field is null once the finally block has run or after
                    // cleanup.
                    progressForm.CancelRequested += (s, e) => {
                        _downloadCancellation?.Cancel();
                    };
                    // The window is shown without blocking, so the awaited downloads keep running
                    // on the UI thread. The 100 ms delay returns to the message loop before the
                    // synchronous token request.
                    progressForm.Show(this);
                    progressForm.UpdateProgress(0, photoDataList.Count);
                    await Task.Delay(100);

                    string token_data = GetCodeFromServer();

                    // Any body that contains "Error", or an empty body, counts as failure, and
                    // that body is shown to the user.
                    if (token_data.Contains("Error") || token_data.Length <= 0)
                    {
                        progressForm?.Close();
                        DevExpress.XtraEditors.XtraMessageBox.Show("엑세스토큰을 가져오지 못했습니다!\n" + token_data, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    GoogleCredential xCred = GoogleCredential
                        .FromAccessToken(token_data)
                        .CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);

                    // One DriveService built on the access-token credential is shared by every
                    // PhotoGet call in this batch.
                    var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer()
                    {
                        HttpClientInitializer = xCred
                    });



                    // 기존 이미지 정리
                    FP_PHOTO_CONTROL.Groups[0].Items.Clear();

                    // The counter and downloadedImages are shared by all download tasks and are
                    // changed only inside lock (lockObj).
                    int progress = 0;
                    int total = photoDataList.Count;
                    var lockObj = new object();

                    // 병렬 다운로드를 위한 SemaphoreSlim으로 동시 실행 수 제한 (최대 5개씩)
                    var semaphore = new SemaphoreSlim(5, 5);

                    // 병렬 다운로드 시작
                    var downloadTasks = photoDataList.Select(async photoData =>
                    {
                        // 취소 확인
                        if (_downloadCancellation.Token.IsCancellationRequested)
                            return null;

                        // This wait is outside the try, so a cancel while waiting for one of the
                        // five slots ends the task with OperationCanceledException without a
                        // Release. Task.WhenAll then passes that exception to the catch that
                        // handles cancellation.
                        await semaphore.WaitAsync(_downloadCancellation.Token);
                        // Once a slot is taken, every path through this try reaches the finally,
                        // so a failed or cancelled download still frees its slot.
                        try
                        {
                            // 취소 확인
                            _downloadCancellation.Token.ThrowIfCancellationRequested();

                            // 비동기로 이미지 다운로드
                            var image = await PhotoGet(photoData.FileId, photoData.FileName, service);

                            lock (lockObj)
                            {
                                downloadedImages.Add(image);
                            }

                            // TileItem 생성
                            var tileItem = new DevExpress.XtraEditors.TileItem
                            {
                                BackgroundImage = image,
                                BackgroundImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch,
                                Tag = new
                                {
                                    Image = image,
                                    FileId = photoData.FileId,
                                    FileName = photoData.FileName,
                                    RemarkDc = photoData.RemarkDc,
                                    Index = photoData.Index
                                },
                                ItemSize = DevExpress.XtraEditors.TileItemSize.Medium,
                                Text = !string.IsNullOrEmpty(photoData.RemarkDc) ? photoData.RemarkDc : ""
                            };

                            // 진행률 업데이트
                            lock (lockObj)
                            {
                                // Successes and failures both advance the count, so 5 photos with
                                // one failure show 5/5 while only 4 tiles are produced.
                                progress++;
                                progressForm?.UpdateProgress(progress, total);
                            }

                            // The tile is returned, not added here. Its Tag is an anonymous object
                            // that the double-click and right-click handlers read through dynamic,
                            // so the names Image and FileName must stay the same or those handlers
                            // fail at run time.
                            return tileItem;
                        }
                        catch (OperationCanceledException)
                        {
                            // A download cancelled after it took a slot yields null and is not
                            // counted as progress.
                            return null;
                        }
                        catch (Exception)
                        {
                            // 개별 이미지 로드 실패는 무시하고 계속 진행
                            lock (lockObj)
                            {
                                // A failed photo counts toward progress and yields null, so the
                                // batch goes on without it.
                                progress++;
                                progressForm?.UpdateProgress(progress, total);
                            }
                            return null;
                        }
                        finally
                        {
                            semaphore.Release();
                        }
                    });

                    // 모든 다운로드 작업 완료 대기
                    var results = await Task.WhenAll(downloadTasks);
                    
                    // 취소 확인
                    _downloadCancellation.Token.ThrowIfCancellationRequested();

                    // 성공한 결과만 TileControl에 추가 (메인 스레드에서 일괄 처리)
                    FP_PHOTO_CONTROL.BeginUpdate();
                    // This point is reached only if no cancel was requested by the time every task
                    // finished; a late cancel still goes to the cleanup path, even if every image
                    // arrived. Tiles are added between BeginUpdate and EndUpdate as one batch.
                    try
                    {
                        // Task.WhenAll returns results in the order of the tasks, so tiles follow
                        // the order of dtPhotoList and not the order in which downloads finished.
                        var successItems = results.Where(r => r != null).ToList();
                        foreach (var tileItem in successItems)
                        {
                            FP_PHOTO_CONTROL.Groups[0].Items.Add(tileItem);
                        }
                    }
                    finally
                    {
                        FP_PHOTO_CONTROL.EndUpdate();
                    }

                    // 진행률 폼 닫기
                    if (progressForm != null && !progressForm.IsDisposed)
                    {
                        progressForm.Close();
                    }

                    // The count excludes the null results, so it reports only the tiles that were
                    // added.
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{results.Count(r => r != null)}개의 이미지를 다운로드했습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (OperationCanceledException)
                {
                    // 취소된 경우 이미지 정리
                    if (progressForm != null && !progressForm.IsDisposed)
                    {
                        // The cancel path clears the tiles and disposes every image that was
                        // downloaded, because no tile of this run will use them.
                        progressForm.SetStatusText("다운로드된 이미지를 정리하는 중...");
                        await Task.Delay(100);
                    }

                    // 다운로드된 이미지 정리
                    FP_PHOTO_CONTROL.BeginUpdate();
                    try
                    {
                        FP_PHOTO_CONTROL.Groups[0].Items.Clear();
                    }
                    finally
                    {
                        FP_PHOTO_CONTROL.EndUpdate();
                    }

                    // Image 리소스 해제
                    foreach (var image in downloadedImages)
                    {
                        // Each dispose has its own guard, so one failure does not stop the rest
                        // from being released.
                        try
                        {
                            image?.Dispose();
                        }
                        catch { }
                    }

                    // 진행률 폼 닫기
                    if (progressForm != null && !progressForm.IsDisposed)
                    {
                        progressForm.Close();
                    }

                    DevExpress.XtraEditors.XtraMessageBox.Show("다운로드가 취소되었습니다.", "취소됨", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // 진행률 폼 닫기
                    if (progressForm != null && !progressForm.IsDisposed)
                    {
                        // Other errors close the progress window and show the message together
                        // with the stack trace; no tiles from this run are added.
                        progressForm.Close();
                    }

                    DevExpress.XtraEditors.XtraMessageBox.Show($"이미지 다운로드 중 오류가 발생했습니다.\n{ex.Message}\n{ex.StackTrace}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // CancellationTokenSource 정리
                _downloadCancellation?.Dispose();
                // Setting the field to null makes later Cancel calls through ?. do nothing instead
                // of touching a disposed source.
                _downloadCancellation = null;
            }
        }
        /// <summary>
        /// Sends a synchronous GET to api/GET_TOKEN and returns the response body whether the call
        /// succeeded or not; an exception gives "". The caller tells the cases apart by checking
        /// for "Error" or an empty string.
        /// </summary>
        string GetCodeFromServer()
        {
            try
            {
                var restrequest = new RestRequest("GET_TOKEN", RestSharp.Method.Get);

                var responseAccess = client.Execute(restrequest);
                if (responseAccess.IsSuccessful)
                {
                    if (responseAccess.Content.Contains("Error"))
                    {
                        return responseAccess.Content;
                    }
                    else
                    {
                        return responseAccess.Content;
                    }
                }
                else
                {
                    return responseAccess.Content;
                }
            }
            catch (Exception)
            {

                return "";
            }
        }

        /// <summary>
        /// SupportsAllDrives lets Files.Get find files that are in shared drives. Position is reset
        /// to 0 because the download leaves the stream at its end. The decoded image is copied into
        /// a new Bitmap because an image from Image.FromStream needs its stream to stay open, and
        /// this stream is disposed when the using block ends. Content that cannot be decoded as an
        /// image makes Image.FromStream throw, and the caller counts that photo as failed.
        /// </summary>
        async Task<Image> PhotoGet(string sFILE_ID, string sFILE_NM, DriveService service)
        {


            var request = service.Files.Get(sFILE_ID);
            request.SupportsAllDrives = true;

            using (var rstream = new MemoryStream())
            {
                await request.DownloadAsync(rstream);
                rstream.Position = 0;

                using (var temp = Image.FromStream(rstream))
                {
                    return new Bitmap(temp); // 깊은 복사됨
                }
            }
        }
        /// <summary>
        /// Opens a modal 800x600 window centered on the screen that zooms the Image object kept in
        /// the tile's Tag; that same object is shown, not a copy. Errors from dynamic member lookup
        /// are caught and shown.
        /// </summary>
        private void FP_PHOTO_CONTROL_ItemDoubleClick(object sender, TileItemEventArgs e)
        {

            try
            {
                // Tag에서 원본 이미지 가져오기
                dynamic tag = e.Item.Tag;
                if (tag != null && tag.Image != null)
                {
                    // 원본 이미지를 폼으로 표시
                    XtraForm imageForm = new XtraForm();
                    imageForm.Text = $"사진 보기 - {tag.FileName}";
                    imageForm.Size = new Size(800, 600);
                    imageForm.StartPosition = FormStartPosition.CenterScreen;
                    imageForm.FormBorderStyle = FormBorderStyle.Sizable;
                    imageForm.MinimizeBox = false;
                    imageForm.MaximizeBox = true;

                    PictureBox pictureBox = new PictureBox
                    {
                        Dock = DockStyle.Fill,
                        Image = tag.Image,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        BackColor = Color.White
                    };

                    imageForm.Controls.Add(pictureBox);
                    imageForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("이미지 표시 중 오류: " + ex.Message, "오류");
            }
        }


        /// <summary>
        /// The divisor is 10 when either side is over 800 by 600, and 4 otherwise, using integer
        /// division: 4000x3000 becomes 400x300 and 640x480 becomes 160x120. A side under 4 pixels
        /// yields 0, so new Bitmap throws and the catch shows the error.
        /// </summary>
        private void CopyImageToClipboard(Image originalImage)
        {
            try
            {
                // 원본 이미지 크기 확인
                int shrinkRatio = (originalImage.Width > 800 || originalImage.Height > 600) ? 10 : 4;

                // 원본 이미지 크기를 축소 비율만큼 압축
                int width = originalImage.Width / shrinkRatio;
                int height = originalImage.Height / shrinkRatio;

                using (Bitmap compressedImage = new Bitmap(width, height))
                using (Graphics g = Graphics.FromImage(compressedImage))
                {
                    // 고품질 리사이징 설정
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // 원본 이미지를 압축된 크기로 그리기
                    g.DrawImage(originalImage, 0, 0, width, height);

                    // 압축된 이미지를 클립보드에 복사
                    Clipboard.SetImage(compressedImage);
                    DevExpress.XtraEditors.XtraMessageBox.Show($"이미지가 클립보드에 복사되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("이미지 복사 중 오류: " + ex.Message, "오류");
            }
        }

        public delegate void delegateHISTORY_DELETE_SELF();
        /// <summary>
        /// Re-runs itself on the parent's thread when needed. It removes the first matching tag
        /// from the parent's list, then removes this card and stacks the remaining cards by their
        /// current Top at Left 4 with 4-pixel gaps. Heights of 115 and 480 give Tops of 0 and 119
        /// plus the scroll offset. Dispose comes last, after the card has left the parent.
        /// </summary>
        public void HISTORY_DELETE_SELF()
        {
            try
            {
                if (this.Parent == null)
                    return;

                if (this.Parent.InvokeRequired)
                {
                    this.Parent.Invoke(new Action(HISTORY_DELETE_SELF));
                    return;
                }
                
                // 부모 컨트롤 참조 저장
                var parent = this.Parent;
                
                // this의 식별자 저장
                var thisTag = this.OBJ_TAG;
                
                // 리스트에서도 제거
                if (parent.Tag is List<string> existingTags)
                {
                    existingTags.Remove(thisTag);
                }

                // 레이아웃 일시 중지
                parent.SuspendLayout();

                try
                {
                    // 컨트롤 제거
                    parent.Controls.Remove(this);

                    // 스크롤 위치 저장
                    int scrollY = (parent is DevExpress.XtraEditors.XtraScrollableControl scrollContainer) 
                        ? scrollContainer.AutoScrollPosition.Y 
                        : 0;

                    // 배치 시작 위치
                    int top = 0;

                    // The list is ordered and built before any Top is changed, so the stacking
                    // follows the original vertical order.
                    foreach (var ctl in parent.Controls.OfType<AS_MAINSUM_UC_HISTORY>().OrderBy(x => x.Top).ToList())
                    {
                        ctl.Left = 4;
                        // AutoScrollPosition.Y is zero or negative, so with 100 pixels scrolled
                        // the first card sits at -100, the top of the scrolled content.
                        ctl.Top = top + scrollY;
                        top += ctl.Height + 4;
                    }
                }
                finally
                {
                    // ResumeLayout(true) carries out the layout that was held back while the cards
                    // were moved.
                    parent.ResumeLayout(true);
                }

                // 마지막에 컨트롤 해제
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("삭제 중 오류 발생: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 증상/예상원인/조치내역/특이사항 포맷 함수
        // 정규식은 한 번 생성해 재사용(성능 향상)
        private static readonly Regex KeywordLineRegex =
            new Regex(@"^(?:▶\s*)?(확인증상|예상원인|조치내역|특이사항)\s*(?:[:：](.*))?$", RegexOptions.Compiled);

        /// <summary>
        /// Trims the line, turns the Hangul jamo dash into '-' and the ideographic space into a
        /// normal space, then removes every Unicode category C character. Tabs fall in that
        /// category, so "a\tb" becomes "ab" rather than "a b". Finally, runs of whitespace collapse
        /// to one space.
        /// </summary>
        private static string NormalizeLine(string line)
        {
            if (line == null) return string.Empty;

            // 우선 양쪽 공백 제거
            line = line.Trim();

            // 흔한 치환(보이지 않는 문자/각종 하이픈류)
            line = line.Replace("ㅡ", "-");         // 한글 자모 '-' 대체
            line = line.Replace("\u3000", " ");      // 전각 스페이스 → 반각
            line = Regex.Replace(line, @"[\p{C}]", ""); // 제어문자 제거(유니코드 분류 C)

            // 여러 개 공백을 하나로
            line = Regex.Replace(line, @"\s+", " ").Trim();

            return line;
        }

        /// <summary>
        /// The regex matches the whole line: an optional ▶, one of four keywords, then either
        /// nothing or an ASCII or full-width colon followed by any text. A keyword followed by text
        /// with no colon does not match.
        /// </summary>
        private static bool IsKeywordLine(string line) // 줄 안에 키워드 확인
        {
            return KeywordLineRegex.IsMatch(line);
        }

        /// <summary>
        /// Splits on CRLF, CR and LF and drops blank lines. A keyword line gets "▶ " if it lacks
        /// one and takes in the next raw line when that line is non-blank and not a keyword, so K
        /// followed by "fan" becomes "▶ K : fan". If the next raw line is blank, nothing is joined.
        /// </summary>
        private string FormatTreatDC(string treatDC)
        {
            if (string.IsNullOrEmpty(treatDC)) return string.Empty;

            // 개행 기준 분할 (CRLF, LF, CR 전부 대응)
            var lines = treatDC.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            var formattedLines = new System.Collections.Generic.List<string>();

            for (int i = 0; i < lines.Length; i++)
            {
                string line = NormalizeLine(lines[i]);

                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                // 키워드 라인인지 확인
                if (IsKeywordLine(line))
                {
                    // ▶ 표시가 없으면 붙이기
                    if (!line.StartsWith("▶"))
                    {
                        // Adds the marker only when it is missing, so lines that already start
                        // with ▶ are not marked twice.
                        line = "▶ " + line;
                    }

                    // 다음 줄이 키워드가 아니라 값이면 붙인다
                    if (i < lines.Length - 1)
                    {
                        string next = NormalizeLine(lines[i + 1]);
                        if (!string.IsNullOrWhiteSpace(next) && !IsKeywordLine(next))
                        {
                            // 원하는 포맷: "▶ 키워드 : 내용" (콜론이 있으면 그대로)
                            if (!line.Contains(":") && !line.Contains("："))
                                line = line + " :";

                            // A keyword line that already has an inline value still takes in the
                            // next value line, so "K: x" and "y" become "▶ K: x y".
                            line = line + " " + next;
                            // Skipping the joined line keeps it from appearing a second time as
                            // plain text.
                            i++; // 다음 줄은 처리했으므로 건너뜀
                        }
                    }

                    formattedLines.Add(line);
                    continue;
                }

                // 일반 텍스트는 원본 유지
                formattedLines.Add(line);
            }

            // 플랫폼별 개행(윈도우 폼 텍스트박스라면 환경에 맞게)
            return string.Join(Environment.NewLine, formattedLines);
        }

        /// <summary>
        /// A right click copies the image of the tile that ItemClick recorded last, even when the
        /// pointer is not on that tile.
        /// </summary>
        private void FP_PHOTO_CONTROL_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lastClickedItem != null)
            {
                dynamic tag = lastClickedItem.Tag;
                if (tag != null && tag.Image != null)
                {
                    CopyImageToClipboard(tag.Image);
                }
            }
        }

        private void FP_PHOTO_CONTROL_ItemClick_1(object sender, TileItemEventArgs e)
        {
            lastClickedItem = e.Item;
        }

        /// <summary>
        /// Cancels the download first so running tasks stop, then removes each tile's image and Tag
        /// before disposing the image so no tile keeps a disposed image. A faulted SOAP client is
        /// aborted, otherwise closed, and aborted if Close throws; the field is set to null in
        /// every case.
        /// </summary>
        private void CLEANUP_RESOURCES()
        {
            // 다운로드 취소
            try
            {
                _downloadCancellation?.Cancel();
                _downloadCancellation?.Dispose();
                _downloadCancellation = null;
            }
            catch { }

            // Tile 이미지 정리
            try
            {
                if (FP_PHOTO_CONTROL != null && FP_PHOTO_CONTROL.Groups.Count > 0)
                {
                    foreach (TileItem item in FP_PHOTO_CONTROL.Groups[0].Items)
                    {
                        var img = item.BackgroundImage;
                        item.BackgroundImage = null;
                        item.Tag = null;
                        img?.Dispose();
                    }
                    FP_PHOTO_CONTROL.Groups[0].Items.Clear();
                }
            }
            catch { }

            lastClickedItem = null;

            // WCF 정리
            try
            {
                if (proxyService != null)
                {
                    if (proxyService.State == System.ServiceModel.CommunicationState.Faulted)
                        proxyService.Abort();
                    else
                        proxyService.Close();
                }
            }
            catch
            {
                try { proxyService?.Abort(); } catch { }
            }
            finally
            {
                proxyService = null;
            }

            // 데이터테이블 정리
            try { dtItemList?.Dispose(); } catch { }
            try { dtPhotoList?.Dispose(); } catch { }
            dtItemList = null;
            dtPhotoList = null;

            // REST 클라이언트 정리
            client = null;
        }
        /// <summary>
        /// Cleanup runs only when disposing is true, then the component container is disposed, and
        /// the base Dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CLEANUP_RESOURCES();
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

  }
}
