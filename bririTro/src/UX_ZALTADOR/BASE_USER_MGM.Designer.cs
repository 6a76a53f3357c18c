namespace bririTro.UX_ZALTADOR
{
	partial class BASE_USER_MGM
	{
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bririTro.UX_ZALTADOR.BASE_USER_MGM));
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM_REF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEL_OFF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TEL_HP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMAIL_ADDR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_EmailAddr = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.AUTH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUTH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_CD_BAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_BAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_SignYn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.VALID_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_ValidYn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PWD_INIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CON_VALID = new DevExpress.XtraEditors.LookUpEdit();
            this.BASE_USER_MGMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.CON_SIGN = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CON_SIGNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CON_VALIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_EmailAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SignYn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ValidYn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_USER_MGMlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_EmailAddr,
            this.repositoryItemComboBox_SignYn,
            this.repositoryItemComboBox_ValidYn});
            this.GRID.Size = new System.Drawing.Size(1060, 380);
            this.GRID.TabIndex = 5;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.RESNO,
            this.USER_NM,
            this.DEPT_CD,
            this.DEPT_NM_REF,
            this.DEPT_NM,
            this.TEL_OFF,
            this.TEL_HP,
            this.EMAIL_ADDR,
            this.AUTH_CD,
            this.AUTH_NM,
            this.WH_CD,
            this.WH_NM,
            this.WH_CD_BAD,
            this.WH_NM_BAD,
            this.REQ_DT,
            this.SIGN_DT,
            this.SIGN_YN,
            this.VALID_YN,
            this.PWD_INIT,
            this.SIGN_RESNO,
            this.SIGN_USER_NM,
            this.INSRT_DT,
            this.INSRT_RESNO,
            this.INSRT_USER_NM,
            this.UPDT_DT,
            this.UPDT_RESNO,
            this.UPDT_USER_NM});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.masterView_ShowingEditor);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 49;
            // 
            // RESNO
            // 
            this.RESNO.Caption = "사용자 ID";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.Visible = true;
            this.RESNO.VisibleIndex = 1;
            this.RESNO.Width = 93;
            // 
            // USER_NM
            // 
            this.USER_NM.Caption = "사용자 이름";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 2;
            this.USER_NM.Width = 113;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "코드";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.AllowEdit = false;
            this.DEPT_CD.Width = 54;
            // 
            // DEPT_NM_REF
            // 
            this.DEPT_NM_REF.Caption = "부서명";
            this.DEPT_NM_REF.FieldName = "DEPT_NM_REF";
            this.DEPT_NM_REF.Name = "DEPT_NM_REF";
            this.DEPT_NM_REF.OptionsColumn.AllowEdit = false;
            this.DEPT_NM_REF.Visible = true;
            this.DEPT_NM_REF.VisibleIndex = 3;
            this.DEPT_NM_REF.Width = 137;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.Caption = "부서명[참고]";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.OptionsColumn.AllowEdit = false;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 4;
            this.DEPT_NM.Width = 152;
            // 
            // TEL_OFF
            // 
            this.TEL_OFF.Caption = "사내전화";
            this.TEL_OFF.FieldName = "TEL_OFF";
            this.TEL_OFF.Name = "TEL_OFF";
            this.TEL_OFF.Visible = true;
            this.TEL_OFF.VisibleIndex = 5;
            this.TEL_OFF.Width = 101;
            // 
            // TEL_HP
            // 
            this.TEL_HP.Caption = "모바일";
            this.TEL_HP.FieldName = "TEL_HP";
            this.TEL_HP.Name = "TEL_HP";
            this.TEL_HP.Visible = true;
            this.TEL_HP.VisibleIndex = 6;
            this.TEL_HP.Width = 103;
            // 
            // EMAIL_ADDR
            // 
            this.EMAIL_ADDR.Caption = "대리점 관리자 여부";
            this.EMAIL_ADDR.ColumnEdit = this.repositoryItemComboBox_EmailAddr;
            this.EMAIL_ADDR.FieldName = "EMAIL_ADDR";
            this.EMAIL_ADDR.Name = "EMAIL_ADDR";
            this.EMAIL_ADDR.Visible = true;
            this.EMAIL_ADDR.VisibleIndex = 7;
            this.EMAIL_ADDR.Width = 193;
            // 
            // repositoryItemComboBox_EmailAddr
            // 
            this.repositoryItemComboBox_EmailAddr.AutoHeight = false;
            this.repositoryItemComboBox_EmailAddr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_EmailAddr.Items.AddRange(new object[] {
            "USER",
            "MANAGER"});
            this.repositoryItemComboBox_EmailAddr.Name = "repositoryItemComboBox_EmailAddr";
            this.repositoryItemComboBox_EmailAddr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // AUTH_CD
            // 
            this.AUTH_CD.Caption = "AUTH_CD";
            this.AUTH_CD.FieldName = "AUTH_CD";
            this.AUTH_CD.Name = "AUTH_CD";
            this.AUTH_CD.Width = 37;
            // 
            // AUTH_NM
            // 
            this.AUTH_NM.Caption = "사용권한";
            this.AUTH_NM.FieldName = "AUTH_NM";
            this.AUTH_NM.Name = "AUTH_NM";
            this.AUTH_NM.OptionsColumn.AllowEdit = false;
            this.AUTH_NM.Visible = true;
            this.AUTH_NM.VisibleIndex = 8;
            this.AUTH_NM.Width = 110;
            // 
            // WH_CD
            // 
            this.WH_CD.Caption = "코드";
            this.WH_CD.FieldName = "WH_CD";
            this.WH_CD.Name = "WH_CD";
            this.WH_CD.OptionsColumn.AllowEdit = false;
            this.WH_CD.Width = 56;
            // 
            // WH_NM
            // 
            this.WH_NM.Caption = "창고";
            this.WH_NM.FieldName = "WH_NM";
            this.WH_NM.Name = "WH_NM";
            this.WH_NM.OptionsColumn.AllowEdit = false;
            this.WH_NM.Visible = true;
            this.WH_NM.VisibleIndex = 9;
            this.WH_NM.Width = 100;
            // 
            // WH_CD_BAD
            // 
            this.WH_CD_BAD.Caption = "불량";
            this.WH_CD_BAD.FieldName = "WH_CD_BAD";
            this.WH_CD_BAD.Name = "WH_CD_BAD";
            this.WH_CD_BAD.OptionsColumn.AllowEdit = false;
            this.WH_CD_BAD.Width = 47;
            // 
            // WH_NM_BAD
            // 
            this.WH_NM_BAD.Caption = "반납창고";
            this.WH_NM_BAD.FieldName = "WH_NM_BAD";
            this.WH_NM_BAD.Name = "WH_NM_BAD";
            this.WH_NM_BAD.OptionsColumn.AllowEdit = false;
            this.WH_NM_BAD.Visible = true;
            this.WH_NM_BAD.VisibleIndex = 10;
            this.WH_NM_BAD.Width = 100;
            // 
            // REQ_DT
            // 
            this.REQ_DT.Caption = "요청일";
            this.REQ_DT.DisplayFormat.FormatString = "d";
            this.REQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.REQ_DT.FieldName = "REQ_DT";
            this.REQ_DT.Name = "REQ_DT";
            this.REQ_DT.Visible = true;
            this.REQ_DT.VisibleIndex = 11;
            this.REQ_DT.Width = 84;
            // 
            // SIGN_DT
            // 
            this.SIGN_DT.Caption = "승인일";
            this.SIGN_DT.DisplayFormat.FormatString = "d";
            this.SIGN_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SIGN_DT.FieldName = "SIGN_DT";
            this.SIGN_DT.Name = "SIGN_DT";
            this.SIGN_DT.Visible = true;
            this.SIGN_DT.VisibleIndex = 12;
            this.SIGN_DT.Width = 80;
            // 
            // SIGN_YN
            // 
            this.SIGN_YN.Caption = "승인여부";
            this.SIGN_YN.ColumnEdit = this.repositoryItemComboBox_SignYn;
            this.SIGN_YN.FieldName = "SIGN_YN";
            this.SIGN_YN.Name = "SIGN_YN";
            this.SIGN_YN.Visible = true;
            this.SIGN_YN.VisibleIndex = 14;
            this.SIGN_YN.Width = 60;
            // 
            // repositoryItemComboBox_SignYn
            // 
            this.repositoryItemComboBox_SignYn.AutoHeight = false;
            this.repositoryItemComboBox_SignYn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_SignYn.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox_SignYn.Name = "repositoryItemComboBox_SignYn";
            this.repositoryItemComboBox_SignYn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // VALID_YN
            // 
            this.VALID_YN.Caption = "사용여부";
            this.VALID_YN.ColumnEdit = this.repositoryItemComboBox_ValidYn;
            this.VALID_YN.FieldName = "VALID_YN";
            this.VALID_YN.Name = "VALID_YN";
            this.VALID_YN.Visible = true;
            this.VALID_YN.VisibleIndex = 15;
            this.VALID_YN.Width = 71;
            // 
            // repositoryItemComboBox_ValidYn
            // 
            this.repositoryItemComboBox_ValidYn.AutoHeight = false;
            this.repositoryItemComboBox_ValidYn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_ValidYn.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.repositoryItemComboBox_ValidYn.Name = "repositoryItemComboBox_ValidYn";
            this.repositoryItemComboBox_ValidYn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // PWD_INIT
            // 
            this.PWD_INIT.Caption = "암호초기화";
            this.PWD_INIT.FieldName = "PWD_INIT";
            this.PWD_INIT.Name = "PWD_INIT";
            this.PWD_INIT.Visible = true;
            this.PWD_INIT.VisibleIndex = 16;
            this.PWD_INIT.Width = 79;
            // 
            // SIGN_RESNO
            // 
            this.SIGN_RESNO.Caption = "승인아이디";
            this.SIGN_RESNO.FieldName = "SIGN_RESNO";
            this.SIGN_RESNO.Name = "SIGN_RESNO";
            this.SIGN_RESNO.OptionsColumn.AllowEdit = false;
            // 
            // SIGN_USER_NM
            // 
            this.SIGN_USER_NM.Caption = "승인자";
            this.SIGN_USER_NM.FieldName = "SIGN_USER_NM";
            this.SIGN_USER_NM.Name = "SIGN_USER_NM";
            this.SIGN_USER_NM.OptionsColumn.AllowEdit = false;
            this.SIGN_USER_NM.Visible = true;
            this.SIGN_USER_NM.VisibleIndex = 13;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.Caption = "등록일시";
            this.INSRT_DT.DisplayFormat.FormatString = "d";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.Visible = true;
            this.INSRT_DT.VisibleIndex = 17;
            this.INSRT_DT.Width = 100;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.Caption = "등록아이디";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.OptionsColumn.AllowEdit = false;
            // 
            // INSRT_USER_NM
            // 
            this.INSRT_USER_NM.Caption = "등록자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 18;
            this.INSRT_USER_NM.Width = 59;
            // 
            // UPDT_DT
            // 
            this.UPDT_DT.Caption = "수정일시";
            this.UPDT_DT.DisplayFormat.FormatString = "d";
            this.UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.UPDT_DT.FieldName = "UPDT_DT";
            this.UPDT_DT.Name = "UPDT_DT";
            this.UPDT_DT.OptionsColumn.AllowEdit = false;
            this.UPDT_DT.Visible = true;
            this.UPDT_DT.VisibleIndex = 19;
            this.UPDT_DT.Width = 98;
            // 
            // UPDT_RESNO
            // 
            this.UPDT_RESNO.Caption = "수정자아이디";
            this.UPDT_RESNO.FieldName = "UPDT_RESNO";
            this.UPDT_RESNO.Name = "UPDT_RESNO";
            this.UPDT_RESNO.OptionsColumn.AllowEdit = false;
            // 
            // UPDT_USER_NM
            // 
            this.UPDT_USER_NM.Caption = "수정자";
            this.UPDT_USER_NM.FieldName = "UPDT_USER_NM";
            this.UPDT_USER_NM.Name = "UPDT_USER_NM";
            this.UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            this.UPDT_USER_NM.Visible = true;
            this.UPDT_USER_NM.VisibleIndex = 20;
            this.UPDT_USER_NM.Width = 59;
            // 
            // CON_VALID
            // 
            this.CON_VALID.Location = new System.Drawing.Point(223, 15);
            this.CON_VALID.Name = "CON_VALID";
            this.CON_VALID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CON_VALID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CON_VALID.Properties.DisplayMember = "Text";
            this.CON_VALID.Properties.NullText = "";
            this.CON_VALID.Properties.ValueMember = "Value";
            this.CON_VALID.Size = new System.Drawing.Size(88, 20);
            this.CON_VALID.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.CON_VALID.TabIndex = 2;
            // 
            // BASE_USER_MGMlayoutControl1ConvertedLayout
            // 
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.CON_VALID);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.CON_SIGN);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Controls.Add(this.textEdit1);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Name = "BASE_USER_MGMlayoutControl1ConvertedLayout";
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1084, 472);
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.TabIndex = 26;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_SEARCH.Location = new System.Drawing.Point(376, 49);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(331, 20);
            this.TXT_SEARCH.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 3;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this._CON_USER_NM_KeyUp);
            // 
            // CON_SIGN
            // 
            this.CON_SIGN.Location = new System.Drawing.Point(70, 15);
            this.CON_SIGN.Name = "CON_SIGN";
            this.CON_SIGN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CON_SIGN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CON_SIGN.Properties.DisplayMember = "Text";
            this.CON_SIGN.Properties.NullText = "";
            this.CON_SIGN.Properties.ValueMember = "Value";
            this.CON_SIGN.Size = new System.Drawing.Size(88, 20);
            this.CON_SIGN.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.CON_SIGN.TabIndex = 1;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this._BTN_SEL_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(90, 48);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 5;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(168, 48);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(245, 48);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this._BTN_SAVE_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "아이디";
            this.textEdit1.Location = new System.Drawing.Point(936, 48);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(136, 20);
            this.textEdit1.StyleController = this.BASE_USER_MGMlayoutControl1ConvertedLayout;
            this.textEdit1.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.emptySpaceItem1,
            this.CON_SIGNitem,
            this.BTN_SELitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.CON_VALIDitem,
            this.layoutControlItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1084, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(306, 30);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(115, 30);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(396, 38);
            this.TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(50, 14);
            this.TXT_SEARCHitem.TextToControlDistance = 5;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1064, 384);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(306, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(758, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CON_SIGNitem
            // 
            this.CON_SIGNitem.Control = this.CON_SIGN;
            this.CON_SIGNitem.Location = new System.Drawing.Point(0, 0);
            this.CON_SIGNitem.MaxSize = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.MinSize = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.Name = "CON_SIGNitem";
            this.CON_SIGNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CON_SIGNitem.Size = new System.Drawing.Size(153, 30);
            this.CON_SIGNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CON_SIGNitem.Text = "승인여부";
            this.CON_SIGNitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CON_SIGNitem.TextSize = new System.Drawing.Size(50, 14);
            this.CON_SIGNitem.TextToControlDistance = 5;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            this.BTN_ADDitem.Location = new System.Drawing.Point(75, 30);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            this.BTN_DELETEitem.Location = new System.Drawing.Point(153, 30);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            this.BTN_SAVEitem.Location = new System.Drawing.Point(230, 30);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // CON_VALIDitem
            // 
            this.CON_VALIDitem.Control = this.CON_VALID;
            this.CON_VALIDitem.Location = new System.Drawing.Point(153, 0);
            this.CON_VALIDitem.MaxSize = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.MinSize = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.Name = "CON_VALIDitem";
            this.CON_VALIDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CON_VALIDitem.Size = new System.Drawing.Size(153, 30);
            this.CON_VALIDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CON_VALIDitem.Text = "사용여부";
            this.CON_VALIDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CON_VALIDitem.TextSize = new System.Drawing.Size(50, 14);
            this.CON_VALIDitem.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(840, 30);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(224, 38);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(224, 38);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 8);
            this.layoutControlItem1.Size = new System.Drawing.Size(224, 38);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "초기화 암호";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 20);
            this.layoutControlItem1.TextToControlDistance = 4;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(702, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(138, 38);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BASE_USER_MGM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_USER_MGMlayoutControl1ConvertedLayout);
            this.Name = "BASE_USER_MGM";
            this.Size = new System.Drawing.Size(1084, 472);
            this.Load += new System.EventHandler(this.BASE_USER_MGM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_EmailAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SignYn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ValidYn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_USER_MGMlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_USER_MGMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_SIGNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CON_VALIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
