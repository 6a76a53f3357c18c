/*
 * Tests the inspection pages end to end: contracts, their plans, check results with photos,
 * corrective actions, action approval, the monthly report and NG statistics. Every class shares
 * one login through the InspectionLogin fixture and builds its own server rows with the Insp
 * helpers. Each key and name in those rows carries k from OfficeTests.Key, and pages are searched
 * by these names. Before working a page, tests set answers for message boxes and windows. In
 * finally they call Insp.Reset and dispose the host. Photos go through the Google Drive API and
 * are compared byte for byte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_CHECK;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>One login through the login window for each class of the inspection page tests.</summary>
    public class InspectionLogin
    {
        /// <summary>
        /// xUnit creates a class fixture once for every test class that takes it, so the login runs
        /// before that class's first test; the tests themselves never call Env.Login.
        /// </summary>
        public InspectionLogin() => Ui.Run(() => { Env.Login(); });
    }

    /// <summary>The rows the inspection tests make for themselves (unique keys) and the answers they give the pages' windows.</summary>
    static class Insp
    {
        /// <summary>
        /// Dates go to the database as eight digits (year, month, day) with no separators.
        /// </summary>
        internal static string Day(DateTime d) => d.ToString("yyyyMMdd");
        /// <summary>
        /// Fixed when Insp is first used, so a run that crosses midnight keeps comparing against
        /// the first day.
        /// </summary>
        internal static readonly string Today = Day(DateTime.Today);

        /// <summary>
        /// Registered today by admin, the user Env logs in with, and valid from two months back to
        /// one year ahead, so the span always covers today.
        /// </summary>
        internal static void Contract(string nb, string name) =>
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT (CONTRACT_NB, CONTRACT_NM, REG_DT, FROM_DT, TO_DT, INSRT_RESNO) VALUES (N'{nb}', N'{name}', N'{Today}', N'{Day(DateTime.Today.AddMonths(-2))}', N'{Day(DateTime.Today.AddYears(1))}', N'admin')");

        /// <summary>
        /// One plan row. PLAN_DT, FROM_DT and TO_DT all take planDt, or today when it is null.
        /// TARGET_SQ equals sq, the round is 1, the assignee is user70 and the location is always
        /// 기계실. checkYn Y together with a checkNb marks a plan that has already been checked.
        /// </summary>
        internal static void Plan(string nb, int sq, string item, string itemNm, string planNb, string checkYn = "N", string planDt = null, string checkNb = "") =>
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT_D (CONTRACT_NB, CONTRACT_SQ, PLAN_DT, FROM_DT, TO_DT, PLAN_NB, ITEM_CD, ITEM_NM, ITEM_LOC_DC, CHECK_YN, CHECK_NB, ASSIGNEE_RESNO, TARGET_SQ, ROUND_NO) " +
                $"VALUES (N'{nb}', {sq}, N'{planDt ?? Today}', N'{planDt ?? Today}', N'{planDt ?? Today}', N'{planNb}', N'{item}', N'{itemNm}', N'기계실', N'{checkYn}', N'{checkNb}', N'user70', {sq}, 1)");

        /// <summary>An item of its own item group, with the group's two checks: a look (OK/NG typed) and a resistance of at least 10 (judged from the value).</summary>
        internal static void ItemWithChecks(string item, string itemNm, string grp)
        {
            // The item's ITEMGRP_S_CD is grp. The specs use SPEC_TYPE 양불 for the typed OK/NG look
            // and 이상 with VAL_TARGET 10 for the measured resistance, and Result mirrors this when
            // it picks a CHECK_VAL.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ITEMGRP_S_CD) VALUES (N'{item}', N'{itemNm}', N'점검설비', N'EA', N'{grp}')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_SPEC (ITEMGRP_CD, ITEMGRP_SQ, CHECK_NM, CHECK_DC, SPEC_DC, SPEC_TYPE, VAL_LOWER, VAL_TARGET, VAL_UPPER, UNIT_DC, VALID_YN) VALUES " +
                $"(N'{grp}', 1, N'외관 상태', N'손상 여부', N'이상 없음', N'양불', 0, 0, 0, N'', N'Y'), (N'{grp}', 2, N'절연저항', N'측정', N'10 이상', N'이상', 0, 10, 0, N'MΩ', N'Y')");
        }

        /// <summary>
        /// For the measured check (grpSq 2), CHECK_VAL follows the judgement: 5 for NG and 20 for
        /// OK, on either side of the 10 target. The look check stores 0. ACTION_YN is Y only for
        /// NG, and ACTION_STATUS_CD is SQL NULL unless a status is passed.
        /// </summary>
        internal static void Result(string checkNb, string nb, int sq, string grp, int grpSq, string goodBad, string status = null, string checkDt = null) =>
            OfficeTests.Exec("INSERT INTO iMCSINFDB..UTIL_CHECK_RESULT (CHECK_NB, CHECK_DT, CONTRACT_NB, CONTRACT_SQ, ITEMGRP_CD, ITEMGRP_SQ, CHECK_VAL, CHECK_GOODBAD_YN, CHECK_DC, ACTION_YN, ACTION_STATUS_CD, INSRT_RESNO) " +
                $"VALUES (N'{checkNb}', N'{checkDt ?? Today}', N'{nb}', {sq}, N'{grp}', {grpSq}, N'{(grpSq == 2 ? (goodBad == "NG" ? "5" : "20") : "0")}', N'{goodBad}', N'점검', N'{(goodBad == "NG" ? "Y" : "N")}', {(status == null ? "NULL" : $"N'{status}'")}, N'admin')");

        /// <summary>
        /// Without confirm, the three confirmation columns are NULL. With it, they take admin,
        /// today and the confirm text, as an approved or rejected action carries them.
        /// </summary>
        internal static void Action(string checkNb, int seq, string dc, string status, string confirm = null) =>
            OfficeTests.Exec("INSERT INTO iMCSINFDB..UTIL_CHECK_ACTION (CHECK_NB, ACTION_SEQ, ACTION_DT, ACTION_DC, ACTION_RESNO, ACTION_STATUS_CD, CONFIRM_RESNO, CONFIRM_DT, CONFIRM_DC, INSRT_RESNO) " +
                $"VALUES (N'{checkNb}', {seq}, N'{Today}', N'{dc}', N'admin', N'{status}', {(confirm == null ? "NULL, NULL, NULL" : $"N'admin', N'{Today}', N'{confirm}'")}, N'admin')");

        internal static DataRowCollection Rows(string sql) => Env.Query(sql).Rows;

        /// <summary>
        /// Returns the first row handle whose field equals value when both are compared as strings,
        /// so a decimal 2 cell matches the int 2. First throws InvalidOperationException when no
        /// row matches.
        /// </summary>
        internal static int Handle(GridView view, string field, object value) =>
            Enumerable.Range(0, view.RowCount).First(h => Convert.ToString(view.GetRowCellValue(h, field)) == Convert.ToString(value));

        /// <summary>Types a value into a grid cell as a person would (the cell's editor opened, set, closed); false when the cell opens no editor.</summary>
        internal static bool Type(GridView view, int handle, string field, object value)
        {
            // Closing an open editor first commits the previous cell before focus moves, so one
            // Type call cannot spill into the next.
            view.CloseEditor();
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            view.ShowEditor();
            Ui.PumpUntil(() => view.ActiveEditor != null || dgv.EditingControl != null, 1000);
            // An ActiveEditor and the DataGridView editing control both count as an open editor.
            // With an ActiveEditor the value goes to EditValue, so typed objects such as 2m keep
            // their type; otherwise it goes in as Text.
            if (view.ActiveEditor != null) view.ActiveEditor.EditValue = value;
            else if (dgv.EditingControl != null) dgv.EditingControl.Text = Convert.ToString(value);
            else return false;
            view.CloseEditor();
            return true;
        }

        /// <summary>Clicks the button of a grid cell's editor, as a person does after clicking into the cell.</summary>
        internal static void ClickCellButton(GridView view, int handle, string field)
        {
            view.CloseEditor();
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            view.ShowEditor();
            // Fails the test unless the editor turns out to be a ButtonEdit within the 2000 given,
            // so this fits only button columns such as ITEM_CD and PLAN_NB; then its first button
            // is pressed.
            Assert.True(Ui.PumpUntil(() => view.ActiveEditor is ButtonEdit, 2000), "the cell's editor did not open");
            var editor = (ButtonEdit)view.ActiveEditor;
            editor.PerformClick(editor.Properties.Buttons[0]);
        }

        /// <summary>
        /// Takes object because page methods come back from Ui.Call; the task must complete within
        /// the 15000 allowed and must not be faulted, or the test fails with one message.
        /// </summary>
        internal static void Wait(object task) =>
            Assert.True(Ui.PumpUntil(() => ((Task)task).IsCompleted, 15000) && !((Task)task).IsFaulted, "the page's work did not finish");

        /// <summary>Answers every message box as a person would (Yes to a question, OK to a notice) and keeps the texts.</summary>
        internal static List<string> AnswerBoxes()
        {
            // The list is returned before any box shows and fills in the order boxes appear, so
            // tests can assert the exact texts or that there were none. Boxes captioned 확인 get Yes
            // and all others OK.
            var seen = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { seen.Add(text); return caption == "확인" ? DialogResult.Yes : DialogResult.OK; };
            return seen;
        }

        internal static void Reset()
        {
            // Clears every answer a test may set; the window handler is replaced by one that
            // returns false for every window. finally blocks call this so one test's answers never
            // carry into the next.
            XtraMessageBox.Answer = null;
            XtraMessageBox.NextResult = null;
            XtraInputBox.NextResult = null;
            Ui.OnDialog = f => false;
        }

        /// <summary>An open-file window (Mono's own) answered with the given file, as typed into its name box and opened.</summary>
        internal static bool PickFile(Form f, string path)
        {
            // Only Mono's file window holds its FileDialog in the private owner field; other
            // windows give null and return false, so a shared handler can go on to other kinds of
            // window.
            var owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
            if (owner == null) return false;
            Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            // The path is typed into the name box, and the dialog's private open handler is
            // invoked as a click on its Open button would.
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
            return true;
        }

        /// <summary>A picture file of the given size and colour, as a camera would leave one.</summary>
        internal static string Picture(string name, int width, int height, Color color)
        {
            // Saved as PNG in the temp folder under the given name, replacing any file of that
            // name; the plain fill and distinct sizes let a viewer's image size tell which picture
            // it shows.
            string path = Path.Combine(Path.GetTempPath(), name);
            using (var bmp = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(color);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>A file kept by the Drive stand-in, read through the Drive API the program uses.</summary>
        internal static byte[] DriveBytes(string fileId, out bool trashed)
        {
            // The service is built from a default initializer with no credentials. trashed comes
            // from the file's metadata, read before the content is downloaded into memory, so
            // tests can tell a trashed photo from a live one.
            var files = new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer()).Files;
            trashed = files.Get(fileId).Execute().Trashed == true;
            using (var ms = new MemoryStream())
            {
                files.Get(fileId).Download(ms);
                return ms.ToArray();
            }
        }

        /// <summary>A file put into the Drive stand-in through the Drive API the program uses; its id.</summary>
        internal static string DriveUpload(string path)
        {
            var files = new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer()).Files;
            using (var s = File.OpenRead(path))
            {
                // The upload always declares image/png, and the returned id is the Id of the
                // response body after Upload.
                var up = files.Create(new Google.Apis.Drive.v3.Data.File { Name = Path.GetFileName(path) }, s, "image/png");
                up.Upload();
                return up.ResponseBody.Id;
            }
        }

        /// <summary>The picture a page's viewer window shows.</summary>
        internal static Size? ViewerPicture(Form f) => f.Controls.OfType<PictureEdit>().FirstOrDefault()?.Image?.Size;
    }

    /// <summary>UTIL_CHECK_CONTRACT: inspection contracts (delete refused while plans exist, delete, edit, query; the site pick is in StandinFixTests).</summary>
    public class InspectionContractTests : IClassFixture<InspectionLogin>
    {
        static UTIL_CHECK_CONTRACT Open(out Form host, string search)
        {
            // The grid then holds the rows DATA_REFLASH finds for the text in TX_SEARCH.
            var page = OfficeTests.Open<UTIL_CHECK_CONTRACT>(out host);
            Ui.Get<TextEdit>(page, "TX_SEARCH").Text = search;
            Ui.Call(page, "DATA_REFLASH");
            return page;
        }

        [Fact]
        public void Delete_IsRefusedWhilePlansExist() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "계획있는계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승강기", "PL" + k);
            var page = Open(out var host, nb);
            // seen collects the text of every box shown from here on.
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                view.FocusedRowHandle = Insp.Handle(view, "CONTRACT_NB", nb);
                Ui.Call(page, "DATA_DELETE");
                // One box: its text starts with the rule and lists each blocked contract as "- nb
                // (세부 계획 1건)", with one plan here. MODE stays empty, so the row is not queued for
                // deletion.
                Assert.StartsWith("점검 세부 계획이 등록된 계약은 삭제할 수 없습니다.", seen.Single());
                Assert.Contains($"- {nb} (세부 계획 1건)", seen.Single());
                Assert.Equal("", view.GetRowCellValue(view.FocusedRowHandle, "MODE"));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Delete_ContractWithoutPlansIsRemovedOnSave() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "빈계약" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                view.FocusedRowHandle = Insp.Handle(view, "CONTRACT_NB", nb);
                Ui.Call(page, "DATA_DELETE");
                // Without plans the row is only marked Delete. The save must remove the server row
                // without showing any box, and the grid ends empty.
                Assert.Equal("Delete", view.GetRowCellValue(view.FocusedRowHandle, "MODE"));
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Empty(seen);
                Assert.Equal(0, Insp.Rows($"SELECT 1 FROM iMCSINFDB..UTIL_CHECK_CONTRACT WHERE CONTRACT_NB = N'{nb}'").Count);
                Assert.Equal(0, view.RowCount);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Edit_PickedManagerBringsHisBranchAndIsSaved() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "담당계약" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                int h = Insp.Handle(view, "CONTRACT_NB", nb);
                // Typing user70 as manager must fill DEPT_CD with D002 in the same row; the save
                // then writes both the manager and the remark.
                Assert.True(Insp.Type(view, h, "MANAGER_RESNO", "user70"));
                Assert.Equal("D002", view.GetRowCellValue(h, "DEPT_CD"));
                Assert.True(Insp.Type(view, h, "REMARK_DC", "연 2회 점검"));
                Assert.Equal("Edit", view.GetRowCellValue(h, "MODE"));
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Empty(seen);
                var row = Insp.Rows($"SELECT MANAGER_RESNO, REMARK_DC FROM iMCSINFDB..UTIL_CHECK_CONTRACT WHERE CONTRACT_NB = N'{nb}'")[0];
                // ItemArray is compared whole, so the order of the select list (manager, then
                // remark) matters.
                Assert.Equal(new object[] { "user70", "연 2회 점검" }, row.ItemArray);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Save_WithoutAContractNameIsRefused() => Ui.Run(() =>
        {
            // A search text no contract matches keeps the grid empty, so the row DATA_ADD adds is
            // row 0 of dtWorkSet.
            var page = Open(out var host, "없는계약" + OfficeTests.Key());
            var seen = Insp.AnswerBoxes();
            try
            {
                Ui.Call(page, "DATA_ADD");
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Equal(new[] { "계약명을 입력해 주세요." }, seen);
                // After the refusal the row is still in dtWorkSet marked Add: nothing was written
                // and the input is kept.
                Assert.Equal("Add", Ui.Get<DataTable>(page, "dtWorkSet").Rows[0]["MODE"]);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Query_ByNameAndManager_ThenClearedAndReset() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // Two contracts share one name and only CB gets manager user70, so the name alone
            // finds 2 rows and the name plus the manager finds only CB.
            Insp.Contract("CA" + k, "조회계약" + k);
            Insp.Contract("CB" + k, "조회계약" + k);
            OfficeTests.Exec($"UPDATE iMCSINFDB..UTIL_CHECK_CONTRACT SET MANAGER_RESNO = N'user70' WHERE CONTRACT_NB = N'CB{k}'");
            var page = OfficeTests.Open<UTIL_CHECK_CONTRACT>(out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var name = Ui.Get<TextEdit>(page, "TX_CONTRACT_NM");
                var manager = Ui.Get<LookUpEdit>(page, "LK_MANAGER");
                name.Text = "조회계약" + k;
                Ui.Call(page, "BTN_REFLASH_Click", null, EventArgs.Empty);
                Assert.Equal(2, view.RowCount);
                manager.EditValue = "user70";
                Ui.Call(page, "BTN_REFLASH_Click", null, EventArgs.Empty);
                Assert.Equal("CB" + k, Assert.Single(Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "CONTRACT_NB"))));

                // The manager lookup's Delete button sets EditValue to null. BTN_RESET must then
                // empty the name and move DE_FROM back to 1 January of the current year.
                manager.PerformClick(manager.Properties.Buttons.First(b => b.Kind == ButtonPredefines.Delete));
                Assert.Null(manager.EditValue);
                Ui.Call(page, "BTN_RESET_Click", null, EventArgs.Empty);
                Assert.Equal("", name.Text);
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), Ui.Get<DateEdit>(page, "DE_FROM").DateTime);
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>UTIL_CHECK_CONTRACT_D: the plans of a contract (item pick, rounds, delete, edit, QR code).</summary>
    public class InspectionPlanTests : IClassFixture<InspectionLogin>
    {
        internal static UTIL_CHECK_CONTRACT_D Open(out Form host, string nb)
        {
            var page = OfficeTests.Open<UTIL_CHECK_CONTRACT_D>(out host);
            Ui.Get<TextEdit>(page, "TX_SEARCH").Text = nb;
            // BTN_SELECT with the contract number in TX_SEARCH; the result and NG test classes
            // reuse this to reach a contract's plans.
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            return page;
        }

        static void Select(GridView view, params int[] handles)
        {
            // The first handle becomes the focused row, and ClearSelection drops any earlier
            // selection, so only the given handles end up selected.
            view.FocusedRowHandle = handles[0];
            view.ClearSelection();
            foreach (int h in handles) view.SelectRow(h);
        }

        /// <summary>
        /// Ordered by CONTRACT_SQ, so index 0 is the first plan and index 1 the row added after it.
        /// </summary>
        static DataRowCollection Plans(string nb) =>
            Insp.Rows($"SELECT CONTRACT_SQ, PLAN_NB, ITEM_CD, ITEM_NM, ITEM_LOC_DC, ROUND_NO, TARGET_SQ FROM iMCSINFDB..UTIL_CHECK_CONTRACT_D WHERE CONTRACT_NB = N'{nb}' ORDER BY CONTRACT_SQ");

        [Fact]
        public void Plan_AddedWithAPickedItemIsSavedWithAPlanNumber() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k, item = "IT" + k;
            Insp.Contract(nb, "계획계약" + k);
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC) VALUES (N'{item}', N'배수펌프', N'5HP', N'EA')");
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            Ui.OnDialog = f =>
            {
                // Any window other than POP_ITEM is left alone by returning false. POP_ITEM is
                // searched for the new item with Enter through its key-up handler, and row 0 is
                // confirmed.
                if (!(f is POP_ITEM)) return false;
                Ui.Get<TextEdit>(f, "TXT_SEARCH").Text = item;
                Ui.Call(f, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Ui.Get<GridView>(f, "masterView").FocusedRowHandle = 0;
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                int h = view.FocusedRowHandle;
                // The button of ITEM_CD opens POP_ITEM, and the code and name picked there must
                // land in the same row.
                Insp.ClickCellButton(view, h, "ITEM_CD");
                Assert.Equal(new object[] { item, "배수펌프" }, new[] { view.GetRowCellValue(h, "ITEM_CD"), view.GetRowCellValue(h, "ITEM_NM") });
                Assert.True(Insp.Type(view, h, "ITEM_LOC_DC", "지하 2층"));

                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Empty(seen);
                var row = Plans(nb).Cast<DataRow>().Single();
                // Numeric columns come back as decimal (1m) except ROUND_NO, which is an int. A
                // contract's first plan gets sequence 1, round 1 and TARGET_SQ 1.
                Assert.Equal(new object[] { 1m, item, "배수펌프", "지하 2층", 1, 1m }, new[] { row["CONTRACT_SQ"], row["ITEM_CD"], row["ITEM_NM"], row["ITEM_LOC_DC"], row["ROUND_NO"], row["TARGET_SQ"] });
                // PLAN_NB is generated on save with a PL- prefix, and MODE is emptied once the row
                // is saved.
                Assert.StartsWith("PL-", (string)row["PLAN_NB"]);
                Assert.Equal("", view.GetRowCellValue(0, "MODE"));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Round_AddedToASavedPlanKeepsItsPlanNumber() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "회차계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승강기", "PL" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                Select(view, 0);
                // Adding a round to the selected plan: the new row shows "2 회차". On save it takes
                // the next sequence, 2, but keeps the plan number, the item and TARGET_SQ 1 of the
                // plan it repeats.
                Ui.Call(page, "BTN_ADD_ROUND_Click", null, EventArgs.Empty);
                int h = view.FocusedRowHandle;
                Assert.Equal("2 회차", view.GetRowCellDisplayText(h, "ROUND_NO"));
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Empty(seen);
                var rows = Plans(nb);
                Assert.Equal(2, rows.Count);
                Assert.Equal(new object[] { 2m, "PL" + k, "I" + k, 2, 1m }, new[] { rows[1]["CONTRACT_SQ"], rows[1]["PLAN_NB"], rows[1]["ITEM_CD"], rows[1]["ROUND_NO"], rows[1]["TARGET_SQ"] });
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Delete_KeepsTheCheckedPlanAndRemovesTheOtherOnSave() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "삭제계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승강기", "PA" + k, "Y");
            Insp.Plan(nb, 2, "J" + k, "소방펌프", "PB" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // PA is already checked (CHECK_YN Y). With both plans selected, the delete reports
                // one plan refused, and the save removes only PB.
                Select(view, 0, 1);
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "점검이 완료된 1건은 삭제할 수 없습니다." }, seen);
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Equal("PA" + k, Plans(nb).Cast<DataRow>().Single()["PLAN_NB"]);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Edit_PlanWithoutANumberGetsOneWithItsNewLocation() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "수정계약" + k);
            // The plan is stored with an empty PLAN_NB. Editing its location and saving must also
            // give it a PL- number.
            Insp.Plan(nb, 1, "I" + k, "승강기", "");
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                Assert.True(Insp.Type(view, 0, "ITEM_LOC_DC", "옥상 기계실"));
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Empty(seen);
                var row = Plans(nb)[0];
                Assert.Equal("옥상 기계실", row["ITEM_LOC_DC"]);
                Assert.StartsWith("PL-", (string)row["PLAN_NB"]);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void QrCode_OfASavedPlanShowsItsPlanNumber() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "QR계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승강기", "PL" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            // dark counts sampled pixels below half brightness; it is later asserted above 0.
            string title = null, code = null, caption = null; int dark = 0;
            Ui.OnDialog = f =>
            {
                // The QR window is recognised by its BarCodeControl. Title, encoded text and label
                // are copied out before the window is closed.
                var bar = f.Controls.OfType<BarCodeControl>().FirstOrDefault();
                if (bar == null) return false;
                title = f.Text; code = bar.Text; caption = f.Controls.OfType<LabelControl>().Single().Text;
                using (var bmp = new Bitmap(bar.Width, bar.Height))
                {
                    bar.DrawToBitmap(bmp, new Rectangle(Point.Empty, bar.Size));
                    // Every other column and row is sampled, and any pixel darker than half
                    // brightness counts, so a blank control leaves dark at 0.
                    for (int x = 0; x < bmp.Width; x += 2) for (int y = 0; y < bmp.Height; y += 2) if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
                }
                f.Close();
                return true;
            };
            try
            {
                Insp.ClickCellButton(Ui.Get<GridView>(page, "detailView"), 0, "PLAN_NB");
                Assert.Empty(seen);
                Assert.Equal("점검 QR코드 - 승강기", title);
                Assert.Equal("PL" + k, code);
                // The label puts the plan number first, then after a newline the item name and
                // location joined by " / ".
                Assert.Equal("PL" + k + "\n승강기 / 기계실", caption);
                Assert.True(dark > 0, "the QR code was not drawn");
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void LeavingAContractWithAnUnsavedPlan_SavesItOnYes() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // Both contracts share one name, so one search lists both; only CA has a plan.
            Insp.Contract("CA" + k, "이동계약" + k);
            Insp.Contract("CB" + k, "이동계약" + k);
            Insp.Plan("CA" + k, 1, "I" + k, "승강기", "PL" + k);
            var page = Open(out var host, "이동계약" + k);
            var seen = Insp.AnswerBoxes();
            try
            {
                var contracts = Ui.Get<GridView>(page, "masterView");
                contracts.FocusedRowHandle = Insp.Handle(contracts, "CONTRACT_NB", "CA" + k);
                Assert.True(Insp.Type(Ui.Get<GridView>(page, "detailView"), 0, "ITEM_LOC_DC", "주차장"));
                // Moving focus to CB with CA's plan edited raises the unsaved-plans question.
                // After the Yes answer focus stays on CA, and the save is awaited by polling the
                // server row for up to 10000.
                contracts.FocusedRowHandle = Insp.Handle(contracts, "CONTRACT_NB", "CB" + k);
                Assert.StartsWith("저장하지 않은 세부 계획이 있습니다.", seen.Single());
                Assert.Equal("CA" + k, contracts.GetRowCellValue(contracts.FocusedRowHandle, "CONTRACT_NB"));
                Assert.True(Ui.PumpUntil(() => "주차장".Equals(Plans("CA" + k)[0]["ITEM_LOC_DC"]), 10000), "the plan was not saved");
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Reset_ClearsTheSearchAndTheYear() => Ui.Run(() =>
        {
            var page = Open(out var host, "없는계약" + OfficeTests.Key());
            try
            {
                // DE_FROM is moved off its default so the reset has something to undo; both ends
                // must return to the first and last day of the current year.
                Ui.Get<DateEdit>(page, "DE_FROM").EditValue = new DateTime(2020, 5, 1);
                Ui.Call(page, "BTN_RESET_Click", null, EventArgs.Empty);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_SEARCH").Text);
                Assert.Equal(new[] { new DateTime(DateTime.Today.Year, 1, 1), new DateTime(DateTime.Today.Year, 12, 31) },
                    new[] { Ui.Get<DateEdit>(page, "DE_FROM").DateTime, Ui.Get<DateEdit>(page, "DE_TO").DateTime });
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void Save_WithoutAnItemIsRefused() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.Contract(nb, "빈품목계약" + k);
            var page = Open(out var host, nb);
            var seen = Insp.AnswerBoxes();
            try
            {
                // A plan with no item is refused with the single item-choice message, and nothing
                // reaches the server.
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                Assert.Equal(new[] { "품목을 선택해 주세요." }, seen);
                Assert.Equal(0, Plans(nb).Count);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>UTIL_CHECK_RESULT_PANEL, opened in UTIL_CHECK_CONTRACT_D's dock panel by a double-click on the plan: results with OK/NG, photos through the Drive stand-in.</summary>
    public class InspectionResultTests : IClassFixture<InspectionLogin>
    {
        /// <summary>A contract with one plan of an item whose group has two checks; the plan page with the result panel open on it.</summary>
        static UTIL_CHECK_RESULT_PANEL OpenPanel(string k, out UTIL_CHECK_CONTRACT_D page, out Form host, bool withResults = false)
        {
            string nb = "CT" + k, grp = "G" + k;
            Insp.ItemWithChecks("I" + k, "비상발전기", grp);
            Insp.Contract(nb, "결과계약" + k);
            Insp.Plan(nb, 1, "I" + k, "비상발전기", "PL" + k);
            // withResults stores, before the page opens, an OK under RA for check 1 and an NG
            // under RB for check 2 with status REQ; the photo test needs RB.
            if (withResults)
            {
                Insp.Result("RA" + k, nb, 1, grp, 1, "OK");
                Insp.Result("RB" + k, nb, 1, grp, 2, "NG", "REQ");
            }
            page = InspectionPlanTests.Open(out host, nb);
            var dgv = Ui.Get<DataGridView>(Ui.Get<GridView>(page, "detailView").GridControl, "dgv");
            Ui.PumpUntil(() => false, 300);
            // The double-click is sent to the centre of the first visible column's cell in the
            // last DataGridView row, as a mouse would send it.
            var cell = dgv.GetCellDisplayRectangle(dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, dgv.RowCount - 1, false);
            Ui.Call(dgv, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
            var dock = Ui.Get<DevExpress.XtraBars.Docking.DockPanel>(page, "DP_CHECK");
            // The panel counts as open once the DP_CHECK dock is Visible; the control inside it is
            // the result panel the tests use.
            Assert.True(Ui.PumpUntil(() => dock.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible, 5000), "the result panel did not open");
            return Ui.Get<UTIL_CHECK_RESULT_PANEL>(page, "checkResultControl");
        }

        [Fact]
        public void Results_TypedOkAndJudgedNgAreSavedAndThePlanIsChecked() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            var panel = OpenPanel(k, out var page, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(panel, "masterView");
                // Checks are listed in the ITEMGRP_SQ order of the specs that ItemWithChecks
                // inserted.
                Assert.Equal(new[] { "외관 상태", "절연저항" }, Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "CHECK_NM")));
                Assert.True(Insp.Type(view, 0, "CHECK_GOODBAD_YN", "OK"));
                // 5 is below the 10 target, so the measured row is judged NG from its value. Its
                // judgement cell then opens no editor, and the next Type returns false.
                Assert.True(Insp.Type(view, 1, "CHECK_VAL", "5"));
                Assert.Equal("NG", view.GetRowCellValue(1, "CHECK_GOODBAD_YN"));
                Assert.False(Insp.Type(view, 1, "CHECK_GOODBAD_YN", "OK"), "a judgement made from the value was typed over");
                // The status counts judged rows over all rows: both judged gives (2 / 2).
                Assert.Equal("점검 완료 (2 / 2)", Ui.Get<TextEdit>(panel, "TX_STATUS").Text);

                // DATA_SAVE returns a Task<bool>; Result true means the rows were written.
                var save = panel.DATA_SAVE();
                Insp.Wait(save);
                Assert.True(save.Result);
                Assert.Empty(seen);
                var rows = Insp.Rows($"SELECT ITEMGRP_SQ, CHECK_VAL, CHECK_GOODBAD_YN, ACTION_YN, ACTION_STATUS_CD, CHECK_NB FROM iMCSINFDB..UTIL_CHECK_RESULT WHERE CONTRACT_NB = N'{nb}' ORDER BY ITEMGRP_SQ");
                // The first five columns are compared: the look check has ACTION_YN N and a NULL
                // status, while the NG gets ACTION_YN Y and REQ.
                Assert.Equal(new object[] { 1m, "0", "OK", "N", DBNull.Value }, rows[0].ItemArray.Take(5));
                Assert.Equal(new object[] { 2m, "5", "NG", "Y", "REQ" }, rows[1].ItemArray.Take(5));
                var plan = Insp.Rows($"SELECT CHECK_YN, CHECK_NB FROM iMCSINFDB..UTIL_CHECK_CONTRACT_D WHERE CONTRACT_NB = N'{nb}'")[0];
                // The plan's CHECK_NB must equal the result rows' CHECK_NB, and its CHECK_YN
                // becomes Y.
                Assert.Equal(new[] { "Y", rows[0]["CHECK_NB"] }, plan.ItemArray);
                var plans = Ui.Get<GridView>(page, "masterView");
                // CHECK_CNT of the focused contract must already read 1 in the contracts grid,
                // with no requery by the test.
                Assert.Equal(1, Convert.ToInt32(plans.GetRowCellValue(plans.FocusedRowHandle, "CHECK_CNT")));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void DoubleClickInsideAnOpenCellEditor_OpensTheResultPanel() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "CT" + k;
            Insp.ItemWithChecks("I" + k, "비상발전기", "G" + k);
            Insp.Contract(nb, "결과계약" + k);
            Insp.Plan(nb, 1, "I" + k, "비상발전기", "PL" + k);
            var page = InspectionPlanTests.Open(out var host, nb);
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // An editor is opened in the location cell, and the double-click goes to its inner
                // control. The dock must still open, titled with the item name, and load both
                // checks.
                view.FocusedColumn = view.Columns["ITEM_LOC_DC"];
                view.ShowEditor();
                Assert.True(Ui.PumpUntil(() => view.ActiveEditor != null, 2000), "the cell editor did not open");
                Ui.Call(Ui.Get<Control>(view.ActiveEditor, "Inner"), "OnDoubleClick", EventArgs.Empty);
                var dock = Ui.Get<DevExpress.XtraBars.Docking.DockPanel>(page, "DP_CHECK");
                Assert.True(Ui.PumpUntil(() => dock.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible, 5000), "the result panel did not open");
                Assert.Equal("점검 체크리스트 - 비상발전기", dock.Text);
                Assert.Equal(2, Ui.Get<GridView>(Ui.Get<UTIL_CHECK_RESULT_PANEL>(page, "checkResultControl"), "masterView").RowCount);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void ClosingThePanelWithUnsavedResults_SavesThemOnYes() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var panel = OpenPanel(k, out var page, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(panel, "masterView");
                Assert.True(Insp.Type(view, 0, "CHECK_GOODBAD_YN", "OK"));
                Assert.True(Insp.Type(view, 1, "CHECK_VAL", "12"));
                var dock = Ui.Get<DevExpress.XtraBars.Docking.DockPanel>(page, "DP_CHECK");
                // Closing the dock with unsaved judgements asks first. After Yes the results are
                // saved and the panel hides; both rows end OK, the measured one because 12 reaches
                // the 10 target.
                dock.Close();
                Assert.StartsWith("점검 결과에 저장하지 않은 변경 내용이 있습니다.", seen.Single());
                Assert.True(Ui.PumpUntil(() => dock.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden, 10000), "the panel stayed open");
                Assert.Equal(new[] { "OK", "OK" }, Insp.Rows($"SELECT CHECK_GOODBAD_YN FROM iMCSINFDB..UTIL_CHECK_RESULT WHERE CONTRACT_NB = N'CT{k}' ORDER BY ITEMGRP_SQ").Cast<DataRow>().Select(r => r[0]));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Results_WithAnItemLeftUnjudgedAreRefused_AndARefreshDropsThem() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var panel = OpenPanel(k, out var page, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(panel, "masterView");
                // Only a note is typed, so no row has a judgement. The save returns false, names
                // sequence 1 in its message and writes nothing.
                Assert.True(Insp.Type(view, 0, "CHECK_DC", "도장 벗겨짐"));
                var save = panel.DATA_SAVE();
                Insp.Wait(save);
                Assert.False(save.Result);
                Assert.Equal(new[] { "판정이 입력되지 않은 항목은 저장할 수 없습니다.\n순번: 1" }, seen);
                Assert.Equal(0, Insp.Rows($"SELECT 1 FROM iMCSINFDB..UTIL_CHECK_RESULT WHERE CONTRACT_NB = N'CT{k}'").Count);

                // Requerying with unsaved changes asks to confirm; the Yes answer reloads the rows
                // and drops the typed note.
                Ui.Call(panel, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.Equal("저장하지 않은 변경 내용이 있습니다.\n다시 조회하시겠습니까?", seen.Last());
                Assert.Equal("", Ui.Get<GridView>(panel, "masterView").GetRowCellValue(0, "CHECK_DC"));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Photo_AddedViewedReplacedAndDeletedThroughTheDrive() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // Two pictures of different sizes, so the size the viewer shows tells which one is
            // displayed.
            string first = Insp.Picture("ng" + k + ".png", 64, 48, Color.Red), second = Insp.Picture("ng" + k + "b.png", 40, 30, Color.Blue);
            var panel = OpenPanel(k, out var page, out var host, withResults: true);
            var seen = Insp.AnswerBoxes();
            string pick = null; Size? shown = null;
            Ui.OnDialog = f =>
            {
                // While pick is set, a file window is answered with that path and pick is cleared
                // so it is used once. Otherwise a window showing a picture has its size read and
                // is closed, and any other window returns false.
                if (pick != null && Insp.PickFile(f, pick)) { pick = null; return true; }
                if (Insp.ViewerPicture(f) == null) return false;
                shown = Insp.ViewerPicture(f);
                f.Close();
                return true;
            };
            // Files reads the photo rows attached to result RB. Save fails, with all box texts as
            // the message, when DATA_SAVE returns false.
            DataRowCollection Files() => Insp.Rows($"SELECT FILE_NM, FILE_ID, THUMB_PATH, REF_SEQ FROM iMCSINFDB..UTIL_CHECK_FILE WHERE REF_TYPE_CD = N'RESULT' AND REF_NB = N'RB{k}'");
            void Save() { var t = panel.DATA_SAVE(); Insp.Wait(t); Assert.True(t.Result, string.Join("\n", seen)); }
            try
            {
                var view = Ui.Get<GridView>(panel, "masterView");
                var photos = Ui.Get<DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView>(panel, "photoView");
                // Photos belong to the NG check (sequence 2), so that row is focused before
                // adding.
                view.FocusedRowHandle = Insp.Handle(view, "ITEMGRP_SQ", 2);
                pick = first;
                Ui.Call(panel, "BTN_PHOTO_ADD_Click", null, EventArgs.Empty);
                // An unsaved photo shows a bracketed marker before its file name: 추가 when added,
                // 삭제 when deleted.
                Assert.Equal("[추가] ng" + k + ".png", photos.GetRowCellValue(0, "DISP_NM"));
                Save();
                var file = Files().Cast<DataRow>().Single();
                string fileId = (string)file["FILE_ID"];
                // After the save the Drive content must equal the local file byte for byte, the
                // file must not be in the trash, and a thumbnail path must be recorded.
                Assert.Equal(File.ReadAllBytes(first), Insp.DriveBytes(fileId, out bool trashed));
                Assert.False(trashed);
                Assert.NotEqual("", file["THUMB_PATH"]);

                Ui.Call(photos, "OnItemDoubleClick", 0);
                Assert.True(Ui.PumpUntil(() => shown != null), "the photo was not shown");
                Assert.Equal(new Size(64, 48), shown);

                // Replacing keeps the row and the Drive file id, and swaps in the second picture's
                // name and content.
                pick = second;
                photos.FocusedRowHandle = 0;
                Ui.Call(panel, "BTN_PHOTO_REPLACE_Click", null, EventArgs.Empty);
                Save();
                file = Files().Cast<DataRow>().Single();
                Assert.Equal(new object[] { "ng" + k + "b.png", fileId }, new[] { file["FILE_NM"], file["FILE_ID"] });
                Assert.Equal(File.ReadAllBytes(second), Insp.DriveBytes(fileId, out trashed));

                photos.FocusedRowHandle = 0;
                Ui.Call(panel, "BTN_PHOTO_DEL_Click", null, EventArgs.Empty);
                Assert.Equal("[삭제] ng" + k + "b.png", photos.GetRowCellValue(0, "DISP_NM"));
                Save();
                Assert.Equal(0, Files().Count);
                // The deleted photo loses its row, but its Drive file is only moved to the trash,
                // which DriveBytes can still read.
                Insp.DriveBytes(fileId, out trashed);
                Assert.True(trashed, "the deleted photo stays in the Drive outside the trash");
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>CHECK_ACTION: corrective actions for an NG result (material pick, photos before/after, edit, delete).</summary>
    public class InspectionActionTests : IClassFixture<InspectionLogin>
    {
        /// <summary>An NG result (check RB+k) of a checked plan, and the action page showing it.</summary>
        static CHECK_ACTION Open(string k, out Form host)
        {
            // The plan is checked with RA as its check number. RA holds check 1 as OK and RB holds
            // check 2 as NG with REQ, so the page searched by item code must focus RB.
            string nb = "CT" + k, grp = "G" + k;
            Insp.ItemWithChecks("I" + k, "급수펌프", grp);
            Insp.Contract(nb, "조치계약" + k);
            Insp.Plan(nb, 1, "I" + k, "급수펌프", "PL" + k, "Y", checkNb: "RA" + k);
            Insp.Result("RA" + k, nb, 1, grp, 1, "OK");
            Insp.Result("RB" + k, nb, 1, grp, 2, "NG", "REQ");
            var page = OfficeTests.Open<CHECK_ACTION>(out host);
            Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "I" + k;
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            var master = Ui.Get<GridView>(page, "masterView");
            Assert.Equal("RB" + k, master.GetRowCellValue(master.FocusedRowHandle, "CHECK_NB"));
            return page;
        }

        static void Save(CHECK_ACTION page, List<string> seen)
        {
            // A save counts as clean only when no box appeared at all, which rules out every
            // validation message as well.
            Insp.Wait(Ui.Call(page, "DATA_SAVE"));
            Assert.Empty(seen);
        }

        static DataRowCollection Actions(string k) =>
            Insp.Rows($"SELECT IDID, ACTION_SEQ, ACTION_DC, ACTION_STATUS_CD FROM iMCSINFDB..UTIL_CHECK_ACTION WHERE CHECK_NB = N'RB{k}' ORDER BY ACTION_SEQ");

        /// <summary>
        /// The status on the NG result row, which the page keeps in step with its actions on save.
        /// </summary>
        static object ResultStatus(string k) => Insp.Rows($"SELECT ACTION_STATUS_CD FROM iMCSINFDB..UTIL_CHECK_RESULT WHERE CHECK_NB = N'RB{k}'")[0][0];

        /// <summary>
        /// Action photos are attached to the action's IDID. REF_TYPE_CD DESC puts ACTION_BF before
        /// ACTION_AF, then REF_SEQ orders photos within a type.
        /// </summary>
        static DataRowCollection Photos(object actionIdid) =>
            Insp.Rows($"SELECT REF_TYPE_CD, FILE_NM, FILE_ID FROM iMCSINFDB..UTIL_CHECK_FILE WHERE REF_NB = N'{actionIdid}' ORDER BY REF_TYPE_CD DESC, REF_SEQ");

        [Fact]
        public void Action_SavedWithAPickedMaterialAndPhotosBeforeAndAfter() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), mat = "M" + k;
            string before = Insp.Picture("bf" + k + ".png", 30, 20, Color.Gray), after = Insp.Picture("af" + k + ".png", 20, 30, Color.Green);
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC) VALUES (N'{mat}', N'절연케이블', N'6sq', N'M')");
            var page = Open(k, out var host);
            var seen = Insp.AnswerBoxes();
            string pick = null;
            Ui.OnDialog = f =>
            {
                // File windows are answered first while pick is set. POP_ITEM is then searched for
                // the material mat and its row 0 confirmed.
                if (pick != null && Insp.PickFile(f, pick)) { pick = null; return true; }
                if (!(f is POP_ITEM)) return false;
                Ui.Get<TextEdit>(f, "TXT_SEARCH").Text = mat;
                Ui.Call(f, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Ui.Get<GridView>(f, "masterView").FocusedRowHandle = 0;
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                int h = view.FocusedRowHandle;
                Assert.True(Insp.Type(view, h, "ACTION_DC", "절연 케이블 교체"));
                Assert.True(Insp.Type(view, h, "ACTION_STATUS_CD", "DONE"));

                // RG_PHOTO_TYPE sets the type of the next added photo: the before picture goes in
                // as ACTION_BF, the after picture as ACTION_AF.
                var type = Ui.Get<RadioGroup>(page, "RG_PHOTO_TYPE");
                type.EditValue = "ACTION_BF";
                pick = before;
                Ui.Call(page, "BTN_PHOTO_ADD_Click", null, EventArgs.Empty);
                type.EditValue = "ACTION_AF";
                pick = after;
                Ui.Call(page, "BTN_PHOTO_ADD_Click", null, EventArgs.Empty);

                // On the materials tab the same add button opens POP_ITEM for a material; its name
                // must land in itemView, and the quantity is typed as decimal 2.
                var tab = Ui.Get<DevExpress.XtraTab.XtraTabControl>(page, "TAB");
                tab.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(page, "TAB_ITEM");
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                var items = Ui.Get<GridView>(page, "itemView");
                Assert.Equal("절연케이블", items.GetRowCellValue(items.FocusedRowHandle, "ITEM_NM"));
                Assert.True(Insp.Type(items, items.FocusedRowHandle, "ITEM_QT", 2m));

                Save(page, seen);
                var action = Actions(k).Cast<DataRow>().Single();
                // Skip(1) drops IDID. The first action gets ACTION_SEQ 1, and its DONE status is
                // copied to the result row.
                Assert.Equal(new object[] { 1m, "절연 케이블 교체", "DONE" }, action.ItemArray.Skip(1));
                Assert.Equal("DONE", ResultStatus(k));
                var material = Insp.Rows($"SELECT ACTION_SEQ, ITEM_CD, ITEM_QT FROM iMCSINFDB..UTIL_CHECK_ACTION_ITEM WHERE CHECK_NB = N'RB{k}'").Cast<DataRow>().Single();
                Assert.Equal(new object[] { 1m, mat, 2m }, material.ItemArray);
                var photos = Photos(action["IDID"]);
                Assert.Equal(new[] { "ACTION_BF", "ACTION_AF" }, photos.Cast<DataRow>().Select(r => r["REF_TYPE_CD"]));
                Assert.Equal(File.ReadAllBytes(before), Insp.DriveBytes((string)photos[0]["FILE_ID"], out _));
                Assert.Equal(File.ReadAllBytes(after), Insp.DriveBytes((string)photos[1]["FILE_ID"], out _));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Action_EditedToDoneIsSavedWithTheResultStatus_ApprovalNotPickable() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            Insp.Action("RB" + k, 1, "부품 발주", "REQ");
            var page = Open(k, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                // CFM is not offered in this cell. Typing it leaves REQ in place, yet the editor
                // did open, so Type still returns true.
                Assert.True(Insp.Type(view, 0, "ACTION_STATUS_CD", "CFM"));
                Assert.Equal("REQ", view.GetRowCellValue(0, "ACTION_STATUS_CD"));
                Assert.True(Insp.Type(view, 0, "ACTION_DC", "부품 교체 완료"));
                Assert.True(Insp.Type(view, 0, "ACTION_STATUS_CD", "DONE"));
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                Save(page, seen);
                Assert.Equal(new object[] { 1m, "부품 교체 완료", "DONE" }, Actions(k)[0].ItemArray.Skip(1));
                Assert.Equal("DONE", ResultStatus(k));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Delete_MaterialAndActionAreRemovedOnSave() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            Insp.Action("RB" + k, 1, "임시 조치", "ING");
            Insp.Action("RB" + k, 2, "잘못 등록", "REQ");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_ACTION_ITEM (CHECK_NB, ACTION_SEQ, ITEM_CD, ITEM_QT, PRICE, AM) VALUES (N'RB{k}', 1, N'P0001', 1, 0, 0), (N'RB{k}', 2, N'P0002', 3, 0, 0)");
            var page = Open(k, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var tab = Ui.Get<DevExpress.XtraTab.XtraTabControl>(page, "TAB");
                tab.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(page, "TAB_ITEM");
                var items = Ui.Get<GridView>(page, "itemView");
                // Material P0001 of action 1 is deleted on the materials tab, and action 2 itself
                // on the actions tab.
                items.FocusedRowHandle = Insp.Handle(items, "ITEM_CD", "P0001");
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                Assert.Equal("Delete", items.GetRowCellValue(items.FocusedRowHandle, "MODE"));

                tab.SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(page, "TAB_ACTION");
                var view = Ui.Get<GridView>(page, "detailView");
                view.FocusedRowHandle = Insp.Handle(view, "ACTION_SEQ", 2);
                Ui.Call(page, "BTN_DELETE_Click", null, EventArgs.Empty);
                Save(page, seen);
                Assert.Equal("임시 조치", Actions(k).Cast<DataRow>().Single()["ACTION_DC"]);
                // No material rows remain, so action 2's P0002 went with its action. The result's
                // status follows the action left over, ING.
                Assert.Equal(0, Insp.Rows($"SELECT 1 FROM iMCSINFDB..UTIL_CHECK_ACTION_ITEM WHERE CHECK_NB = N'RB{k}'").Count);
                Assert.Equal("ING", ResultStatus(k));
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Photos_OfASavedActionAreViewedReplacedAndDeleted() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            string one = Insp.Picture("a" + k + ".png", 50, 40, Color.Red), two = Insp.Picture("b" + k + ".png", 40, 50, Color.Blue), three = Insp.Picture("c" + k + ".png", 10, 10, Color.Black);
            Insp.Action("RB" + k, 1, "배관 보수", "ING");
            var page = Open(k, out var host);
            var seen = Insp.AnswerBoxes();
            string pick = null; Size? shown = null;
            Ui.OnDialog = f =>
            {
                if (pick != null && Insp.PickFile(f, pick)) { pick = null; return true; }
                if (Insp.ViewerPicture(f) == null) return false;
                shown = Insp.ViewerPicture(f);
                f.Close();
                return true;
            };
            try
            {
                var photos = Ui.Get<DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView>(page, "photoView");
                // Photos one and two are added in turn and saved; saved[0] and saved[1] are then
                // taken to be one and two, in REF_SEQ order.
                foreach (var file in new[] { one, two }) { pick = file; Ui.Call(page, "BTN_PHOTO_ADD_Click", null, EventArgs.Empty); }
                Save(page, seen);
                object idid = Actions(k)[0]["IDID"];
                var saved = Photos(idid);
                Assert.Equal(2, saved.Count);
                string firstId = (string)saved[0]["FILE_ID"], secondId = (string)saved[1]["FILE_ID"];

                Ui.Call(photos, "OnItemDoubleClick", 0);
                Assert.True(Ui.PumpUntil(() => shown != null), "the photo was not shown");
                // Double-clicking item 0 must show picture one, 50 by 40.
                Assert.Equal(new Size(50, 40), shown);

                photos.FocusedRowHandle = 0;
                pick = three;
                Ui.Call(page, "BTN_PHOTO_REPLACE_Click", null, EventArgs.Empty);
                photos.FocusedRowHandle = 1;
                Ui.Call(page, "BTN_PHOTO_DEL_Click", null, EventArgs.Empty);
                // The replace on row 0 and the delete on row 1 are only marked until the save,
                // shown as 교체 and 삭제 before the file names.
                Assert.Equal(new[] { "[교체] c" + k + ".png", "[삭제] b" + k + ".png" }, Enumerable.Range(0, photos.RowCount).Select(h => photos.GetRowCellValue(h, "DISP_NM")));
                Save(page, seen);

                var left = Photos(idid).Cast<DataRow>().Single();
                // The replace keeps the first file id with picture three's content; the deleted
                // second file stays in Drive only in the trash.
                Assert.Equal(new object[] { "c" + k + ".png", firstId }, new[] { left["FILE_NM"], left["FILE_ID"] });
                Assert.Equal(File.ReadAllBytes(three), Insp.DriveBytes(firstId, out _));
                Insp.DriveBytes(secondId, out bool trashed);
                Assert.True(trashed, "the deleted photo stays in the Drive outside the trash");
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Save_WithoutWhatWasDoneIsRefused() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = Open(k, out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty);
                Insp.Wait(Ui.Call(page, "DATA_SAVE"));
                // An added action with no description is refused with a message naming its
                // sequence, 1, and nothing is saved.
                Assert.Equal(new[] { "조치 순번 1 : 조치내용을 입력하세요." }, seen);
                Assert.Equal(0, Actions(k).Count);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>CHECK_ACTION_APPROVE: cancelling approvals, ticking all by the header, the action's photos and materials (approve and reject are in ServerFixTests).</summary>
    public class InspectionApproveTests : IClassFixture<InspectionLogin>
    {
        /// <summary>An NG result RB+k with actions, and the approval page showing it.</summary>
        static CHECK_ACTION_APPROVE Open(string k, out Form host, params (string status, string confirm)[] actions)
        {
            string nb = "CT" + k;
            Insp.Contract(nb, "승인계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승인설비" + k, "PL" + k, "Y");
            // The result takes the last action's status. Each tuple gives an action's status and
            // confirm text, and the actions are numbered from 1 in the order given.
            Insp.Result("RB" + k, nb, 1, "G" + k, 2, "NG", actions.Last().status);
            for (int i = 0; i < actions.Length; i++) Insp.Action("RB" + k, i + 1, "조치" + (i + 1), actions[i].status, actions[i].confirm);
            var page = OfficeTests.Open<CHECK_ACTION_APPROVE>(out host);
            Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "승인설비" + k;
            // Status ALL lists every action, so the row count must equal the number of tuples.
            Ui.Get<LookUpEdit>(page, "CBO_STATUS").EditValue = "ALL";
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            Assert.Equal(actions.Length, Ui.Get<GridView>(page, "detailView").RowCount);
            return page;
        }

        [Fact]
        public void Cancel_AfterTickingAllByTheHeaderReturnsApprovedAndRejectedToDone() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = Open(k, out var host, ("CFM", "확인"), ("RJT", "사진 불량"));
            var seen = Insp.AnswerBoxes();
            try
            {
                var view = Ui.Get<GridView>(page, "detailView");
                var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
                // The header click point is the centre of the CHK header cell (row -1), shifted by
                // the DataGridView's own Left and Top into the view's coordinates; the click must
                // tick both rows.
                var chk = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["CHK"]);
                var header = dgv.GetCellDisplayRectangle(chk.Index, -1, false);
                Ui.Call(view, "RaiseMouseDown", new MouseEventArgs(MouseButtons.Left, 1, dgv.Left + header.X + header.Width / 2, dgv.Top + header.Y + header.Height / 2, 0));
                Assert.Equal(new object[] { true, true }, new[] { view.GetRowCellValue(0, "CHK"), view.GetRowCellValue(1, "CHK") });

                // Cancel asks once and names the count, 2. Afterwards both actions are DONE with
                // NULL confirmation columns, the result is DONE, and the first grid row shows DONE
                // and unticked.
                Insp.Wait(Ui.Call(page, "ACTION_CANCEL"));
                Assert.Equal(new[] { "조치 2건의 승인·반려를 취소하고 조치완료 상태로 되돌리시겠습니까?" }, seen);
                var rows = Insp.Rows($"SELECT ACTION_STATUS_CD, CONFIRM_RESNO, CONFIRM_DT, CONFIRM_DC FROM iMCSINFDB..UTIL_CHECK_ACTION WHERE CHECK_NB = N'RB{k}' ORDER BY ACTION_SEQ");
                foreach (DataRow r in rows) Assert.Equal(new object[] { "DONE", DBNull.Value, DBNull.Value, DBNull.Value }, r.ItemArray);
                Assert.Equal("DONE", Insp.Rows($"SELECT ACTION_STATUS_CD FROM iMCSINFDB..UTIL_CHECK_RESULT WHERE CHECK_NB = N'RB{k}'")[0][0]);
                Assert.Equal(new object[] { "DONE", false }, new[] { view.GetRowCellValue(0, "ACTION_STATUS_CD"), view.GetRowCellValue(0, "CHK") });
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Approve_WithNothingTickedIsRefused() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = Open(k, out var host, ("DONE", null));
            var seen = Insp.AnswerBoxes();
            try
            {
                Ui.Call(page, "BTN_APPROVE_Click", null, EventArgs.Empty);
                // The refusal box can arrive after the click handler returns, so the test waits
                // until one text has been recorded.
                Assert.True(Ui.PumpUntil(() => seen.Count > 0));
                Assert.Equal(new[] { "승인할 조치를 체크하세요." }, seen);
                Assert.Equal("DONE", Insp.Rows($"SELECT ACTION_STATUS_CD FROM iMCSINFDB..UTIL_CHECK_ACTION WHERE CHECK_NB = N'RB{k}'")[0][0]);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Photos_BeforeAndAfterAndMaterialsOfTheActionAreShown() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            string before = Insp.Picture("bf" + k + ".png", 30, 20, Color.Gray), after = Insp.Picture("af" + k + ".png", 20, 30, Color.Green);
            string nb = "CT" + k;
            Insp.Contract(nb, "승인계약" + k);
            Insp.Plan(nb, 1, "I" + k, "승인설비" + k, "PL" + k, "Y");
            Insp.Result("RB" + k, nb, 1, "G" + k, 2, "NG", "DONE");
            Insp.Action("RB" + k, 1, "배관 교체", "DONE");
            object idid = Insp.Rows($"SELECT IDID FROM iMCSINFDB..UTIL_CHECK_ACTION WHERE CHECK_NB = N'RB{k}'")[0][0];
            // Both pictures are really uploaded to Drive, and their rows are attached to the
            // action's IDID as one before photo and one after photo, each with REF_SEQ 1.
            foreach (var (type, path) in new[] { ("ACTION_BF", before), ("ACTION_AF", after) })
                OfficeTests.Exec("INSERT INTO iMCSINFDB..UTIL_CHECK_FILE (REF_TYPE_CD, REF_NB, REF_SEQ, FILE_NM, FILE_PATH, THUMB_PATH, FILE_SIZE, FOLDER_ID, FILE_ID) " +
                    $"VALUES (N'{type}', N'{idid}', 1, N'{Path.GetFileName(path)}', N'', N'', {new FileInfo(path).Length}, N'', N'{Insp.DriveUpload(path)}')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_ACTION_ITEM (CHECK_NB, ACTION_SEQ, ITEM_CD, ITEM_QT, PRICE, AM) VALUES (N'RB{k}', 1, N'P0001', 2, 0, 0)");
            var page = OfficeTests.Open<CHECK_ACTION_APPROVE>(out var host);
            var seen = Insp.AnswerBoxes();
            Size? shown = null;
            Ui.OnDialog = f =>
            {
                if (Insp.ViewerPicture(f) == null) return false;
                shown = Insp.ViewerPicture(f);
                f.Close();
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "승인설비" + k;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                var items = Ui.Get<GridView>(page, "itemView");
                Assert.Equal(new object[] { "P0001", 2m }, new[] { items.GetRowCellValue(0, "ITEM_CD"), items.GetRowCellValue(0, "ITEM_QT") });
                var photos = Ui.Get<DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView>(page, "photoView");
                // photoView shows one type at a time: ACTION_BF as the page opens, and ACTION_AF
                // after the radio group changes.
                Assert.Equal("bf" + k + ".png", Assert.Single(Enumerable.Range(0, photos.RowCount).Select(h => photos.GetRowCellValue(h, "FILE_NM"))));
                Ui.Get<RadioGroup>(page, "RG_PHOTO_TYPE").EditValue = "ACTION_AF";
                Assert.Equal("af" + k + ".png", Assert.Single(Enumerable.Range(0, photos.RowCount).Select(h => photos.GetRowCellValue(h, "FILE_NM"))));

                photos.FocusedRowHandle = 0;
                // BTN_PHOTO_VIEW opens the focused after photo, 20 by 30.
                Ui.Call(page, "BTN_PHOTO_VIEW_Click", null, EventArgs.Empty);
                Assert.True(Ui.PumpUntil(() => shown != null), "the photo was not shown " + string.Join(" ", seen));
                Assert.Equal(new Size(20, 30), shown);
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>UTIL_CHECK_REPORT_MONTHLY: the month's report of plans, results and NG, its charts, print and Excel.</summary>
    public class InspectionMonthlyReportTests : IClassFixture<InspectionLogin>
    {
        /// <summary>The month the page opens on: this month up to the 20th, the next one after it.</summary>
        static readonly DateTime Month = DateTime.Today.Day <= 20 ? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        /// <summary>
        /// The period ends on day 20 of Month (day 1 plus 19) and starts the day after day 20 of
        /// the month before. For month M it runs from the 21st of M-1 to the 20th of M.
        /// </summary>
        static readonly DateTime PeriodEnd = Month.AddDays(19), PeriodStart = PeriodEnd.AddMonths(-1).AddDays(1);

        /// <summary>An item group of its own with three plans in the month's period: one checked (OK and NG, the NG acted on), one missed, one planned on the period's last day.</summary>
        static UTIL_CHECK_REPORT_MONTHLY Open(string k, out Form host)
        {
            string nb = "CT" + k, grp = "G" + k, start = Insp.Day(PeriodStart), end = Insp.Day(PeriodEnd);
            Insp.ItemWithChecks("I" + k, "냉각탑", grp);
            Insp.Contract(nb, "보고계약" + k);
            // PA is checked and dated at the period's start, with both results dated its end. PB
            // is planned on the start day and never checked, and PC is planned on the last day.
            // Only RB is NG, and its action is done.
            Insp.Plan(nb, 1, "I" + k, "냉각탑", "PA" + k, "Y", start, "RA" + k);
            Insp.Plan(nb, 2, "I" + k, "냉각탑", "PB" + k, "N", start);
            Insp.Plan(nb, 3, "I" + k, "냉각탑", "PC" + k, "N", end);
            Insp.Result("RA" + k, nb, 1, grp, 1, "OK", checkDt: end);
            Insp.Result("RB" + k, nb, 1, grp, 2, "NG", "DONE", end);
            Insp.Action("RB" + k, 1, "팬 모터 교체", "DONE");
            var page = OfficeTests.Open<UTIL_CHECK_REPORT_MONTHLY>(out host);
            Assert.Equal(Month, Ui.Get<DateEdit>(page, "DE_YM").DateTime);
            Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP").EditValue = grp;
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            return page;
        }

        [Fact]
        public void Report_CountsThePlansResultsAndNgOfTheMonth() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // While the period's end is still in the future, PC counts as in progress rather than
            // missed, so MISS_CNT and PROG_CNT are 1 and 1 instead of 2 and 0.
            bool ahead = PeriodEnd > DateTime.Today;
            var seen = Insp.AnswerBoxes();
            var page = Open(k, out var host);
            try
            {
                var stat = Ui.Get<DataTable>(page, "dtWorkSet").Rows.Cast<DataRow>().Single();
                // DONE_RATE is done over total, rounded to one decimal: 1 of 3 gives 33.3.
                Assert.Equal(new object[] { "I" + k, 3, 1, ahead ? 1 : 2, ahead ? 1 : 0, 1, 33.3m },
                    new[] { stat["ITEM_CD"], Convert.ToInt32(stat["TOTAL_CNT"]), Convert.ToInt32(stat["DONE_CNT"]), Convert.ToInt32(stat["MISS_CNT"]), Convert.ToInt32(stat["PROG_CNT"]), Convert.ToInt32(stat["NG_CNT"]), stat["DONE_RATE"] });
                var detail = Ui.Get<DataTable>(page, "dtWorkSetSub").Rows.Cast<DataRow>().ToList();
                // The detail has one row for each check of PA (OK, then NG) plus one unjudged row
                // each for PB and PC. The third row's SEQ_GRP ends with PB's planned day and 미점검.
                Assert.Equal(4, detail.Count);
                Assert.Equal(new[] { "OK", "NG", "", "" }, detail.Select(r => r["CHECK_GOODBAD_YN"]));
                Assert.EndsWith("(예정 " + Insp.Day(PeriodStart) + " · 미점검)", (string)detail[2]["SEQ_GRP"]);
                var ng = Ui.Get<DataTable>(page, "dtNg").Rows.Cast<DataRow>().Single();
                // CHECK_YM is the year and month of the check date, taken from the period end.
                Assert.Equal(new object[] { Insp.Day(PeriodEnd).Substring(0, 6), "절연저항", "팬 모터 교체" }, new[] { ng["CHECK_YM"], ng["CHECK_NM"], ng["ACTION_DC"] });

                var judge = Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_JUDGE").Series[0].Points;
                // The judgement chart has one OK and one NG; the status series repeat the counts
                // above by name.
                Assert.Equal(new[] { 1.0, 1.0 }, judge.Select(p => p.Values[0]));
                var status = Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_STATUS").Series;
                Assert.Equal(new[] { 1.0, ahead ? 1.0 : 2.0, ahead ? 1.0 : 0.0 }, new[] { "완료", "미점검", "점검진행" }.Select(s => status[s].Points.Single().Values[0]));
                var trend = Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_TREND").Series[0].Points;
                // The trend counts the single NG under PeriodEnd's month number followed by 월, and
                // the sum over all points must show no other NG.
                Assert.Equal(1.0, trend.Single(p => p.Argument == PeriodEnd.Month + "월").Values[0]);
                Assert.Equal(1.0, trend.Sum(p => p.Values[0]));
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Print_PreviewsTheGridLastEntered() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var seen = Insp.AnswerBoxes();
            var page = Open(k, out var host);
            string title = null; int pages = -1;
            Ui.OnDialog = f =>
            {
                title = f.Text;
                // A PrintPreviewDialog counts as one page; any other preview window is counted by
                // the PictureBoxes inside its FlowLayoutPanels.
                pages = f is PrintPreviewDialog ? 1 : f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).Count();
                f.Close();
                return true;
            };
            try
            {
                var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRIDNG");
                // Entering GRIDNG makes it the grid last entered, and BTN_PRINT then previews that
                // grid.
                Ui.Call(page, "GRIDNG_Enter", grid, EventArgs.Empty);
                Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
                Assert.Contains("Preview", title);
                Assert.True(pages > 0, "the preview showed no page");
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Excel_WritesTheDetailGridWithItsGroupColumnsFirst() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            Insp.AnswerBoxes();   // under Mono the opening of the written file fails (README)
            var page = Open(k, out var host);
            try
            {
                // started is set one second early, so a file written in the same second still
                // qualifies; Single fails when several exports match.
                var started = DateTime.Now.AddSeconds(-1);
                Ui.Call(page, "GRIDDETAIL_Enter", Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRIDDETAIL"), EventArgs.Empty);
                Ui.Call(page, "BTN_EXCEL_Click", null, EventArgs.Empty);
                var file = new DirectoryInfo(KnownFolders.GetPath(KnownFolder.Downloads)).GetFiles("UTIL_CHECK_REPORT_MONTHLY *.xlsx").Single(f => f.LastWriteTime >= started);
                using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
                {
                    var ws = wb.Worksheet(1);
                    // The group columns lead: contract, item, check. Rows 2 to 5 hold the four
                    // detail rows, and the contract cell joins number and name with a space.
                    Assert.Equal(new[] { "계약", "점검 설비", "점검항목" }, Enumerable.Range(1, 3).Select(c => ws.Cell(1, c).GetString()));
                    Assert.Equal(5, ws.LastRowUsed().RowNumber());
                    Assert.Equal("CT" + k + " 보고계약" + k, ws.Cell(2, 1).GetString());
                    Assert.Equal(new[] { "외관 상태", "절연저항" }, new[] { ws.Cell(2, 3).GetString(), ws.Cell(3, 3).GetString() });
                }
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Query_WithoutAMonthIsRefused_AndResetBringsTheMonthBack() => Ui.Run(() =>
        {
            var page = OfficeTests.Open<UTIL_CHECK_REPORT_MONTHLY>(out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var month = Ui.Get<DateEdit>(page, "DE_YM");
                // A query with an empty month is refused. Reset brings back the default month and
                // leaves the item group's EditValue as an empty string.
                month.EditValue = null;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "대상 월과 기준일자를 입력하세요." }, seen);
                Ui.Call(page, "BTN_RESET_Click", null, EventArgs.Empty);
                Assert.Equal(Month, month.DateTime);
                Assert.Equal("", Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP").EditValue);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }

    /// <summary>UTIL_CHECK_NG_STAT: NG statistics by item, Pareto and month, and the detail that follows the focused row and the chart clicks (plan counts are in SeedTests).</summary>
    public class InspectionNgStatTests : IClassFixture<InspectionLogin>
    {
        /// <summary>A contract of three plans on one item group, judged today: a boiler NG on its resistance (action done), a pump NG on its look (open), a fan all OK.</summary>
        static UTIL_CHECK_NG_STAT Open(string k, out Form host)
        {
            string nb = "CT" + k, grp = "G" + k;
            Insp.ItemWithChecks("I" + k, "보일러", grp);
            Insp.Contract(nb, "통계계약" + k);
            // Results per plan: R1 and R2 on the boiler (R2 NG, DONE), R3 and R4 on the pump (R3
            // NG on its look, REQ), and R5 and R6 on the fan, all OK. That makes 6 judgements and
            // 2 NG.
            foreach (var (sq, item, name) in new[] { (1, "I", "보일러"), (2, "J", "급탕펌프"), (3, "K", "환기팬") })
                Insp.Plan(nb, sq, item + k, name, "P" + sq + k, "Y");
            foreach (var (nbr, sq, grpSq, gb, status) in new[] { ("R1", 1, 1, "OK", null), ("R2", 1, 2, "NG", "DONE"), ("R3", 2, 1, "NG", "REQ"), ("R4", 2, 2, "OK", null), ("R5", 3, 1, "OK", null), ("R6", 3, 2, "OK", null) })
                Insp.Result(nbr + k, nb, sq, grp, grpSq, gb, status);
            var page = OfficeTests.Open<UTIL_CHECK_NG_STAT>(out host);
            Ui.Get<BaseEdit>(page, "CBO_CONTRACT").EditValue = nb;
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            return page;
        }

        /// <summary>
        /// Decimal, int and long cells become double, so counts and rates compare the same whatever
        /// numeric type the server returns; other values pass through unchanged.
        /// </summary>
        static IEnumerable<object[]> Rows(DataTable t, params string[] fields) => t.Rows.Cast<DataRow>().Select(r => fields.Select(f => r[f] is decimal d ? (object)(double)d : r[f] is int i ? (object)(double)i : r[f] is long l ? (object)(double)l : r[f]).ToArray());

        /// <summary>Clicks a chart's bar as a person would: in the middle of the bar on the drawn chart.</summary>
        static void ClickBar(DevExpress.XtraCharts.ChartControl chart, string series, int index)
        {
            // Refresh runs first so the pane's scales match the drawn bars before GeneralTransform
            // uses them.
            chart.Refresh();
            Ui.PumpUntil(() => false, 200);
            var zg = Ui.Get<ZedGraph.ZedGraphControl>(chart, "zg");
            var point = zg.GraphPane.CurveList.Single(c => c.Label.Text == series).Points[index];
            // The point is mapped from axis scale to pixels at the bar's x and half its height,
            // which is the bar's middle, and a left click is sent there.
            var at = zg.GraphPane.GeneralTransform(new PointF((float)point.X, (float)(point.Y / 2)), ZedGraph.CoordType.AxisXYScale);
            Ui.Call(zg, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, (int)at.X, (int)at.Y, 0));
        }

        [Fact]
        public void Stats_ByItemParetoAndMonthCountTheNgResults() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), grp = "G" + k;
            var seen = Insp.AnswerBoxes();
            var page = Open(k, out var host);
            try
            {
                Ui.Get<RadioGroup>(page, "RDO_VIEW").EditValue = "ITEM";
                // Choosing ITEM in RDO_VIEW swaps the grid's MainView to itemView.
                Assert.Same(Ui.Get<GridView>(page, "itemView"), Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID").MainView);
                // Each item has 2 judgements; the boiler and the pump have one NG each (50.0), and
                // the fan has none.
                Assert.Equal(new[] { new object[] { "I" + k, 2.0, 1.0, 50.0 }, new object[] { "J" + k, 2.0, 1.0, 50.0 }, new object[] { "K" + k, 2.0, 0.0, 0.0 } },
                    Rows(Ui.Get<DataTable>(page, "dtWorkSetItem"), "ITEM_CD", "JUDGE_CNT", "NG_CNT", "NG_RATE"));
                // Pareto: each check has one NG, a share of 50, and cumulative shares of 50 and
                // then 100.
                Assert.Equal(new[] { grp + " / 외관 상태", grp + " / 절연저항" }, Rows(Ui.Get<DataTable>(page, "dtPareto"), "CHART_LABEL").Select(r => r[0]));
                Assert.Equal(new[] { new object[] { 1.0, 50.0, 50.0 }, new object[] { 1.0, 50.0, 100.0 } }, Rows(Ui.Get<DataTable>(page, "dtPareto"), "NG_CNT", "NG_SHARE", "CUM_SHARE"));
                var month = Ui.Get<DataTable>(page, "dtMonth").Rows.Cast<DataRow>().Single(r => (string)r["STAT_YM"] == DateTime.Today.ToString("yyyyMM"));
                // This month: 6 judged and 2 NG, so the rate is 2/6 rounded to 33.3.
                Assert.Equal(new[] { 6.0, 2.0, 33.3 }, new[] { "JUDGE_CNT", "NG_CNT", "NG_RATE" }.Select(f => Convert.ToDouble(month[f])));
                // The item chart plots only 2 of the 3 items, the ones with an NG.
                Assert.Equal(2, ((DataTable)Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_ITEM").DataSource).Rows.Count);

                // NG only drops the all-OK fan from the item table.
                Ui.Get<CheckEdit>(page, "CHK_NG_ONLY").Checked = true;
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "I" + k, "J" + k }, Rows(Ui.Get<DataTable>(page, "dtWorkSetItem"), "ITEM_CD").Select(r => r[0]));
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Detail_FollowsTheFocusedPlanAndTheParetoAndItemChartClicks() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), grp = "G" + k;
            var seen = Insp.AnswerBoxes();
            var page = Open(k, out var host);
            try
            {
                var plans = Ui.Get<GridView>(page, "masterView");
                var title = Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(page, "GRIDDETAILitem");
                // Focus moves to J first and then to I, so the detail has to follow a change of
                // focused row; I's only NG is R2.
                plans.FocusedRowHandle = Insp.Handle(plans, "ITEM_CD", "J" + k);
                plans.FocusedRowHandle = Insp.Handle(plans, "ITEM_CD", "I" + k);
                Assert.Equal("NG 상세 - 통계계약" + k + " / 보일러", title.Text);
                Assert.Equal(new[] { "R2" + k }, Rows(Ui.Get<DataTable>(page, "dtWorkSetSub"), "CHECK_NB").Select(r => r[0]));

                // Pareto bar 0 is the look check, whose only NG is R3, and the title switches to
                // the group and check name.
                ClickBar(Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_PARETO"), "NG 건수", 0);
                Assert.Equal("NG 상세 - " + grp + " / 외관 상태", title.Text);
                Assert.Equal(new[] { "R3" + k }, Rows(Ui.Get<DataTable>(page, "dtWorkSetSub"), "CHECK_NB").Select(r => r[0]));

                var tabs = Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(page, "TAB_CHART");
                tabs.SelectedTabPage = Ui.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "LCG_ITEM");
                // The item tab is selected first so its chart is shown; bar 1 there is the pump J,
                // whose NG is R3.
                ClickBar(Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CHART_ITEM"), "NG 건수", 1);
                Assert.Equal("NG 상세 - 급탕펌프 (J" + k + ")", title.Text);
                Assert.Equal(new[] { "R3" + k }, Rows(Ui.Get<DataTable>(page, "dtWorkSetSub"), "CHECK_NB").Select(r => r[0]));
                Assert.Empty(seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Query_OverTwentyFourMonthsIsRefused() => Ui.Run(() =>
        {
            var page = OfficeTests.Open<UTIL_CHECK_NG_STAT>(out var host);
            var seen = Insp.AnswerBoxes();
            try
            {
                var to = Ui.Get<DateEdit>(page, "DT_TO");
                // A start exactly 24 months before DT_TO is already refused.
                Ui.Get<DateEdit>(page, "DT_FROM").EditValue = to.DateTime.AddMonths(-24);
                Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "조회 기간은 최대 24개월입니다." }, seen);
            }
            finally { Insp.Reset(); host.Dispose(); }
        });
    }
}
