/*
 * Acts as the application shell: on load it applies the saved theme, works out the client and UX
 * library versions, offers an upgrade when the server version string differs, runs the login
 * dialog and then builds the accordion menu from Program.fullMenu. Clicking a WIN_PAGE menu item
 * resolves a page type from the bririTro assembly by name, creates or reuses an XtraUserControl
 * and adds it as a tab, recording its MENU_ID in Program.OpenTabPage so each menu opens at most
 * one tab. Ribbon commands act on the active tab by finding a parameterless method of a fixed name
 * through reflection, and UpdateRibbonButtonsState enables each button only when the page type has
 * that method. Login has to succeed first, because InitAccordionControl reads the menu that
 * ProcessAfterLogin loads, and several handlers share Program's static fields such as _USER_INFO,
 * RIBBON_STYLE and _upgradeClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using velveVia.AppCom;
using DevExpress.XtraBars.Alerter;
using bririTro;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Reflection;
using System.Linq.Expressions;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System.Text.RegularExpressions;
using System.Configuration;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_COM;

namespace velveVia
{
    /// <summary>
    /// The form holds the ribbon, the status bar, a left dock panel with the search box and
    /// accordion menu, and a DocumentManager whose TabbedView hosts the opened pages; the designer
    /// section at the end wires every event handler below.
    /// </summary>
    public class XtramMain : RibbonForm
    {
        #region "클래스 변수"
        public string org_id = "";
        public string org_name = "";
        public string org_dept = "";
        public DataTable dtMenu;
        private Type calledType = null; // 타입 캐시

        /// <summary>
        /// Holds the formatted assembly version, which is compared for exact string equality with
        /// the server's main version and shown in the window title after "M".
        /// </summary>
        private string strVersion = "";
        /// <summary>
        /// Holds the FileVersion of bririTro.dll, shown in the window title after "-X"; it is read
        /// once on load and again after login.
        /// </summary>
        private string strUXVersion = "";

        // 동적 타입 캐싱 Dictionary
        private readonly Dictionary<string, Type> _typeCache = new Dictionary<string, Type>();
        // 페이지 인스턴스 풀링 Dictionary
        private readonly Dictionary<string, Queue<XtraUserControl>> _pagePool = new Dictionary<string, Queue<XtraUserControl>>();
        /// <summary>
        /// Caps how many closed pages OnPageClosed keeps per menu ID; once a queue holds three
        /// pages, further pages passed to it are not enqueued.
        /// </summary>
        private const int MAX_POOL_SIZE = 3;
        /// <summary>
        /// Re-entry guard for the menu click handler: it is set before a page is created and
        /// cleared in that handler's finally block, and any click that arrives while it is true is
        /// dropped rather than queued.
        /// </summary>
        private bool _isLoading = false;


        #endregion

        #region "생성자"
        /// <summary>
        /// Runs the designer setup first, so the ribbon and its items exist before the layout and
        /// captions are adjusted.
        /// </summary>
        public XtramMain()
        {
            InitializeComponent();

            // Only the exact text "Classic" selects the classic layout; any other value, including
            // an empty one, gives the simplified layout.
            if (Program.RIBBON_STYLE == "Classic")
            {
                ribbonControl.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Classic;
            }
            else
            {
                ribbonControl.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            }

            // 모든 BarButtonItem에 대해 개행 문자 처리
            ribbonControl.Items.OfType<BarButtonItem>().ToList().ForEach(item =>
            {
                // A '|' in a designer caption marks a line break, and it becomes a real newline
                // here so that classic large buttons can show two-line captions.
                item.Caption = item.Caption.Replace("|", Environment.NewLine);
            });

            // The layout handler is called directly so that wrapping, item styles and captions
            // match the layout chosen above. It ignores its arguments, so null event args are
            // enough. It writes RIBBON_STYLE back only when the stored value differs: a stored
            // "Classic" or "Simplified" causes no write, but an empty value gives Simplified and
            // stores "Simplified".
            ribbonControl_CommandLayoutChanged(ribbonControl, null);
        }
        #endregion


        #region "이벤트"

        #region 메인 폼
        /// <summary>
        /// 메인 폼 로드
        /// </summary>
        private async void XtramMain_Load(object sender, EventArgs e)
        {
            // The theme is applied before any dialog is shown, so the upgrade prompt and the login
            // dialog already use the saved skin.
            XML_FUNC.LoadSettingTheme(DevExpress.LookAndFeel.UserLookAndFeel.Default);

            try
            {
                strVersion = string.Format(
                "{0:D1}.{1:D3}.{2:D3}.{3:D1}",
                Assembly.GetExecutingAssembly().GetName().Version.Major,
                Assembly.GetExecutingAssembly().GetName().Version.Minor,
                Assembly.GetExecutingAssembly().GetName().Version.Build,
                Assembly.GetExecutingAssembly().GetName().Version.MinorRevision);
            }
            catch (Exception ex)
            {
                // If the version cannot be read, this text takes its place, so the server
                // comparison reports a mismatch unless the server returns the same text.
                strVersion = "Invalid App Version..";
            }

            try
            {
                // The DLL path is built from the current working directory, not from the
                // executable's folder, so the lookup fails and falls into the catch when the
                // process starts elsewhere.
                var fvi = FileVersionInfo.GetVersionInfo(Environment.CurrentDirectory + "\\" + "bririTro.dll");
                strUXVersion = string.Format("{0}", fvi.FileVersion);
                fvi = null;
            }
            catch (Exception ex)
            {
                // Fallback text shown in the title when bririTro.dll cannot be read.
                strUXVersion = "Invalid UX Version..";
            }

            // 프로그램 타이틀 로고 
            string LOGO_TYPE = "";
            if (string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["TITLE"]))
            {
                LOGO_TYPE = "";
            }
            else
            {
                LOGO_TYPE = System.Configuration.ConfigurationManager.AppSettings["TITLE"];
            }

            // The saved CURRENT_URL value decides the order of steps: when it is present the
            // server version is checked before login, and when it is empty the login dialog comes
            // first and the version check follows a successful login.
            string currentUrl = XML_FUNC.LoadSettingsUserInfoFindValue("CURRENT_URL");
            if (!String.IsNullOrEmpty(currentUrl))
            {
                try
                {
                    String serverMainVersion = Program.proxyService.GetServerMainVersion();
                    // Any difference between the two strings triggers the prompt, whether the
                    // server is newer or older.
                    if (serverMainVersion != strVersion)
                    {
                        var popUpgrade = new XtraUpgradeCHK("클라이언트 메인", this.strVersion, serverMainVersion);
                        popUpgrade.StartPosition = FormStartPosition.CenterParent;
                        DialogResult dialogResult = popUpgrade.ShowDialog();
                        // Only Yes starts the updater; any other answer falls through to the login
                        // dialog with the current client.
                        if (dialogResult == DialogResult.Yes)
                        {
                            System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.FileName = "iMCSINFToolkitAppUpdate.exe";
                            if (Program.paramCOMServiceBaseURL.StartsWith("http"))
                            {
                                startInfo.Arguments = Program.paramCOMServiceBaseURL + "/Download/iMCSINFToolkit2_Setup.exe iMCSINFToolkit2_Setup.exe";
                            }
                            else
                            {
                                startInfo.Arguments = "http://" + Program.paramCOMServiceBaseURL + "/Download/iMCSINFToolkit2_Setup.exe iMCSINFToolkit2_Setup.exe";
                            }
                            Process.Start(startInfo);
                            // The flag is set before Application.Exit so that
                            // XtramMain_FormClosing skips its exit confirmation while the updater
                            // takes over.
                            Program._upgradeClosing = true;
                            Application.Exit();

                            // Application.Exit does not stop this method from running, so the
                            // return is what prevents the login dialog from opening after the exit
                            // request.
                            return;

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed version check does not block startup; the user is warned and the
                    // login dialog below still opens.
                    XtraMessageBox.Show("업그레이드 확인 중 오류가 발생했습니다. 로그인을 계속 진행합니다.\n" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                // The dialog result picks the next step: OK runs post-login setup, Ignore opens
                // the join form and restarts, and Cancel closes the application. Any other result
                // leaves the main form open with an empty menu.
                XtraLogon logonF = new XtraLogon();
                DialogResult digResult = logonF.ShowDialog();
                if (digResult == DialogResult.OK)
                {
                    ProcessAfterLogin(logonF);
                }
                else if (digResult == DialogResult.Ignore)
                {
                    ProcessJoinResult(logonF);
                }
                else if (digResult == DialogResult.Cancel)
                {
                    ProcessCancelResult(logonF);
                }
            }
            else
            {
                // In this branch the login happens first, and the version check and post-login
                // setup run only after an OK result.
                XtraLogon logonF = new XtraLogon();
                DialogResult digResult = logonF.ShowDialog();
                if (digResult == DialogResult.OK)
                {
                    try
                    {
                        // The server is queried twice on a mismatch, once for the comparison and
                        // once more for the dialog text.
                        if (Program.proxyService.GetServerMainVersion() != strVersion)
                        {
                            var popUpgrade = new XtraUpgradeCHK("클라이언트 메인", this.strVersion, Program.proxyService.GetServerMainVersion());
                            popUpgrade.StartPosition = FormStartPosition.CenterParent;
                            DialogResult dialogResult = popUpgrade.ShowDialog();
                            if (dialogResult == DialogResult.Yes)
                            {
                                System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
                                startInfo.FileName = "iMCSINFToolkitAppUpdate.exe";
                                if (Program.paramCOMServiceBaseURL.StartsWith("http"))
                                {
                                    startInfo.Arguments = Program.paramCOMServiceBaseURL + "/Download/iMCSINFToolkit2_Setup.exe iMCSINFToolkit2_Setup.exe";
                                }
                                else
                                {
                                    startInfo.Arguments = "http://" + Program.paramCOMServiceBaseURL + "/Download/iMCSINFToolkit2_Setup.exe iMCSINFToolkit2_Setup.exe";
                                }


                                Process.Start(startInfo);
                                Program._upgradeClosing = true;
                                Application.Exit();

                                return;

                            }
                        }
                        // Post-login setup runs when the versions match or the user declines the
                        // upgrade.
                        ProcessAfterLogin(logonF);
                    }
                    catch (Exception ex)
                    {
                        // If the version call throws, only this message is shown and post-login
                        // setup is skipped, so the menu is not built and the logon form stays
                        // undisposed.
                        XtraMessageBox.Show("서버 접속에 문제가 있습니다. 서버 상태나 네트워크 상태를 확인하세요.");

                    }
                }
                else if (digResult == DialogResult.Ignore)
                {
                    ProcessJoinResult(logonF);
                }
                else if (digResult == DialogResult.Cancel)
                {
                    ProcessCancelResult(logonF);
                }
            }
        }

        /// <summary>
        /// Loads the menu for the user's authority code, language and customer ID, fills the status
        /// bar, builds the accordion, records the login and checks the password age. Any exception
        /// outside the inner try blocks shows one error message and skips the remaining steps. The
        /// logon form is disposed afterwards on every path.
        /// </summary>
        private void ProcessAfterLogin(XtraLogon logonF)
        {
            try
            {
                // 전체 메뉴 획득
                Program.fullMenu = Program.proxyService.GetFullMenu(Program._USER_INFO.AUTH_CD, Program._USER_INFO.USER_LANGUAGE, Program.paramCustomerId).ToArray();

                // Reads the UX version again; a null FileVersion becomes an empty string, and a
                // read failure keeps the value found on load.
                try
                {
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Environment.CurrentDirectory + "\\" + "bririTro.dll");
                    strUXVersion = fvi.FileVersion ?? "";
                    fvi = null;
                }
                catch (Exception ex)
                {

                }


                // The status text is the current date as yyyy/MM/dd followed by department name,
                // RESNO and user name, separated by " / ".
                BAR_STATUS.Caption = string.Format("{0:yyyy/MM/dd} / {1} / {2} / {3}", DateTime.Now, Program._USER_INFO.DEPT_NM, Program._USER_INFO.RESNO, Program._USER_INFO.USER_NM);

                // Navigation병 메뉴 구성
                InitAccordionControl();

                // Failures while recording the login are ignored, so the user still reaches the
                // password check.
                try
                {
                    // 로그인 이력 저장
                    var strIPs = new StringBuilder();
                    // The comma goes only before the second and later entries; for example, two
                    // addresses A and B give "A,B", and an empty list sends an empty string.
                    for (int x = 0; x < Program.clientIPs.Count(); x++)
                    {
                        if (x == 0) strIPs.Append(Program.clientIPs[x].ToString());
                        else strIPs.Append("," + Program.clientIPs[x].ToString());
                    }

                    Program.proxyService.iMCS_LOGIN_History(Program._USER_INFO.RESNO, strIPs.ToString(), Program.clientHostName);
                }
                catch (Exception ex)
                {

                }

                // 비밀번호 변경 확인 (6개월 이상 경과)
                CheckPasswordChangeRequired();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("오류발생 : " + ex.Message);
            }

            // Disposal happens after the catch, so the logon form is released even when menu
            // loading failed.
            logonF.Dispose();
        }

        /// <summary>
        /// 비밀번호 변경 필요 여부 확인 (6개월 이상 경과)
        /// </summary>
        private void CheckPasswordChangeRequired()
        {
            // Every failure here, from the query to the dialogs, goes only to debug output, so the
            // password check can never stop the login.
            try
            {
                // The table name is prefixed with the user's database name. Apostrophes in RESNO
                // are doubled so the value stays inside the N'...' literal, and a null RESNO
                // becomes an empty string.
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT LAST_CHANGEPW_DT ");
                query.AppendLine("FROM " + Program._USER_INFO.INFDB_NAME + "..TB_IMCS_USER (NOLOCK) ");
                query.AppendLine("WHERE RESNO = N'" + (Program._USER_INFO.RESNO ?? "").Replace("'", "''") + "' ");

                DataTable dt = Program.proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), query.ToString());

                // If no row comes back for the user, no prompt is shown.
                if (dt != null && dt.Rows.Count > 0)
                {
                    object lastChangeDt = dt.Rows[0]["LAST_CHANGEPW_DT"];
                    bool needChange = false;

                    // A user with no recorded change date is always prompted.
                    if (lastChangeDt == DBNull.Value || lastChangeDt == null)
                    {
                        // 비밀번호 변경 이력이 없으면 변경 필요
                        needChange = true;
                    }
                    else
                    {
                        // The elapsed time uses the client clock against the stored value. For
                        // example, a change 200 days ago gives 200 and prompts, while one 179.5
                        // days ago does not.
                        DateTime lastChange = Convert.ToDateTime(lastChangeDt);
                        TimeSpan elapsed = DateTime.Now - lastChange;

                        // 180일 이상 경과 시 변경 필요
                        if (elapsed.TotalDays >= 180)
                        {
                            needChange = true;
                        }
                    }

                    if (needChange)
                    {
                        // The custom box maps Yes to changing the password now, No to "later" and
                        // Cancel to postponing for six months, using the supplied captions for the
                        // three YesNoCancel buttons.
                        DialogResult changeResult = MessageBoxCustom.ShowCustom(
                            "비밀번호를 변경한지 6개월이 경과했습니다.\n" +
                            "비밀번호를 변경해 주세요.\n\n" +
                            "비밀 번호를 변경하겠습니까?", "비밀 번호 변경",
                            MessageBoxButtons.YesNoCancel, "비밀번호 변경", "비밀번호 변경", "다음에", "6개월후 변경", "재시도", "중단", "무시");

                        // Yes opens the password change form modally with false as its second
                        // argument, whereas the ribbon's password button passes true.
                        if (changeResult == DialogResult.Yes)
                        {
                            // 비밀번호 변경 화면 열기
                            bririTro.UX_COM.COM_ChangePwd frm = new bririTro.UX_COM.COM_ChangePwd(Program._USER_INFO, false);
                            frm.ShowDialog();
                        }
                        else if (changeResult == DialogResult.No)
                        {

                        }
                        else if (changeResult == DialogResult.Cancel)
                        {
                            // Cancel sets the stored change date to the database server's current
                            // time, so the prompt stays away until another 180 days have passed.
                            // No changes nothing, so the prompt returns at the next login.
                            query.Clear();
                            query.AppendLine("UPDATE " + Program._USER_INFO.INFDB_NAME + "..TB_IMCS_USER ");
                            query.AppendLine("SET  LAST_CHANGEPW_DT = GETDATE() ");
                            query.AppendLine("WHERE RESNO = N'" + (Program._USER_INFO.RESNO ?? "").Replace("'", "''") + "' ; ");

                            Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), query.ToString());
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // 6개월 체크 중 오류 무시
                System.Diagnostics.Debug.WriteLine("비밀번호 변경 확인 중 오류: " + ex.Message);
            }
        }

        #region "IP GROUP을 통해 호출할 WebService URL 획득"
        private string GetServiceUrlFromSettings(string ipGroupValue)
        {
            string serviceUrl = "";

            if (new List<string> { "URL_INNER", "" }.Contains(ipGroupValue))
            {
                string org = System.Configuration.ConfigurationManager.AppSettings["WEB_BASE_URL_ORG"];
                serviceUrl = string.IsNullOrEmpty(org) ? "" : org;
            }
            else
            {
                string path = System.Configuration.ConfigurationManager.AppSettings["WEB_BASE_URL"];
                serviceUrl = string.IsNullOrEmpty(path) ? "" : path;
            }

            if (serviceUrl.StartsWith("http"))
            {
                serviceUrl = serviceUrl + "/iMCSINFToolkitWEBAPI_SOAP/iMCSINFToolkitWEBAPI_SOAP.svc";
            }
            else
                serviceUrl = "http://" + serviceUrl + "/iMCSINFToolkitWEBAPI_SOAP/iMCSINFToolkitWEBAPI_SOAP.svc";

            return serviceUrl;
        }
        #endregion

        /// <summary>
        /// 회원가입 후처리
        /// </summary>
        private void ProcessJoinResult(XtraLogon logonF)
        {
            // The logon form is released before the join form opens, so only one modal dialog is
            // active at a time.
            logonF.Dispose();
            logonF = null;

            FrameJoin joinForm = new FrameJoin();
            joinForm.ShowDialog();
            joinForm.Dispose();
            joinForm = null;

            // Application.Restart starts a new instance, which goes through the load sequence and
            // its login dialog again.
            Application.Restart();
        }

        /// <summary>
        /// 취소 후처리
        /// </summary>
        private void ProcessCancelResult(XtraLogon logonF)
        {
            // The logon form is disposed before the main form starts closing.
            logonF.Dispose();
            logonF = null;

            // Close raises XtramMain_FormClosing, which asks for confirmation because
            // _upgradeClosing is false here.
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// 메인메뉴 셋팅
        /// </summary>
        private void InitAccordionControl()
        {
            // BeginUpdate and EndUpdate batch the whole rebuild, so the control redraws once at
            // the end.
            accordionControl.BeginUpdate();
            // Clearing removes the designer's placeholder group before the server menu is added.
            accordionControl.Elements.Clear();

            string menu = "";
            // The four level variables remember the most recent parent at each depth, so rows must
            // arrive in depth-first order. Each L2 row attaches to the latest L1, each L3 row to
            // the latest L2, and each L4 row to the latest L3. A row whose parent level has not
            // appeared yet is added to an initial element that is never placed in the control.
            AccordionControlElement LevelMenu1 = new AccordionControlElement();
            AccordionControlElement LevelMenu2 = new AccordionControlElement();
            AccordionControlElement LevelMenu3 = new AccordionControlElement();
            AccordionControlElement LevelMenu4 = new AccordionControlElement();

            // Counts expanded top-level groups; only the first L1 row is expanded, and later L1
            // rows start collapsed.
            int howmanyM = 0;
            foreach (MULTI_MENU_FULL row in Program.fullMenu)
            {
                // Rows whose MENU_ID does not start with "M" are skipped entirely, and rows with a
                // LEVEL other than L0 to L4 are ignored by the chain below.
                if (!row.MENU_ID.StartsWith("M")) continue;
                menu = row.MENUNM_KR;

                if (row.LEVEL == "L0")
                {
                    this.Text = menu + " [M" + strVersion + "-X" + strUXVersion + "]";
                }
                else if (row.LEVEL == "L1")
                {
                    LevelMenu1 = new AccordionControlElement();
                    if (howmanyM == 0)
                    {
                        LevelMenu1.Expanded = true;
                        howmanyM++;
                    }
                    else
                    {
                        LevelMenu1.Expanded = false;
                    }
                    LevelMenu1.Name = row.MENU_ID;
                    LevelMenu1.Text = row.MENUNM_KR;
                    accordionControl.Elements.Add(LevelMenu1);

                }
                else if (row.LEVEL == "L2")
                {
                    LevelMenu2 = new AccordionControlElement();
                    LevelMenu2.Name = row.MENU_ID;
                    // A row with ACTION_TYPE "MENU" becomes an expandable group, which the click
                    // handler ignores; any other action type becomes a clickable item.
                    if (row.ACTION_TYPE != "MENU")
                    {
                        LevelMenu2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                    }
                    else
                    {
                        LevelMenu2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
                    }
                    // The Tag keeps the full menu row, and the click handler reads ACTION_TYPE,
                    // MENU_ID, SRC and MENUNM_KR from it.
                    LevelMenu2.Tag = row;
                    LevelMenu2.Text = row.MENUNM_KR;
                    LevelMenu1.Elements.Add(LevelMenu2);

                }
                else if (row.LEVEL == "L3")
                {
                    LevelMenu3 = new AccordionControlElement();
                    LevelMenu3.Name = row.MENU_ID;
                    if (row.ACTION_TYPE != "MENU")
                    {
                        LevelMenu3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                    }
                    else
                    {
                        LevelMenu3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Group;
                    }
                    LevelMenu3.Tag = row;
                    LevelMenu3.Text = row.MENUNM_KR;
                    LevelMenu2.Elements.Add(LevelMenu3);
                }
                else if (row.LEVEL == "L4")
                {
                    LevelMenu4 = new AccordionControlElement();
                    LevelMenu4.Name = row.MENU_ID;
                    // The fourth level has no children, so its rows are always created as items,
                    // whatever their ACTION_TYPE.
                    LevelMenu4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                    LevelMenu4.Tag = row;
                    LevelMenu4.Text = row.MENUNM_KR;
                    LevelMenu3.Elements.Add(LevelMenu4);
                }
            }

            accordionControl.EndUpdate();
        }
        #endregion

        #region 네비게이션 바 버튼 클릭
        private void barButtonNavigation_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #endregion

        #region TabbedView
        private void tabbedView_DocumentClosed(object sender, DocumentEventArgs e)
        {

        }
        #endregion

        #region Ribbon
        #region CURD 버튼 클릭
        // 조회 버튼 클릭
        private void BTN_O_REFLASH_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "조회" command (F2): the active page's runtime type is searched for a public or
            // non-public instance method named DATA_REFLASH, which is invoked without arguments.
            // When there is no active tab, the tab does not hold an XtraUserControl or the method
            // is missing, nothing happens.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_REFLASH", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        // An exception thrown inside the page method arrives wrapped in
                        // TargetInvocationException, so the message shown is the wrapper's text. A
                        // method that expects parameters fails here with a parameter count
                        // exception.
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("조회 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // 추가 버튼 클릭
        private void BTN_O_ADD_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same reflective dispatch, aimed at the page's DATA_ADD method; it is reached by the
            // "추가" button or the F3 shortcut.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_ADD", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("추가 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        // 삭제 버튼 클릭
        private void BTN_O_DELETE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to the page's DATA_DELETE method; the button and its F4 shortcut are
            // disabled when the page type has no such method.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_DELETE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("삭제 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        // 저장 버튼 클릭
        private void BTN_O_SAVE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to the page's DATA_SAVE method, reached by the button or F5; a failure is
            // reported under the save caption and leaves the tab open.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_SAVE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        // 초기화 버튼 클릭
        private void BTN_RESET_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to DATA_RESET, reached by the "초기화" button or F6, which is placed in the
            // "검색 조건" group.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_RESET", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("초기화 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        // 적용 버튼 클릭
        private void BTN_APPLY_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to DATA_APPLY, reached by the apply button or F9 in the Apply group.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DATA_APPLY", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("데이터 적용 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        // Export 엑셀 버튼 클릭
        private void BTN_O_EXCEL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to TO_EXCEL (F11); the export itself, if any, is done entirely by the
            // page.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("TO_EXCEL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("엑셀 변환 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // Export 인쇄 버튼 클릭
        private void BTN_O_PRINT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches to TO_PRINT (F12), using the same lookup flags as HasMethod, so the
            // button's enabled state matches what this lookup can find.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("TO_PRINT", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("인쇄 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }
        #endregion

        #region CONFIG
        /// <summary>
        /// 비밀번호 변경
        /// </summary>
        private void BTN_CH_PW_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the password change form for the current user with true as its second
                // argument; any exception from creating or showing it is discarded.
                bririTro.UX_COM.COM_ChangePwd form = new bririTro.UX_COM.COM_ChangePwd(Program._USER_INFO, true);
                form.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// 스킨 저장  
        /// </summary>
        private void BTN_SAVE_THEME_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Stores the current default look and feel through the same helper whose load
                // counterpart runs first in XtramMain_Load.
                XML_FUNC.SaveSettingTheme(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            }
            catch {; }
        }

        #endregion
        #endregion
        #region 추가 툴바
        private void tabbedView_DocumentActivated(object sender, DocumentEventArgs e)
        {
            // Each tab activation refreshes which ribbon commands the new page supports.
            UpdateRibbonButtonsState();
        }

        private void UpdateRibbonButtonsState()
        {
            // Reflection is repeated on each activation, because different tabs hold different
            // page types.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                Type currentType = activePage.GetType();
                // The caption shows the page's type name, and CURR_PAGE_ItemClick later copies it
                // into an error report as the page name.
                CURR_PAGE.Caption = currentType.Name;

                // Each button is enabled exactly when the matching method name exists on the page
                // type; the method's parameters are not checked here.
                BTN_O_REFLASH.Enabled = HasMethod(currentType, "DATA_REFLASH");
                BTN_O_ADD.Enabled = HasMethod(currentType, "DATA_ADD");
                BTN_RESET.Enabled = HasMethod(currentType, "DATA_RESET");
                BTN_O_DELETE.Enabled = HasMethod(currentType, "DATA_DELETE");
                BTN_O_SAVE.Enabled = HasMethod(currentType, "DATA_SAVE");

                BTN_O_EXCEL.Enabled = HasMethod(currentType, "TO_EXCEL");
                BTN_O_PRINT.Enabled = HasMethod(currentType, "TO_PRINT");

                BTN_APPLY.Enabled = HasMethod(currentType, "DATA_APPLY");

                BTN_IMPORT.Enabled = HasMethod(currentType, "DOCU_UPLOAD");
                BTN_FORM.Enabled = HasMethod(currentType, "DOCU_DOWNLOAD");

                BTN_GRID_SAVE.Enabled = HasMethod(currentType, "GRID_SAVE");
                BTN_GRID_CLEAR.Enabled = HasMethod(currentType, "GRID_CLEAR");


            }
            else
            {
                // With no active page, all twelve command buttons are disabled, the same set the
                // branch above sets.
                BTN_O_REFLASH.Enabled = false;
                BTN_O_ADD.Enabled = false;
                BTN_O_DELETE.Enabled = false;
                BTN_O_SAVE.Enabled = false;
                BTN_RESET.Enabled = false;
                BTN_O_EXCEL.Enabled = false;
                BTN_O_PRINT.Enabled = false;
                BTN_APPLY.Enabled = false;
                BTN_IMPORT.Enabled = false;
                BTN_FORM.Enabled = false;
                BTN_GRID_SAVE.Enabled = false;
                BTN_GRID_CLEAR.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same flags as the click handlers. Public and non-public instance methods
        /// declared on the type, plus public and protected ones it inherits, are found; private
        /// methods of base classes are not.
        /// </summary>
        private bool HasMethod(Type type, string methodName)
        {
            return type.GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) != null;
        }

        private void BTN_IMPORT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "업로드" button: dispatches to the page's DOCU_UPLOAD method.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DOCU_UPLOAD", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void BTN_FORM_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "양식 다운로드" button: dispatches to the page's DOCU_DOWNLOAD method.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("DOCU_DOWNLOAD", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void BTN_GRID_SAVE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "그리드 저장" button on the CONFIG ribbon page: dispatches to GRID_SAVE on the active
            // page.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("GRID_SAVE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void BTN_GRID_CLEAR_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The "그리드 초기화" button: dispatches to GRID_CLEAR on the active page.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                var method = activePage.GetType().GetMethod("GRID_CLEAR", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(activePage, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void CURR_PAGE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicking the page name in the ribbon header shows the error report that the active
            // page keeps in a field named lastError.
            var activeDoc = tabbedView.ActiveDocument;
            if (activeDoc?.Control is XtraUserControl activePage)
            {
                try
                {
                    // lastError 필드 접근
                    FieldInfo fieldInfo = activePage.GetType().GetField("lastError", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                    // Three outcomes produce messages: the field is missing, the field is null (no
                    // error recorded), or the field holds something other than an
                    // ErrorReportManager.
                    if (fieldInfo != null)
                    {
                        object lastErrorValue = fieldInfo.GetValue(activePage);

                        if (lastErrorValue != null)
                        {
                            var errReport = lastErrorValue as ErrorReportManager;
                            // An empty ErrorPage is filled with the page's type name. This changes
                            // the page's own report object, so the name stays set for later views.
                            if (errReport != null && string.IsNullOrEmpty(errReport.ErrorPage))
                            {
                                errReport.ErrorPage = CURR_PAGE.Caption;
                            }

                            if (errReport != null)
                            {
                                bririTro.UX_COM.ErrorShowBox.Show(Program._USER_INFO, errReport);
                            }
                            else
                            {
                                XtraMessageBox.Show("lastError가 ErrorReportManager 타입이 아닙니다.");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("현재 페이지에 집계된 에러가 없습니다.");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("현재 페이지에서 lastError 필드를 찾을 수 없습니다.");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("lastError 접근 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #endregion

        #region 아코디언 컨트롤
        /// <summary>
        /// The handler is async but contains no await, so its whole body runs synchronously on the
        /// UI thread, and _isLoading blocks clicks that arrive while it is still running.
        /// </summary>
        private async void accordionControl_ElementClick_1(object sender, DevExpress.XtraBars.Navigation.ElementClickEventArgs e)
        {
            if (_isLoading) return;

            var element = e.Element;
            // Group elements only expand and collapse; only items can open pages.
            if (element == null || element.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group) return;

            var menuInfo = element.Tag as MULTI_MENU_FULL;
            // Only rows whose ACTION_TYPE is WIN_PAGE open a tab; other item rows do nothing here.
            if (menuInfo == null || menuInfo.ACTION_TYPE != "WIN_PAGE") return;

            _isLoading = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // OpenTabPage allows one tab per MENU_ID. Documents are matched by name prefix
                // because each page name carries a time suffix after the MENU_ID.
                if (Program.OpenTabPage.Any(tp => tp.tabMenuId == menuInfo.MENU_ID))
                {
                    // 기존 문서가 존재하는지 확인 후, 숨김 상태라면 복원
                    var existingDocument = tabbedView.Documents
                        .FirstOrDefault(d => (d.Control as XtraUserControl)?.Name?.StartsWith(menuInfo.MENU_ID) ?? false);

                    // An existing tab is brought forward. If the list has an entry but no matching
                    // document exists, only a notice is shown and no new tab opens.
                    if (existingDocument != null)
                    {
                        tabbedView.Controller.Activate(existingDocument);
                    }
                    else
                    {
                        XtraMessageBox.Show("해당 페이지가 이미 열려 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }

                // 타입 캐싱
                string typeName = "bririTro." + menuInfo.SRC + ",bririTro";
                // The cache key is the assembly-qualified name: for example, SRC "Sales.OrderPage"
                // gives "bririTro.Sales.OrderPage,bririTro". Type.GetType returns null for an
                // unknown name, and a failed name is not cached, so the next click tries again.
                if (!_typeCache.TryGetValue(typeName, out var pageType))
                {
                    pageType = Type.GetType(typeName);
                    if (pageType == null)
                    {
                        XtraMessageBox.Show("메뉴에 설정된 " + typeName + " 파일이 설치되지 않았습니다.");
                        return;
                    }
                    _typeCache[typeName] = pageType;
                }

                XtraUserControl page = null;

                // 풀에서 페이지 획득 시도
                string poolKey = menuInfo.MENU_ID;
                // Pages are kept per MENU_ID; a pooled page has its child controls cleared before
                // it is shown again.
                if (_pagePool.TryGetValue(poolKey, out var pageQueue) && pageQueue.Count > 0)
                {
                    page = pageQueue.Dequeue();
                    page.Controls.Clear();
                }
                else
                {
                    // 로딩 순서가 중요하여 AddDocument보다 순서가 앞서야 함
                    page = (XtraUserControl)Activator.CreateInstance(pageType, Program._USER_INFO);
                }
                // The name is the MENU_ID plus the time as HHmmss; for example, "M0101" opened at
                // 14:05:09 becomes "M0101140509". The open-tab lookup and the closing handler both
                // rely on this prefix.
                page.Name = string.Format("{0}{1:HHmmss}", menuInfo.MENU_ID, DateTime.Now);
                page.Text = menuInfo.MENUNM_KR;

                if (page != null)
                {
                    tabbedView.BeginUpdate();
                    try
                    {
                        // An entry is added only if the list has none, which keeps one entry per
                        // MENU_ID.
                        var existingTabPage = Program.OpenTabPage
                            .FirstOrDefault(tp => tp.tabMenuId == menuInfo.MENU_ID);

                        if (existingTabPage == null)
                        {
                            var tabPage = new TabPageList()
                            {
                                tabMenuId = menuInfo.MENU_ID,
                                tabMenuSRC = menuInfo.SRC,
                            };
                            Program.OpenTabPage.Add(tabPage);
                        }

                        // The document is found again by control reference so it can be activated.
                        // If it is not found, First throws and the error message below is shown.
                        tabbedView.AddDocument(page, null);
                        tabbedView.Controller.Activate(tabbedView.Documents.First(d => d.Control == page));
                    }
                    finally
                    {
                        // EndUpdate sits in finally, so the view is never left in update mode when
                        // adding or activating fails.
                        tabbedView.EndUpdate();
                    }

                    // Button states are refreshed explicitly for the page that was just added.
                    UpdateRibbonButtonsState();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("페이지 로드 중 오류 발생: " + ex.Message);
            }
            finally
            {
                // The finally block resets the guard and the cursor on every path, including the
                // early returns inside the try.
                _isLoading = false;
                this.Cursor = Cursors.Default;
            }
        }


        private void OnPageClosed(XtraUserControl page, string menuId)
        {
            // 페이지 풀에 반환
            if (!_pagePool.TryGetValue(menuId, out var pageQueue))
            {
                pageQueue = new Queue<XtraUserControl>();
                _pagePool[menuId] = pageQueue;
            }

            if (pageQueue.Count < MAX_POOL_SIZE)
            {
                page.Controls.Clear();
                pageQueue.Enqueue(page);
            }
        }

        #region 아코디언 검색
        private void BTN_SEARCH_Click(object sender, EventArgs e)
        {
            SearchMenu();
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search and Escape clears the box and shows every menu element; both
            // mark the key as handled so the editor does not process it further.
            if (e.KeyCode == Keys.Return)
            {
                SearchMenu();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // 검색 텍스트 초기화
                TXT_SEARCH.Text = string.Empty;

                // 검색 텍스트 상자 초기화
                ResetMenuFilter();
                e.Handled = true;
            }
        }

        private void SearchMenu()
        {
            // The text is trimmed and lowercased, and element captions are lowercased the same
            // way, so matching ignores case. A blank or whitespace-only search shows the full
            // menu.
            string searchText = TXT_SEARCH.Text.Trim().ToLower();

            if (string.IsNullOrEmpty(searchText))
            {
                ResetMenuFilter();
            }
            else
            {
                // The steps have to run in this order: hide everything, reveal matches with their
                // ancestors, then expand the groups that lead to them.
                accordionControl.BeginUpdate();
                try
                {
                    // 먼저 모든 메뉴 항목을 숨깁니다
                    HideAllMenuItems();

                    // 검색 결과에 따라 메뉴 항목을 표시
                    FilterMenuItems(accordionControl.Elements, searchText);

                    // 검색 결과가 있는 그룹을 확장
                    ExpandGroupsWithVisibleItems();
                }
                finally
                {
                    accordionControl.EndUpdate();
                }
            }
        }

        private void ResetMenuFilter()
        {
            accordionControl.BeginUpdate();
            try
            {
                // 모든 메뉴 항목을 표시합니다
                ShowAllMenuItems(accordionControl.Elements);
            }
            finally
            {
                accordionControl.EndUpdate();
            }
        }

        private void HideAllMenuItems()
        {
            foreach (AccordionControlElement element in accordionControl.Elements)
            {
                HideMenuItemsRecursive(element);
            }
        }

        private void HideMenuItemsRecursive(AccordionControlElement element)
        {
            // Hiding goes depth-first through every descendant, so nothing from an earlier search
            // stays visible.
            element.Visible = false;
            foreach (AccordionControlElement childElement in element.Elements)
            {
                HideMenuItemsRecursive(childElement);
            }
        }

        private void ShowAllMenuItems(AccordionControlElementCollection elements)
        {
            foreach (AccordionControlElement element in elements)
            {
                // Only visibility is restored; groups expanded by a search stay expanded.
                element.Visible = true;
                if (element.Elements.Count > 0)
                {
                    ShowAllMenuItems(element.Elements);
                }
            }
        }

        /// <summary>
        /// Returns whether any element in the collection ended up visible, which lets a parent show
        /// itself when a descendant matches.
        /// </summary>
        private bool FilterMenuItems(AccordionControlElementCollection elements, string searchText)
        {
            bool itemVisible = false;
            foreach (AccordionControlElement element in elements)
            {
                bool currentElementMatch = element.Text.ToLower().Contains(searchText);
                bool childElementMatch = false;

                if (element.Elements.Count > 0)
                {
                    // Children are always filtered before the parent is decided, so every subtree
                    // is visited, even under a parent that matches by itself.
                    childElementMatch = FilterMenuItems(element.Elements, searchText);
                }

                // A match does not reveal descendants. For example, with the search "order", group
                // "Sales" with child "Order entry" shows both, while group "Orders" with child
                // "Entry" shows only the group.
                element.Visible = currentElementMatch || childElementMatch;
                if (element.Visible)
                {
                    itemVisible = true;
                }
            }
            return itemVisible;
        }

        private void ExpandGroupsWithVisibleItems()
        {
            foreach (AccordionControlElement element in accordionControl.Elements)
            {
                ExpandGroupsIfHasVisibleChildrenRecursive(element);
            }
        }

        private void ExpandGroupsIfHasVisibleChildrenRecursive(AccordionControlElement element)
        {
            // Recursion stops at any element that is not a group or has no visible child, so only
            // paths that lead to matches are expanded.
            if (element.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group && HasVisibleChildren(element))
            {
                element.Expanded = true;
                foreach (AccordionControlElement childElement in element.Elements)
                {
                    ExpandGroupsIfHasVisibleChildrenRecursive(childElement);
                }
            }
        }

        private bool HasVisibleChildren(AccordionControlElement element)
        {
            foreach (AccordionControlElement childElement in element.Elements)
            {
                if (childElement.Visible)
                {
                    return true;
                }
            }
            return false;
        }



        #endregion

        #endregion

        #region 툴바
        /// <summary>
        /// Unlike the load sequence, this always shows the upgrade dialog, even when the local and
        /// server versions are equal.
        /// </summary>
        private void BTN_UPGRADE_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var popUpgrade = new XtraUpgradeCHK("클라이언트 메인", this.strVersion, Program.proxyService.GetServerMainVersion());
                popUpgrade.StartPosition = FormStartPosition.CenterParent;
                DialogResult dialogResult = popUpgrade.ShowDialog();
                if (dialogResult == DialogResult.Yes)
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = "iMCSINFToolkitAppUpdate.exe";
                    if (Program.paramCOMServiceBaseURL.StartsWith("http"))
                    {
                        startInfo.Arguments = string.Format("{0}/Download/{1} {1}", Program.paramCOMServiceBaseURL, "iMCSINFToolkit2_Setup.exe");
                    }
                    else
                    {
                        startInfo.Arguments = string.Format("http://{0}/Download/{1} {1}", Program.paramCOMServiceBaseURL, "iMCSINFToolkit2_Setup.exe");
                    }

                    Process.Start(startInfo);
                    // The flag makes the exit skip the close confirmation.
                    Program._upgradeClosing = true;
                    Application.Exit();

                    return;

                }
            }
            catch (Exception ex)
            {
                // Any failure while contacting the server or starting the updater shows this plain
                // message, and the client keeps running.
                MessageBox.Show("서버 접속에 문제가 있습니다. 서버 상태나 네트워크 상태를 확인하세요.");
            }
        }

        private void BTN_LOGOUT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens unless the user confirms with OK.
            DialogResult result = XtraMessageBox.Show("로그아웃 하시겠습니까?", "확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (result != DialogResult.OK)
                return;

            try
            {
                // 로그아웃 기록
                try
                {
                    if (Program.proxyService != null && Program._USER_INFO != null)
                    {
                        // The logout record needs both the proxy and the user info; a failure only
                        // goes to debug output.
                        Program.proxyService.iMCS_LOGOut_History(Program._USER_INFO.RESNO);
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("로그아웃 히스토리 기록 실패: " + ex.Message);
                }

                // 프로그램 재실행
                try
                {
                    // The new instance is started by file name alone, so it is resolved through
                    // the working directory and the system search path. For a short time the old
                    // and new processes run together.
                    Process.Start("velveVia.exe", "");
                }
                catch (Exception restartEx)
                {
                    XtraMessageBox.Show("프로그램 재시작에 실패했습니다.\n수동으로 프로그램을 실행해주세요.\n오류: " + restartEx.Message,
                        "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Program.Quit는 실패해도 계속 진행
                try
                {
                    // A failure here is logged and does not stop the shutdown below.
                    Program.Quit();
                }
                catch (Exception quitEx)
                {
                    System.Diagnostics.Debug.WriteLine("Program.Quit() 실패: " + quitEx.Message);
                }
            }
            finally
            {
                // 어떤 예외가 발생하든 무조건 프로세스 종료
                try
                {
                    // Form 닫기 시도
                    try
                    {
                        // Close raises the exit confirmation because _upgradeClosing is false. The
                        // process is killed afterwards whatever the user answers.
                        if (!this.IsDisposed && this.Visible)
                        {
                            this.Close();
                        }
                    }
                    catch (Exception closeEx)
                    {
                        System.Diagnostics.Debug.WriteLine("Form 닫기 실패: " + closeEx.Message);
                    }
                }
                finally
                {
                    // 무조건 프로세스 종료
                    try
                    {
                        // Killing the current process ends it at once, so code after this call and
                        // any remaining cleanup do not run.
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    catch (Exception killEx)
                    {
                        System.Diagnostics.Debug.WriteLine("프로세스 강제 종료 실패: " + killEx.Message);
                    }
                }
            }
        }

        private void skinDropDownButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current skin is read when the item is clicked. The WXI skin turns on touch and
            // compact modes, and every other skin puts both back to their defaults.
            if (UserLookAndFeel.Default.SkinName.Equals("WXI"))
            {
                WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.True;
                WindowsFormsSettings.CompactUIMode = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.Default;
                WindowsFormsSettings.CompactUIMode = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        #endregion

        private void BTN_HOME_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens a fixed download address with the shell's default handler for http links,
                // and any launch error is shown as a message.
                System.Diagnostics.Process.Start("http://download.example/");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message ?? "");
            }

        }

        private void XtramMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closings started by an upgrade skip the prompt; otherwise answering No cancels the
            // close.
            if (!Program._upgradeClosing)
            {
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("종료하시겠습니까?", "종료 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void tabbedView_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            // 닫히는 Document의 Control을 페이지 타입으로 캐스팅
            var page = e.Document.Control as XtraUserControl;
            // Only XtraUserControl pages were recorded when opened, so other documents are ignored
            // here.
            if (page == null)
                return;

            // Program.OpenTabPage 리스트에서 해당 페이지와 일치하는 항목 제거
            var tabToRemove = Program.OpenTabPage.FirstOrDefault(tp => page.Name.StartsWith(tp.tabMenuId));
            if (tabToRemove != null)
            {
                Program.OpenTabPage.Remove(tabToRemove);
            }
        }

        private void ribbonControl_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // 현재 CommandLayout 상태 확인
            bool isSimplified = ribbonControl.CommandLayout == DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;

            // 모든 BarButtonItem에 대해 개행 문자 처리
            ribbonControl.Items.OfType<BarButtonItem>().ToList().ForEach(item =>
            {
                // Simplified layout: captions may wrap, items use the small style with text, and
                // each newline becomes a zero-width space, which is invisible but still allows a
                // wrap point.
                if (isSimplified)
                {
                    item.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    item.ItemAppearance.Normal.Options.UseTextOptions = true;
                    item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

                    // Simplified 모드로 전환할 때 개행 문자제거
                    item.Caption = item.Caption.Replace(Environment.NewLine, "\u200B");
                }
                else
                {
                    // The names are matched with Contains, so the Excel and Print buttons keep
                    // large icons with wrapping captions in classic layout.
                    if (item.Name.Contains("BTN_O_EXCEL") || item.Name.Contains("BTN_O_PRINT")) // Ribbon에서 큰글꼴 사용하고 싶은 버튼 추가
                    {
                        item.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        item.ItemAppearance.Normal.Options.UseTextOptions = true;
                        item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

                        // Classic 모드로 전환할 때 개행 문자제거
                        item.Caption = item.Caption.Replace(Environment.NewLine, "\u200B");
                    }
                    else
                    {
                        // Every other button in classic layout is large with no wrapping, and both
                        // '|' and the zero-width space become real line breaks. For example, "A|B"
                        // becomes "A" newline "B", simplified layout turns it into "A", zero-width
                        // space, "B", and classic layout turns it back into "A" newline "B".
                        item.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                        item.ItemAppearance.Normal.Options.UseTextOptions = true;
                        item.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

                        // Classic 모드로 전환할 때 개행 문자 복원
                        item.Caption = item.Caption.Replace("|", Environment.NewLine).Replace("\u200B", Environment.NewLine);
                    }
                }
            });

            // RIBBON_STYLE 변경사항 저장
            string newStyle = isSimplified ? "Simplified" : "Classic";

            // 이전 값과 다를 때만 저장
            if (Program.RIBBON_STYLE != newStyle)
            {
                // The in-memory style is updated before the save, so it stays changed even if
                // writing the settings fails.
                Program.RIBBON_STYLE = newStyle;

                try
                {
                    XML_FUNC.SaveSettingUserInfo("RIBBON_STYLE", newStyle);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("RIBBON_STYLE 저장 실패: " + ex.Message);
                }
            }
        }

        #endregion

        #region "Designer generated code"

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage RP_COMMON;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel_Container;
        /// <summary>
        /// Holds the menu tree built from the server rows; its ElementClick opens pages, and the
        /// search box filters it.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraBars.BarButtonItem employeesBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem customersBarButtonItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement employeesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement customersAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mainAccordionGroup;
        /// <summary>
        /// Hosts one document per opened page. Its ActiveDocument is the target of every ribbon
        /// command, and its activation and closing events keep the button states and OpenTabPage
        /// current.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem;
        private DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem skinPaletteRibbonGalleryBarItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCRUD;
        private DevExpress.XtraBars.BarButtonItem BTN_O_REFLASH;
        private DevExpress.XtraBars.BarButtonItem BTN_O_ADD;
        private DevExpress.XtraBars.BarButtonItem BTN_O_DELETE;
        private DevExpress.XtraBars.BarButtonItem BTN_O_SAVE;
        private DevExpress.XtraBars.BarSubItem barSubItemNavigation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem BTN_O_EXCEL;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        private DevExpress.XtraBars.BarButtonItem BTN_O_PRINT;
        private DevExpress.XtraBars.Ribbon.RibbonPage RP_CONFIG;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem BTN_CH_PW;
        private DevExpress.XtraBars.BarButtonItem BTN_SAVE_THEME;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupApply;
        private DevExpress.XtraBars.BarButtonItem BTN_APPLY;
        private DevExpress.XtraBars.BarButtonItem BTN_APPLY_DETAIL;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.BarButtonItem BTN_IMPORT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem BTN_GRID_SAVE;
        private DevExpress.XtraBars.BarButtonItem BTN_GRID_CLEAR;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem BTN_FORM;
        /// <summary>
        /// Header item that shows the active page's type name; clicking it opens that page's
        /// recorded error report.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem CURR_PAGE;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Status bar item that receives the date, department, RESNO and user name after login.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem BAR_STATUS;
        private DevExpress.XtraEditors.SimpleButton BTN_SEARCH;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Search box for the menu; only its KeyDown event is handled, so typing alone does not
        /// filter until Enter or the search button.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem BTN_UPGRADE;
        private DevExpress.XtraBars.BarButtonItem BTN_RESET;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem BTN_LOGOUT;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraBars.BarButtonItem BTN_HOME;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the components created with it, including the dock manager, the
            // tabbed view and the document manager, so disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtramMain));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.employeesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.customersBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.skinDropDownButtonItem = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.skinPaletteRibbonGalleryBarItem = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.BTN_O_REFLASH = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_O_ADD = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_O_DELETE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_O_SAVE = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_O_EXCEL = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_O_PRINT = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_CH_PW = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_SAVE_THEME = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_APPLY = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_APPLY_DETAIL = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_IMPORT = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_GRID_SAVE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_GRID_CLEAR = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_FORM = new DevExpress.XtraBars.BarButtonItem();
            this.CURR_PAGE = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.BAR_STATUS = new DevExpress.XtraBars.BarStaticItem();
            this.BTN_UPGRADE = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_RESET = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_LOGOUT = new DevExpress.XtraBars.BarButtonItem();
            this.BTN_HOME = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.RP_COMMON = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCRUD = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupApply = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RP_CONFIG = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BTN_SEARCH = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.mainAccordionGroup = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.employeesAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.customersAccordionControlElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.barSubItemNavigation = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanel_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35);
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.skinRibbonGalleryBarItem,
            this.employeesBarButtonItem,
            this.customersBarButtonItem,
            this.skinDropDownButtonItem,
            this.skinPaletteRibbonGalleryBarItem,
            this.BTN_O_REFLASH,
            this.BTN_O_ADD,
            this.BTN_O_DELETE,
            this.BTN_O_SAVE,
            this.barButtonItem1,
            this.BTN_O_EXCEL,
            this.BTN_O_PRINT,
            this.BTN_CH_PW,
            this.BTN_SAVE_THEME,
            this.BTN_APPLY,
            this.BTN_APPLY_DETAIL,
            this.BTN_IMPORT,
            this.BTN_GRID_SAVE,
            this.BTN_GRID_CLEAR,
            this.BTN_FORM,
            this.CURR_PAGE,
            this.barStaticItem1,
            this.BAR_STATUS,
            this.BTN_UPGRADE,
            this.BTN_RESET,
            this.BTN_LOGOUT,
            this.BTN_HOME});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl.MaxItemId = 83;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsMenuMinWidth = 385;
            this.ribbonControl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControl.PageHeaderItemLinks.Add(this.CURR_PAGE);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RP_COMMON,
            this.RP_CONFIG});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(1265, 143);
            this.ribbonControl.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
            this.ribbonControl.CommandLayoutChanged += new DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler(this.ribbonControl_CommandLayoutChanged);
            // 
            // skinRibbonGalleryBarItem
            // 
            this.skinRibbonGalleryBarItem.Id = 14;
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            // 
            // employeesBarButtonItem
            // 
            this.employeesBarButtonItem.Caption = "Employees";
            this.employeesBarButtonItem.Id = 46;
            this.employeesBarButtonItem.Name = "employeesBarButtonItem";
            this.employeesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNavigation_ItemClick);
            // 
            // customersBarButtonItem
            // 
            this.customersBarButtonItem.Caption = "Customers";
            this.customersBarButtonItem.Id = 47;
            this.customersBarButtonItem.Name = "customersBarButtonItem";
            this.customersBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonNavigation_ItemClick);
            // 
            // skinDropDownButtonItem
            // 
            this.skinDropDownButtonItem.Id = 46;
            this.skinDropDownButtonItem.Name = "skinDropDownButtonItem";
            this.skinDropDownButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.skinDropDownButtonItem_ItemClick);
            // 
            // skinPaletteRibbonGalleryBarItem
            // 
            this.skinPaletteRibbonGalleryBarItem.Caption = "$newskinpalettename$";
            this.skinPaletteRibbonGalleryBarItem.Id = 47;
            this.skinPaletteRibbonGalleryBarItem.Name = "skinPaletteRibbonGalleryBarItem";
            // 
            // BTN_O_REFLASH
            // 
            this.BTN_O_REFLASH.Caption = "조회(F2)";
            this.BTN_O_REFLASH.Id = 50;
            this.BTN_O_REFLASH.ImageOptions.ImageUri.Uri = "Refresh";
            this.BTN_O_REFLASH.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.BTN_O_REFLASH.Name = "BTN_O_REFLASH";
            this.BTN_O_REFLASH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_REFLASH_ItemClick);
            // 
            // BTN_O_ADD
            // 
            this.BTN_O_ADD.Caption = "추가(F3)";
            this.BTN_O_ADD.Id = 51;
            this.BTN_O_ADD.ImageOptions.ImageUri.Uri = "Add";
            this.BTN_O_ADD.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F3));
            this.BTN_O_ADD.Name = "BTN_O_ADD";
            this.BTN_O_ADD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_ADD_ItemClick);
            // 
            // BTN_O_DELETE
            // 
            this.BTN_O_DELETE.Caption = "삭제(F4)";
            this.BTN_O_DELETE.Id = 52;
            this.BTN_O_DELETE.ImageOptions.ImageUri.Uri = "Delete";
            this.BTN_O_DELETE.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.BTN_O_DELETE.Name = "BTN_O_DELETE";
            this.BTN_O_DELETE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_DELETE_ItemClick);
            // 
            // BTN_O_SAVE
            // 
            this.BTN_O_SAVE.Caption = "저장(F5)";
            this.BTN_O_SAVE.Id = 53;
            this.BTN_O_SAVE.ImageOptions.ImageUri.Uri = "Save";
            this.BTN_O_SAVE.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.BTN_O_SAVE.Name = "BTN_O_SAVE";
            this.BTN_O_SAVE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_SAVE_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 55;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // BTN_O_EXCEL
            // 
            this.BTN_O_EXCEL.Caption = "Excel(F11)";
            this.BTN_O_EXCEL.Id = 56;
            this.BTN_O_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_O_EXCEL.ImageOptions.SvgImage")));
            this.BTN_O_EXCEL.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.BTN_O_EXCEL.Name = "BTN_O_EXCEL";
            this.BTN_O_EXCEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_EXCEL_ItemClick);
            // 
            // BTN_O_PRINT
            // 
            this.BTN_O_PRINT.Caption = "Print(F12)";
            this.BTN_O_PRINT.Id = 57;
            this.BTN_O_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_O_PRINT.ImageOptions.SvgImage")));
            this.BTN_O_PRINT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F12));
            this.BTN_O_PRINT.Name = "BTN_O_PRINT";
            this.BTN_O_PRINT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_O_PRINT_ItemClick);
            // 
            // BTN_CH_PW
            // 
            this.BTN_CH_PW.Caption = "비밀번호 변경";
            this.BTN_CH_PW.Id = 58;
            this.BTN_CH_PW.ImageOptions.SvgImage = global::velveVia.Properties.Resources.security_personalid;
            this.BTN_CH_PW.Name = "BTN_CH_PW";
            this.BTN_CH_PW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_CH_PW_ItemClick);
            // 
            // BTN_SAVE_THEME
            // 
            this.BTN_SAVE_THEME.Caption = "테마 저장";
            this.BTN_SAVE_THEME.Id = 59;
            this.BTN_SAVE_THEME.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE_THEME.ImageOptions.SvgImage")));
            this.BTN_SAVE_THEME.Name = "BTN_SAVE_THEME";
            this.BTN_SAVE_THEME.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_SAVE_THEME_ItemClick);
            // 
            // BTN_APPLY
            // 
            this.BTN_APPLY.Caption = "적용추가(F9)";
            this.BTN_APPLY.Id = 60;
            this.BTN_APPLY.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_APPLY.ImageOptions.SvgImage")));
            this.BTN_APPLY.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.BTN_APPLY.Name = "BTN_APPLY";
            this.BTN_APPLY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_APPLY_ItemClick);
            // 
            // BTN_APPLY_DETAIL
            // 
            this.BTN_APPLY_DETAIL.Id = 62;
            this.BTN_APPLY_DETAIL.Name = "BTN_APPLY_DETAIL";
            // 
            // BTN_IMPORT
            // 
            this.BTN_IMPORT.Caption = "업로드";
            this.BTN_IMPORT.Id = 63;
            this.BTN_IMPORT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_IMPORT.ImageOptions.SvgImage")));
            this.BTN_IMPORT.Name = "BTN_IMPORT";
            this.BTN_IMPORT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_IMPORT_ItemClick);
            // 
            // BTN_GRID_SAVE
            // 
            this.BTN_GRID_SAVE.Caption = "그리드 저장";
            this.BTN_GRID_SAVE.Id = 64;
            this.BTN_GRID_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_GRID_SAVE.ImageOptions.SvgImage")));
            this.BTN_GRID_SAVE.Name = "BTN_GRID_SAVE";
            this.BTN_GRID_SAVE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_GRID_SAVE_ItemClick);
            // 
            // BTN_GRID_CLEAR
            // 
            this.BTN_GRID_CLEAR.Caption = "그리드 초기화";
            this.BTN_GRID_CLEAR.Id = 66;
            this.BTN_GRID_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_GRID_CLEAR.ImageOptions.SvgImage")));
            this.BTN_GRID_CLEAR.Name = "BTN_GRID_CLEAR";
            this.BTN_GRID_CLEAR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_GRID_CLEAR_ItemClick);
            // 
            // BTN_FORM
            // 
            this.BTN_FORM.Caption = "양식 다운로드";
            this.BTN_FORM.Id = 67;
            this.BTN_FORM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_FORM.ImageOptions.SvgImage")));
            this.BTN_FORM.Name = "BTN_FORM";
            this.BTN_FORM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_FORM_ItemClick);
            // 
            // CURR_PAGE
            // 
            this.CURR_PAGE.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.CURR_PAGE.Id = 69;
            this.CURR_PAGE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CURR_PAGE.ImageOptions.Image")));
            this.CURR_PAGE.Name = "CURR_PAGE";
            this.CURR_PAGE.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.CURR_PAGE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CURR_PAGE_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 72;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Width = 250;
            // 
            // BAR_STATUS
            // 
            this.BAR_STATUS.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.BAR_STATUS.Caption = "barStaticItem2";
            this.BAR_STATUS.Id = 73;
            this.BAR_STATUS.Name = "BAR_STATUS";
            // 
            // BTN_UPGRADE
            // 
            this.BTN_UPGRADE.Caption = "업데이트";
            this.BTN_UPGRADE.Id = 74;
            this.BTN_UPGRADE.ImageOptions.Image = global::velveVia.Properties.Resources.recurrence_16x16;
            this.BTN_UPGRADE.ImageOptions.LargeImage = global::velveVia.Properties.Resources.recurrence_32x32;
            this.BTN_UPGRADE.Name = "BTN_UPGRADE";
            this.BTN_UPGRADE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_UPGRADE_ItemClick);
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.Caption = "초기화(F6)";
            this.BTN_RESET.Id = 75;
            this.BTN_RESET.ImageOptions.Image = global::velveVia.Properties.Resources.reset_16x16;
            this.BTN_RESET.ImageOptions.LargeImage = global::velveVia.Properties.Resources.reset_32x32;
            this.BTN_RESET.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F6));
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_RESET_ItemClick);
            // 
            // BTN_LOGOUT
            // 
            this.BTN_LOGOUT.Caption = "로그아웃";
            this.BTN_LOGOUT.Id = 76;
            this.BTN_LOGOUT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BTN_LOGOUT.ImageOptions.LargeImage")));
            this.BTN_LOGOUT.Name = "BTN_LOGOUT";
            this.BTN_LOGOUT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_LOGOUT_ItemClick);
            // 
            // BTN_HOME
            // 
            this.BTN_HOME.Caption = "다운로드";
            this.BTN_HOME.Id = 82;
            this.BTN_HOME.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_HOME.ImageOptions.SvgImage")));
            this.BTN_HOME.Name = "BTN_HOME";
            this.BTN_HOME.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BTN_HOME_ItemClick);
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // RP_COMMON
            // 
            this.RP_COMMON.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroupCRUD,
            this.ribbonPageGroupApply,
            this.ribbonPageGroupExport,
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup2});
            this.RP_COMMON.Name = "RP_COMMON";
            this.RP_COMMON.Text = "COMMON";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroupCRUD
            // 
            this.ribbonPageGroupCRUD.ItemLinks.Add(this.BTN_O_REFLASH);
            this.ribbonPageGroupCRUD.ItemLinks.Add(this.BTN_O_ADD);
            this.ribbonPageGroupCRUD.ItemLinks.Add(this.BTN_O_DELETE);
            this.ribbonPageGroupCRUD.ItemLinks.Add(this.BTN_O_SAVE);
            this.ribbonPageGroupCRUD.Name = "ribbonPageGroupCRUD";
            this.ribbonPageGroupCRUD.Text = "Data";
            // 
            // ribbonPageGroupApply
            // 
            this.ribbonPageGroupApply.ItemLinks.Add(this.BTN_APPLY);
            this.ribbonPageGroupApply.Name = "ribbonPageGroupApply";
            this.ribbonPageGroupApply.Text = "Apply";
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.ItemLinks.Add(this.BTN_O_EXCEL);
            this.ribbonPageGroupExport.ItemLinks.Add(this.BTN_O_PRINT);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            this.ribbonPageGroupExport.Text = "Export";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BTN_FORM);
            this.ribbonPageGroup1.ItemLinks.Add(this.BTN_IMPORT);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Import";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.BTN_RESET);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "검색 조건";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BTN_LOGOUT);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "사용자정보 변경";
            // 
            // RP_CONFIG
            // 
            this.RP_CONFIG.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5});
            this.RP_CONFIG.Name = "RP_CONFIG";
            this.RP_CONFIG.Text = "CONFIG";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.AllowTextClipping = false;
            this.ribbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup.ItemLinks.Add(this.skinDropDownButtonItem);
            this.ribbonPageGroup.ItemLinks.Add(this.skinPaletteRibbonGalleryBarItem);
            this.ribbonPageGroup.ItemLinks.Add(this.BTN_SAVE_THEME);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            this.ribbonPageGroup.Text = "Appearance";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.BTN_GRID_SAVE);
            this.ribbonPageGroup3.ItemLinks.Add(this.BTN_GRID_CLEAR);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "그리드 설정";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.BTN_CH_PW);
            this.ribbonPageGroup5.ItemLinks.Add(this.BTN_UPGRADE);
            this.ribbonPageGroup5.ItemLinks.Add(this.BTN_HOME);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "프로그램";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.BAR_STATUS);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 725);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1265, 24);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanel_Container);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.FloatSize = new System.Drawing.Size(240, 200);
            this.dockPanel.ID = new System.Guid("a045df26-1503-4d9a-99c1-a531310af22b");
            this.dockPanel.Location = new System.Drawing.Point(0, 143);
            this.dockPanel.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(262, 200);
            this.dockPanel.Size = new System.Drawing.Size(262, 582);
            this.dockPanel.Text = "Menu";
            // 
            // dockPanel_Container
            // 
            this.dockPanel_Container.Controls.Add(this.panelControl1);
            this.dockPanel_Container.Controls.Add(this.accordionControl);
            this.dockPanel_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel_Container.Margin = new System.Windows.Forms.Padding(4);
            this.dockPanel_Container.Name = "dockPanel_Container";
            this.dockPanel_Container.Size = new System.Drawing.Size(255, 553);
            this.dockPanel_Container.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BTN_SEARCH);
            this.panelControl1.Controls.Add(this.TXT_SEARCH);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(255, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // BTN_SEARCH
            // 
            this.BTN_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SEARCH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEARCH.ImageOptions.SvgImage")));
            this.BTN_SEARCH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEARCH.Location = new System.Drawing.Point(225, 10);
            this.BTN_SEARCH.Name = "BTN_SEARCH";
            this.BTN_SEARCH.Size = new System.Drawing.Size(25, 25);
            this.BTN_SEARCH.TabIndex = 4;
            this.BTN_SEARCH.Click += new System.EventHandler(this.BTN_SEARCH_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SEARCH.Location = new System.Drawing.Point(5, 12);
            this.TXT_SEARCH.MenuManager = this.ribbonControl;
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(214, 22);
            this.TXT_SEARCH.TabIndex = 4;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // accordionControl
            // 
            this.accordionControl.AllowItemSelection = true;
            this.accordionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.mainAccordionGroup});
            this.accordionControl.Location = new System.Drawing.Point(0, 51);
            this.accordionControl.Margin = new System.Windows.Forms.Padding(4);
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.Size = new System.Drawing.Size(255, 488);
            this.accordionControl.TabIndex = 0;
            this.accordionControl.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accordionControl_ElementClick_1);
            // 
            // mainAccordionGroup
            // 
            this.mainAccordionGroup.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.employeesAccordionControlElement,
            this.customersAccordionControlElement});
            this.mainAccordionGroup.Expanded = true;
            this.mainAccordionGroup.HeaderVisible = false;
            this.mainAccordionGroup.Name = "mainAccordionGroup";
            this.mainAccordionGroup.Text = "mainGroup";
            // 
            // employeesAccordionControlElement
            // 
            this.employeesAccordionControlElement.Name = "employeesAccordionControlElement";
            this.employeesAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.employeesAccordionControlElement.Text = "Employees";
            // 
            // customersAccordionControlElement
            // 
            this.customersAccordionControlElement.Name = "customersAccordionControlElement";
            this.customersAccordionControlElement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.customersAccordionControlElement.Text = "Customers";
            // 
            // tabbedView
            // 
            this.tabbedView.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView_DocumentActivated);
            this.tabbedView.DocumentClosing += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView_DocumentClosing);
            this.tabbedView.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView_DocumentClosed);

            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Never;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // barSubItemNavigation
            // 
            this.barSubItemNavigation.Caption = "Navigation";
            this.barSubItemNavigation.Id = 15;
            this.barSubItemNavigation.ImageOptions.ImageUri.Uri = "NavigationBar";
            this.barSubItemNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.employeesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.customersBarButtonItem)});
            this.barSubItemNavigation.Name = "barSubItemNavigation";
            // 
            // XtramMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 749);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "XtramMain";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtramMain_FormClosing);
            this.Load += new System.EventHandler(this.XtramMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanel_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
