using System.Drawing;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    partial class COM_ChangePwd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_ChangePwd));
            label3 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            _txtUserName = new DevExpress.XtraEditors.TextEdit();
            _txtUserId = new DevExpress.XtraEditors.TextEdit();
            label10 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            _txtPassWordConfirm = new DevExpress.XtraEditors.TextEdit();
            _txtPassWord = new DevExpress.XtraEditors.TextEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            _txtCurrentPwd = new DevExpress.XtraEditors.TextEdit();
            btnChange = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TX_EMAIL_ADDR = new DevExpress.XtraEditors.TextEdit();
            TX_TEL_HP = new DevExpress.XtraEditors.TextEdit();
            TX_TEL_OFF = new DevExpress.XtraEditors.TextEdit();
            btn_change_info = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)_txtUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtUserId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPassWordConfirm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPassWord.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtCurrentPwd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TX_EMAIL_ADDR.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_TEL_HP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_TEL_OFF.Properties).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.Appearance.Options.UseFont = true;
            label3.Location = new Point(157, 29);
            label3.Name = "label3";
            label3.Size = new Size(20, 14);
            label3.TabIndex = 43;
            label3.Text = "이름";
            // 
            // label2
            // 
            label2.Appearance.Options.UseFont = true;
            label2.Location = new Point(11, 29);
            label2.Name = "label2";
            label2.Size = new Size(12, 14);
            label2.TabIndex = 42;
            label2.Text = "ID";
            // 
            // _txtUserName
            // 
            _txtUserName.Location = new Point(201, 26);
            _txtUserName.Name = "_txtUserName";
            _txtUserName.Properties.ReadOnly = true;
            _txtUserName.Properties.UseReadOnlyAppearance = false;
            _txtUserName.Size = new Size(152, 20);
            _txtUserName.TabIndex = 2;
            // 
            // _txtUserId
            // 
            _txtUserId.Location = new Point(43, 26);
            _txtUserId.Name = "_txtUserId";
            _txtUserId.Properties.ReadOnly = true;
            _txtUserId.Properties.UseReadOnlyAppearance = false;
            _txtUserId.Size = new Size(98, 20);
            _txtUserId.TabIndex = 1;
            // 
            // label10
            // 
            label10.Appearance.Options.UseFont = true;
            label10.Location = new Point(10, 81);
            label10.Name = "label10";
            label10.Size = new Size(78, 14);
            label10.TabIndex = 47;
            label10.Text = "새 비밀번호 확인";
            // 
            // label4
            // 
            label4.Appearance.Options.UseFont = true;
            label4.Location = new Point(10, 55);
            label4.Name = "label4";
            label4.Size = new Size(54, 14);
            label4.TabIndex = 46;
            label4.Text = "새 비밀번호";
            // 
            // _txtPassWordConfirm
            // 
            _txtPassWordConfirm.Location = new Point(157, 78);
            _txtPassWordConfirm.Name = "_txtPassWordConfirm";
            _txtPassWordConfirm.Properties.Appearance.Options.UseFont = true;
            _txtPassWordConfirm.Properties.PasswordChar = '*';
            _txtPassWordConfirm.Size = new Size(195, 20);
            _txtPassWordConfirm.TabIndex = 5;
            // 
            // _txtPassWord
            // 
            _txtPassWord.Location = new Point(157, 52);
            _txtPassWord.Name = "_txtPassWord";
            _txtPassWord.Properties.Appearance.Options.UseFont = true;
            _txtPassWord.Properties.PasswordChar = '*';
            _txtPassWord.Size = new Size(195, 20);
            _txtPassWord.TabIndex = 4;
            // 
            // label1
            // 
            label1.Appearance.Options.UseFont = true;
            label1.Location = new Point(10, 29);
            label1.Name = "label1";
            label1.Size = new Size(64, 14);
            label1.TabIndex = 49;
            label1.Text = "현재 비밀번호";
            // 
            // _txtCurrentPwd
            // 
            _txtCurrentPwd.Location = new Point(157, 26);
            _txtCurrentPwd.Name = "_txtCurrentPwd";
            _txtCurrentPwd.Properties.Appearance.Options.UseFont = true;
            _txtCurrentPwd.Properties.PasswordChar = '*';
            _txtCurrentPwd.Size = new Size(195, 20);
            _txtCurrentPwd.TabIndex = 3;
            // 
            // btnChange
            // 
            btnChange.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnChange.Appearance.Options.UseFont = true;
            btnChange.Location = new Point(248, 106);
            btnChange.Name = "btnChange";
            btnChange.Size = new Size(105, 32);
            btnChange.TabIndex = 7;
            btnChange.Text = "암호 변경 저장";
            btnChange.Click += btnChange_Click;
            // 
            // groupControl1
            // 
            groupControl1.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("groupControl1.CaptionImageOptions.SvgImage");
            groupControl1.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            groupControl1.Controls.Add(_txtUserName);
            groupControl1.Controls.Add(_txtUserId);
            groupControl1.Controls.Add(label2);
            groupControl1.Controls.Add(label3);
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(364, 55);
            groupControl1.TabIndex = 51;
            groupControl1.Text = "사용자 정보";
            // 
            // groupControl2
            // 
            groupControl2.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("groupControl2.CaptionImageOptions.SvgImage");
            groupControl2.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            groupControl2.Controls.Add(btnChange);
            groupControl2.Controls.Add(_txtCurrentPwd);
            groupControl2.Controls.Add(label1);
            groupControl2.Controls.Add(_txtPassWord);
            groupControl2.Controls.Add(label4);
            groupControl2.Controls.Add(_txtPassWordConfirm);
            groupControl2.Controls.Add(label10);
            groupControl2.Dock = DockStyle.Top;
            groupControl2.Location = new Point(0, 55);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(364, 143);
            groupControl2.TabIndex = 52;
            groupControl2.Text = "비밀번호 변경";
            // 
            // groupControl3
            // 
            groupControl3.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("groupControl3.CaptionImageOptions.SvgImage");
            groupControl3.CaptionImageOptions.SvgImageSize = new Size(16, 16);
            groupControl3.Controls.Add(labelControl3);
            groupControl3.Controls.Add(labelControl2);
            groupControl3.Controls.Add(labelControl1);
            groupControl3.Controls.Add(TX_EMAIL_ADDR);
            groupControl3.Controls.Add(TX_TEL_HP);
            groupControl3.Controls.Add(TX_TEL_OFF);
            groupControl3.Controls.Add(btn_change_info);
            groupControl3.Dock = DockStyle.Bottom;
            groupControl3.Location = new Point(0, 199);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(364, 168);
            groupControl3.TabIndex = 53;
            groupControl3.Text = "개인 정보 변경";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new Point(10, 81);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(30, 14);
            labelControl3.TabIndex = 55;
            labelControl3.Text = "이메일";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new Point(10, 55);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(30, 14);
            labelControl2.TabIndex = 54;
            labelControl2.Text = "휴대폰";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new Point(10, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(54, 14);
            labelControl1.TabIndex = 53;
            labelControl1.Text = "사무실 전화";
            // 
            // TX_EMAIL_ADDR
            // 
            TX_EMAIL_ADDR.Location = new Point(157, 78);
            TX_EMAIL_ADDR.Name = "TX_EMAIL_ADDR";
            TX_EMAIL_ADDR.Properties.Appearance.Options.UseFont = true;
            TX_EMAIL_ADDR.Size = new Size(195, 20);
            TX_EMAIL_ADDR.TabIndex = 52;
            // 
            // TX_TEL_HP
            // 
            TX_TEL_HP.Location = new Point(157, 52);
            TX_TEL_HP.Name = "TX_TEL_HP";
            TX_TEL_HP.Properties.Appearance.Options.UseFont = true;
            TX_TEL_HP.Size = new Size(195, 20);
            TX_TEL_HP.TabIndex = 51;
            // 
            // TX_TEL_OFF
            // 
            TX_TEL_OFF.Location = new Point(157, 26);
            TX_TEL_OFF.Name = "TX_TEL_OFF";
            TX_TEL_OFF.Properties.Appearance.Options.UseFont = true;
            TX_TEL_OFF.Size = new Size(195, 20);
            TX_TEL_OFF.TabIndex = 50;
            // 
            // btn_change_info
            // 
            btn_change_info.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_change_info.Appearance.Options.UseFont = true;
            btn_change_info.Location = new Point(248, 131);
            btn_change_info.Name = "btn_change_info";
            btn_change_info.Size = new Size(105, 32);
            btn_change_info.TabIndex = 50;
            btn_change_info.Text = "개인 정보 변경";
            btn_change_info.Click += btn_change_info_Click;
            // 
            // COM_ChangePwd
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(364, 367);
            Controls.Add(groupControl3);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Icon = (Icon)resources.GetObject("COM_ChangePwd.IconOptions.Icon");
            IconOptions.LargeImage = (Image)resources.GetObject("COM_ChangePwd.IconOptions.LargeImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "COM_ChangePwd";
            StartPosition = FormStartPosition.CenterParent;
            Text = "암호 변경";
            Load += COM_MyInfo_Load;
            ((System.ComponentModel.ISupportInitialize)_txtUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtUserId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPassWordConfirm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPassWord.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtCurrentPwd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TX_EMAIL_ADDR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_TEL_HP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_TEL_OFF.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit _txtUserName;
        private DevExpress.XtraEditors.TextEdit _txtUserId;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit _txtPassWordConfirm;
        private DevExpress.XtraEditors.TextEdit _txtPassWord;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit _txtCurrentPwd;
        private DevExpress.XtraEditors.SimpleButton btnChange;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit TX_TEL_OFF;
        private DevExpress.XtraEditors.SimpleButton btn_change_info;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TX_EMAIL_ADDR;
        private DevExpress.XtraEditors.TextEdit TX_TEL_HP;
    }
}
