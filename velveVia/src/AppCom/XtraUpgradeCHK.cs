/*
 * Modal prompt that shows the client and server versions and asks whether to upgrade; the buttons
 * set DialogResult Yes or No directly, and Enter or Esc choose them through AcceptButton and
 * CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace velveVia.AppCom
{
    /// <summary>
    /// 업그레이드 확인 : Yes = 업그레이드 실행, No = 현재 버전으로 계속
    /// </summary>
    public class XtraUpgradeCHK : XtraForm
    {
        private LabelControl lblMessage;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public XtraUpgradeCHK(string title, string clientVersion, string serverVersion)
        {
            InitializeComponent();
            this.Text = title;
            lblMessage.Text = string.Format("새 버전이 있습니다.\n\n현재 버전 : {0}\n서버 버전 : {1}\n\n업그레이드 하시겠습니까?", clientVersion, serverVersion);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.btnYes = new SimpleButton();
            this.btnNo = new SimpleButton();
            this.SuspendLayout();
            this.lblMessage.Location = new System.Drawing.Point(25, 20);
            this.lblMessage.Size = new System.Drawing.Size(300, 100);
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(70, 130);
            this.btnYes.Size = new System.Drawing.Size(90, 32);
            this.btnYes.Text = "업그레이드";
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(170, 130);
            this.btnNo.Size = new System.Drawing.Size(90, 32);
            this.btnNo.Text = "다음에";
            this.ClientSize = new System.Drawing.Size(330, 180);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraUpgradeCHK";
            this.ResumeLayout(false);
        }
    }
}
