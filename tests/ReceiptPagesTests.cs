using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>One login for a class of receipt page tests, and the rows those tests work on: a product group of the test's own
    /// (its line, symptom and receipt method codes), a product of that group, a site with that product and a new address.</summary>
    public class ReceiptData : IDisposable
    {
        public readonly string K = OfficeTests.Key();
        public string Group => "군" + K;
        public string Line => "선" + K;
        public string Item => "I" + K;
        public string Zip => "Z" + K;

        public ReceiptData() : this(Env.UserId) { }

        /// <summary>The program keeps the logged-in user's department and stores for the whole process (one login a process); a class
        /// that logs in as another user starts and ends with it forgotten.</summary>
        static void ForgetUserMore() => typeof(bririTro._USER_INFO_MORE).GetField("_DataRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);

        protected ReceiptData(string user) => Ui.Run(() =>
        {
            ForgetUserMore();
            Env.Login(user);
            OfficeTests.Exec("INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES "
                + $"('ITEMGRPT', 1, N'{Line}', '', N'{Group}', '', '1', ''), ('ITEMGRPL', 1, N'{Line}', '', '', '', '1', ''), "
                + $"('SYMP', 1, N'{Group}', '전원', '꺼짐', '', 'Y', ''), ('RCPMETHOD_T', 1, N'{Line}', '전화', '고객', '', '1', '')");
            OfficeTests.Exec("INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, ITEMGRP_S_CD, PRICE_FG, PRICE_UM, SAFETY_STOCK_QT, ITEM_USE) "
                + $"VALUES ('{Item}', N'모델{K}', N'규격{K}', 'EA', '제품', N'{Group}', '별도', 0, 0, 'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_APTBOM (ZIP_CD, ADD_DC, CUST_NM, CUST_PHONE1, ITEM_CD, ITEM_NM, PUR_DT, RCP_DT, WARRANTY_DC) "
                + $"VALUES ('{Zip}', N'현장{K} 101동', N'관리소{K}', '02-555-0101', '{Item}', N'모델{K}', '20240101', '', '2년')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ADDRESS (ZIP_CD, DO_DC, SI_DC, ADD_DC) VALUES ('{Zip}', N'도{K}', N'시', N'중앙로 1 (가동, 나아파트)')");
        });

        public void Dispose() => Ui.Run(() =>
        {
            ForgetUserMore();
            OfficeTests.Exec($"DELETE FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE L_CD IN (N'{Group}', N'{Line}'); "
            + $"DELETE FROM iMCSINFDB.dbo.AS_BASE_ITEM WHERE ITEM_CD = '{Item}'; DELETE FROM iMCSINFDB.dbo.AS_BASE_APTBOM WHERE ZIP_CD = '{Zip}'; "
            + $"DELETE FROM iMCSINFDB.dbo.AS_BASE_ADDRESS WHERE ZIP_CD = '{Zip}'");
        });

        /// <summary>A receipt of today for <paramref name="cust"/> with every field the receipt forms require; <paramref name="treat"/>
        /// adds its treatment row (AS_RCP_TREAT columns = values).</summary>
        public string Receipt(string cust, string treat = null, string org = "", string master = null)
        {
            string nb = "RC" + OfficeTests.Key();
            OfficeTests.Exec("INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, RCP_HHMM, CUST_NM, CUST_PHONE1, CUST_PHONE2, LONG_YN, ZIP_CD, ADDRESS_DC, ADDRESS_DETAIL_DC, "
                + "ITEMGRP_CD, ITEM_CD, SYMPTOM_L_CD, SYMPTOM_M_CD, SYMPTOM_S_CD, SYMPTOM_SS_CD, DETAIL_DC, METHOD_L_CD, METHOD_M_CD, METHOD_S_CD, YUMUSANG_CD, STATUS_CD, "
                + "TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, CHARGE_DEPT_CD, CHARGE_RESNO, CHAGE_RESNO_CONTACT_DC, CHARGE_RESNO_DC, REMARK_DC, REMINDER_CNT, OPER_YUMUSANG, "
                + "INSRT_RESNO, INSRT_DT, URGENT_YN, RCP_NB_ORG, PUR_DT_DC, PUR_LOC_DC, MUSANG_DC, RCP_NB_MASTER) VALUES "
                + $"('{nb}', '{DateTime.Today:yyyyMMdd}', '09:00', N'{cust}', '010-2222-3333', '', 'N', '{Zip}', N'현장{K} 101동', N'1203호', "
                + $"N'{Group}', '{Item}', N'{Group}', '전원', '꺼짐', '', N'전원이 꺼짐', N'{Line}', '전화', '고객', '무상', '접수', "
                + $"N'{Line}', '', '', 'D001', 'admin', '010-0000-0000', '', '', 0, '', 'admin', localtimestamp, 0, '{org}', '', '', '', " + (master == null ? "NULL" : $"'{master}'") + ")");
            if (treat != null)
            {
                var parts = treat.Split(new[] { '=' }, 2);
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT (RCP_NB, TREAT_NB, TREAT_DT, TREAT_STATUS, {parts[0]}) VALUES ('{nb}', '{nb}', '{DateTime.Today:yyyyMMdd}', N'조치 완료', {parts[1]})");
            }
            return nb;
        }

        public static DataRow Row(string nb) => Env.Query($"SELECT * FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();
    }

    /// <summary>What the receipt page tests share: the page opened as the menu opens it with its messages collected, popups answered.</summary>
    static class Rcp
    {
        /// <summary>Opens page T, collects every message box (answered with <paramref name="answer"/>, OK by default) and exceptions that
        /// reach the message loop, runs the job and closes the page.</summary>
        internal static void Run<T>(Action<T, List<string>> job, Func<string, DialogResult> answer = null) where T : XtraUserControl
        {
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return answer?.Invoke(text) ?? DialogResult.OK; };
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => messages.Add("thrown: " + e.Exception.Message);
            Application.ThreadException += thrown;
            var page = OfficeTests.Open<T>(out var host);
            try { job(page, messages); }
            finally
            {
                Ui.OnDialog = f => false;
                XtraMessageBox.Answer = null;
                Application.ThreadException -= thrown;
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Owner == host).ToList()) f.Dispose();
                host.Dispose();
            }
        }

        /// <summary>Answers the next popup of type T (once it shows) with <paramref name="act"/>.</summary>
        internal static void Answer<T>(Action<T> act) where T : Form
        {
            bool done = false;
            Ui.OnDialog = f =>
            {
                if (!(f is T pop)) return false;
                if (done || !pop.Visible) return true;
                done = true;
                act(pop);
                return true;
            };
        }

        /// <summary>Answers modal windows step by step, as a person works through them: each step names its window, when it is ready
        /// for the step and what to do (done after the timer's turn, as a click is). Returns how many steps were done.</summary>
        internal static Func<int> Steps(params (Func<Form, bool> window, Func<Form, bool> ready, Action<Form> act)[] steps)
        {
            int next = 0;
            var last = DateTime.Now;
            Ui.OnDialog = f =>
            {
                // A window that waits longer than a step should take is left to be closed, so a failed step ends the test.
                if (!steps.Any(x => x.window(f)) || DateTime.Now - last > TimeSpan.FromSeconds(20)) return false;
                if (next < steps.Length && f.Visible && steps[next].window(f) && steps[next].ready(f))
                {
                    var act = steps[next++].act;
                    last = DateTime.Now;
                    f.BeginInvoke((Action)(() => act(f)));
                }
                return true;
            };
            return () => next;
        }

        internal static bool IsFileDialog(Form f) => f.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) is FileDialog;

        /// <summary>Focuses a cell of the page's list and clicks it, as a person does.</summary>
        internal static void Click(XtraUserControl page, string handler, GridView view, int handle, string field)
        {
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            Ui.Call(page, handler, view, EventArgs.Empty);
        }

        /// <summary>Clicks a button of the page as a person does: only a button that shows and is enabled can be clicked.</summary>
        internal static void Press(Control page, string button)
        {
            var b = Ui.Get<SimpleButton>(page, button);
            Assert.True(b.CanSelect, button + " is not there to click");
            b.PerformClick();
        }

        /// <summary>Types the file name into an open or save file window (Mono's own) and presses its button.</summary>
        internal static bool FileDialog(Form f, string path)
        {
            if (!(f.GetType().GetField("owner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f) is FileDialog owner)) return false;
            Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            Ui.Get<Button>(owner, "openSaveButton").PerformClick();
            return true;
        }

        internal static string Png(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name + ".png");
            using (var bmp = new Bitmap(40, 30))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            return file;
        }
    }

    /// <summary>AS_MAINSUM (call-centre receipt entry): search, edit, copy as new, history, 독촉, address and item popups, closed receipt
    /// edit, the completion report, the panels.</summary>
    public class MainsumTests : IClassFixture<ReceiptData>
    {
        readonly ReceiptData d;
        public MainsumTests(ReceiptData d) { this.d = d; }

        /// <summary>Opens the list panel (목록) and searches it for one receipt number.</summary>
        static void Search(AS_MAINSUM page, string nb)
        {
            if (!Ui.Get<DevExpress.Utils.FlyoutPanel>(page, "FP_LIST").IsPopupOpen) Rcp.Press(page, "BTN_OPEN_LIST");
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
            Rcp.Press(page, "BTN_SELECT");
        }

        static void Open(AS_MAINSUM page, string nb)
        {
            Search(page, nb);
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "RCP_NB");
            Assert.Equal(nb, Ui.Get<TextEdit>(page, "TX_RCP_NB").Text);
        }

        [Fact]
        public void Search_ListsTheReceiptsTheFiltersMatchAndClearResetsThem() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "검색" + d.K, a = d.Receipt(cust + "가"), b = d.Receipt(cust + "나");
            Rcp.Press(page, "BTN_OPEN_LIST");
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            Rcp.Press(page, "BTN_SELECT");
            Assert.Equal(new[] { b, a }, Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Select(r => (string)r["RCP_NB"]));
            Assert.Equal("2 건", Ui.Get<TextEdit>(page, "TX_COUNT").Text);
            Assert.True(Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID_LIST").Height > 200, "the list panel leaves its grid no room for rows");
            Ui.Get<TextEdit>(page, "TX_SEARCH").Text = cust + "가";
            Ui.Call(page, "LIST_SEARCH_CON_DOWN", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { a }, Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Select(r => (string)r["RCP_NB"]));

            Rcp.Press(page, "BTN_CLEAR");
            Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text + Ui.Get<TextEdit>(page, "TX_SEARCH").Text);
            Assert.Equal(DateTime.Today.AddDays(-5), Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue);
            Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable(), r => (string)r["RCP_NB"] == b);
            Assert.Empty(messages);
        }));

        /// <summary>A receipt opened from the list is saved with its changes.</summary>
        [Fact]
        public void Edit_OpensTheReceiptFromTheListAndSavesItsChanges() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string nb = d.Receipt("수정" + d.K);
            Open(page, nb);
            Assert.Equal(("전원", "꺼짐", "고객", "1203호"), (Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_M_CD").EditValue, Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_S_CD").EditValue,
                Ui.Get<LookUpEdit>(page, "CBO_METHOD_S_CD").EditValue, Ui.Get<TextEdit>(page, "TX_ADDRESS_DETAIL_DC").Text));
            Ui.Get<MemoEdit>(page, "TX_DETAIL_DC").Text = "화면이 꺼짐";
            Ui.Get<TextEdit>(page, "TX_CUST_PHONE2").Text = "010-7777-8888";
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            var row = ReceiptData.Row(nb);
            Assert.Equal(("화면이 꺼짐", "010-7777-8888", "admin"), ((string)row["DETAIL_DC"], (string)row["CUST_PHONE2"], (string)row["UPDT_RESNO"]));
            Assert.Equal("", Ui.Get<TextEdit>(page, "TX_RCP_NB").Text);
        }));

        /// <summary>A receipt copied from a technical-support one: the label shows the original, and its double click puts the original's
        /// number in the search box.</summary>
        [Fact]
        public void Edit_OfACopiedReceiptShowsItsOriginal() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string org = d.Receipt("원접수" + d.K), nb = d.Receipt("기술지원" + d.K, org: org);
            Open(page, nb);
            var label = Ui.Get<LabelControl>(page, "LBL_TECH");
            Assert.True(label.Visible);
            Assert.Equal($"기술지원({org})", label.Text);
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = "";
            Ui.Call(page, "LBL_TECH_DoubleClick", label, EventArgs.Empty);
            Assert.Equal(org, Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text);
            Assert.Empty(messages);
        }));

        /// <summary>신규 empties the form; saving it then, printing it or saving a call-centre note for it is refused with the page's messages.</summary>
        [Fact]
        public void NewForm_IsRefusedWithoutACustomerAReceiptOrTheCallCentre() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            Open(page, d.Receipt("신규" + d.K));
            Rcp.Press(page, "BTN_NEW");
            Assert.Equal(("", "", "Add"), (Ui.Get<TextEdit>(page, "TX_RCP_NB").Text, Ui.Get<TextEdit>(page, "TX_CUST_NM").Text, (string)Ui.Get<DataRow>(page, "dtWorkSetAddRow")["MODE"]));
            Rcp.Press(page, "BTN_SAVE");
            Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
            Ui.Call(page, "BTN_SAVE_TREAT_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "고객명을 입력하세요.", "해당 접수건은 완료보고서를 작성할 수 없습니다.", "콜센터 조치내역만 입력합니다." }, messages);
        }));

        /// <summary>다중 (copy as new) on a listed receipt starts a new one with its customer and address; its handler found by name (Enter)
        /// brings the department; saved, it is a second receipt.</summary>
        [Fact]
        public void CopyAsNew_StartsANewReceiptForTheSameCustomer() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "복사" + d.K, nb = d.Receipt(cust);
            Search(page, nb);
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "COPY_NEW");
            Assert.Equal(("", cust, d.Zip, "", ""), (Ui.Get<TextEdit>(page, "TX_RCP_NB").Text, Ui.Get<TextEdit>(page, "TX_CUST_NM").Text, Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text,
                Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text, Ui.Get<TextEdit>(page, "TX_ADDRESS_DETAIL_DC").Text));
            Ui.Get<TextEdit>(page, "TX_ADDRESS_DETAIL_DC").Text = "305호";
            Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text = d.Item;
            foreach (var (combo, value) in new[] { ("CBO_ITEMGRP_CD", d.Group), ("CBO_SYMPTOM_M_CD", "전원"), ("CBO_SYMPTOM_S_CD", "꺼짐"), ("CBO_METHOD_M_CD", "전화"), ("CBO_METHOD_S_CD", "고객") })
                Ui.Get<LookUpEdit>(page, combo).EditValue = value;
            var charge = Ui.Get<LookUpEdit>(page, "CBO_CHARGE_RESNO");
            charge.Text = "센터담당";
            Ui.Call(page, "CBO_CHARGE_RESNO_KeyDown", charge, new KeyEventArgs(Keys.Enter));
            Assert.Equal(("user30", "D002"), (charge.EditValue, Ui.Get<LookUpEdit>(page, "CBO_CHARGE_DEPT_CD").EditValue));
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            var rows = Env.Query($"SELECT RCP_NB, ZIP_CD, ADDRESS_DETAIL_DC, METHOD_L_CD, CHARGE_RESNO, CHARGE_DEPT_CD FROM iMCSINFDB.dbo.AS_RCP WHERE CUST_NM = N'{cust}' ORDER BY IDID").Rows.Cast<DataRow>().ToList();
            Assert.Equal(2, rows.Count);
            Assert.NotEqual(nb, rows[1]["RCP_NB"]);
            Assert.Equal((d.Zip, "305호", d.Line, "user30", "D002"), ((string)rows[1]["ZIP_CD"], (string)rows[1]["ADDRESS_DETAIL_DC"], (string)rows[1]["METHOD_L_CD"],
                (string)rows[1]["CHARGE_RESNO"], (string)rows[1]["CHARGE_DEPT_CD"]));
        }));

        /// <summary>An emptied handler box, left, stays empty: no user becomes the handler.</summary>
        [Fact]
        public void HandlerBox_EmptiedAndLeftStaysEmpty() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            var charge = Ui.Get<LookUpEdit>(page, "CBO_CHARGE_RESNO");
            charge.Text = "";
            Ui.Call(page, "CBO_CHARGE_RESNO_Leave", charge, EventArgs.Empty);
            Assert.Null(charge.EditValue);
        }));

        /// <summary>The customer name or phone (Enter) lists the customer's receipts; a click on a name shows its history card with the
        /// treatment; the card folds, closes on 닫기, and 고객창 초기화 clears the cards.</summary>
        [Fact]
        public void History_ListsTheCustomersReceiptsAndShowsTheirCards() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "이력" + d.K, first = d.Receipt(cust), treated = d.Receipt(cust, "TREAT_DC=N'원격 재부팅'");
            var name = Ui.Get<TextEdit>(page, "TX_CUST_NM");
            name.Text = cust;
            Ui.Call(page, "TX_CUST_NM_KeyDown", name, new KeyEventArgs(Keys.Enter));
            Assert.True(Ui.Get<DevExpress.Utils.FlyoutPanel>(page, "FP_LIST").IsPopupOpen);
            var list = Ui.Get<DataTable>(page, "dtWorkSet");
            Assert.Equal(new[] { treated, first }, list.AsEnumerable().Select(r => (string)r["RCP_NB"]));
            var phone = Ui.Get<TextEdit>(page, "TX_CUST_PHONE1");
            phone.Text = "01022223333";
            Ui.Call(page, "TX_CUST_PHONE_KeyDown", phone, new KeyEventArgs(Keys.Enter));
            Assert.Equal("010-2222-3333", phone.Text);
            Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable(), r => (string)r["RCP_NB"] == first);
            name.Text = cust;
            Ui.Call(page, "TX_CUST_NM_KeyDown", name, new KeyEventArgs(Keys.Enter));

            var panel = Ui.Get<XtraScrollableControl>(page, "PNL_HISTORY");
            List<galreNia.UX_ASCOSTEL.AS_MAINSUM_UC_HISTORY> Cards() => panel.Controls.OfType<galreNia.UX_ASCOSTEL.AS_MAINSUM_UC_HISTORY>().OrderBy(c => c.Top).ToList();
            var view = Ui.Get<GridView>(page, "masterView");
            Rcp.Click(page, "masterView_Click", view, 0, "CUST_NM");
            Rcp.Click(page, "masterView_Click", view, 1, "CUST_NM");
            Rcp.Click(page, "masterView_Click", view, 0, "CUST_NM");
            Assert.Equal(new[] { first, treated }, Cards().Select(c => c.OBJ_TAG));
            var card = Cards()[1];
            Assert.True(Ui.PumpUntil(() => Ui.Get<MemoEdit>(card, "TXT_TREAT_DC").Text.Contains("원격 재부팅"), 5000), "the card shows no treatment");
            Assert.Equal(cust, Ui.Get<TextEdit>(card, "TXT_CUST_NM").Text);

            Ui.Call(card, "BTN_HIDE_Click", null, EventArgs.Empty);
            Assert.Equal(115, card.Height);
            Ui.Call(Cards()[0], "BTN_TRASH_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { treated }, Cards().Select(c => c.OBJ_TAG));
            Rcp.Press(page, "BTN_HISTORY_CLEAR");
            Assert.Empty(Cards());
            Assert.Equal(new[] { "이 이력을 닫으시겠습니까?" }, messages);
        }, text => DialogResult.Yes));

        /// <summary>독촉 saves the receipt and opens POP_URGENT: a saved reminder counts on the receipt; the popup lists it next time, and
        /// 취소 adds none.</summary>
        [Fact]
        public void Reminder_IsRecordedAndCounted() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string nb = d.Receipt("독촉" + d.K);
            Open(page, nb);
            Rcp.Answer<POP_URGENT>(pop =>
            {
                Ui.Get<MemoEdit>(pop, "TX_DETAIL_DC").Text = "오늘 방문 요청";
                Ui.Call(pop, "BTN_SAVE_Click", null, EventArgs.Empty);
            });
            Rcp.Press(page, "BTN_REMINDER_CNT");
            Assert.Equal(1m, Ui.Get<SpinEdit>(page, "REMINDER_CNT").Value);
            var sent = Env.Query($"SELECT URGENT_SQ, URGENT_DC, INSRT_RESNO FROM iMCSINFDB.dbo.AS_URGENT_MESSAGE WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();
            Assert.Equal((1m, "오늘 방문 요청", "admin"), (Convert.ToDecimal(sent[0]), (string)sent[1], (string)sent[2]));
            Assert.Equal(1m, Convert.ToDecimal(ReceiptData.Row(nb)["REMINDER_CNT"]));

            Open(page, nb);
            int listed = -1;
            Rcp.Answer<POP_URGENT>(pop =>
            {
                listed = Ui.Get<GridView>(pop, "masterView").RowCount;
                Ui.Call(pop, "BTN_CANCEL_Click", null, EventArgs.Empty);
            });
            Rcp.Press(page, "BTN_REMINDER_CNT");
            Assert.Equal(1, listed);
            Assert.Equal(1m, Convert.ToDecimal(ReceiptData.Row(nb)["REMINDER_CNT"]));
            Assert.Empty(messages);
        }));

        /// <summary>The address (Enter) opens the site list: a site fills the address and its product; 신규 주소 opens the address search,
        /// whose pick splits into address and detail.</summary>
        [Fact]
        public void Address_FromTheSiteListOrANewAddress() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "현장" + d.K;
            int sites = -1;
            Rcp.Answer<ZIPADDRESSITEMPOP>(pop =>
            {
                var v = Ui.Get<GridView>(pop, "masterView");
                sites = v.RowCount;
                v.FocusedRowHandle = 0;
                Rcp.Press(pop, "BTN_OK");
            });
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            Assert.Equal(1, sites);
            Assert.Equal((d.Zip, $"현장{d.K} 101동", d.Item, $"모델{d.K}", d.Group), (Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text, address.Text, Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text,
                Ui.Get<TextEdit>(page, "TX_ITEM_NM").Text, Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").EditValue));

            address.Text = "도" + d.K;
            Ui.OnDialog = f =>
            {
                if (f is ZIPADDRESSITEMPOP && f.Visible && f.DialogResult == DialogResult.None) Rcp.Press(f, "BTN_NEW_ADDRESS");
                else if (f is ZIPADDRESSPOP && f.Visible && f.DialogResult == DialogResult.None && Ui.Get<GridView>(f, "masterView").RowCount == 1) Rcp.Press(f, "BTN_OK");
                return f is ZIPADDRESSITEMPOP || f is ZIPADDRESSPOP;
            };
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            Assert.Equal((d.Zip, $"도{d.K} 시 중앙로 1 (가동)", "나아파트"), (Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text, address.Text, Ui.Get<TextEdit>(page, "TX_ADDRESS_DETAIL_DC").Text));
            Assert.Empty(messages);
        }));

        /// <summary>The item code (Enter) opens the item list; the pick fills the product, its description and its product group.</summary>
        [Fact]
        public void Item_PickedFromTheItemList() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            var code = Ui.Get<TextEdit>(page, "TX_ITEM_CD");
            code.Text = d.Item;
            Rcp.Answer<ZIPITEMPOP>(pop =>
            {
                var v = (GridView)Ui.Get<DevExpress.XtraGrid.GridControl>(pop, "GRID_ITEM").MainView;
                Assert.Equal(1, v.RowCount);
                v.FocusedRowHandle = 0;
                Rcp.Press(pop, "BTN_OK");
            });
            Ui.Call(page, "TX_ITEM_CD_KeyDown", code, new KeyEventArgs(Keys.Enter));
            Assert.Equal(($"모델{d.K}", $"규격{d.K}", d.Group, d.Group), (Ui.Get<TextEdit>(page, "TX_ITEM_NM").Text, Ui.Get<TextEdit>(page, "TX_ITEM_DC").Text,
                Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").EditValue, Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_L_CD").EditValue));
            Assert.Empty(messages);
        }));

        /// <summary>A closed receipt can't be saved (저장 hides; the ribbon save says why); 마감건 수정 edits its customer fields in
        /// AS_MAINSUM_CLOSED_SAVE.</summary>
        [Fact]
        public void ClosedReceipt_IsEditedOnlyThroughItsPopup() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string nb = d.Receipt("마감" + d.K, "CLOSE_YN=1");
            Open(page, nb);
            Assert.False(Ui.Get<SimpleButton>(page, "BTN_SAVE").Visible);
            Ui.Call(page, "DATA_SAVE");
            Assert.Equal(new[] { "마감된 접수건은 수정할 수 없습니다." }, messages);
            Rcp.Answer<AS_MAINSUM_CLOSED_SAVE>(pop =>
            {
                Assert.Equal(nb, Ui.Get<TextEdit>(pop, "TX_RCP_NB").Text);
                Ui.Get<TextEdit>(pop, "TX_CUST_PHONE1").Text = "010-4444-5555";
                Ui.Get<MemoEdit>(pop, "TX_REMARK_DC").Text = "마감 후 연락처 변경";
                Rcp.Press(pop, "BTN_SAVE");
            });
            Rcp.Press(page, "BTN_CLOSE_EDIT");
            Assert.Equal("저장을 완료했습니다.", messages.Last());
            var row = ReceiptData.Row(nb);
            Assert.Equal(("010-4444-5555", "마감 후 연락처 변경", "admin"), ((string)row["CUST_PHONE1"], (string)row["REMARK_DC"], (string)row["UPDT_RESNO"]));
        }));

        /// <summary>작업완료확인서 with a ticked receipt that has a cloud report: the report of the open receipt (general template) opens in
        /// the viewer with the ticked row; 클라우드 저장 puts the sheet on the Drive stand-in and records it on the treatment.</summary>
        [Fact]
        public void CompletionReport_OpensInTheViewerAndIsSavedToTheCloud() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            string cust = "보고서" + d.K, nb = d.Receipt(cust, $"RPT_YN, RPT_ID, TREAT_DC, MNG_NM=1, 'old{d.K}', N'원격 재부팅', N'배석자'");
            Search(page, nb);
            Ui.Get<DataTable>(page, "dtWorkSet").Rows[0]["CHK"] = 1;
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "RCP_NB");
            Rcp.Press(page, "BTN_PRINT");
            Form viewer = null;
            Assert.True(Ui.PumpUntil(() => (viewer = Application.OpenForms.OfType<POP_EXCELVIEWEREDIT>().FirstOrDefault()) != null, 30000), string.Join("\n", messages));
            var sheet = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(viewer, "SHEET_CONTROLLER").Document.Worksheets[0];
            Assert.Equal(nb, sheet.Name);
            Assert.Equal((nb, cust, $"모델{d.K}", "원격 재부팅", "배석자"), (sheet.Cells["C5"].Value.ToString(), sheet.Cells["C6"].Value.ToString(), sheet.Cells["C8"].Value.ToString(),
                sheet.Cells["C13"].Value.ToString(), sheet.Cells["C17"].Value.ToString()));
            Assert.Equal(new[] { nb }, Ui.Get<bririTro.UX_POP.PARAM_POP_COMMON>(viewer, "paramRtn").RTN_DATAROW_LIST.Select(r => (string)r["RCP_NB"]));

            Ui.Call(viewer, "BTN_UPLOAD_Click", null, EventArgs.Empty);
            Assert.True(Ui.PumpUntil(() => messages.Contains("클라우드에 업로드 했습니다."), 20000), string.Join("\n", messages));
            var treat = Env.Query($"SELECT RPT_YN, RPT_ID FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows[0];
            Assert.Equal(1, Convert.ToInt32(treat[0]));
            string id = (string)treat[1], root = Environment.GetEnvironmentVariable("GOOGLE_DRIVE_STANDIN_DIR");
            root = string.IsNullOrEmpty(root) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GoogleDriveStandin") : root;
            Assert.Contains("name=" + nb + ".xlsx", File.ReadAllLines(Path.Combine(root, id + ".meta")));
            using (var bin = File.OpenRead(Path.Combine(root, id + ".bin")))
            using (var wb = new ClosedXML.Excel.XLWorkbook(bin))
                Assert.Equal(cust, wb.Worksheet(1).Cell("C6").GetString());
        }, text => text.StartsWith("해당 Excel 파일을 클라우드에") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>Ctrl+Q/W/E's buttons: the list and the treatment panels open and close, the customer panel folds and comes back, also
        /// after focus has left the page.</summary>
        [Fact]
        public void Panels_OpenCloseAndFold() => Ui.Run(() => Rcp.Run<AS_MAINSUM>((page, messages) =>
        {
            var list = Ui.Get<DevExpress.Utils.FlyoutPanel>(page, "FP_LIST");
            var treat = Ui.Get<DevExpress.Utils.FlyoutPanel>(page, "FP_TREAT");
            Rcp.Press(page, "BTN_OPEN_LIST");
            Assert.True(list.IsPopupOpen);
            Rcp.Press(page, "BTN_LIST_CLOSE");
            Assert.False(list.IsPopupOpen);
            Rcp.Press(page, "BTN_TREAT_OPEN");
            Assert.True(treat.IsPopupOpen);
            Rcp.Press(page, "BTN_CLOSE_TREAT");
            Assert.False(treat.IsPopupOpen);

            var split = Ui.Get<SplitContainerControl>(page, "splitContainerControl1");
            int open = split.SplitterPosition;
            Rcp.Press(page, "BTN_CUST_OPEN");
            Assert.Equal("고객창 펼치기", Ui.Get<SimpleButton>(page, "BTN_CUST_OPEN").Text);
            Assert.True(Ui.PumpUntil(() => split.SplitterPosition == split.Width - 5, 5000), "the customer panel did not fold");
            Rcp.Press(page, "BTN_CUST_OPEN");
            Assert.True(Ui.PumpUntil(() => split.SplitterPosition == open, 5000), "the customer panel did not come back");
            Assert.Equal("고객창 접기", Ui.Get<SimpleButton>(page, "BTN_CUST_OPEN").Text);

            // focus leaves the page and comes back: the panel still folds, and the fold's timer goes with the page when it closes
            Ui.Call(page, "AS_MAINSUM_Leave", page, EventArgs.Empty);
            Rcp.Press(page, "BTN_CUST_OPEN");
            Assert.True(Ui.PumpUntil(() => split.SplitterPosition == split.Width - 5, 5000), "the customer panel did not fold after focus left");
            Rcp.Press(page, "BTN_CUST_OPEN");
            var timer = Ui.Get<System.Windows.Forms.Timer>(page, "CUST_TIMER");
            Assert.True(timer.Enabled);
            Assert.Empty(messages);
            page.Dispose();
            Assert.False(timer.Enabled, "the fold's timer still runs after the page closed");
        }));
    }

    /// <summary>AS_MAINSUM_NEW (redesigned receipt entry): search, edit with 긴급출동, copy as new, history, 독촉, closed receipt edit, the
    /// completion report through REPORT_GENERATOR, the list export, the form layout.</summary>
    public class MainsumNewTests : IClassFixture<ReceiptData>
    {
        readonly ReceiptData d;
        public MainsumNewTests(ReceiptData d) { this.d = d; }

        /// <summary>Waits while the page works (its loading, searches and saves run as one busy job at a time).</summary>
        internal static void Idle(XtraUserControl page) => Assert.True(Ui.PumpUntil(() => !Ui.Get<bool>(page, "_isBusy") && Ui.Get<DataRow>(page, "dtWorkSetAddRow") != null, 30000), "the page stayed busy");

        static List<string> Listed(XtraUserControl page) => Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Select(r => (string)r["RCP_NB"]).ToList();

        internal static void Search(XtraUserControl page, string nb)
        {
            Idle(page);
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
            Rcp.Press(page, "BTN_SELECT");
            Idle(page);
        }

        internal static void Open(XtraUserControl page, string nb)
        {
            Search(page, nb);
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "RCP_NB");
            Assert.Equal(nb, Ui.Get<TextEdit>(page, "TX_RCP_NB").Text);
        }

        [Fact]
        public void Search_ListsTheReceiptsTheFiltersMatchAndClearResetsThem() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "검색" + d.K, a = d.Receipt(cust + "가"), b = d.Receipt(cust + "나");
            Idle(page);
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            Rcp.Press(page, "BTN_SELECT");
            Idle(page);
            Assert.Equal(new[] { b, a }, Listed(page));
            var search = Ui.Get<TextEdit>(page, "TX_SEARCH");
            search.Text = cust + "나";
            Ui.Call(page, "LIST_SEARCH", search, new KeyEventArgs(Keys.Enter));
            Idle(page);
            Assert.Equal(new[] { b }, Listed(page));

            Rcp.Press(page, "BTN_CLEAR");
            Idle(page);
            Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text + search.Text);
            Assert.Equal(DateTime.Today.AddDays(-5), Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue);
            Assert.Contains(a, Listed(page));
            Assert.Empty(messages);
        }));

        /// <summary>A listed receipt opens in the form; ticked 긴급출동 asks before saving and is saved with its date; the 기술지원 label of
        /// a copied receipt lists its original.</summary>
        [Fact]
        public void Edit_SavesTheChangesWithTheUrgentFlag() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string org = d.Receipt("원접수" + d.K), nb = d.Receipt("수정" + d.K, org: org);
            Open(page, nb);
            Assert.Equal(("전원", "꺼짐", $"기술지원({org})"), (Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_M_CD").EditValue, Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_S_CD").EditValue, Ui.Get<LabelControl>(page, "LBL_TECH").Text));
            Ui.Get<MemoEdit>(page, "TX_DETAIL_DC").Text = "충전 중 멈춤";
            Ui.Get<CheckEdit>(page, "CHK_URGENT_YN").Checked = true;
            Rcp.Press(page, "BTN_SAVE");
            Idle(page);
            Assert.Equal(new[] { "해당 접수건은 긴급출동요청 항목이 체크되었습니다. 저장을 진행합니까?", "저장을 완료했습니다." }, messages);
            var row = ReceiptData.Row(nb);
            Assert.Equal(("충전 중 멈춤", 1, "admin"), ((string)row["DETAIL_DC"], Convert.ToInt32(row["URGENT_YN"]), (string)row["UPDT_RESNO"]));
            Assert.NotEqual(DBNull.Value, row["URGENT_DT"]);

            Open(page, nb);
            Ui.Call(page, "LBL_TECH_DoubleClick", null, EventArgs.Empty);
            Idle(page);
            Assert.Equal(new[] { org }, Listed(page));
        }, text => text.StartsWith("해당 접수건은 긴급출동") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>신규 empties the form; saving, printing, a call-centre note and 접수 취소 are refused with the page's messages.</summary>
        [Fact]
        public void NewForm_IsRefusedWithoutACustomerAReceiptOrTheCallCentre() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            Open(page, d.Receipt("신규" + d.K));
            Rcp.Press(page, "BTN_NEW");
            Assert.Equal(("", ""), (Ui.Get<TextEdit>(page, "TX_RCP_NB").Text, Ui.Get<TextEdit>(page, "TX_CUST_NM").Text));
            foreach (var b in new[] { "BTN_SAVE", "BTN_PRINT", "BTN_SAVE_TREAT", "BTN_CANCEL" })
            {
                Ui.Call(page, b + "_Click", null, EventArgs.Empty);
                Idle(page);
            }
            Assert.Equal(new[] { "고객명을 입력하세요.", "해당 접수건은 완료보고서를 작성할 수 없습니다.", "콜센터 조치내역만 입력합니다.", "접수 취소는 콜센터 담당자만 가능합니다." }, messages);
        }));

        [Fact]
        public void CopyAsNew_StartsANewReceiptForTheSameCustomer() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "복사" + d.K, nb = d.Receipt(cust);
            Search(page, nb);
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "COPY_NEW");
            Assert.Equal(("", cust, d.Zip, $"현장{d.K} 101동"), (Ui.Get<TextEdit>(page, "TX_RCP_NB").Text, Ui.Get<TextEdit>(page, "TX_CUST_NM").Text, Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text,
                Ui.Get<TextEdit>(page, "TX_ADDRESS_DC").Text));
            Assert.Empty(messages);
        }));

        /// <summary>On a new form, a handler of another department brings that department and shuts the call centre's 조치내역 fields.</summary>
        [Fact]
        public void NewForm_HandlerOfAnotherDepartmentShutsTheTreatmentFields() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            Idle(page);
            Rcp.Press(page, "BTN_NEW");
            var charge = Ui.Get<LookUpEdit>(page, "CBO_CHARGE_RESNO");
            charge.Text = "센터담당";
            Assert.Equal(("user30", "D002", false), (charge.EditValue, Ui.Get<SearchLookUpEdit>(page, "CBO_CHARGE_DEPT_CD").EditValue, Ui.Get<DateEdit>(page, "DTP_TREAT_DT_SIMPLE").Enabled));
        }));

        /// <summary>The customer name (Enter) lists the customer's receipts; a click on a name shows its history card; 고객창 초기화
        /// clears the cards.</summary>
        [Fact]
        public void History_ListsTheCustomersReceiptsAndShowsTheirCards() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "이력" + d.K, first = d.Receipt(cust), treated = d.Receipt(cust, "TREAT_DC=N'원격 재부팅'");
            Idle(page);
            var name = Ui.Get<TextEdit>(page, "TX_CUST_NM");
            name.Text = cust;
            Ui.Call(page, "TX_CUST_NM_KeyDown", name, new KeyEventArgs(Keys.Enter));
            Idle(page);
            Assert.Equal(new[] { treated, first }, Listed(page));
            var panel = Ui.Get<XtraScrollableControl>(page, "PNL_HISTORY");
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "CUST_NM");
            var card = panel.Controls.OfType<galreNia.UX_ASCOSTEL.AS_MAINSUM_UC_HISTORY>().Single();
            Assert.Equal(treated, card.OBJ_TAG);
            Assert.True(Ui.PumpUntil(() => Ui.Get<MemoEdit>(card, "TXT_TREAT_DC").Text.Contains("원격 재부팅"), 5000), "the card shows no treatment");
            Rcp.Press(page, "BTN_HISTORY_CLEAR");
            Assert.Empty(panel.Controls.OfType<galreNia.UX_ASCOSTEL.AS_MAINSUM_UC_HISTORY>());
            Assert.Empty(messages);
        }));

        [Fact]
        public void Reminder_IsRecordedAndCounted() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("독촉" + d.K);
            Open(page, nb);
            Rcp.Answer<POP_URGENT>(pop =>
            {
                Ui.Get<MemoEdit>(pop, "TX_DETAIL_DC").Text = "내일 오전 방문";
                Ui.Call(pop, "BTN_SAVE_Click", null, EventArgs.Empty);
            });
            Rcp.Press(page, "BTN_REMINDER_CNT");
            Idle(page);
            Assert.True(Ui.PumpUntil(() => Ui.Get<SpinEdit>(page, "REMINDER_CNT").Value == 1m, 5000), "the count did not go up");
            Assert.Equal("내일 오전 방문", Env.Query($"SELECT URGENT_DC FROM iMCSINFDB.dbo.AS_URGENT_MESSAGE WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(1m, Convert.ToDecimal(ReceiptData.Row(nb)["REMINDER_CNT"]));
            Assert.Empty(messages);
        }));

        [Fact]
        public void ClosedReceipt_IsEditedOnlyThroughItsPopup() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("마감" + d.K, "CX2_CLOSE_YN=1");
            Open(page, nb);
            Assert.False(Ui.Get<SimpleButton>(page, "BTN_SAVE").Visible);
            Assert.True(Ui.Get<SimpleButton>(page, "BTN_CLOSE_EDIT").Visible);
            Rcp.Answer<AS_MAINSUM_CLOSED_SAVE>(pop =>
            {
                Ui.Get<TextEdit>(pop, "TX_ADDRESS_DETAIL_DC").Text = "1204호";
                Rcp.Press(pop, "BTN_SAVE");
            });
            Rcp.Press(page, "BTN_CLOSE_EDIT");
            Idle(page);
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            Assert.Equal("1204호", ReceiptData.Row(nb)["ADDRESS_DETAIL_DC"]);
        }));

        /// <summary>The address (Enter) with no site found: 신규 주소 opens the address search, whose pick splits into address and detail;
        /// the item description (Enter) opens the item list, whose pick sets the product and its group.</summary>
        [Fact]
        public void AddressAndItem_FromTheirPopups() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            Idle(page);
            var address = Ui.Get<TextEdit>(page, "TX_ADDRESS_DC");
            address.Text = "도" + d.K;
            Ui.OnDialog = f =>
            {
                if (f is ZIPADDRESSITEMPOP && f.Visible && f.DialogResult == DialogResult.None) Rcp.Press(f, "BTN_NEW_ADDRESS");
                else if (f is ZIPADDRESSPOP && f.Visible && f.DialogResult == DialogResult.None && Ui.Get<GridView>(f, "masterView").RowCount == 1) Rcp.Press(f, "BTN_OK");
                return f is ZIPADDRESSITEMPOP || f is ZIPADDRESSPOP;
            };
            Ui.Call(page, "TX_ADDRESS_DC_KeyDown", address, new KeyEventArgs(Keys.Enter));
            Assert.Equal((d.Zip, $"도{d.K} 시 중앙로 1 (가동)", "나아파트"), (Ui.Get<TextEdit>(page, "TX_ZIP_CD").Text, address.Text, Ui.Get<TextEdit>(page, "TX_ADDRESS_DETAIL_DC").Text));

            var desc = Ui.Get<TextEdit>(page, "TX_ITEM_DC");
            desc.Text = "규격" + d.K;
            Rcp.Answer<ZIPITEMPOP>(pop =>
            {
                var v = (GridView)Ui.Get<DevExpress.XtraGrid.GridControl>(pop, "GRID_ITEM").MainView;
                v.FocusedRowHandle = 0;
                Rcp.Press(pop, "BTN_OK");
            });
            Ui.Call(page, "TX_ITEM_DC_KeyDown", desc, new KeyEventArgs(Keys.Enter));
            Assert.Equal((d.Item, $"모델{d.K}", d.Group, d.Line), (Ui.Get<TextEdit>(page, "TX_ITEM_CD").Text, Ui.Get<TextEdit>(page, "TX_ITEM_NM").Text,
                Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").EditValue, Ui.Get<LookUpEdit>(page, "CBO_METHOD_L_CD").EditValue));
            Assert.Empty(messages);
        }));

        /// <summary>엑셀 writes the list as shown to Downloads (the open question answered 아니요).</summary>
        [Fact]
        public void Excel_WritesTheListToDownloads() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("엑셀" + d.K);
            Search(page, nb);
            var started = DateTime.Now.AddSeconds(-1);
            Ui.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "layoutControlGroup1").Expanded = true;
            Rcp.Press(page, "BTN_EXCEL");
            Assert.Equal(new[] { "엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?" }, messages);
            var file = new DirectoryInfo(bririTro.KnownFolders.GetPath(bririTro.KnownFolder.Downloads)).GetFiles("AS 접수*.xlsx").Where(f => f.LastWriteTime >= started).Single();
            using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("AS 접수 리스트", ws.Name);
                Assert.Contains(ws.RowsUsed(), r => r.CellsUsed().Any(c => c.GetString() == nb));
            }
            file.Delete();
        }, text => DialogResult.No));

        static bool IsPhotos(Form f) => f is AS_MAINSUM_PHOTO;
        static DevExpress.XtraBars.Ribbon.GalleryItemGroup Group(Form pop, string name) => Ui.Get<DevExpress.XtraBars.Ribbon.GalleryItemGroup>(pop, name);

        /// <summary>Drags a photo of AS_MAINSUM_PHOTO's gallery onto the other group's caption, as a person does with the mouse.</summary>
        static void Drag(Form pop, DevExpress.XtraBars.Ribbon.GalleryItem item, DevExpress.XtraBars.Ribbon.GalleryItemGroup to)
        {
            var gallery = Ui.Get<DevExpress.XtraBars.Ribbon.GalleryControl>(pop, "GALLERY");
            var cells = Ui.Get<List<Tuple<Rectangle, DevExpress.XtraBars.Ribbon.GalleryItem, DevExpress.XtraBars.Ribbon.GalleryItemGroup>>>(gallery, "cells");
            Rectangle from = cells.First(c => c.Item2 == item).Item1, target = cells.First(c => c.Item2 == null && c.Item3 == to).Item1;
            Ui.Call(pop, "GALLERY_MouseDown", gallery, new MouseEventArgs(MouseButtons.Left, 1, from.X + from.Width / 2, from.Y + from.Height / 2, 0));
            var at = gallery.PointToScreen(new Point(target.X + 4, target.Y + 4));
            Ui.Call(pop, "GALLERY_InternalDragDrop", gallery, new DragEventArgs(new DataObject(item), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>사진 첨부 on the open receipt: the photo is added from a file, dragged to the MESSAGE group and uploaded.</summary>
        internal static void AttachPhoto(XtraUserControl page, string png)
        {
            var done = Rcp.Steps(
                (IsPhotos, f => true, f => Rcp.Press(f, "BTN_ADD_PHOTO")),
                (Rcp.IsFileDialog, f => true, f => Rcp.FileDialog(f, png)),
                (IsPhotos, f => Group(f, "_groupGeneral").Items.Count == 1, f => { Drag(f, Group(f, "_groupGeneral").Items[0], Group(f, "_groupMessage")); Rcp.Press(f, "BTN_UPLOAD"); }),
                (IsPhotos, f => !((PhotoTag)Group(f, "_groupMessage").Items[0].Tag).IsNew && Ui.Get<SimpleButton>(f, "BTN_UPLOAD").Enabled, f => Rcp.Press(f, "BTN_CANCEL")));
            Rcp.Press(page, "BTN_ADD_PHOTO");
            Assert.True(Ui.PumpUntil(() => done() == 4 && !Application.OpenForms.OfType<AS_MAINSUM_PHOTO>().Any(), 30000), "the photo was not attached");
            Ui.OnDialog = f => false;
        }

        static DataRow Photo(string nb) => Env.Query($"SELECT IDID, FILE_NM, FILE_ID, REMARK_DC, PHOTO_FG FROM iMCSINFDB.dbo.AS_RCP_TREAT_PHOTO WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().SingleOrDefault();

        /// <summary>사진 첨부: a photo added from a file and dragged to MESSAGE is uploaded to the Drive stand-in; opened again it comes back
        /// from the Drive in MESSAGE, is dragged back (the mark is taken off in the database), shows enlarged on a double click and is
        /// deleted.</summary>
        [Fact]
        public void Photos_AreAttachedMarkedViewedAndDeleted() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("사진" + d.K), png = Rcp.Png("사진" + d.K);
            Open(page, nb);
            AttachPhoto(page, png);
            Assert.StartsWith("✓ 파일 업로드가 완료되었습니다!", messages.Single());
            var photo = Photo(nb);
            Assert.Equal(("사진" + d.K + ".png", "MESSAGE", "3"), ((string)photo["FILE_NM"], (string)photo["REMARK_DC"], (string)photo["PHOTO_FG"]));

            string viewed = null;
            var done = Rcp.Steps(
                (IsPhotos, f => Group(f, "_groupMessage").Items.Count == 1, f =>
                {
                    Drag(f, Group(f, "_groupMessage").Items[0], Group(f, "_groupGeneral"));
                    Ui.Call(Ui.Get<DevExpress.XtraBars.Ribbon.GalleryControl>(f, "GALLERY").Gallery, "RaiseDoubleClick", Group(f, "_groupGeneral").Items[0]);
                }),
                (f => f.GetType() == typeof(Form), f => true, f => { viewed = f.Text + f.Controls.OfType<PictureBox>().Single().Image.Width; f.Close(); }),
                (IsPhotos, f => true, f => { Group(f, "_groupGeneral").Items[0].Checked = true; Rcp.Press(f, "BTN_DELETE_PHOTO"); }),
                (IsPhotos, f => Group(f, "_groupGeneral").Items.Count == 0, f => Rcp.Press(f, "BTN_CANCEL")));
            Rcp.Press(page, "BTN_ADD_PHOTO");
            Assert.True(Ui.PumpUntil(() => done() == 4 && !Application.OpenForms.OfType<AS_MAINSUM_PHOTO>().Any(), 30000), "the photo did not come back from the Drive");
            Assert.Equal("사진" + d.K + ".png40", viewed);
            Assert.Null(Photo(nb));
            Assert.Equal("1개의 사진을 삭제하시겠습니까?", messages.Last());
            File.Delete(png);
        }, text => text.EndsWith("삭제하시겠습니까?") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>사진 첨부: a photo uploaded and deleted before the popup is closed is gone from the database too.</summary>
        [Fact]
        public void Photos_UploadedAndDeletedAtOnceAreGone() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("삭제" + d.K), png = Rcp.Png("삭제" + d.K);
            Open(page, nb);
            var done = Rcp.Steps(
                (IsPhotos, f => true, f => Rcp.Press(f, "BTN_ADD_PHOTO")),
                (Rcp.IsFileDialog, f => true, f => Rcp.FileDialog(f, png)),
                (IsPhotos, f => Group(f, "_groupGeneral").Items.Count == 1, f => Rcp.Press(f, "BTN_UPLOAD")),
                (IsPhotos, f => !((PhotoTag)Group(f, "_groupGeneral").Items[0].Tag).IsNew && Ui.Get<SimpleButton>(f, "BTN_UPLOAD").Enabled, f =>
                {
                    Group(f, "_groupGeneral").Items[0].Checked = true;
                    Rcp.Press(f, "BTN_DELETE_PHOTO");
                    Rcp.Press(f, "BTN_CANCEL");
                }));
            Rcp.Press(page, "BTN_ADD_PHOTO");
            Assert.True(Ui.PumpUntil(() => done() == 4 && !Application.OpenForms.OfType<AS_MAINSUM_PHOTO>().Any(), 30000), "the photo was not uploaded and deleted");
            Assert.Null(Photo(nb));
            File.Delete(png);
        }, text => text.EndsWith("삭제하시겠습니까?") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>The history card of a receipt with photos: 사진 보기 downloads them from the Drive stand-in into the card's tiles, and a
        /// tile's double click shows the photo.</summary>
        [Fact]
        public void HistoryCard_ShowsTheReceiptsPhotos() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string cust = "카드" + d.K, nb = d.Receipt(cust), png = Rcp.Png("카드" + d.K);
            Open(page, nb);
            AttachPhoto(page, png);
            var name = Ui.Get<TextEdit>(page, "TX_CUST_NM");
            name.Text = cust;
            Ui.Call(page, "TX_CUST_NM_KeyDown", name, new KeyEventArgs(Keys.Enter));
            Idle(page);
            Rcp.Click(page, "masterView_Click", Ui.Get<GridView>(page, "masterView"), 0, "CUST_NM");
            var card = Ui.Get<XtraScrollableControl>(page, "PNL_HISTORY").Controls.OfType<galreNia.UX_ASCOSTEL.AS_MAINSUM_UC_HISTORY>().Single();
            Assert.True(Ui.Get<SimpleButton>(card, "BTN_SHOW_PHOTO").Visible);
            Rcp.Press(card, "BTN_SHOW_PHOTO");
            var tiles = Ui.Get<TileControl>(card, "FP_PHOTO_CONTROL");
            Assert.True(Ui.PumpUntil(() => Ui.Get<DevExpress.Utils.FlyoutPanel>(card, "FP_PHOTO").IsPopupOpen, 20000), string.Join("\n", messages));
            Assert.Equal("1개의 이미지를 다운로드했습니다.", messages.Last());
            Assert.Single(tiles.Groups[0].Items);
            string shown = null;
            Rcp.Answer<XtraForm>(f => { shown = f.Text; f.Close(); });
            Ui.Call(tiles, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, tiles.IndentBetweenItems + 2, tiles.IndentBetweenItems + 2, 0));
            Assert.Equal("사진 보기 - " + Path.GetFileName(png), shown);
            File.Delete(png);
        }));

        /// <summary>문자 from this page: POP_SMS applies a template on its double click; with a MESSAGE photo the send downloads it from the
        /// Drive stand-in and posts it to MMS_CONTENT_SEND, and a second click meanwhile sends nothing twice; the history lists the sent
        /// text and shows it on a double click.</summary>
        [Fact]
        public void Sms_WithAMessagePhotoSendsItAsMms() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("문자" + d.K), png = Rcp.Png("mms" + d.K);
            Open(page, nb);
            AttachPhoto(page, png);
            string template = null, shown = null;
            bool enabledAfter = false;
            var done = Rcp.Steps(
                (f => f is POP_SMS, f => ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "GRID_FORMAT").DataSource)?.Rows.Count == 3, f =>
                {
                    var formats = Ui.Get<GridView>(f, "formatView");
                    formats.FocusedRowHandle = formats.LocateByValue("SQ", 3);
                    Ui.Call(f, "formatView_DoubleClick", formats, EventArgs.Empty);
                    template = Ui.Get<MemoEdit>(f, "TX_SMS_FORMAT1").Text;
                    Ui.Get<CheckEdit>(f, "CHK_SMS_1").Checked = true;
                    Rcp.Press(f, "BTN_SAVE");
                    // a second click while the photo is still going up starts no second send
                    var save = Ui.Get<SimpleButton>(f, "BTN_SAVE");
                    if (save.CanSelect) save.PerformClick();
                }),
                (f => f is POP_SMS, f => Ui.Get<GridView>(f, "gridViewResult").RowCount > 0, f =>
                {
                    enabledAfter = Ui.Get<SimpleButton>(f, "BTN_SAVE").Enabled;
                    var sent = Ui.Get<GridView>(f, "gridViewResult");
                    sent.FocusedRowHandle = sent.LocateByValue("DEST_INFO", "^01022223333");
                    Ui.Call(f, "gridViewResult_DoubleClick", sent, EventArgs.Empty);
                }),
                (f => f.Text == "메시지 내용", f => true, f => { shown = f.Controls.OfType<MemoEdit>().Single().Text; f.Close(); }),
                (f => f is POP_SMS, f => shown != null, f => f.Close()));
            Rcp.Press(page, "BTN_SMS");
            Assert.True(Ui.PumpUntil(() => done() == 4 && !Application.OpenForms.OfType<POP_SMS>().Any(), 30000), string.Join("\n", messages));
            Assert.Equal($"모델{d.K} AS 접수가 완료되었습니다. 출장비와 수리비가 청구됩니다.", template);
            Assert.Equal(template, shown);
            Assert.DoesNotContain(messages, m => m.Contains("실패"));
            Assert.Single(messages, "SMS 메시지 정보를 서버에 등록되었습니다.");
            var dests = Env.Query($"SELECT DEST_INFO FROM SMS.dbo.SDK_MMS_SEND WHERE RESERVED1 = '{nb}'").AsEnumerable().Select(r => (string)r[0]).ToList();
            Assert.Equal(dests.Distinct(), dests);
            Assert.True(enabledAfter, "the send button is usable again after the send");
            var posted = new DirectoryInfo("/tmp/velvevia-mms").GetFiles("*_" + Path.GetFileName(png)).Single();
            Assert.Equal(new FileInfo(png).Length, posted.Length);
            File.Delete(png);
        }));

        /// <summary>폼 저장 keeps the dock layout in DockSettingSaves; 폼 초기화 removes it and restores the default one.</summary>
        [Fact]
        public void FormLayout_IsSavedAndReset() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string file = Path.Combine(Application.StartupPath, "DockSettingSaves", "AS_MAINSUM_NEW.xml");
            Idle(page);
            Rcp.Press(page, "BTN_FORM_SAVE");
            Assert.True(File.Exists(file));
            Rcp.Press(page, "BTN_FORM_RESET");
            Assert.False(File.Exists(file));
            Assert.Equal(new[] { "레이아웃이 저장되었습니다.", "레이아웃이 초기화되었습니다." }, messages);
        }));
    }

    /// <summary>AS_MAINSUM_MULTIPLE (bulk receipts): the Excel form download and an upload of two rows, edits from the form and in the
    /// list, a row copied into its batch, deletes, a new batch, the item popup, the form's checks and layout.</summary>
    public class MainsumMultipleTests : IClassFixture<ReceiptData>
    {
        readonly ReceiptData d;
        public MainsumMultipleTests(ReceiptData d) { this.d = d; }

        /// <summary>A batch of saved receipts (the first one's number is the batch's) listed on the page, its rows shown.</summary>
        string[] Batch(AS_MAINSUM_MULTIPLE page, string cust, int n)
        {
            string master = "RC" + OfficeTests.Key();
            var nbs = Enumerable.Range(0, n).Select(i => d.Receipt(cust + i, master: master)).ToArray();
            OfficeTests.Exec($"UPDATE iMCSINFDB.dbo.AS_RCP SET RCP_NB = '{master}' WHERE RCP_NB = '{nbs[0]}'");
            nbs[0] = master;
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            Rcp.Press(page, "BTN_SELECT");
            Assert.Equal(master, Ui.Get<GridView>(page, "selectView").GetFocusedRowCellValue("RCP_NB_MASTER"));
            return nbs;
        }

        static GridView List(AS_MAINSUM_MULTIPLE page) => Ui.Get<GridView>(page, "masterView");

        [Fact]
        public void FormDownload_SavesTheUploadForm() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string file = Path.Combine(Path.GetTempPath(), "양식" + d.K + ".xlsx");
            // The page reads ReportForm beside the program (Application.StartupPath); under the test runner that is the runner's folder.
            string form = Path.Combine(Application.StartupPath, "ReportForm", "CALLETO_MULTIPLE.xlsx");
            bool put = !File.Exists(form);
            if (put)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(form));
                File.Copy(Path.Combine("ReportForm", "CALLETO_MULTIPLE.xlsx"), form);
            }
            Rcp.Steps((Rcp.IsFileDialog, f => true, f => Rcp.FileDialog(f, file)));
            try { Rcp.Press(page, "BTN_EXCEL_DOWNLOAD"); }
            finally { if (put) File.Delete(form); }
            Assert.Equal(new[] { "다운로드가 완료되었습니다. 파일을 여시겠습니까?" }, messages);
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var heads = wb.Worksheet(1).Row(1).CellsUsed().Select(c => c.GetString()).ToList();
                Assert.Equal(27, heads.Count);
                Assert.Equal(new[] { "담당부서", "고객명", "접수내역-2" }, new[] { heads[0], heads[3], heads[25] });
            }
            File.Delete(file);
        }, text => DialogResult.No));

        /// <summary>파일 불러오기 reads two filled rows of the form into a new batch (신규 대량접수 추가); saved, they are two receipts of one batch, names turned
        /// into codes, phones formatted and the split fields joined.</summary>
        [Fact]
        public void ExcelUpload_TwoRowsAreSavedAsOneBatch() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string cust = "업로드" + d.K, file = Path.Combine(Path.GetTempPath(), cust + ".xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook(Path.Combine("ReportForm", "CALLETO_MULTIPLE.xlsx")))
            {
                var ws = wb.Worksheet(1);
                var col = ws.Row(1).CellsUsed().ToDictionary(c => c.GetString(), c => c.Address.ColumnNumber);
                for (int r = 2; r <= 3; r++)
                    foreach (var (head, value) in new[] { ("담당부서", "본사"), ("담당자명", "관리자"), ("유무상구분", "무상"), ("고객명", cust + r), ("대표번호", "010 1234 567" + r),
                        ("우편번호", d.Zip), ("주소", "현장" + d.K), ("주소 상세-1", "101동"), ("주소 상세-2", r + "01호"), ("납품처(대)", d.Line), ("접수방법(대)", d.Line),
                        ("접수방법(중)", "전화"), ("접수방법(소)", "고객"), ("제품군", d.Group), ("모델코드", d.Item), ("증상(중)", "전원"), ("증상(소)", "꺼짐"),
                        ("접수내역-1", "전원"), ("접수내역-2", "안 켜짐"), ("특이사항", "일괄") })
                        ws.Cell(r, col[head]).Value = value;
                wb.SaveAs(file);
            }
            Rcp.Press(page, "BTN_ADD_MULTI");
            Rcp.Steps((Rcp.IsFileDialog, f => true, f => Rcp.FileDialog(f, file)));
            Rcp.Press(page, "BTN_EXCEL_LOAD");
            Assert.Equal(new[] { "엑셀에서 2건을 불러왔습니다." }, messages);
            Assert.Equal(2, List(page).RowCount);
            Assert.StartsWith("NEW_", (string)Ui.Get<GridView>(page, "selectView").GetFocusedRowCellValue("RCP_NB_MASTER"));
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal("저장이 완료되었습니다.", messages.Last());
            var rows = Env.Query($"SELECT RCP_NB, RCP_NB_MASTER, CHARGE_DEPT_CD, CHARGE_RESNO, CUST_PHONE1, ADDRESS_DETAIL_DC, DETAIL_DC, SYMPTOM_L_CD FROM iMCSINFDB.dbo.AS_RCP "
                + $"WHERE CUST_NM LIKE N'{cust}%' ORDER BY CUST_NM").Rows.Cast<DataRow>().ToList();
            Assert.True(2 == rows.Count, string.Join("\n", rows.Select(r => string.Join(" ", r.ItemArray))));
            Assert.Single(rows.Select(r => r["RCP_NB_MASTER"]).Distinct());
            Assert.Contains(rows, r => r["RCP_NB"].Equals(r["RCP_NB_MASTER"]));
            Assert.Equal(("D001", "admin", "010-1234-5673", "101동 301호", "전원,안 켜짐", d.Group), ((string)rows[1]["CHARGE_DEPT_CD"], (string)rows[1]["CHARGE_RESNO"],
                (string)rows[1]["CUST_PHONE1"], (string)rows[1]["ADDRESS_DETAIL_DC"], (string)rows[1]["DETAIL_DC"], (string)rows[1]["SYMPTOM_L_CD"]));
            File.Delete(file);
        }));

        /// <summary>A double click on a row loads it into the form; 수정 저장 puts the form back into the row; a phone typed in the list is
        /// formatted; 저장 saves both; 정보 초기화 empties the form.</summary>
        [Fact]
        public void Edit_FromTheFormAndInTheListIsSaved() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            var nbs = Batch(page, "묶음수정" + d.K, 2);
            var view = List(page);
            int h0 = view.LocateByValue("RCP_NB", nbs[0]), h1 = view.LocateByValue("RCP_NB", nbs[1]);
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            Assert.True(Ui.PumpUntil(() => dgv.RowCount >= view.RowCount + (view.OptionsView.ShowAutoFilterRow ? 1 : 0), 5000), $"the list shows {dgv.RowCount} of {view.RowCount} rows");
            Admin.PointAt(view, h0, "CUST_NM");
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
            Assert.Equal(("묶음수정" + d.K + "0", nbs[0]), (Ui.Get<TextEdit>(page, "TX_CUST_NM").Text, Ui.Get<TextEdit>(page, "TX_RCP_NB").Text));
            Assert.True(Ui.Get<SimpleButton>(page, "BTN_EDIT").Visible);
            Ui.Get<MemoEdit>(page, "TX_DETAIL_DC").Text = "폼에서 고침";
            Rcp.Press(page, "BTN_EDIT");
            Assert.Equal("Edit", view.GetRowCellValue(h0, "MODE"));
            Assert.True(GridTests.TypeCell(view, h1, "CUST_PHONE1", "01099998888"));
            Assert.Equal(("010-9999-8888", "Edit"), (view.GetRowCellValue(h1, "CUST_PHONE1"), view.GetRowCellValue(h1, "MODE")));
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal(new[] { "폼 내용을 선택한 행에 반영했습니다.", "저장이 완료되었습니다." }, messages);
            Assert.Equal(("폼에서 고침", "010-9999-8888"), ((string)ReceiptData.Row(nbs[0])["DETAIL_DC"], (string)ReceiptData.Row(nbs[1])["CUST_PHONE1"]));

            Admin.PointAt(view, view.LocateByValue("RCP_NB", nbs[1]), "CUST_NM");
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
            Rcp.Press(page, "BTN_INFO_CLEAR");
            Assert.Equal(("", false), (Ui.Get<TextEdit>(page, "TX_CUST_NM").Text, Ui.Get<SimpleButton>(page, "BTN_EDIT").Visible));
        }));

        /// <summary>삭제 needs a selected row, 저장 a change; a selected saved row is marked, confirmed and deleted on 저장; 초기화 resets the
        /// search.</summary>
        [Fact]
        public void Delete_TheSelectedRowIsRemovedOnSave() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            var nbs = Batch(page, "묶음삭제" + d.K, 2);
            var view = List(page);
            view.ClearSelection();
            Rcp.Press(page, "BTN_DELETE");
            Rcp.Press(page, "BTN_SAVE");
            view.FocusedRowHandle = view.LocateByValue("RCP_NB", nbs[1]);
            view.SelectRow(view.FocusedRowHandle);
            Rcp.Press(page, "BTN_DELETE");
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal(new[] { "삭제할 행을 선택하세요.", "변경된 내용이 없습니다.", "1건을 삭제하시겠습니까?", "저장이 완료되었습니다." }, messages);
            Assert.Empty(Env.Query($"SELECT 1 FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB = '{nbs[1]}'").Rows);
            Assert.Single(Env.Query($"SELECT 1 FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB = '{nbs[0]}'").Rows);

            Rcp.Press(page, "BTN_CLEAR");
            Assert.Equal(("", DateTime.Today.AddDays(-5)), (Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text, Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue));
        }, text => text.EndsWith("삭제하시겠습니까?") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>추가 on a batch copies its first receipt into a new row (customer left blank); typed and saved it joins the batch.
        /// 신규 대량접수 추가 starts an empty batch.</summary>
        [Fact]
        public void CopyRow_AddsAReceiptToTheBatch() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string cust = "묶음추가" + d.K;
            var nbs = Batch(page, cust, 1);
            var heads = Ui.Get<GridView>(page, "selectView");
            Rcp.Click(page, "selectView_DoubleClick", heads, heads.FocusedRowHandle, "COPY_NEW");
            var view = List(page);
            Assert.Equal(2, view.RowCount);
            int h = view.LocateByValue("MODE", "Add");
            Assert.Equal((d.Item, "", $"현장{d.K} 101동"), (view.GetRowCellValue(h, "ITEM_CD"), view.GetRowCellValue(h, "CUST_NM"), view.GetRowCellValue(h, "ADDRESS_DC")));
            foreach (var (field, text) in new[] { ("CUST_NM", cust + "새"), ("CUST_PHONE1", "010-3333-4444"), ("ADDRESS_DETAIL_DC", "1502호") })
                Assert.True(GridTests.TypeCell(view, h, field, text), field);
            Rcp.Press(page, "BTN_SAVE");
            Assert.Equal(new[] { "저장이 완료되었습니다." }, messages);
            var added = Env.Query($"SELECT RCP_NB_MASTER, ITEM_CD, ADDRESS_DETAIL_DC FROM iMCSINFDB.dbo.AS_RCP WHERE CUST_NM = N'{cust}새'").Rows.Cast<DataRow>().Single();
            Assert.Equal((nbs[0], d.Item, "1502호"), ((string)added[0], (string)added[1], (string)added[2]));

            Rcp.Press(page, "BTN_ADD_MULTI");
            Assert.Equal(("(신규)", 0), ((string)heads.GetFocusedRowCellValue("CUST_NM"), view.RowCount));
        }));

        /// <summary>The item code (Enter) opens the item list: the pick sets the product and its group, and clears the symptoms of the
        /// group before.</summary>
        [Fact]
        public void Item_PickedFromTheItemList() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_M_CD").EditValue = "전원";
            var code = Ui.Get<TextEdit>(page, "TX_ITEM_CD");
            code.Text = d.Item;
            Rcp.Answer<ZIPITEMPOP>(pop =>
            {
                var v = (GridView)Ui.Get<DevExpress.XtraGrid.GridControl>(pop, "GRID_ITEM").MainView;
                v.FocusedRowHandle = 0;
                Rcp.Press(pop, "BTN_OK");
            });
            Ui.Call(page, "TX_ITEM_CD_KeyDown", code, new KeyEventArgs(Keys.Enter));
            Assert.Equal(($"모델{d.K}", d.Group, d.Line, null), (Ui.Get<TextEdit>(page, "TX_ITEM_NM").Text, Ui.Get<LookUpEdit>(page, "CBO_ITEMGRP_CD").EditValue,
                Ui.Get<LookUpEdit>(page, "CBO_METHOD_L_CD").EditValue, Ui.Get<LookUpEdit>(page, "CBO_SYMPTOM_M_CD").EditValue));
            Assert.Empty(messages);
        }));

        /// <summary>추가 (N rows from the form) needs a count and a filled form.</summary>
        [Fact]
        public void MultipleAdd_NeedsACountAndAFilledForm() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            var count = Ui.Get<SpinEdit>(page, "SE_COUNT");
            count.EditValue = 0;
            Rcp.Press(page, "BTN_MULTIPLE_ADD");
            count.EditValue = 2;
            Rcp.Press(page, "BTN_MULTIPLE_ADD");
            Assert.Equal(new[] { "추가할 건수를 입력하세요.", "고객명을 입력하세요." }, messages);
        }));

        [Fact]
        public void FormLayout_IsSavedAndReset() => Ui.Run(() => Rcp.Run<AS_MAINSUM_MULTIPLE>((page, messages) =>
        {
            string file = Path.Combine(Application.StartupPath, "DockSettingSaves", "AS_MAINSUM_MULTIPLE.xml");
            Rcp.Press(page, "BTN_FORM_SAVE");
            Assert.True(File.Exists(file));
            Rcp.Press(page, "BTN_FORM_RESET");
            Assert.False(File.Exists(file));
            Assert.Equal(new[] { "레이아웃이 저장되었습니다.", "레이아웃이 초기화되었습니다." }, messages);
        }));
    }

    /// <summary>The same rows for a call-centre user (user51, department 2040).</summary>
    public class CallCentreData : ReceiptData
    {
        public CallCentreData() : base("user51") { }
    }

    /// <summary>AS_MAINSUM_NEW as the call centre uses it: 접수 취소 and the quick treatment note (조치내역).</summary>
    public class MainsumNewCallCentreTests : IClassFixture<CallCentreData>
    {
        readonly ReceiptData d;
        public MainsumNewCallCentreTests(CallCentreData d) { this.d = d; }

        static DataRow Treat(string nb) => Env.Query($"SELECT TREAT_STATUS, TREAT_DC, REMARK_DC FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();

        /// <summary>접수 취소 asks first, then saves the receipt as cancelled, in the call centre's charge, with a cancelled treatment.</summary>
        [Fact]
        public void Cancel_SavesTheReceiptAsCancelledByTheCallCentre() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("취소" + d.K);
            MainsumNewTests.Open(page, nb);
            Rcp.Press(page, "BTN_CANCEL");
            MainsumNewTests.Idle(page);
            Assert.Equal(new[] { $"접수번호 [{nb}] 건을 접수 취소 처리하시겠습니까?\n담당자가 본인으로 변경됩니다.", "저장을 완료했습니다." }, messages);
            var row = ReceiptData.Row(nb);
            Assert.Equal(("접수취소", "2040", "user51"), ((string)row["STATUS_CD"], (string)row["CHARGE_DEPT_CD"], (string)row["CHARGE_RESNO"]));
            Assert.Equal("접수 취소", Treat(nb)["TREAT_STATUS"]);
        }, text => text.StartsWith("접수번호") ? DialogResult.Yes : DialogResult.OK));

        /// <summary>Charged to the call centre, the receipt's 조치내역 is saved with it as its treatment.</summary>
        [Fact]
        public void TreatmentNote_IsSavedWithTheReceipt() => Ui.Run(() => Rcp.Run<AS_MAINSUM_NEW>((page, messages) =>
        {
            string nb = d.Receipt("콜조치" + d.K);
            MainsumNewTests.Open(page, nb);
            Ui.Get<SearchLookUpEdit>(page, "CBO_CHARGE_DEPT_CD").EditValue = "2040";
            Assert.Equal("user51", Ui.Get<LookUpEdit>(page, "CBO_CHARGE_RESNO").EditValue);
            Ui.Get<LookUpEdit>(page, "CBO_TREAT_STATUS_SIMPLE").EditValue = "조치 완료(전화상담)";
            Ui.Get<MemoEdit>(page, "TX_TREAT_DC_SIMPLE").Text = "전원 재인가 안내";
            Ui.Get<MemoEdit>(page, "TX_REMARK_DC_SIMPLE").Text = "통화 3분";
            Ui.Get<DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView>(page, "tabbedView1").ActivateDocument(Ui.Get<DevExpress.XtraBars.Docking.DockPanel>(page, "DP_TREAT"));
            Rcp.Press(page, "BTN_SAVE_TREAT");
            MainsumNewTests.Idle(page);
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);
            var treat = Treat(nb);
            Assert.Equal(("조치 완료(전화상담)", "전원 재인가 안내", "통화 3분"), ((string)treat[0], (string)treat[1], (string)treat[2]));
            Assert.Equal("2040", ReceiptData.Row(nb)["CHARGE_DEPT_CD"]);
        }));
    }
}
