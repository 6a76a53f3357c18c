/*
 * Modal login dialog whose DialogResult tells the caller what comes next: OK after a successful
 * server login, Ignore for the join button, Cancel to quit. A login checks the input, asks the
 * proxy service to verify the credentials, then loads the user record, keeps the service URLs
 * already in Program._USER_INFO, stores the record there and saves the id to settings. Enter in
 * the password box runs the same path.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using bririTro;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace velveVia.AppCom
{
    /// <summary>
    /// 로그인 : OK = 로그인 성공 (Program._USER_INFO 채움), Ignore = 사용신청, Cancel = 종료
    /// </summary>
    public class XtraLogon : XtraForm
    {
        private LabelControl lblUserId;
        private LabelControl lblPassWord;
        private TextEdit TXT_USER_ID;
        private TextEdit TXT_PASSWORD;
        private SimpleButton btnLogin;
        private SimpleButton btnJoin;
        private SimpleButton btnCancel;

        public XtraLogon()
        {
            InitializeComponent();
            // Prefills the id from the start-up parameter, or leaves it empty when none was given.
            TXT_USER_ID.Text = Program.paramUserId ?? "";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string userId = TXT_USER_ID.Text.Trim();
            // The id is trimmed but the password is not, so a password of only spaces passes this
            // check.
            if (userId == "" || TXT_PASSWORD.Text == "")
            {
                XtraMessageBox.Show("아이디와 비밀번호를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Any result other than 1 counts as a failed login; the password is cleared but
                // the id is kept.
                if (Program.proxyService.iMCS_LOGIN_Check(userId, TXT_PASSWORD.Text) != 1)
                {
                    XtraMessageBox.Show("아이디 또는 비밀번호가 올바르지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TXT_PASSWORD.Text = "";
                    return;
                }

                TB_COM_USER user = Program.proxyService.iMCS_UserInfo_Get(AES_IMCS.GetSECObject(), userId, Program.paramCustomerId);
                // 서비스 URL은 시작할 때 설정 파일에서 정해진 값을 유지한다.
                user.SERVICE_URL_SOAP = Program._USER_INFO.SERVICE_URL_SOAP;
                user.SERVICE_URL_REST = Program._USER_INFO.SERVICE_URL_REST;
                Program._USER_INFO = user;
                XML_FUNC.SaveSettingUserInfo("USER_ID", userId);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors from either service call end here and leave the dialog open for another
                // try.
                XtraMessageBox.Show("서버 접속에 문제가 있습니다. 서버 상태나 네트워크 상태를 확인하세요.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TXT_PASSWORD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnLogin_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lblUserId = new LabelControl();
            this.lblPassWord = new LabelControl();
            this.TXT_USER_ID = new TextEdit();
            this.TXT_PASSWORD = new TextEdit();
            this.btnLogin = new SimpleButton();
            this.btnJoin = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblUserId.Location = new System.Drawing.Point(30, 33);
            this.lblUserId.Text = "아이디";
            this.lblPassWord.Location = new System.Drawing.Point(30, 73);
            this.lblPassWord.Text = "비밀번호";
            this.TXT_USER_ID.Location = new System.Drawing.Point(110, 30);
            this.TXT_USER_ID.Name = "TXT_USER_ID";
            this.TXT_USER_ID.Size = new System.Drawing.Size(200, 24);
            this.TXT_PASSWORD.Location = new System.Drawing.Point(110, 70);
            this.TXT_PASSWORD.Name = "TXT_PASSWORD";
            this.TXT_PASSWORD.Properties.PasswordChar = '*';
            this.TXT_PASSWORD.Size = new System.Drawing.Size(200, 24);
            this.TXT_PASSWORD.KeyDown += new KeyEventHandler(this.TXT_PASSWORD_KeyDown);
            this.btnLogin.Location = new System.Drawing.Point(30, 120);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(90, 32);
            this.btnLogin.Text = "로그인";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnJoin.Location = new System.Drawing.Point(125, 120);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(90, 32);
            this.btnJoin.Text = "사용신청";
            this.btnJoin.Click += new EventHandler(this.btnJoin_Click);
            this.btnCancel.Location = new System.Drawing.Point(220, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.Text = "종료";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(345, 175);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.lblPassWord);
            this.Controls.Add(this.TXT_USER_ID);
            this.Controls.Add(this.TXT_PASSWORD);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnJoin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraLogon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "로그인";
            this.ResumeLayout(false);
        }
    }
}
