/*
 * Runs a sign-up dialog in which the server must confirm an ID is free before any other field can
 * be filled or the request sent. The boIdCheck flag ties the steps together: the duplicate check
 * sets it, any edit to the ID clears it, and btnJoin_Click refuses to go on without it. After the
 * flag, validation checks lengths and the password match, and then one INSERT row is sent through
 * Program.proxyService. The dialog closes with Yes only when exactly one row was reported written,
 * and with Cancel from the cancel button.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using bririTro;

namespace velveVia
{
    public partial class FrameJoin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// True only after the server reported the current ID text as free. Every change to the ID
        /// resets it, so a checked ID cannot be swapped for an unchecked one before joining.
        /// </summary>
        public bool boIdCheck;        //아이디 중복 체크 여부 false 일때는 중복 체크 해라 true일에는 하지말라   
        /// <summary>
        /// Filled with the form caption when the form loads.
        /// </summary>
        public string form_org_name;  //시스템 타이틀 단순 표시용도    

        public FrameJoin()
        {
            InitializeComponent();
        }

        private void FrameJoin_Load(object sender, EventArgs e)
        {
            // 레이아웃 테이블을 기준으로 폼 크기만 지정하는 방식이라.. 기존 폼 오토 스케일 설정은 사라진다..
            this.AutoScaleMode = AutoScaleMode.None;
            // The form starts locked: the flag is false and every field except the ID box and
            // check button is disabled, so the duplicate check is the only way forward.
            boIdCheck = false;
            form_org_name = this.Text;

            // 초기 상태: 회원정보 입력 필드 비활성화
            SetControlsEnabled(false);
        }

        //회원정보 입력 + 사용신청 버튼 활성/비활성
        private void SetControlsEnabled(bool enabled)
        {
            // The ID box and the check button are left out of this list, so they stay usable in
            // every state.
            _txtPassWord.Enabled = enabled;
            _txtPassWordConfirm.Enabled = enabled;
            _txtUserName.Enabled = enabled;
            TXT_DEPT_NM.Enabled = enabled;
            _txtPhoneNo.Enabled = enabled;
            _txtMobile.Enabled = enabled;
            _txtEmail.Enabled = enabled;
            btnJoin.Enabled = enabled;
        }
        private void btnCloseApp_Click(object sender, EventArgs e)
        {
            // The caller gets Cancel here and Yes only after a successful insert, which lets it
            // tell the two apart.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            // This is checked before validation, so without a confirmed ID the user sees only this
            // message and no field errors.
            if (!boIdCheck)
            {
                XtraMessageBox.Show("아이디 중복 체크를 먼저 하십시요", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!validation())
            {
                return;
            }

            // Values are concatenated in as literals, and every single quote is stripped from each
            // one first, so a name typed as O'Neil is stored as ONeil.
            StringBuilder strQury = new StringBuilder();

            // The schema between the two dots is left out, so the table resolves in the default
            // schema of the database named by Program.INFDB_NAME.
            strQury.AppendLine("INSERT INTO " + Program.INFDB_NAME + "..TB_IMCS_USER ");
            strQury.AppendLine("( ");
            strQury.AppendLine("   RESNO ");
            strQury.AppendLine(" , PASSWD ");
            strQury.AppendLine(" , USER_NM ");
            strQury.AppendLine(" , DEPT_CD ");
            strQury.AppendLine(" , DEPT_NM ");
            strQury.AppendLine(" , TEL_OFF ");
            strQury.AppendLine(" , TEL_HP ");
            strQury.AppendLine(" , EMAIL_ADDR ");
            strQury.AppendLine(" , USER_LANGUAGE ");
            strQury.AppendLine(" , AUTH_CD ");
            strQury.AppendLine(" , REQ_DT ");
            strQury.AppendLine(" , SIGN_DT ");
            strQury.AppendLine(" , SIGN_RESNO ");
            strQury.AppendLine(" , FAVORITE_CD ");
            strQury.AppendLine(" , LASTLOG_TIME ");
            strQury.AppendLine(" , COM_NM ");
            strQury.AppendLine(" , EMP_NO ");
            strQury.AppendLine(" , LOGIN_PERMISSION ");
            strQury.AppendLine(" , COM_CD ");
            strQury.AppendLine(" , LAST_CHANGEPW_DT ");
            strQury.AppendLine(" , VALID_YN ");
            // Values pair with the 21 columns above by position. For example, the first NULL goes
            // to SIGN_DT and the last two go to LOGIN_PERMISSION and COM_CD, so adding or removing
            // a column means editing both lists at the same place.
            strQury.AppendLine(" ) VALUES ( ");
            strQury.AppendLine("   N'" + _txtUserId.Text.Replace("'", "") + "' ");
            // The typed password goes through PWDENCRYPT, so the server stores its hash and not
            // the text itself.
            strQury.AppendLine(" , PWDENCRYPT(N'" + _txtPassWord.Text.Replace("'", "") + "') ");
            strQury.AppendLine(" , N'" + _txtUserName.Text.Replace("'", "") + "' ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , N'" + TXT_DEPT_NM.Text.Replace("'", "") + "' ");
            strQury.AppendLine(" , N'" + _txtPhoneNo.Text.Replace("'", "") + "' ");
            strQury.AppendLine(" , N'" + _txtMobile.Text.Replace("'", "") + "' ");
            strQury.AppendLine(" , N'" + _txtEmail.Text.Replace("'", "") + "' ");
            strQury.AppendLine(" , N'KR' ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , GETDATE() ");
            strQury.AppendLine(" , NULL ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , GETDATE() ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , N'' ");
            strQury.AppendLine(" , NULL ");
            strQury.AppendLine(" , NULL ");
            strQury.AppendLine(" , GETDATE() ");
            strQury.AppendLine(" , N'Y' ");
            strQury.AppendLine(" ) ");

            // A return of 1 is taken as one row inserted. Any other value, including 0, shows the
            // failure message and keeps the form open with the entered data.
            if (Program.proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), strQury.ToString()) == 1)
            {
                XtraMessageBox.Show("가입 요청 완료 했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("가입 요청 실패 했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported: with a 3-character ID and
        /// mismatched passwords, the user sees just the ID message. The message box is shown here,
        /// so callers only need to stop when this returns false.
        /// </summary>
        private bool validation()
        {
            bool blnResult = false;
            String errMsg = "";

            if (_txtUserId.Text.Length < 4)
            {
                errMsg = "ID는 4자 이상을 입력하십시요";
            }
            else if (_txtUserName.Text.Length < 2)
            {
                errMsg = "사용자 이름을 2자 이상 입력하십시요";
            }
            else if (_txtPassWord.Text.Length < 4)
            {
                errMsg = "비밀번호는 4자 이상을 입력하십시요";
            }
            else if (_txtPassWord.Text != _txtPassWordConfirm.Text)
            {
                errMsg = "비밀번호와 비밀번호 확인이 다릅니다";
            }

            // Every message is longer than one character, so a non-empty errMsg means a check
            // failed and the empty starting value means all passed.
            if (errMsg.Length > 1)
            {
                blnResult = false;
            }
            else
            {
                blnResult = true;
            }

            if (blnResult == false)
            {
                XtraMessageBox.Show(errMsg, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return blnResult;
        }

        private void _btnDupCheck_Click(object sender, EventArgs e)
        {
            // This accepts a 3-character ID, while validation requires 4, so an ID like "abc" can
            // be confirmed free here and still be rejected when joining.
            if (_txtUserId.Text.Length < 3)
            {
                // Red marks an unconfirmed ID. The button turns green on a free ID and blue
                // whenever the ID is edited.
                this._btnDupCheck.Appearance.BackColor = Color.FromArgb(239, 68, 68); // #ef4444
                XtraMessageBox.Show("아이디를 3자리 이상 입력 후 중복 확인 하십시요", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Only 0, 1 and -999 are handled. Any other value leaves the flag, the button
                // color and the field states as they were.
                int result = Program.proxyService.iMCS_ID_Usable(_txtUserId.Text);

                if (result == 0)
                {
                    this.boIdCheck = true;
                    _btnDupCheck.Appearance.BackColor = Color.FromArgb(34, 197, 94); // #22c55e
                    XtraMessageBox.Show("사용 가능한 아이디입니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // 회원정보 입력 필드 활성화
                    SetControlsEnabled(true);
                }
                else if (result == -999)
                {
                    XtraMessageBox.Show("아이디 중복을 확인할 수 없습니다", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing the ID raises _txtUserId_TextChanged, which resets the flag, paints
                    // the button blue and disables the fields. The lines after it then repaint the
                    // button red, so red is what the user sees.
                    _txtUserId.Text = "";
                    this.boIdCheck = false;
                    _btnDupCheck.Appearance.BackColor = Color.FromArgb(239, 68, 68); // #ef4444

                    // 회원정보 입력 필드 비활성화
                    SetControlsEnabled(false);
                }
                else if (result == 1)
                {
                    XtraMessageBox.Show("이미 사용중인 아이디 입니다", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _txtUserId.Text = "";
                    this.boIdCheck = false;
                    _btnDupCheck.Appearance.BackColor = Color.FromArgb(239, 68, 68); // #ef4444

                    // 회원정보 입력 필드 비활성화
                    SetControlsEnabled(false);
                }
            }
        }

        // 아이디 입력가 바뀌면 회원 정보 입력 필드 비활성화
        private void _txtUserId_TextChanged(object sender, EventArgs e)
        {
            // This fires on every keystroke and also when the code clears the ID. The join path is
            // therefore locked again whenever the ID differs from the one last confirmed, even
            // right after a successful check.
            this.boIdCheck = false;  
            _btnDupCheck.Appearance.BackColor = Color.FromArgb(59, 130, 246); // #3b82f6
            SetControlsEnabled(false);
        }
    }
}
