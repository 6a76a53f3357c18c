/*
 * Holds the photo viewer and the event handlers of the approval screen, whose master, detail,
 * photo and item grids and buttons mostly hand work to methods defined elsewhere in the class. A
 * focused photo row is opened by PHOTO_VIEW, which fetches bytes through DRIVE_DOWNLOAD_ASYNC.
 * That method gets a DriveService from GET_DRIVE_ASYNC, which reuses a service cached in
 * driveService and driveServiceAt, and otherwise builds one from a token that GET_TOKEN_ASYNC
 * fetches over REST. LOAD_IMAGE then turns the bytes into an upright bitmap for a modal dialog.
 * Grid handlers are skipped while isBinding is set, and lastFocusedView records which grid the
 * user last entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Download;
using Google.Apis.Services;
using RestSharp;
using DF = Google.Apis.Drive.v3.Data.File;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION_APPROVE : DevExpress.XtraEditors.XtraUserControl
    {
        // 상세 그리드 사진 보기
        async Task PHOTO_VIEW()
        {
            DataRow rowPhoto = photoView.GetFocusedDataRow();
            if (rowPhoto == null) return;
            // The wait cursor is reset in the finally block, so it returns to normal on both the
            // success path and the error path.
            Cursor = Cursors.WaitCursor;
            System.Drawing.Image image;
            try
            {
                // A download or decode failure lands in the catch below, so the user sees a
                // message box and no dialog opens.
                byte[] bytes = await DRIVE_DOWNLOAD_ASYNC(rowPhoto["FILE_ID"].ToString()!);
                image = LOAD_IMAGE(bytes);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("사진을 불러올 수 없습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally { Cursor = Cursors.Default; }
            // Both using blocks dispose the form and the picture control when the modal dialog
            // closes.
            using (XtraForm form = new XtraForm())
            using (PictureEdit pic = new PictureEdit())
            {
                form.Text = rowPhoto["FILE_NM"].ToString();
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(1000, 750);
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.MinimizeBox = false;
                pic.Dock = DockStyle.Fill;
                pic.Properties.ReadOnly = true;
                pic.Properties.ShowMenu = false;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                pic.Image = image;   // 원본 (회전 보정 완료)
                form.Controls.Add(pic);
                form.ShowDialog(FindForm());
            }
            // The bitmap is disposed only after ShowDialog returns, so it stays alive while the
            // dialog displays it.
            image.Dispose();
        }

        static System.Drawing.Image LOAD_IMAGE(byte[] data)
        {
            using var ms = new MemoryStream(data);
            using var src = System.Drawing.Image.FromStream(ms);
            RotateFlipType flip = RotateFlipType.RotateNoneFlipNone;
            // When the tag is absent or holds 1, flip stays RotateNoneFlipNone and the bitmap is
            // returned as decoded.
            if (src.PropertyIdList.Contains(0x0112))   // EXIF Orientation
            {
                // Only the first byte of the tag value is read; for example a value of 6 maps to
                // Rotate90FlipNone, so a sideways photo is turned a quarter turn clockwise.
                switch (src.GetPropertyItem(0x0112).Value[0])
                {
                    case 2: flip = RotateFlipType.RotateNoneFlipX; break;
                    case 3: flip = RotateFlipType.Rotate180FlipNone; break;
                    case 4: flip = RotateFlipType.Rotate180FlipX; break;
                    case 5: flip = RotateFlipType.Rotate90FlipX; break;
                    case 6: flip = RotateFlipType.Rotate90FlipNone; break;
                    case 7: flip = RotateFlipType.Rotate270FlipX; break;
                    case 8: flip = RotateFlipType.Rotate270FlipNone; break;
                }
            }
            // GDI+ needs the source stream to stay open for the lifetime of an image made by
            // FromStream, so copying into a new Bitmap lets ms and src be disposed on return.
            var bmp = new Bitmap(src);   // 원본 복사
            if (flip != RotateFlipType.RotateNoneFlipNone) bmp.RotateFlip(flip);
            return bmp;
        }

        static System.Drawing.Image MAKE_THUMB(System.Drawing.Image src)
        {
            // The scale is the smaller of the two ratios so the thumbnail fits inside both limits
            // while keeping the aspect ratio; with limits of 200×150, a 4000×3000 photo gives r =
            // 0.05 and a 200×150 thumbnail.
            double r = Math.Min((double)THUMB_WIDTH / src.Width, (double)THUMB_HEIGHT / src.Height);
            // Capping r at 1 keeps small images at their own size rather than enlarging them.
            if (r > 1) r = 1;
            // Math.Max keeps each side at least 1 pixel, because a very thin image could otherwise
            // round to 0 and make the Bitmap constructor throw.
            int w = Math.Max(1, (int)Math.Round(src.Width * r));
            int h = Math.Max(1, (int)Math.Round(src.Height * r));
            var bmp = new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(src, 0, 0, w, h);
            }
            return bmp;
        }

        async Task<string> GET_TOKEN_ASYNC()
        {
            using var client = new RestClient(TOKEN_API_URL);
            var response = await client.ExecuteAsync(new RestRequest("GET_TOKEN", Method.Get));
            // The response body itself is taken as the token, and a null body is treated as empty.
            string token = (response.Content ?? "").Trim();
            // A failed status, an empty body or a body containing "Error" all raise one exception,
            // and the message carries the body text.
            if (!response.IsSuccessful || token == "" || token.Contains("Error"))
                throw new Exception("액세스 토큰을 가져오지 못했습니다.\n" + token);
            return token;
        }

        async Task<DriveService> GET_DRIVE_ASYNC()
        {
            // The cached service is reused until DRIVE_CACHE_MINUTES have passed since it was
            // built, so the token endpoint is not called on every download.
            if (driveService != null && (DateTime.Now - driveServiceAt).TotalMinutes < DRIVE_CACHE_MINUTES)
                return driveService;
            string token = await GET_TOKEN_ASYNC();
            driveService = new DriveService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = GoogleCredential.FromAccessToken(token),
                ApplicationName = "bririTro"
            });
            // The timestamp is taken after the service is built, so the cache age counts from when
            // the new token was fetched.
            driveServiceAt = DateTime.Now;
            return driveService;
        }

        async Task<byte[]> DRIVE_DOWNLOAD_ASYNC(string fileId)
        {
            // An empty FILE_ID fails here, before any token request or network call is made.
            if (string.IsNullOrEmpty(fileId)) throw new Exception("드라이브 파일 정보가 없습니다.");
            DriveService service = await GET_DRIVE_ASYNC();
            var req = service.Files.Get(fileId);
            // SupportsAllDrives lets the request reach files kept on shared drives as well as on
            // My Drive.
            req.SupportsAllDrives = true;
            using var ms = new MemoryStream();
            IDownloadProgress progress = await req.DownloadAsync(ms);
            // DownloadAsync reports failure through its returned status rather than by throwing,
            // so a status other than Completed is turned into an exception here.
            if (progress.Status != DownloadStatus.Completed)
                throw new Exception(progress.Exception?.Message ?? "다운로드 실패");
            return ms.ToArray();
        }

        // ===== MasterView 이벤트 =====

        private void masterView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (isBinding) return;
            // When CONFIRM_DISCARD returns false, the grid refuses to leave the row and focus
            // stays on the current master row.
            if (!CONFIRM_DISCARD()) e.Allow = false;
        }

        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (isBinding) return;
            LOAD_DETAIL();
        }

        // ===== 상세(콜) view 이벤트 =====

        private void detailView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the check column and the confirm column can open an editor: the check column
            // when CAN_CHECK allows the row, and the confirm column only when ACTION_STATUS_CD
            // equals ST_DONE.
            DataRow row = detailView.GetFocusedDataRow();
            if (row == null) { e.Cancel = true; return; }
            if (detailView.FocusedColumn == D_CHK)
                e.Cancel = !CAN_CHECK(row);
            else if (detailView.FocusedColumn == D_CONFIRM_DC)
                e.Cancel = ConvertX.ToString(row["ACTION_STATUS_CD"]) != ST_DONE;
            else
                e.Cancel = true;   // 다른 셀은 편집 불가
        }

        // 상세(콜) view — 선택 헤더 클릭: 전체선택/해제 토글
        private void detailView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridHitInfo hit = detailView.CalcHitInfo(e.Location);
            // Only a click on the CHK column header goes further; clicks on cells and other
            // headers keep their normal behaviour.
            if (!hit.InColumnPanel || hit.Column != D_CHK) return;
            // The open cell editor is closed first, so the values set below are not overwritten by
            // that editor.
            CLOSE_DETAIL_EDITOR();
            var targets = new List<DataRow>();
            // Only visible row handles are walked, so rows hidden by a filter, and rows CAN_CHECK
            // rejects, keep their current CHK value.
            for (int i = 0; i < detailView.RowCount; i++)
            {
                DataRow r = detailView.GetDataRow(detailView.GetVisibleRowHandle(i));
                if (r != null && CAN_CHECK(r)) targets.Add(r);
            }
            // With three targets of which two are checked, allOn is true and all three become
            // checked; when every target is already checked, allOn is false and all are cleared;
            // with no targets, nothing changes.
            bool allOn = targets.Any(y => (bool?)y["CHK"] != true);   // 하나라도 꺼져 있으면 → 전체선택
            foreach (DataRow r in targets) r["CHK"] = allOn;
            if (e is DXMouseEventArgs hand) hand.Handled = true;      // View의 AllowGridSelectionHeader 동작 차단
        }

        private void detailView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (isBinding) return;
            SET_PHOTO_CONTEXT();
        }

        // PHOTO_CNT — 클라이언트에서 사진 수 집계
        private void detailView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The count is only supplied on reads; writes to the unbound column are ignored.
            if (e.Column.FieldName != "PHOTO_CNT" || !e.IsGetData) return;
            DataRowView drv = e.Row as DataRowView;
            if (drv == null || !drv.Row.Table.Columns.Contains("PHOTO_KEY")) return;
            string key = ConvertX.ToString(drv["PHOTO_KEY"]);
            int bf = COUNT_PHOTO(key, REF_BF);
            int af = COUNT_PHOTO(key, REF_AF);
            // Before and after counts are shown as "bf / af", so 2 before-photos and 0
            // after-photos give "2 / 0", and a row with no photos shows an empty cell.
            e.Value = bf + af > 0 ? $"{bf} / {af}" : "";
        }


        // ===== 사진 보기 이벤트 =====

        private void photoView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            BTN_PHOTO_VIEW.Enabled = photoView.GetFocusedDataRow() != null;
        }

        private async void photoView_ItemDoubleClick(object sender, WinExplorerViewItemDoubleClickEventArgs e)
        {
            await PHOTO_VIEW();
        }

        // ===== 공용 버튼 이벤트 =====

        // 체크박스 클릭 시 즉시 UI 반영
        private void RI_CHK_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor writes the checkbox value into the DataRow at once, instead of waiting
            // for the editor to close, so CHK is current for code that reads it.
            detailView.PostEditor();
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private async void BTN_APPROVE_Click(object sender, EventArgs e)
        {
            await ACTION_APPROVE();
        }

        private async void BTN_REJECT_Click(object sender, EventArgs e)
        {
            await ACTION_REJECT();
        }

        private async void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            await ACTION_CANCEL();
        }

        private void BTN_RESET_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }

        private async void BTN_PHOTO_VIEW_Click(object sender, EventArgs e)
        {
            await PHOTO_VIEW();
        }

        private void RG_PHOTO_TYPE_EditValueChanged(object sender, EventArgs e)
        {
            SET_PHOTO_CONTEXT();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a refresh; every other key is left to the text box.
            if (e.KeyCode == Keys.Return) DATA_REFLASH();
        }

        private void GRID_Enter(object sender, EventArgs e)
        {
            // Each of the three grids stores its own view in lastFocusedView when it receives
            // focus, so the field always holds the view of the grid entered last.
            lastFocusedView = masterView;
        }

        private void GRIDDETAIL_Enter(object sender, EventArgs e)
        {
            lastFocusedView = detailView;
        }

        private void GRIDMATERIAL_Enter(object sender, EventArgs e)
        {
            lastFocusedView = itemView;
        }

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
