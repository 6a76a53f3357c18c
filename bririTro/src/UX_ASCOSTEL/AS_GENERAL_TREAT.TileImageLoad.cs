/*
 * Fills a row's IMAGE_DATA column from an in-memory cache keyed by the row's FILE_ID, or downloads
 * the picture from Google Drive, resizes it to 200 by 180 and caches the result. Any exception is
 * only written to debug output.
 */
using DevExpress.XtraEditors;
using Google.Apis.Drive.v3;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The row is left unchanged when cancellation is already requested, FILE_ID is null or
        /// empty, or the download returns null.
        /// </summary>
        private async Task LoadImagesAsync(DataRow row, DriveService service, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
                return;

            string fileId = row["FILE_ID"]?.ToString();
            if (string.IsNullOrEmpty(fileId))
                return;

            try
            {
                if (imageCache.ContainsKey(fileId))
                {
                    row["IMAGE_DATA"] = imageCache[fileId];
                    return;
                }

                Image image = await DownloadImageFromDriveAsync(service, fileId, cancellationToken);
                // Checked again because cancellation can arrive during the awaited download; the
                // image is then disposed instead of stored.
                if (cancellationToken.IsCancellationRequested)
                {
                    image?.Dispose();
                    return;
                }

                if (image != null)
                {
                    Image resizedImage = ResizeImage(image, 200, 180);
                    row["IMAGE_DATA"] = resizedImage;
                    // The row and the cache share this one resized instance, so disposing it would
                    // break both.
                    imageCache[fileId] = resizedImage;

                    // ResizeImage에서 새 이미지를 만들었다면 원본 이미지를 해제
                    if (image != resizedImage)
                    {
                        image.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"이미지 로드 실패: {fileId}, {ex.Message}");
            }
        }
    }
}
