/*
 * Checks pages whose saves return a task, approve and reject check actions, and download a notice
 * attachment. Each test logs in, opens its page with OfficeTests.Open, and disposes the host in a
 * finally block. Saves are waited on by pumping until the task they return completes. Rows are
 * seeded with OfficeTests.Exec and named or numbered with OfficeTests.Key(), so each query matches
 * only this run's rows.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_CHECK;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Jobs that rest on the server stand-in: task-based saves, BIT result columns, notice attachments.</summary>
    public class ServerFixTests
    {
        /// <summary>
        /// The call's result must be a Task, or the cast throws. The test fails when the task has
        /// not completed within the 10000 limit passed to PumpUntil, or when it completed faulted.
        /// </summary>
        static void Wait(object task) => Assert.True(Ui.PumpUntil(() => ((Task)task).IsCompleted, 10000) && !((Task)task).IsFaulted, "the save did not finish");

        static int Count(string sql) => Env.Query(sql).Rows.Count;

        [Fact]
        public void Contract_SavedThroughTaskBasedCall() => Ui.Run(() =>
        {
            Env.Login();
            var page = OfficeTests.Open<UTIL_CHECK_CONTRACT>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                string name = "계약" + OfficeTests.Key();
                Ui.Call(page, "DATA_ADD");
                // Closes any open cell editor before the name is set in code.
                view.CloseEditor();
                view.SetRowCellValue(view.FocusedRowHandle, "CONTRACT_NM", name);
                Wait(Ui.Call(page, "DATA_SAVE"));
                // Exactly one contract with the new name means the save ran once.
                Assert.Equal(1, Count($"SELECT CONTRACT_NB FROM iMCSINFDB..UTIL_CHECK_CONTRACT WHERE CONTRACT_NM = N'{name}'"));
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void AptBom_TwoItemsPickedTogetherLandInThePlan() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), nb = "CT" + k, addr = "시험주소" + k, today = DateTime.Today.ToString("yyyyMMdd");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT (CONTRACT_NB, CONTRACT_NM, REG_DT, FROM_DT, TO_DT, ADD_DC) VALUES (N'{nb}', N'시험계약', N'{today}', N'{today}', N'{DateTime.Today.AddYears(1):yyyyMMdd}', N'{addr}')");
            // Both APTBOM items share ADD_DC with the contract's address; the two rows POP_APTBOM
            // shows are expected to be these items.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_APTBOM (ITEM_CD, ITEM_NM, ADD_DC) VALUES (N'A{k}', N'승강기', N'{addr}'), (N'B{k}', N'소방펌프', N'{addr}')");
            var page = OfficeTests.Open<UTIL_CHECK_CONTRACT_D>(out var host);
            Exception error = null;
            Ui.OnDialog = f =>
            {
                if (!(f is POP_APTBOM)) return false;
                var view = Ui.Get<GridView>(f, "masterView");
                // Ticks every row, so both items are chosen together.
                for (int h = 0; h < view.RowCount; h++) view.SetRowCellValue(h, "CHK", true);
                // An exception in the OK handler is kept rather than thrown inside the dialog, and
                // is asserted null after BTN_ADD_BOM.
                try { Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty); } catch (Exception e) { error = e; return false; }
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = nb;
                Ui.Call(page, "DATA_REFLASH_FORM", false);
                Ui.Call(page, "BTN_ADD_BOM_Click", null, EventArgs.Empty);
                Assert.Null(error);
                Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Equal(2, Count($"SELECT CONTRACT_SQ FROM iMCSINFDB..UTIL_CHECK_CONTRACT_D WHERE CONTRACT_NB = N'{nb}' AND ITEM_CD IN (N'A{k}', N'B{k}')"));
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); }
        });

        [Fact]
        public void ActionApprove_TickedActionApprovedAndAnotherRejectedWithComment() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), nb = "CK" + k, today = DateTime.Today.ToString("yyyyMMdd");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT_D (CONTRACT_NB, CONTRACT_SQ, ITEM_CD, ITEM_NM, ITEM_LOC_DC, CHECK_YN) VALUES (N'{nb}', 1, N'I{k}', N'시험설비{k}', N'옥상', N'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_RESULT (CHECK_NB, CONTRACT_NB, CONTRACT_SQ, ITEMGRP_SQ, CHECK_DT, CHECK_GOODBAD_YN, ACTION_STATUS_CD) VALUES (N'{nb}', N'{nb}', 1, 1, N'{today}', N'NG', N'DONE')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_ACTION (CHECK_NB, ACTION_SEQ, ACTION_DT, ACTION_DC, ACTION_RESNO, ACTION_STATUS_CD) VALUES (N'{nb}', 1, N'{today}', N'교체', N'admin', N'DONE'), (N'{nb}', 2, N'{today}', N'수리', N'admin', N'DONE')");
            var page = OfficeTests.Open<CHECK_ACTION_APPROVE>(out var host);
            // Boxes captioned 확인 are answered Yes and all others OK.
            XtraMessageBox.Answer = (text, caption) => caption == "확인" ? DialogResult.Yes : DialogResult.OK;
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "시험설비" + k;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                // Tick finds the grid row by ACTION_SEQ, not by position; First throws if no row
                // has that sequence.
                void Tick(int seq) => view.SetRowCellValue(Enumerable.Range(0, view.RowCount).First(h => Convert.ToInt32(view.GetRowCellValue(h, "ACTION_SEQ")) == seq), "CHK", true);

                Tick(1);
                Wait(Ui.Call(page, "ACTION_APPROVE"));
                Tick(2);
                // The reject reason is queued before ACTION_REJECT asks for it, and is expected in
                // CONFIRM_DC.
                XtraInputBox.NextResult = "사진 불량";
                Wait(Ui.Call(page, "ACTION_REJECT"));

                var rows = Env.Query($"SELECT ACTION_STATUS_CD, CONFIRM_RESNO, CONFIRM_DC FROM iMCSINFDB..UTIL_CHECK_ACTION WHERE CHECK_NB = N'{nb}' ORDER BY ACTION_SEQ").Rows;
                Assert.Equal(new object[] { "CFM", "admin" }, new[] { rows[0]["ACTION_STATUS_CD"], rows[0]["CONFIRM_RESNO"] });
                Assert.Equal(new object[] { "RJT", "사진 불량" }, new[] { rows[1]["ACTION_STATUS_CD"], rows[1]["CONFIRM_DC"] });
            }
            finally { XtraMessageBox.Answer = null; XtraInputBox.NextResult = null; host.Dispose(); }
        });

        [Fact]
        public void NoticeAttachment_DownloadsWithItsBytes() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), title = "공지" + k, file = "notice" + k + ".bin";
            // Reads NOTICE_FILES_DIR from the server's config file, found relative to the test's
            // working directory.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.GetFullPath("../../../../stubs/server/bin/Release/net48/velveViaServer.exe.config") };
            string dir = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["NOTICE_FILES_DIR"].Value;
            var bytes = new byte[] { 0x50, 0x4b, 0, 1, 2, 0xff, 0x0d, 0x0a };
            Directory.CreateDirectory(dir);
            // The file is written under the server name "S" plus the file name, matching
            // SERVER_FILE_NM; the download is expected under PURE_FILE_NM.
            File.WriteAllBytes(Path.Combine(dir, "S" + file), bytes);
            OfficeTests.Exec($"INSERT INTO DZICUBE..YX$_NOTICE (HIDDEN_YN, INSRT_RESNO, NOTICE_TITLE, NOTICE_DC, NOTICE_FILE_NB) VALUES ('N', 'admin', N'{title}', N'본문', N'NF{k}')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..YX$_NOTICE_FILE (NOTICE_FILE_NB, NOTICE_FILE_SQ, PURE_FILE_NM, SERVER_FILE_NM) VALUES (N'NF{k}', 1, N'{file}', N'S{file}')");
            var page = OfficeTests.Open<bririTro.UX_COM.COM_NOTICE_READ>(out var host);
            try
            {
                Ui.Get<CheckEdit>(page, "CHK_RUN").Checked = false;
                Ui.Get<TextEdit>(page, "_CON_NOTICE_TITLE").Text = title;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                // Answers the next message box with OK before the double-click starts the
                // download.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "fileView_DoubleClick", null, EventArgs.Empty);
                Assert.True(Ui.PumpUntil(() => XtraMessageBox.LastText == "다운로드 완료"));
                // The downloaded file must match the written bytes exactly.
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), file)));
            }
            finally { XtraMessageBox.NextResult = null; host.Dispose(); }
        });
    }
}
