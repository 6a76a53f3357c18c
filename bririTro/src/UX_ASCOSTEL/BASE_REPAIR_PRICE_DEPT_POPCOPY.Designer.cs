using bririTro.UX_POP;

namespace bririTro.UX_ASCOSTEL
{
    partial class BASE_REPAIR_PRICE_DEPT_POPCOPY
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_REPAIR_PRICE_DEPT_POPCOPY));
            BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            GRID_POP = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)GRID_POP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            BTN_CANCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_CANCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage");
            BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_CANCEL.Location = new System.Drawing.Point(257, 5);
            BTN_CANCEL.Name = "BTN_CANCEL";
            BTN_CANCEL.Size = new System.Drawing.Size(81, 26);
            BTN_CANCEL.TabIndex = 2;
            BTN_CANCEL.Text = "취소";
            BTN_CANCEL.Click += BTN_CANCEL_Click;
            // 
            // BTN_OK
            // 
            BTN_OK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_OK.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_OK.ImageOptions.SvgImage");
            BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_OK.Location = new System.Drawing.Point(344, 6);
            BTN_OK.Name = "BTN_OK";
            BTN_OK.Size = new System.Drawing.Size(98, 26);
            BTN_OK.TabIndex = 1;
            BTN_OK.Text = "확인";
            BTN_OK.Click += BTN_OK_Click;
            // 
            // GRID_POP
            // 
            GRID_POP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID_POP.Location = new System.Drawing.Point(2, 38);
            GRID_POP.MainView = masterView;
            GRID_POP.Name = "GRID_POP";
            GRID_POP.Size = new System.Drawing.Size(440, 468);
            GRID_POP.TabIndex = 3;
            GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DEPT_CD, DEPT_NM });
            masterView.GridControl = GRID_POP;
            masterView.Name = "masterView";
            masterView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsBehavior.Editable = false;
            masterView.OptionsMenu.ShowAutoFilterRowItem = false;
            masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowAutoFilterRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.KeyDown += GRID_POP_KeyDown;
            masterView.DoubleClick += GRID_POP_DoubleClick;
            // 
            // DEPT_CD
            // 
            DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
            DEPT_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DEPT_CD.Caption = "부서";
            DEPT_CD.FieldName = "DEPT_CD";
            DEPT_CD.Name = "DEPT_CD";
            DEPT_CD.OptionsColumn.AllowEdit = false;
            DEPT_CD.Visible = true;
            DEPT_CD.VisibleIndex = 1;
            DEPT_CD.Width = 66;
            // 
            // DEPT_NM
            // 
            DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DEPT_NM.Caption = "부서명";
            DEPT_NM.FieldName = "DEPT_NM";
            DEPT_NM.Name = "DEPT_NM";
            DEPT_NM.OptionsColumn.AllowEdit = false;
            DEPT_NM.Visible = true;
            DEPT_NM.VisibleIndex = 2;
            DEPT_NM.Width = 164;
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new System.Drawing.Point(2, 10);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(220, 20);
            TXT_SEARCH.TabIndex = 61;
            TXT_SEARCH.KeyUp += TXT_SEARCH_KeyUp;
            // 
            // BASE_REPAIR_PRICE_DEPT_POPCOPY
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(448, 510);
            Controls.Add(TXT_SEARCH);
            Controls.Add(GRID_POP);
            Controls.Add(BTN_OK);
            Controls.Add(BTN_CANCEL);
            Name = "BASE_REPAIR_PRICE_DEPT_POPCOPY";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "부서 코드";
            Load += BASE_REPAIR_PRICE_DEPT_POPCOPY_Load;
            ((System.ComponentModel.ISupportInitialize)GRID_POP).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
    }
}
