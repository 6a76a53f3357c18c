namespace velveVia
{
    partial class FrameJoin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrameJoin));
            this.btnCloseApp = new DevExpress.XtraEditors.SimpleButton();
            this.btnJoin = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._btnDupCheck = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_DEPT_NM = new DevExpress.XtraEditors.TextEdit();
            this._txtEmail = new DevExpress.XtraEditors.TextEdit();
            this._txtMobile = new DevExpress.XtraEditors.TextEdit();
            this._txtPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this._txtUserName = new DevExpress.XtraEditors.TextEdit();
            this._txtPassWordConfirm = new DevExpress.XtraEditors.TextEdit();
            this._txtPassWord = new DevExpress.XtraEditors.TextEdit();
            this._txtUserId = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DEPT_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassWordConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUserId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCloseApp
            // 
            this.btnCloseApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCloseApp.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCloseApp.Appearance.Options.UseBackColor = true;
            this.btnCloseApp.Location = new System.Drawing.Point(83, 495);
            this.btnCloseApp.Name = "btnCloseApp";
            this.btnCloseApp.Size = new System.Drawing.Size(109, 36);
            this.btnCloseApp.TabIndex = 1;
            this.btnCloseApp.Text = "취소";
            this.btnCloseApp.Click += new System.EventHandler(this.btnCloseApp_Click);
            // 
            // btnJoin
            // 
            this.btnJoin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnJoin.Appearance.BackColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnJoin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnJoin.Appearance.Options.UseBackColor = true;
            this.btnJoin.Appearance.Options.UseForeColor = true;
            this.btnJoin.Location = new System.Drawing.Point(197, 495);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(109, 36);
            this.btnJoin.TabIndex = 2;
            this.btnJoin.Text = "가입 신청";
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this._btnDupCheck);
            this.panelControl1.Controls.Add(this.TXT_DEPT_NM);
            this.panelControl1.Controls.Add(this._txtEmail);
            this.panelControl1.Controls.Add(this._txtMobile);
            this.panelControl1.Controls.Add(this._txtPhoneNo);
            this.panelControl1.Controls.Add(this._txtUserName);
            this.panelControl1.Controls.Add(this._txtPassWordConfirm);
            this.panelControl1.Controls.Add(this._txtPassWord);
            this.panelControl1.Controls.Add(this._txtUserId);
            this.panelControl1.Controls.Add(this.btnJoin);
            this.panelControl1.Controls.Add(this.btnCloseApp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(411, 543);
            this.panelControl1.TabIndex = 0;
            // 
            // _btnDupCheck
            // 
            this._btnDupCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnDupCheck.Appearance.BackColor = System.Drawing.Color.Red;
            this._btnDupCheck.Appearance.ForeColor = System.Drawing.Color.White;
            this._btnDupCheck.Appearance.Options.UseBackColor = true;
            this._btnDupCheck.Appearance.Options.UseForeColor = true;
            this._btnDupCheck.Location = new System.Drawing.Point(305, 34);
            this._btnDupCheck.Name = "_btnDupCheck";
            this._btnDupCheck.Size = new System.Drawing.Size(94, 36);
            this._btnDupCheck.TabIndex = 34;
            this._btnDupCheck.Text = "아이디 중복 확인";
            this._btnDupCheck.Click += new System.EventHandler(this._btnDupCheck_Click);
            // 
            // TXT_DEPT_NM
            // 
            this.TXT_DEPT_NM.Location = new System.Drawing.Point(12, 252);
            this.TXT_DEPT_NM.Name = "TXT_DEPT_NM";
            this.TXT_DEPT_NM.Properties.AutoHeight = false;
            this.TXT_DEPT_NM.Properties.NullText = "부서을 입력하세요";
            this.TXT_DEPT_NM.Size = new System.Drawing.Size(387, 39);
            this.TXT_DEPT_NM.TabIndex = 33;
            // 
            // _txtEmail
            // 
            this._txtEmail.Location = new System.Drawing.Point(12, 430);
            this._txtEmail.Name = "_txtEmail";
            this._txtEmail.Properties.AutoHeight = false;
            this._txtEmail.Properties.NullText = "이메일을 입력하세요";
            this._txtEmail.Size = new System.Drawing.Size(387, 40);
            this._txtEmail.TabIndex = 32;
            // 
            // _txtMobile
            // 
            this._txtMobile.Location = new System.Drawing.Point(12, 370);
            this._txtMobile.Name = "_txtMobile";
            this._txtMobile.Properties.AutoHeight = false;
            this._txtMobile.Properties.NullText = "휴대폰전화를 입력하세요";
            this._txtMobile.Size = new System.Drawing.Size(387, 40);
            this._txtMobile.TabIndex = 31;
            // 
            // _txtPhoneNo
            // 
            this._txtPhoneNo.Location = new System.Drawing.Point(12, 308);
            this._txtPhoneNo.Name = "_txtPhoneNo";
            this._txtPhoneNo.Properties.AutoHeight = false;
            this._txtPhoneNo.Properties.NullText = "사내전화(이니셜)를 입력하세요";
            this._txtPhoneNo.Size = new System.Drawing.Size(387, 40);
            this._txtPhoneNo.TabIndex = 30;
            // 
            // _txtUserName
            // 
            this._txtUserName.Location = new System.Drawing.Point(12, 198);
            this._txtUserName.Name = "_txtUserName";
            this._txtUserName.Properties.AutoHeight = false;
            this._txtUserName.Properties.NullText = "이름을 입력하세요";
            this._txtUserName.Size = new System.Drawing.Size(387, 39);
            this._txtUserName.TabIndex = 29;
            // 
            // _txtPassWordConfirm
            // 
            this._txtPassWordConfirm.Location = new System.Drawing.Point(12, 143);
            this._txtPassWordConfirm.Name = "_txtPassWordConfirm";
            this._txtPassWordConfirm.Properties.AutoHeight = false;
            this._txtPassWordConfirm.Properties.NullText = "비밀번호를 재입력하세요";
            this._txtPassWordConfirm.Properties.PasswordChar = '*';
            this._txtPassWordConfirm.Properties.UseSystemPasswordChar = true;
            this._txtPassWordConfirm.Size = new System.Drawing.Size(387, 39);
            this._txtPassWordConfirm.TabIndex = 28;
            // 
            // _txtPassWord
            // 
            this._txtPassWord.Location = new System.Drawing.Point(12, 88);
            this._txtPassWord.Name = "_txtPassWord";
            this._txtPassWord.Properties.AutoHeight = false;
            this._txtPassWord.Properties.NullText = "비밀번호를 입력하세요";
            this._txtPassWord.Properties.PasswordChar = '*';
            this._txtPassWord.Properties.UseSystemPasswordChar = true;
            this._txtPassWord.Size = new System.Drawing.Size(387, 40);
            this._txtPassWord.TabIndex = 27;
            // 
            // _txtUserId
            // 
            this._txtUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._txtUserId.Location = new System.Drawing.Point(12, 32);
            this._txtUserId.Name = "_txtUserId";
            this._txtUserId.Properties.AutoHeight = false;
            this._txtUserId.Properties.NullText = "아이디를 입력하세요";
            this._txtUserId.Size = new System.Drawing.Size(287, 40);
            this._txtUserId.TabIndex = 26;
            this._txtUserId.TextChanged += new System.EventHandler(this._txtUserId_TextChanged);
            // 
            // FrameJoin
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(411, 543);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrameJoin.IconOptions.Icon")));
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FrameJoin.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrameJoin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용 신청";
            this.Load += new System.EventHandler(this.FrameJoin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DEPT_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassWordConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtUserId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCloseApp;
        private DevExpress.XtraEditors.SimpleButton btnJoin;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit _txtPassWordConfirm;
        private DevExpress.XtraEditors.TextEdit _txtPassWord;
        private DevExpress.XtraEditors.TextEdit _txtUserId;
        private DevExpress.XtraEditors.TextEdit _txtMobile;
        private DevExpress.XtraEditors.TextEdit _txtPhoneNo;
        private DevExpress.XtraEditors.TextEdit _txtUserName;
        private DevExpress.XtraEditors.TextEdit _txtEmail;
        private DevExpress.XtraEditors.TextEdit TXT_DEPT_NM;
        private DevExpress.XtraEditors.SimpleButton _btnDupCheck;
    }
}
