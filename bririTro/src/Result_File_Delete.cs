/*
 * Prunes report output: both methods list files in the ReportResult folder under the process's
 * current directory and delete those last written more than seven days before now. One filters by
 * file-name prefix and the other takes every file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace bririTro
{
    public static class Result_File_Delete
    {
        public static void Result_File_delete(string param_filename)
        {
            string DirPath;
            DirPath = System.Environment.CurrentDirectory + "\\ReportResult\\";
            DirectoryInfo di = new DirectoryInfo(DirPath);

            // The pattern makes param_filename a prefix. GetFiles sits outside the try, so a
            // missing folder throws to the caller.
            foreach (FileInfo file in di.GetFiles(param_filename + "*"))
            {
                // Each file has its own try, so a file that cannot be deleted shows a message box
                // and the loop goes on with the rest.
                try
                {
                    DateTime dt;
                    DateTime dtBefore;
                    dt = System.DateTime.Now;
                    dtBefore = dt.AddDays(-7);       // 오늘날짜 -7 일을 해주면, 1주일전 날짜가 된다.

                    if (file.LastWriteTime < dtBefore)  // 1주일전보다 이전이면, 삭제한다.
                    {
                        file.Delete();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }
        public static void Result_File_delete()
        {
            string DirPath = System.Environment.CurrentDirectory + "\\ReportResult\\";
            DirectoryInfo di = new DirectoryInfo(DirPath);

            foreach (FileInfo file in di.GetFiles())
            {
                try
                {
                    DateTime dt;
                    DateTime dtBefore;
                    dt = System.DateTime.Now;
                    dtBefore = dt.AddDays(-7);       // 오늘날짜 -7 일을 해주면, 1주일전 날짜가 된다.

                    if (file.LastWriteTime < dtBefore)  // 1주일전보다 이전이면, 삭제한다.
                    {
                        file.Delete();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }
    }
}
