/*
 * Sets or clears a Google Drive file's trashed flag with a metadata update; a rejected trash
 * request becomes an informational message box, and any other API error reaches the caller.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Google.Apis.Drive.v3;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using File = Google.Apis.Drive.v3.Data.File;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        async Task SetFileTrashedAsync(DriveService service, string fileId, bool trashed)
        {
            try
            {
                // Only Trashed is filled in, so the update leaves the file's other metadata alone.
                var meta = new File { Trashed = trashed };
                var req = service.Files.Update(meta, fileId);
                // Shared-drive file IDs are not found unless this flag is set.
                req.SupportsAllDrives = true;
                await req.ExecuteAsync();
            }
            catch (Google.GoogleApiException ex)
            {
                // A 400 status or a cannotUpdateTrashedState message counts as a refused trash;
                // the file stays put and the method returns normally.
                if ((int)ex.HttpStatusCode == 400 || ex.Message.Contains("cannotUpdateTrashedState"))
                {
                    MessageBox.Show(
                        "Shared Drive에서는 파일을 '휴지통(trashed)'으로 옮길 수 없어 원본이 남아있을 수 있어요.\n" +
                        "무한 재스캔 방지를 위해 '처리완료' 폴더/이름 접두를 사용하세요.",
                        "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else throw;
            }
        }
    }
}
