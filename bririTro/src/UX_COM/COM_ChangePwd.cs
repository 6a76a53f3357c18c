/*
 * Runs a dialog where the user held in userInfo changes their password and can also edit phone and
 * e-mail details, by sending SQL text through the SOAP client proxyService. The Load handler must
 * run first. It points proxyService at the user's SOAP URL and fills the ID and name boxes, and
 * the later button handlers rely on both. The password button runs an UPDATE only after
 * ValidatePasswordChange passes, which checks local rules in a fixed order and then verifies the
 * current password with the service. Both update handlers count exactly one affected row as
 * success, set DialogResult.OK and close the form; any other result shows a message and keeps it
 * open.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static DevExpress.Data.Filtering.CriteriaOperator;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Text.RegularExpressions;

namespace bririTro.UX_COM
{
    public partial class COM_ChangePwd : XtraForm
    {
        #region [ 전역 변수 ]

        /// <summary>
        /// Holds null until the Load handler creates it, so the click handlers depend on Load
        /// having run.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = default;
        /// <summary>
        /// Supplies the SOAP URL, the RESNO row key, the display name and the database name placed
        /// before the table name in every query.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Receives the one-row contact query result in Load; nothing else reads it.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Read by Load to decide whether the contact section is filled or hidden.
        /// </summary>
        bool showPersonalInfo;

       
        #endregion

        /// <summary>
        /// Pass false for showPersonalInfoSection to use the form only as a password changer.
        /// </summary>
        public COM_ChangePwd(TB_COM_USER paramUserInfo, bool showPersonalInfoSection = true)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
            showPersonalInfo = showPersonalInfoSection;
        }

        private void COM_MyInfo_Load(object sender, EventArgs e)
        {
            try
            {
                dt = new DataTable();
                proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
                // Replaces the configured endpoint, so every later call goes to the user's own
                // service URL.
                proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
                _txtUserId.Text = userInfo.RESNO;
                _txtUserName.Text = userInfo.USER_NM;


                if (showPersonalInfo)
                {
                    // TOP 1 with a RESNO filter returns at most one row; EscapeSql doubles quotes
                    // so the RESNO stays inside its literal.
                    dt = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), $@"SELECT TOP 1 TEL_OFF, TEL_HP, EMAIL_ADDR FROM {userInfo.INFDB_NAME}..TB_IMCS_USER (NOLOCK) WHERE RESNO = '{EscapeSql(userInfo.RESNO)}'");
                    // If no row comes back, the three contact boxes keep their designer text.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        TX_TEL_HP.Text = dt.Rows[0]["TEL_HP"].ToString();
                        TX_TEL_OFF.Text = dt.Rows[0]["TEL_OFF"].ToString();
                        TX_EMAIL_ADDR.Text = dt.Rows[0]["EMAIL_ADDR"].ToString();
                    }
                }
                else
                {
                    // Shrinks the window to fit the two remaining groups. For example, heights 120
                    // and 150 give a client height of 270, and the width does not change.
                    groupControl3.Visible = false;
                    int height = groupControl1.Height + groupControl2.Height;
                    ClientSize = new Size(ClientSize.Width, height);
                    Text = "비밀번호 변경";
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere above is only reported, and the form stays open with whatever
                // state was set before the exception.
                XtraMessageBox.Show($"사용자 정보를 불러오는 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region [ 비밀번호 변경 ]

        /// <summary>
        /// 비밀번호 변경 버튼 클릭
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Validation ends with a call to the service, so this click can block on the network
            // before any update is built.
            if (!ValidatePasswordChange()) return;

            var sb = new System.Text.StringBuilder();

            sb.AppendLine($@"UPDATE {userInfo.INFDB_NAME}..TB_IMCS_USER");
            // Server-side PWDENCRYPT turns the new password into its stored form, and the text is
            // quoted as a Unicode literal after quote doubling.
            sb.AppendLine($@"SET PASSWD = PWDENCRYPT(N'{EscapeSql(_txtPassWord.Text)}')");
            sb.AppendLine($@", [LAST_CHANGEPW_DT] = GETDATE()");
            // Keys on the ID box, which Load filled from userInfo.RESNO.
            sb.AppendLine($@"WHERE RESNO = N'{EscapeSql(_txtUserId.Text)}'");

            try
            {
                int result = proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), sb.ToString());
                // Only one affected row counts as success; 0 (no matching user) or more rows shows
                // the failure message.
                if (result == 1)
                {
                    XtraMessageBox.Show("비밀번호가 성공적으로 변경되었습니다.", "완료",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("비밀번호 변경에 실패했습니다.\n잠시 후 다시 시도해주세요.", "실패",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("비밀번호 변경 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stops at the first failed rule and focuses the box to correct. The service login check
        /// comes last, so it is called only when every local rule passes.
        /// </summary>
        private bool ValidatePasswordChange()
        {
            // 현재 비밀번호 체크
            if (string.IsNullOrWhiteSpace(_txtCurrentPwd.Text) || _txtCurrentPwd.Text.Length < 2)
            {
                XtraMessageBox.Show("현재 비밀번호를 입력해주세요.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtCurrentPwd.Focus();
                return false;
            }

            // 새 비밀번호 체크
            if (string.IsNullOrWhiteSpace(_txtPassWord.Text) || _txtPassWord.Text.Length < 8)
            {
                // Whitespace-only input fails here even when it is eight or more characters long.
                XtraMessageBox.Show("새 비밀번호는 8자 이상으로 입력해주세요.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWord.Focus();
                return false;
            }

            // 비밀번호 확인 체크
            if (_txtPassWord.Text != _txtPassWordConfirm.Text)
            {
                XtraMessageBox.Show("새 비밀번호와 비밀번호 확인이 일치하지 않습니다.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWordConfirm.Focus();
                return false;
            }

            // 기존 비밀번호와 동일 여부
            if (_txtCurrentPwd.Text == _txtPassWord.Text)
            {
                XtraMessageBox.Show("새 비밀번호는 현재 비밀번호와 달라야 합니다.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWord.Focus();
                return false;
            }

            // 동일 문자 3개 연속 방지
            if (HasConsecutiveSameChars(_txtPassWord.Text, 3))
            {
                // With a limit of 3, "aa1!x" passes but "aaa1!" is rejected.
                XtraMessageBox.Show("같은 문자가 3개 이상 연속으로 사용될 수 없습니다.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWord.Focus();
                return false;
            }

            // 특수문자 체크
            if (!Regex.IsMatch(_txtPassWord.Text, @"[!@#$%^&*()_+\-=\[\]{};':""\\|,.<>\/?]"))
            {
                // Reached when none of the listed ASCII punctuation characters appears; spaces and
                // symbols outside that class do not count.
                XtraMessageBox.Show("비밀번호에 특수문자가 최소 1개 이상 포함되어야 합니다.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWord.Focus();
                return false;
            }

            // 숫자 체크
            if (!Regex.IsMatch(_txtPassWord.Text, @"\d"))
            {
                // In .NET, \d matches any Unicode decimal digit, not only 0 to 9.
                XtraMessageBox.Show("비밀번호에 숫자가 최소 1개 이상 포함되어야 합니다.", "입력 확인",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                _txtPassWord.Focus();
                return false;
            }

            // 현재 비밀번호 인증 확인
            bool loginOk;
            try
            {
                // Only a return value of 1 counts as verified; any other value is treated as a
                // wrong current password.
                loginOk = proxyService.iMCS_LOGIN_Check(userInfo.RESNO, _txtCurrentPwd.Text) == 1;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("비밀번호 변경 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!loginOk)
            {
                XtraMessageBox.Show("현재 비밀번호가 올바르지 않습니다.\n다시 확인해주세요.", "인증 실패",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _txtCurrentPwd.Focus();
                return false;
            }

            

            return true;
        }

        /// <summary>
        /// 동일 문자 연속 체크
        /// </summary>
        private bool HasConsecutiveSameChars(string text, int maxCount)
        {
            // Text shorter than maxCount cannot hold a run of that length.
            if (string.IsNullOrEmpty(text) || text.Length < maxCount) return false;

            // Slides a window of maxCount characters. With "ab111" and 3, windows start at 0
            // ("ab1") and 1 ("b11") and fail, and the window at 2 ("111") returns true.
            for (int i = 0; i <= text.Length - maxCount; i++)
            {
                char currentChar = text[i];
                bool allSame = true;

                for (int j = 1; j < maxCount; j++)
                {
                    if (text[i + j] != currentChar)
                    {
                        allSame = false;
                        break;
                    }
                }

                if (allSame) return true;
            }

            return false;
        }

        /// <summary>
        /// SQL 문자열 리터럴용 작은따옴표 이스케이프
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps the value inside its N'...' literal, so O'Neil becomes
            // O''Neil. A null value yields null, which interpolates as empty text.
            return value?.Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Writes the three contact boxes as entered to the same user row that the password update
        /// targets.
        /// </summary>
        private void btn_change_info_Click(object sender, EventArgs e)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine($@"UPDATE {userInfo.INFDB_NAME}..TB_IMCS_USER");
            // Each field is passed through ConvertX.ToString and then quote doubling before it is
            // placed in a Unicode literal.
            sb.AppendLine($@"SET TEL_HP = N'{EscapeSql(ConvertX.ToString(TX_TEL_HP.Text))}',");
            sb.AppendLine($@"    TEL_OFF = N'{EscapeSql(ConvertX.ToString(TX_TEL_OFF.Text))}',");
            sb.AppendLine($@"    EMAIL_ADDR = N'{EscapeSql(ConvertX.ToString(TX_EMAIL_ADDR.Text))}'");
            sb.AppendLine($@"WHERE RESNO = N'{EscapeSql(_txtUserId.Text)}'");
            try
            {
                int result = proxyService.DBDirectExcuteQuery(AES_IMCS.GetSECObject(), sb.ToString());
                // Uses the same one-row success rule; success closes the whole dialog with OK,
                // even if the password was not changed.
                if (result == 1)
                {
                    XtraMessageBox.Show("개인정보가 성공적으로 수정되었습니다.", "완료",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show("개인정보 수정에 실패했습니다.\n잠시 후 다시 시도해주세요.", "실패",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("개인정보 수정 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
