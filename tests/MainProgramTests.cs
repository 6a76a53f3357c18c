/*
 * Runs the desktop program end to end through its own forms. Each test starts the environment with
 * Env.Start or Env.Login and builds the real window. It drives that window by setting named
 * controls and calling named handlers through Ui.Get and Ui.Call, then checks Program's static
 * fields, the database or the settings file. LoggedInMain follows the normal startup path by
 * answering the login window from Ui.OnDialog, and Quit closes the window by answering its exit
 * confirmation ahead of time. Because tests share Program's statics and the XtraMessageBox and Ui
 * hooks, each test resets the hooks it installs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Xunit;

namespace velveVia.Tests
{
    public class MainProgramTests
    {
        /// <summary>The main window shown as the program shows it: its Load opens the login window, answered with the seed user.</summary>
        static XtramMain LoggedInMain()
        {
            Env.Start();
            // The hook sees every dialog that opens. It returns false for any form other than the
            // login window, and for a login window already closed with OK, so a login that has
            // succeeded is never answered a second time.
            Ui.OnDialog = f =>
            {
                if (!(f is AppCom.XtraLogon) || f.DialogResult == DialogResult.OK) return false;
                Ui.Get<TextEdit>(f, "TXT_USER_ID").Text = Env.UserId;
                Ui.Get<TextEdit>(f, "TXT_PASSWORD").Text = Env.Password;
                // Calls the private click handler directly, so the login runs exactly as the
                // button would run it, with the seed user's id and password.
                Ui.Call(f, "btnLogin_Click", null, EventArgs.Empty);
                return true;
            };
            var main = new XtramMain();
            main.Show();
            // Waits until login has filled RESNO and the accordion holds at least one element,
            // because the menu is built only after Load and the tests look for its leaves.
            Ui.PumpUntil(() => Program._USER_INFO.RESNO != null && Ui.Get<AccordionControl>(main, "accordionControl").Elements.Count > 0);
            return main;
        }

        static void Quit(XtramMain main)
        {
            // Clears the login hook so that closing answers no dialog. Yes is set ahead of time so
            // that the exit confirmation tested in ExitAsksForConfirmation lets the window close.
            Ui.OnDialog = f => false;
            XtraMessageBox.NextResult = DialogResult.Yes;
            main.Close();
        }

        /// <summary>
        /// Keeps elements at any depth whose Tag is a MULTI_MENU_FULL with ACTION_TYPE "WIN_PAGE".
        /// Group elements with another type or another Tag are dropped.
        /// </summary>
        static AccordionControlElement[] Leaves(AccordionControl acc) =>
            acc.Elements.Cast<AccordionControlElement>().SelectMany(Flatten).Where(e => e.Tag is MULTI_MENU_FULL m && m.ACTION_TYPE == "WIN_PAGE").ToArray();

        /// <summary>
        /// Yields the element itself before its children, depth first: a tree A{B{C}, D} gives A,
        /// B, C, D.
        /// </summary>
        static System.Collections.Generic.IEnumerable<AccordionControlElement> Flatten(AccordionControlElement e) =>
            new[] { e }.Concat(e.Elements.Cast<AccordionControlElement>().SelectMany(Flatten));

        [Fact]
        public void Start_ReadsSettingsCreatesUserFileAndWaitsAtLogin()
        {
            // A new, empty directory for each run means the settings file can only pass the
            // assertion if the program creates it there.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "velvevia-start-" + Guid.NewGuid().ToString("N"))).FullName;
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "velveVia.exe");
            // Launches the built executable under mono with the temporary directory as its working
            // directory, which is where the settings file is expected to appear.
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                var sw = Stopwatch.StartNew();
                while (!File.Exists(Path.Combine(dir, "SettingsUserInfo.xml")) && sw.ElapsedMilliseconds < 60000) System.Threading.Thread.Sleep(200);
                // The extra five seconds gives the process time to exit if it were going to. A
                // HasExited of false afterwards means it stayed at login.
                System.Threading.Thread.Sleep(5000);
                Assert.True(File.Exists(Path.Combine(dir, "SettingsUserInfo.xml")));
                Assert.False(p.HasExited, "the program ended instead of waiting at its login window");
            }
            finally { if (!p.HasExited) p.Kill(); }
        }

        [Fact]
        public void ClientIp_ComesFromTheServer() => Ui.Run(() =>
        {
            Env.Start();
            Program.clientInfomationInit();
            Assert.Contains(Program.clientIPs, ip => ip.ToString() == "127.0.0.1");
        });

        [Fact]
        public void Login_SeedUserFillsUserInfoAndKeepsServiceUrls() => Ui.Run(() =>
        {
            var logon = Env.Login();
            Assert.Equal(DialogResult.OK, logon.DialogResult);
            Assert.Equal(Env.UserId, Program._USER_INFO.RESNO);
            Assert.Equal("iMCSINFDB", Program._USER_INFO.INFDB_NAME);
            Assert.False(string.IsNullOrEmpty(Program._USER_INFO.AUTH_CD));
            Assert.Equal(Env.BaseUrl + "/velveViaWEBAPI_SOAP/velveViaWEBAPI_SOAP.svc", Program._USER_INFO.SERVICE_URL_SOAP);
        });

        [Fact]
        public void Login_WrongPasswordIsRefused() => Ui.Run(() =>
        {
            // OK is set ahead of time so the error box closes without blocking, and LastText keeps
            // its text for the assertion.
            XtraMessageBox.NextResult = DialogResult.OK;
            var logon = Env.Login(Env.UserId, "wrong-password");
            Assert.NotEqual(DialogResult.OK, logon.DialogResult);
            Assert.Equal("아이디 또는 비밀번호가 올바르지 않습니다.", XtraMessageBox.LastText);
            // A refused login leaves RESNO null, the same field that LoggedInMain waits on.
            Assert.Null(Program._USER_INFO.RESNO);
        });

        [Fact]
        public void AfterLogin_MenuIsBuiltAndSearchFiltersIt() => Ui.Run(() =>
        {
            var main = LoggedInMain();
            try {
            var acc = Ui.Get<AccordionControl>(main, "accordionControl");
            var leaves = Leaves(acc);
            // The seed menu has more than one top-level element and at least 60 page leaves.
            Assert.True(acc.Elements.Count > 1);
            Assert.True(leaves.Length >= 60);
            Assert.Contains("[M", main.Text);

            var target = leaves.First(e => ((MULTI_MENU_FULL)e.Tag).SRC == "UX_ZALTADOR.BASE_WH");
            // Searching with the target's exact caption must keep it visible and hide at least one
            // other leaf. An empty search afterwards must show every leaf again.
            Ui.Get<TextEdit>(main, "TXT_SEARCH").Text = target.Text;
            Ui.Call(main, "SearchMenu");
            Assert.True(target.Visible);
            Assert.Contains(leaves, e => !e.Visible);

            Ui.Get<TextEdit>(main, "TXT_SEARCH").Text = "";
            Ui.Call(main, "SearchMenu");
            Assert.All(leaves, e => Assert.True(e.Visible));
            } finally { Quit(main); }
        });

        [Fact]
        public void OpenPage_FromMenuShowsATabOnceAndRibbonVerbsReachIt() => Ui.Run(() =>
        {
            var main = LoggedInMain();
            try {
            var acc = Ui.Get<AccordionControl>(main, "accordionControl");
            var view = Ui.Get<TabbedView>(main, "tabbedView");
            var element = Leaves(acc).First(e => ((MULTI_MENU_FULL)e.Tag).SRC == "UX_ZALTADOR.BASE_WH");

            // The test clicks the same leaf twice. It waits for one document and a cleared
            // _isLoading before the second click, so that click cannot overlap the first load.
            // Exactly one tab, and one OpenTabPage entry for that SRC, must remain.
            Ui.Call(main, "accordionControl_ElementClick_1", acc, new ElementClickEventArgs(element));
            Assert.True(Ui.PumpUntil(() => view.Documents.Count == 1 && !Ui.Get<bool>(main, "_isLoading")));
            Ui.Call(main, "accordionControl_ElementClick_1", acc, new ElementClickEventArgs(element));
            Ui.PumpUntil(() => !Ui.Get<bool>(main, "_isLoading"));
            Assert.Single(view.Documents);
            Assert.Single(Program.OpenTabPage, t => t.tabMenuSRC == "UX_ZALTADOR.BASE_WH");
            // The ribbon's refresh verb is expected to be enabled once a page is open.
            Assert.True(Ui.Get<DevExpress.XtraBars.BarButtonItem>(main, "BTN_O_REFLASH").Enabled);

            var page = view.Documents.First().Control;
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID");
            // Waits for the page's first load to fill GRID with rows before the search text is
            // changed.
            Assert.True(Ui.PumpUntil(() => grid.DataSource is DataTable t && t.Rows.Count > 0));
            // Setting a search text that matches nothing and then calling the ribbon's refresh
            // handler must empty the page's grid. This shows the ribbon verb reaches the open
            // page's data load.
            Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "no such warehouse";
            Ui.Call(main, "BTN_O_REFLASH_ItemClick", null, null);
            Assert.Empty(((DataTable)grid.DataSource).Rows);

            // Closing the tab through the handler must also remove its entry from
            // Program.OpenTabPage.
            Ui.Call(main, "tabbedView_DocumentClosing", view, new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs(view.Documents.First()));
            Assert.Empty(Program.OpenTabPage);
            } finally { Quit(main); }
        });

        [Fact]
        public void PasswordOlderThan180Days_PostponeResetsTheDate() => Ui.Run(() =>
        {
            Env.Login();
            // Moves the password date 200 days back, past the 180-day limit.
            Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), "UPDATE iMCSINFDB..TB_IMCS_USER SET LAST_CHANGEPW_DT = DATEADD(DAY, -200, GETDATE()) WHERE RESNO = N'" + Env.UserId + "'");
            var main = new XtramMain();
            // Cancel answers the change prompt by postponing. The check must then reset
            // LAST_CHANGEPW_DT to now, which is read back and must be less than a day old.
            XtraMessageBox.NextResult = DialogResult.Cancel;
            Ui.Call(main, "CheckPasswordChangeRequired");
            var last = Convert.ToDateTime(Env.Query("SELECT LAST_CHANGEPW_DT FROM iMCSINFDB..TB_IMCS_USER WHERE RESNO = N'" + Env.UserId + "'").Rows[0]["LAST_CHANGEPW_DT"]);
            Assert.True((DateTime.Now - last).TotalDays < 1);
        });

        [Fact]
        public void Join_ChecksTheIdThenRequestsUse() => Ui.Run(() =>
        {
            Env.Start();
            // A time-based id down to the millisecond gives each run a new id that is not in use.
            var id = "join" + DateTime.Now.ToString("HHmmssfff");
            var join = new FrameJoin();
            join.Show();
            Ui.Get<TextEdit>(join, "_txtUserId").Text = Env.UserId;
            XtraMessageBox.NextResult = DialogResult.OK;
            // A duplicate check on the seed user's id must report that the id is already in use.
            Ui.Call(join, "_btnDupCheck_Click", null, EventArgs.Empty);
            Assert.Equal("이미 사용중인 아이디 입니다", XtraMessageBox.LastText);

            Ui.Get<TextEdit>(join, "_txtUserId").Text = id;
            XtraMessageBox.NextResult = DialogResult.OK;
            Ui.Call(join, "_btnDupCheck_Click", null, EventArgs.Empty);
            // The password box is expected to be enabled only after a free id passes the duplicate
            // check.
            Assert.True(Ui.Get<TextEdit>(join, "_txtPassWord").Enabled);
            Ui.Get<TextEdit>(join, "_txtPassWord").Text = "pass1234!";
            Ui.Get<TextEdit>(join, "_txtPassWordConfirm").Text = "pass1234!";
            Ui.Get<TextEdit>(join, "_txtUserName").Text = "가입자";
            Ui.Get<TextEdit>(join, "TXT_DEPT_NM").Text = "서비스팀";
            XtraMessageBox.NextResult = DialogResult.OK;
            Ui.Call(join, "btnJoin_Click", null, EventArgs.Empty);
            Assert.Equal("가입 요청 완료 했습니다.", XtraMessageBox.LastText);
            // After the join request, the service's usable check for the new id must return 1.
            Assert.Equal(1, Program.proxyService.iMCS_ID_Usable(id));
            join.Close();
        });

        [Fact]
        public void ExitAsksForConfirmation() => Ui.Run(() =>
        {
            Env.Start();
            var main = new XtramMain();
            // Answering No must set Cancel, which keeps the window open. Answering Yes must leave
            // Cancel false.
            var no = new FormClosingEventArgs(CloseReason.UserClosing, false);
            XtraMessageBox.NextResult = DialogResult.No;
            Ui.Call(main, "XtramMain_FormClosing", main, no);
            Assert.True(no.Cancel);
            var yes = new FormClosingEventArgs(CloseReason.UserClosing, false);
            XtraMessageBox.NextResult = DialogResult.Yes;
            Ui.Call(main, "XtramMain_FormClosing", main, yes);
            Assert.False(yes.Cancel);
        });

        [Fact]
        public void RibbonStyleChangeIsSaved() => Ui.Run(() =>
        {
            Env.Start();
            // RIBBON_STYLE is set before the window is built, because the constructor is expected
            // to apply it to the ribbon's CommandLayout.
            Program.RIBBON_STYLE = "Classic";
            var main = new XtramMain();
            var ribbon = Ui.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl");
            Assert.Equal(DevExpress.XtraBars.Ribbon.CommandLayout.Classic, ribbon.CommandLayout);
            ribbon.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            // The handler is called by hand after the layout changes. It must write the new layout
            // name into the user settings file under RIBBON_STYLE.
            Ui.Call(main, "ribbonControl_CommandLayoutChanged", ribbon, null);
            Assert.Equal("Simplified", XML_FUNC.LoadSettingsUserInfoFindValue("RIBBON_STYLE"));
        });

        [Fact]
        public void ChangePassword_FromTheRibbonChecksTheRulesThenSavesTheNewPassword() => Ui.Run(() =>
        {
            // A second seed user has its password changed, so Env.UserId keeps the password that
            // the other tests log in with.
            Env.Login("user70", Env.Password);
            var main = new XtramMain();
            var messages = new System.Collections.Generic.List<string>();
            // Records every message text in order, so the first and last texts can be checked.
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            Ui.OnDialog = f =>
            {
                // Tag marks the dialog as answered, so the hook fills it only once. The first
                // attempt uses a password too short for the rules, and the second uses a valid
                // one.
                if (!(f is bririTro.UX_COM.COM_ChangePwd) || f.Tag != null) return false;
                f.Tag = "answered";
                Ui.Get<TextEdit>(f, "_txtCurrentPwd").Text = Env.Password;
                Ui.Get<TextEdit>(f, "_txtPassWord").Text = "short";
                Ui.Get<TextEdit>(f, "_txtPassWordConfirm").Text = "short";
                Ui.Call(f, "btnChange_Click", null, EventArgs.Empty);
                Ui.Get<TextEdit>(f, "_txtPassWord").Text = "Velve#2026x";
                Ui.Get<TextEdit>(f, "_txtPassWordConfirm").Text = "Velve#2026x";
                Ui.Call(f, "btnChange_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                Ui.Call(main, "BTN_CH_PW_ItemClick", null, null);
                Assert.Equal("새 비밀번호는 8자 이상으로 입력해주세요.", messages.First());
                Assert.Equal("비밀번호가 성공적으로 변경되었습니다.", messages.Last());
                // The login check must accept the new password and reject the old one.
                Assert.Equal(1, Program.proxyService.iMCS_LOGIN_Check("user70", "Velve#2026x"));
                Assert.Equal(0, Program.proxyService.iMCS_LOGIN_Check("user70", Env.Password));
            }
            finally
            {
                XtraMessageBox.Answer = null;
                Ui.OnDialog = f => false;
                // Restores user70's password with the server's PWDENCRYPT, so later runs can log
                // in again with Env.Password.
                Program.proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), "UPDATE iMCSINFDB..TB_IMCS_USER SET PASSWD = PWDENCRYPT(N'" + Env.Password + "') WHERE RESNO = N'user70'");
            }
        });

        [Fact]
        public void ThemeSavedFromTheRibbonIsLoadedAtTheNextStart() => Ui.Run(() =>
        {
            Env.Start();
            var main = new XtramMain();
            var lookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            // Sets one skin, saves it, and switches to another skin. Loading the theme must then
            // bring back the saved skin name.
            lookAndFeel.SetSkinStyle("Office 2019 Black");
            Ui.Call(main, "BTN_SAVE_THEME_ItemClick", null, null);
            lookAndFeel.SetSkinStyle("Basic");
            XML_FUNC.LoadSettingTheme(lookAndFeel);
            Assert.Equal("Office 2019 Black", lookAndFeel.SkinName);
        });

        [Fact]
        public void UpgradeCheck_ShowsBothVersionsAndNoKeepsTheProgramRunning() => Ui.Run(() =>
        {
            Env.Start();
            var main = new XtramMain();
            string shown = null;
            // Collects the texts of the upgrade dialog's direct child controls, joined by spaces,
            // then answers No.
            Ui.OnDialog = f =>
            {
                if (!(f is AppCom.XtraUpgradeCHK)) return false;
                shown = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                f.DialogResult = DialogResult.No;
                return true;
            };
            try { Ui.Call(main, "BTN_UPGRADE_ItemClick", null, null); }
            finally { Ui.OnDialog = f => false; }
            // The shown text must include the server's main version, and answering No must leave
            // _upgradeClosing false.
            Assert.Contains(Program.proxyService.GetServerMainVersion(), shown);
            Assert.False(Program._upgradeClosing);
        });
    }
}
