/*
 * Drives the receipt, treatment, reassignment, NG-statistics, join-request and stock-valuation
 * pages from start to finish against the seeded database, then checks the rows that reach the
 * tables. Most tests go through Run and Work, which log in, open the page, record every
 * message-box text in a list, hand the page and that list to the job, and tear the handlers and
 * the page host down afterwards. Pick, FillReceipt and MainsumReceipt fill forms by opening
 * look-up lists and choosing entries by their shown text. Dialog answers are assigned before the
 * action that opens the dialog. Customer names carry an OfficeTests.Key() suffix, so a query by
 * name finds only this test's row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>The jobs that run on a database made by db/setup.sh alone: each uses only the seed's codes, users and items.</summary>
    public class SeedTests
    {
        /// <summary>Opens a look-up list as a person does and picks the entry showing <paramref name="text"/>.</summary>
        static void Pick(Control page, string combo, string text)
        {
            var edit = Ui.Get<LookUpEditBase>(page, combo);
            // Fails with the combo's name when the list will not open, before any row is looked
            // up.
            Assert.True((bool)Ui.Call(edit, "QueryOpen"), combo + " did not open");
            // The row is found by its shown text, so the text must match a seeded display value
            // exactly, including spaces and slashes.
            var row = edit.Properties.GetDataSourceRowByDisplayValue(text);
            Assert.True(row != null, combo + " does not list " + text);
            // The choice is passed as the row's position among the editor's rows; for example, the
            // third listed entry is passed as 2.
            Ui.Call(edit, "OnUserSelected", edit.Properties.GetRows().IndexOf(row));
            // Lets queued window messages run, so anything the selection triggers has finished
            // before the next pick.
            Application.DoEvents();
        }

        /// <summary>Types a customer and picks the symptom, method, state and charge from the receipt form's lists (the product group, where it
        /// is not read-only; else it came with the item).</summary>
        static void FillReceipt(Control page, string cust, string dept = "본사", string user = "관리자", string group = "EV충전기", string symptom = "충전불량/충전 안 됨")
        {
            // The product group is picked only while its list is editable; when it is read-only,
            // the item or site chosen earlier has already set it.
            if (!Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").Properties.ReadOnly) Pick(page, "CBO_ITEMGRP_CD", group);
            // Fixed contact and detail values; only the customer name changes from test to test.
            foreach (var (field, text) in new[] { ("TX_CUST_NM", cust), ("TX_CUST_PHONE1", "010-1234-5678"), ("TX_ADDRESS_DETAIL_DC", "101호"), ("TX_DETAIL_DC", "고장") })
                Ui.Get<TextEdit>(page, field).Text = text;
            // The symptom argument holds the middle and small symptom joined by '/'. For example,
            // "소음/작동 소음" picks 소음 in the middle list and then 작동 소음 in the small list. A symptom
            // without '/' throws at Split('/')[1]. Picks follow the array's order, so each middle
            // code is chosen before its small code.
            foreach (var (combo, text) in new[] { ("CBO_SYMPTOM_M_CD", symptom.Split('/')[0]), ("CBO_SYMPTOM_S_CD", symptom.Split('/')[1]), ("CBO_METHOD_M_CD", "전화"),
                ("CBO_METHOD_S_CD", "고객"), ("CBO_YUMUSANG_CD", "무상"), ("CBO_STATUS_CD", "접수"), ("CBO_CHARGE_DEPT_CD", dept), ("CBO_CHARGE_RESNO", user) })
                Pick(page, combo, text);
        }

        /// <summary>Answers the next modal window of type <typeparamref name="T"/> by focusing its first row and pressing OK.</summary>
        static void PickFirstRow<T>(string view, string ok = "BTN_OK") where T : Form
            => Ui.OnDialog = f =>
            {
                // Returns false for any other form or for an empty grid, so that dialog is left
                // unanswered.
                if (!(f is T) || Ui.Get<GridView>(f, view).RowCount == 0) return false;
                // Focuses the first row before OK, so the first listed entry is the one returned.
                Ui.Get<GridView>(f, view).FocusedRowHandle = 0;
                Ui.Get<SimpleButton>(f, ok).PerformClick();
                return true;
            };

        /// <summary>
        /// Single throws unless exactly one receipt has this customer name, which is why every
        /// caller builds the name with a fresh key.
        /// </summary>
        static DataRow Receipt(string cust) => Env.Query($"SELECT ITEMGRP_CD, ITEM_CD, ZIP_CD, SYMPTOM_S_CD, METHOD_L_CD, METHOD_S_CD FROM iMCSINFDB.dbo.AS_RCP WHERE CUST_NM = N'{cust}'").Rows.Cast<DataRow>().Single();

        /// <summary>
        /// Passes the job and the user on to Work; only the call-centre test overrides the default
        /// Env.UserId, using user51.
        /// </summary>
        static void Run<T>(Action<T, List<string>> job, string user = Env.UserId) where T : XtraUserControl => Ui.Run(() => Work(job, user));

        /// <summary>On the UI thread: logs in, opens the page as the menu does, collects its messages and runs the job on it.</summary>
        static void Work<T>(Action<T, List<string>> job, string user = Env.UserId) where T : XtraUserControl
        {
            // Logs in before the page opens, so the page loads with this user's department and
            // rights.
            Env.Login(user);
            var messages = new List<string>();
            // Answers every message box with OK and records its text, so a test can compare the
            // exact sequence of messages shown.
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            // Unhandled exceptions on the Windows Forms thread are added to the same list with a
            // "thrown: " prefix, so assertions on messages also reveal them.
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => messages.Add("thrown: " + e.Exception.Message);
            Application.ThreadException += thrown;
            var page = OfficeTests.Open<T>(out var host);
            // The finally block resets the dialog handler to one that answers nothing, clears the
            // message answer, unhooks the exception handler and disposes the host, so the next
            // test starts without this test's handlers.
            try { job(page, messages); }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; Application.ThreadException -= thrown; host.Dispose(); }
        }

        /// <summary>AS_MAINSUM's form: an address typed, the product (and with it the product group) from the item popup, the rest picked.</summary>
        static void MainsumReceipt(AS_MAINSUM page, string cust, string dept = "본사", string user = "관리자")
        {
            // The zip code and address are typed directly; only the product comes from a popup.
            Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text = "06236";
            Ui.Get<TextEdit>(page, "TX_ADDRESS_DC").Text = "서울특별시 강남구 테헤란로 123";
            var item = Ui.Get<TextEdit>(page, "TX_ITEM_NM");
            item.Text = "완속";
            // The answer for ZIPITEMPOP is set before the Enter key, because the popup opens while
            // the key handler runs.
            PickFirstRow<ZIPITEMPOP>("masterView");
            // Enter in the item box, with "완속" typed, opens the item popup. Its first row is
            // expected to be F0001 in group EV충전기, which also fills the product group.
            Ui.Call(page, "TX_ITEM_NM_KeyDown", item, new KeyEventArgs(Keys.Enter));
            // Runs after the item is chosen, so FillReceipt finds the product group read-only and
            // leaves it alone.
            FillReceipt(page, cust, dept, user);
        }

        /// <summary>Each receipt page saves a receipt whose product group, symptom and method come from its lists; the product group comes with
        /// the product (AS_MAINSUM: the item popup, 제품/상품 only; AS_MAINSUM_NEW: the site popup) or is picked (AS_MAINSUM_MULTIPLE, with the address popup).</summary>
        [Fact]
        public void Receipt_SavedOnMainsumWithAnItemFromThePopup() => Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            MainsumReceipt(page, cust);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            // Exactly one message is expected, so any extra warning or caught exception fails the
            // test.
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            var row = Receipt(cust);
            // The stored METHOD_L_CD is expected to equal the product group code EV충전기, not a
            // value picked in the method lists.
            Assert.Equal(("EV충전기", "F0001", "충전 안 됨", "EV충전기", "고객"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["SYMPTOM_S_CD"], row["METHOD_L_CD"], row["METHOD_S_CD"]));
        });

        /// <summary>
        /// AS_MAINSUM_NEW takes both the product and the zip code from the chosen site.
        /// </summary>
        [Fact]
        public void Receipt_SavedOnMainsumNewAtASiteFromThePopup() => Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            // Waits until the product group list has its data source, because the page fills it
            // after opening and the later picks need it.
            Assert.True(Ui.PumpUntil(() => Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").Properties.DataSource != null));
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "테헤란";
            // The address popup's first row is the site whose item F0001 and zip 06236 are
            // asserted below.
            PickFirstRow<ZIPADDRESSITEMPOP>("masterView");
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            FillReceipt(page, cust);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            // The save message arrives later, so the test pumps until one appears and checks only
            // the first.
            Assert.True(Ui.PumpUntil(() => messages.Count > 0), "no message after saving");
            Assert.Equal("저장을 완료했습니다.", messages[0]);
            var row = Receipt(cust);
            Assert.Equal(("EV충전기", "F0001", "06236", "충전 안 됨", "고객"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["ZIP_CD"], row["SYMPTOM_S_CD"], row["METHOD_S_CD"]));
        });

        /// <summary>
        /// AS_MAINSUM_MULTIPLE reaches an address through two dialogs and adds the receipt as a
        /// line before saving.
        /// </summary>
        [Fact]
        public void Receipt_SavedOnMainsumMultipleAtAnAddressFromThePopup() => Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string cust = "접수" + OfficeTests.Key();
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "테헤란";
            // One handler answers both forms in turn: on ZIPADDRESSITEMPOP it presses
            // BTN_NEW_ADDRESS, and on the ZIPADDRESSPOP that follows it takes the first row.
            Ui.OnDialog = f =>
            {
                if (f is ZIPADDRESSITEMPOP) Ui.Get<SimpleButton>(f, "BTN_NEW_ADDRESS").PerformClick();
                else if (f is ZIPADDRESSPOP && Ui.Get<GridView>(f, "masterView").RowCount > 0) { Ui.Get<GridView>(f, "masterView").FocusedRowHandle = 0; Ui.Get<SimpleButton>(f, "BTN_OK").PerformClick(); }
                else return false;
                return true;
            };
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            // The item code is typed rather than picked, and the product group 가전 is picked in
            // FillReceipt.
            Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text = "G0001";
            FillReceipt(page, cust, group: "가전", symptom: "소음/작동 소음");
            // A count of 1 is set before BTN_MULTIPLE_ADD, so one receipt line is added to the
            // batch that BTN_SAVE stores.
            Ui.Get<SpinEdit>(page, "SE_COUNT").EditValue = 1;
            Ui.Call(page, "BTN_MULTIPLE_ADD_Click", null, EventArgs.Empty);
            Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
            // This page reports success with a different wording from AS_MAINSUM.
            Assert.Equal(new[] { "저장이 완료되었습니다." }, messages);
            var row = Receipt(cust);
            // Here METHOD_L_CD is expected to be B2C rather than the product group.
            Assert.Equal(("가전", "G0001", "06236", "작동 소음", "B2C"), (row["ITEMGRP_CD"], row["ITEM_CD"], row["ZIP_CD"], row["SYMPTOM_S_CD"], row["METHOD_L_CD"]));
        });

        /// <summary>The 문자 button saves the receipt and opens POP_SMS with the customer text (SQ 2 for 무상), the staff text (SQ 1) and all three templates.</summary>
        [Fact]
        public void Sms_OpensFromMainsumWithTheThreeTemplates() => Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "문자" + OfficeTests.Key();
            MainsumReceipt(page, cust);
            string customer = null, staff = null;
            int templates = -1;
            Ui.OnDialog = f =>
            {
                // Skips POP_SMS forms that are already disposed, so only a live window is read.
                if (!(f is POP_SMS) || f.IsDisposed) return false;
                customer = Ui.Get<MemoEdit>(f, "TX_SMS_FORMAT1").Text;
                staff = Ui.Get<MemoEdit>(f, "TX_SMS_FORMAT2").Text;
                templates = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "GRID_FORMAT").DataSource).Rows.Count;
                // Closing the window lets the modal call end, so BTN_SMS_Click can return to the
                // test.
                f.Close();
                return true;
            };
            Ui.Call(page, "BTN_SMS_Click", null, EventArgs.Empty);
            // The collected messages serve as the failure text, so a failed save shows why the SMS
            // window never opened.
            Assert.True(templates == 3, string.Join("\n", messages));
            Assert.Equal("완속충전기 AS 접수가 완료되었습니다. 무상으로 처리됩니다.", customer);
            Assert.Contains("고객 : " + cust + " 010-1234-5678", staff);
            Assert.Contains("모델 : 완속충전기", staff);
        });

        /// <summary>A call-centre user (department 2040) saves the quick 조치내역 with the receipt.</summary>
        [Fact]
        public void CallCentre_SavesTheTreatmentNote() => Run<AS_MAINSUM>((page, messages) =>
        {
            // Department 콜센터 and the user 콜센터상담원 match the logged-in user51, whose department code
            // 2040 is asserted at the end.
            string cust = "콜" + OfficeTests.Key();
            MainsumReceipt(page, cust, "콜센터", "콜센터상담원");
            Pick(page, "CBO_TREAT_STATUS_SIMPLE", "조치 완료(전화상담)");
            Ui.Get<MemoEdit>(page, "TX_TREAT_DC_SIMPLE").Text = "전화로 재부팅 안내";
            Ui.Call(page, "BTN_SAVE_TREAT_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            // Joins the treatment to its receipt by RCP_NB; the customer name identifies the
            // receipt.
            var treat = Env.Query($"SELECT T.TREAT_STATUS, T.TREAT_DC, R.CHARGE_DEPT_CD FROM iMCSINFDB.dbo.AS_RCP R JOIN iMCSINFDB.dbo.AS_RCP_TREAT T ON T.RCP_NB = R.RCP_NB WHERE R.CUST_NM = N'{cust}'").Rows.Cast<DataRow>().Single();
            Assert.Equal(("조치 완료(전화상담)", "전화로 재부팅 안내", "2040"), (treat[0], treat[1], treat[2]));
        }, "user51");

        /// <summary>
        /// Inserts a receipt directly and returns its RCP_NB. The more and moreValues arguments are
        /// appended after the last column and the last value, so each must start with a comma, for
        /// example ", ZIP_CD" and ", '06236'".
        /// </summary>
        static string NewReceipt(string cust, string more = "", string moreValues = "")
        {
            string nb = "SD" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, RCP_HHMM, CUST_NM, ITEMGRP_CD, ITEM_CD, SYMPTOM_L_CD, METHOD_L_CD, STATUS_CD, YUMUSANG_CD, CHARGE_DEPT_CD, CHARGE_RESNO{more}) "
                + $"VALUES ('{nb}', '{DateTime.Today:yyyyMMdd}', '09:00', N'{cust}', 'EV충전기', 'F0001', 'EV충전기', 'EV충전기', '접수', '무상', 'D001', 'admin'{moreValues})");
            return nb;
        }

        /// <summary>AS_MAINTREAT's treatment panel saves 조치 완료 with a cause and a treatment picked from the product group's codes.</summary>
        [Fact]
        public void Treatment_SavedAsDone() => Run<AS_MAINTREAT>((page, messages) =>
        {
            string cust = "조치" + OfficeTests.Key(), nb = NewReceipt(cust);
            // The page has to finish loading before a search, so the test polls _isFormLoaded.
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(page, "_isFormLoaded")));
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            Ui.Call(page, "DATA_REFLASH");
            // The refresh fills dtWorkSetRCP_TREAT after the call returns, so the test waits for
            // the single matching row.
            Assert.True(Ui.PumpUntil(() => Ui.Get<DataTable>(page, "dtWorkSetRCP_TREAT").Rows.Count == 1));
            var view = Ui.Get<GridView>(page, "masterView");
            view.FocusedRowHandle = 0;
            // Double-clicking the focused row loads it into the PL_TREAT panel that is filled
            // below.
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
            var panel = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
            // Picks follow the array's order, so each middle symptom and treatment type is chosen
            // before the list that depends on it.
            foreach (var (combo, text) in new[] { ("TCBO_TREAT_STATUS", "조치 완료"), ("TCBO_REASON_CD", "제품불량"), ("TCBO_SYMPTOM_M_CD", "부품불량"), ("TCBO_SYMPTOM_S_CD", "통신모듈 불량"),
                ("TCBO_TREAT_FG1", "수리"), ("TCBO_TREAT_CD1", "점검") })
                Pick(panel, combo, text);
            Ui.Get<DateEdit>(panel, "TDTP_TREAT_DT").EditValue = DateTime.Today;
            foreach (var (field, text) in new[] { ("TTX_SERIAL_NO", "SN-1"), ("TTX_MNG_NM", "배석자"), ("TTX_UPGRADE_BEFORE_DC", "1.0"), ("TTX_UPGRADE_AFTER_DC", "1.1") })
                Ui.Get<TextEdit>(panel, field).Text = text;
            Ui.Call(page, "DATA_SAVE");
            Assert.True(Ui.PumpUntil(() => messages.Count > 0), "no message after saving");
            Assert.Equal("저장을 완료했습니다.", messages[0]);
            // Reads the treatment back by the receipt number that NewReceipt returned.
            var treat = Env.Query($"SELECT TREAT_STATUS, TREAT_FG1, TREAT_S_CD, SYMPTOM_S_CD FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();
            Assert.Equal(("조치 완료", "수리", "점검", "통신모듈 불량"), (treat[0], treat[1], treat[2], treat[3]));
        });

        /// <summary>AS_MAINTREATREQUEST's 재접수 lists the engineers of department 1000 and gives the copy to the one chosen.</summary>
        [Fact]
        public void Reassign_ListsTheEngineers() => Run<AS_MAINTREATREQUEST>((page, messages) =>
        {
            string cust = "재접수" + OfficeTests.Key(), nb = NewReceipt(cust);
            // The open treatment row, with status 미완료 and HQHELP_YN 1, makes the receipt appear in
            // this page's list.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT (RCP_NB, TREAT_NB, TREAT_DT, TREAT_STATUS, HQHELP_YN) VALUES ('{nb}', '{nb}', '{DateTime.Today:yyyyMMdd}', '미완료', 1)");
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            Ui.Call(page, "DATA_REFLASH");
            var rows = Ui.Get<DataTable>(page, "dtWorkSet");
            Assert.Equal(1, rows.Rows.Count);
            // Ticks the only row so that BTN_ADD_NEW acts on it.
            rows.Rows[0]["CHK"] = 1;
            var listed = new List<string>();
            Ui.OnDialog = f =>
            {
                if (!(f is POP_CHARGE_EMP)) return false;
                // All listed engineers are recorded before any check, so the assertion below sees
                // the whole list.
                var engineers = Ui.Get<DataTable>(f, "dtPOP");
                listed.AddRange(engineers.Rows.Cast<DataRow>().Select(r => r["RESNO"].ToString()));
                // An empty list leaves the dialog unanswered, and the assertion on listed then
                // fails.
                if (engineers.Rows.Count == 0) return false;
                engineers.Rows[0]["CHK"] = 1;
                Ui.Get<SimpleButton>(f, "BTN_OK").PerformClick();
                return true;
            };
            Ui.Call(page, "BTN_ADD_NEW_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "user41" }, listed);
            // The copy is found through RCP_NB_ORG, the number of the receipt it was made from.
            var copy = Env.Query($"SELECT CHARGE_DEPT_CD, CHARGE_RESNO FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB_ORG = '{nb}'").Rows.Cast<DataRow>().Single();
            Assert.Equal(("1000", "user41"), (copy[0], copy[1]));
        });

        /// <summary>UTIL_CHECK_NG_STAT counts a plan line's NG result, and its open action, among the judged ones.</summary>
        [Fact]
        public void NgStats_CountAnNgResult() => Run<bririTro.UX_CHECK.UTIL_CHECK_NG_STAT>((page, messages) =>
        {
            string k = OfficeTests.Key(), contract = "NG" + k, today = DateTime.Today.ToString("yyyyMMdd");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.UTIL_CHECK_CONTRACT (CONTRACT_NB, CONTRACT_NM, FROM_DT, TO_DT, REG_DT) VALUES ('{contract}', N'점검계약', '{today}', '{today}', '{today}')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.UTIL_CHECK_CONTRACT_D (CONTRACT_NB, CONTRACT_SQ, ITEM_CD, ITEM_NM, ASSIGNEE_RESNO, PLAN_DT, CHECK_YN) VALUES ('{contract}', 1, 'F0001', N'완속충전기', 'user70', '{today}', 'Y')");
            // Two results on one plan line: one OK without action and one NG with an action in
            // REQ. The expected counts are therefore 2 judged, 1 NG and 1 open.
            OfficeTests.Exec("INSERT INTO iMCSINFDB.dbo.UTIL_CHECK_RESULT (CHECK_NB, CHECK_DT, CONTRACT_NB, CONTRACT_SQ, ITEMGRP_CD, ITEMGRP_SQ, CHECK_VAL, CHECK_GOODBAD_YN, ACTION_YN, ACTION_STATUS_CD) VALUES "
                + $"('R{k}1', '{today}', '{contract}', 1, 'EV충전기', 1, '0', 'OK', 'N', NULL), ('R{k}2', '{today}', '{contract}', 1, 'EV충전기', 2, '250', 'NG', 'Y', 'REQ')");
            Ui.Call(page, "DATA_REFLASH");
            // Other plan lines may be listed as well, so the row is chosen by this test's contract
            // number.
            var plan = Ui.Get<DataTable>(page, "dtWorkSet").Rows.Cast<DataRow>().Single(r => r["CONTRACT_NB"].ToString() == contract);
            Assert.Equal((2, 1, 1), (Convert.ToInt32(plan["JUDGE_CNT"]), Convert.ToInt32(plan["NG_CNT"]), Convert.ToInt32(plan["OPEN_CNT"])));
        });

        /// <summary>A join request made in the login window's 사용신청 is listed by COM_USER_MGM's 미승인 filter.</summary>
        [Fact]
        public void JoinRequest_ListedAsUnapproved() => Ui.Run(() =>
        {
            // Starts without logging in, as the join window appears before login.
            Env.Start();
            string id = "join" + OfficeTests.Key();
            var join = new velveVia.FrameJoin();
            join.Show();
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                Ui.Get<TextEdit>(join, "_txtUserId").Text = id;
                // The duplicate-ID check runs before the other fields are filled and before
                // joining.
                Ui.Call(join, "_btnDupCheck_Click", null, EventArgs.Empty);
                foreach (var (field, text) in new[] { ("_txtPassWord", "pass1234!"), ("_txtPassWordConfirm", "pass1234!"), ("_txtUserName", "신청자"), ("TXT_DEPT_NM", "서비스팀") })
                    Ui.Get<TextEdit>(join, field).Text = text;
                Ui.Call(join, "btnJoin_Click", null, EventArgs.Empty);
                // Only the last message text is checked, since the answer lambda here records
                // nothing.
                Assert.Equal("가입 요청 완료 했습니다.", XtraMessageBox.LastText);
            }
            finally { XtraMessageBox.Answer = null; join.Close(); }
            // Work then logs in as the default user to see the request on COM_USER_MGM.
            Work<COM_USER_MGM>((page, messages) =>
            {
                // The filter is set to 미승인 before the refresh, so the new ID is listed only if it
                // was saved unapproved.
                Pick(page, "CON_SIGN", "미승인");
                Ui.Call(page, "DATA_REFLASH");
                Assert.Contains(id, Ui.Get<DataTable>(page, "dtWorkSet").Rows.Cast<DataRow>().Select(r => r["RESNO"].ToString()));
            });
        });

        /// <summary>M_PART_INV_PRICE values the stock of the seeded 원자재 and 재공품 items.</summary>
        [Fact]
        public void Valuation_ListsTheSeededItems() => Run<M_PART_INV_PRICE>((page, messages) =>
        {
            string nb = "IN" + OfficeTests.Key(), today = DateTime.Today.ToString("yyyyMMdd");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_H (IN_NB, IN_DT, WH_CD, DEPT_CD, RESNO, REMARK_DC) VALUES ('{nb}', '{today}', 'W001', 'D001', 'admin', '')");
            // Receives 3 of P0001 and 2 of W0001, so both items have stock to value.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_L (IN_NB, IN_SQ, ITEM_CD, IN_QT, REMARK_DC) VALUES ('{nb}', 1, 'P0001', 3, ''), ('{nb}', 2, 'W0001', 2, '')");
            Ui.Call(page, "DATA_REFLASH");
            var listed = Ui.Get<DataTable>(page, "dtWorkSet").Rows.Cast<DataRow>().Select(r => r["ITEM_NM"].ToString()).ToList();
            Assert.Contains("충전케이블", listed);
            Assert.Contains("충전기 본체", listed);
        });
    }
}
