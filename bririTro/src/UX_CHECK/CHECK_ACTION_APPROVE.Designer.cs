namespace bririTro.UX_CHECK
{
    partial class CHECK_ACTION_APPROVE
    {
        private static void COL(DevExpress.XtraGrid.Columns.GridColumn col, string name, string fieldName, string caption, int index, int width, DevExpress.XtraEditors.Repository.RepositoryItem edit = null)
        {
            col.Caption = caption;
            col.ColumnEdit = edit;
            col.FieldName = fieldName;
            col.Name = name;
            col.Visible = index >= 0;
            col.VisibleIndex = index;
            col.Width = width;
        }

        private static void LCI(DevExpress.XtraLayout.LayoutControlItem item, System.Windows.Forms.Control control, string name, int x, int y, int w, int h, string text = null)
        {
            item.Control = control;
            item.Location = new System.Drawing.Point(x, y);
            item.Name = name;
            item.Size = new System.Drawing.Size(w, h);
            if (text == null)
            {
                item.TextVisible = false;
                item.TextSize = new System.Drawing.Size(0, 0);
            }
            else
            {
                item.Text = text;
                item.TextSize = new System.Drawing.Size(text.Length > 1 ? 50 : 10, 14);
            }
        }

        private static void BTN(DevExpress.XtraEditors.SimpleButton button, DevExpress.XtraLayout.LayoutControl layout, string name, string text, System.EventHandler click)
        {
            button.Name = name;
            button.Size = new System.Drawing.Size(80, 22);
            button.StyleController = layout;
            button.Text = text;
            button.Click += click;
        }

        private static void RI_LOOKUP(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ri, string name)
        {
            ri.AutoHeight = false;
            ri.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "")});
            ri.DisplayMember = "Text";
            ri.Name = name;
            ri.NullText = "";
            ri.ShowHeader = false;
            ri.ValueMember = "Value";
        }

        private void InitializeComponent()
        {
            this.CHECK_ACTION_APPROVElayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_APPROVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_REJECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.CBO_CONTRACT = new DevExpress.XtraEditors.LookUpEdit();
            this.DT_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DT_TO = new DevExpress.XtraEditors.DateEdit();
            this.CBO_STATUS = new DevExpress.XtraEditors.LookUpEdit();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.M_GROUP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ITEMGRP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_SPEC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_VAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_LAST_ACTION_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ACT_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_WAIT_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CFM_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_RJT_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_STATUS_M = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.TAB = new DevExpress.XtraTab.XtraTabControl();
            this.TAB_HISTORY = new DevExpress.XtraTab.XtraTabPage();
            this.TAB_MATERIAL = new DevExpress.XtraTab.XtraTabPage();
            this.GRIDMATERIAL = new DevExpress.XtraGrid.GridControl();
            this.itemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.I_ACTION_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_HAP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.D_CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONFIRM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONFIRM_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONFIRM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_PHOTO_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.RI_TEXT100 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.RI_USER_D = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RI_STATUS_D = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LC_HISTORY = new DevExpress.XtraLayout.LayoutControl();
            this.LCG_HISTORY = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RG_PHOTO_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.BTN_PHOTO_VIEW = new DevExpress.XtraEditors.SimpleButton();
            this.GRIDPHOTO = new DevExpress.XtraGrid.GridControl();
            this.photoView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.P_DISP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_THUMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.grpPhoto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RG_PHOTO_TYPEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpacePhoto = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_PHOTO_VIEWitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDPHOTOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_APPROVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_REJECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_RESETitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PRINTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_CONTRACTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_STATUSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TABitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.CHECK_ACTION_APPROVElayoutControl)).BeginInit();
            this.CHECK_ACTION_APPROVElayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDMATERIAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).BeginInit();
            this.TAB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LC_HISTORY)).BeginInit();
            this.LC_HISTORY.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttons
            // 
            BTN(this.BTN_SELECT, this.CHECK_ACTION_APPROVElayoutControl, "BTN_SELECT", "조회", new System.EventHandler(this.BTN_SELECT_Click));
            BTN(this.BTN_APPROVE, this.CHECK_ACTION_APPROVElayoutControl, "BTN_APPROVE", "승인", new System.EventHandler(this.BTN_APPROVE_Click));
            BTN(this.BTN_REJECT, this.CHECK_ACTION_APPROVElayoutControl, "BTN_REJECT", "반려", new System.EventHandler(this.BTN_REJECT_Click));
            BTN(this.BTN_CANCEL, this.CHECK_ACTION_APPROVElayoutControl, "BTN_CANCEL", "처리취소", new System.EventHandler(this.BTN_CANCEL_Click));
            BTN(this.BTN_RESET, this.CHECK_ACTION_APPROVElayoutControl, "BTN_RESET", "초기화", new System.EventHandler(this.BTN_RESET_Click));
            BTN(this.BTN_PRINT, this.CHECK_ACTION_APPROVElayoutControl, "BTN_PRINT", "출력", new System.EventHandler(this.BTN_PRINT_Click));
            BTN(this.BTN_EXCEL, this.CHECK_ACTION_APPROVElayoutControl, "BTN_EXCEL", "엑셀", new System.EventHandler(this.BTN_EXCEL_Click));
            BTN(this.BTN_PHOTO_VIEW, this.LC_HISTORY, "BTN_PHOTO_VIEW", "사진 보기", new System.EventHandler(this.BTN_PHOTO_VIEW_Click));
            // 
            // conditions
            // 
            this.CBO_CONTRACT.Name = "CBO_CONTRACT";
            this.CBO_CONTRACT.Properties.DisplayMember = "Text";
            this.CBO_CONTRACT.Properties.NullText = "";
            this.CBO_CONTRACT.Properties.ValueMember = "Value";
            this.CBO_CONTRACT.StyleController = this.CHECK_ACTION_APPROVElayoutControl;
            this.DT_FROM.Name = "DT_FROM";
            this.DT_FROM.StyleController = this.CHECK_ACTION_APPROVElayoutControl;
            this.DT_TO.Name = "DT_TO";
            this.DT_TO.StyleController = this.CHECK_ACTION_APPROVElayoutControl;
            this.CBO_STATUS.Name = "CBO_STATUS";
            this.CBO_STATUS.Properties.DisplayMember = "Text";
            this.CBO_STATUS.Properties.NullText = "";
            this.CBO_STATUS.Properties.ValueMember = "Value";
            this.CBO_STATUS.StyleController = this.CHECK_ACTION_APPROVElayoutControl;
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.StyleController = this.CHECK_ACTION_APPROVElayoutControl;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // repository items
            // 
            RI_LOOKUP(this.RI_STATUS_M, "RI_STATUS_M");
            RI_LOOKUP(this.RI_STATUS_D, "RI_STATUS_D");
            RI_LOOKUP(this.RI_USER_D, "RI_USER_D");
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.EditValueChanged += new System.EventHandler(this.RI_CHK_EditValueChanged);
            this.RI_TEXT100.AutoHeight = false;
            this.RI_TEXT100.MaxLength = 100;
            this.RI_TEXT100.Name = "RI_TEXT100";
            // 
            // GRID / masterView
            // 
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_STATUS_M});
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID.Enter += new System.EventHandler(this.GRID_Enter);
            COL(this.M_GROUP_NM, "M_GROUP_NM", "GROUP_NM", "계약 / 설비", 0, 300);
            COL(this.M_CHECK_NB, "M_CHECK_NB", "CHECK_NB", "점검번호", 1, 110);
            COL(this.M_CHECK_DT, "M_CHECK_DT", "CHECK_DT", "점검일자", 2, 80);
            COL(this.M_ITEMGRP_SQ, "M_ITEMGRP_SQ", "ITEMGRP_SQ", "순번", 3, 45);
            COL(this.M_CHECK_NM, "M_CHECK_NM", "CHECK_NM", "점검항목", 4, 160);
            COL(this.M_SPEC_DC, "M_SPEC_DC", "SPEC_DC", "기준", 5, 140);
            COL(this.M_CHECK_VAL, "M_CHECK_VAL", "CHECK_VAL", "측정값", 6, 70);
            COL(this.M_UNIT_DC, "M_UNIT_DC", "UNIT_DC", "단위", 7, 50);
            COL(this.M_CHECK_DC, "M_CHECK_DC", "CHECK_DC", "점검결과", 8, 200);
            COL(this.M_ACTION_STATUS_CD, "M_ACTION_STATUS_CD", "ACTION_STATUS_CD", "조치상태", 9, 75, this.RI_STATUS_M);
            COL(this.M_LAST_ACTION_DT, "M_LAST_ACTION_DT", "LAST_ACTION_DT", "최근조치일", 10, 80);
            COL(this.M_ACT_CNT, "M_ACT_CNT", "ACT_CNT", "조치건수", 11, 65);
            COL(this.M_WAIT_CNT, "M_WAIT_CNT", "WAIT_CNT", "승인대기", 12, 65);
            COL(this.M_CFM_CNT, "M_CFM_CNT", "CFM_CNT", "승인", 13, 55);
            COL(this.M_RJT_CNT, "M_RJT_CNT", "RJT_CNT", "반려", 14, 55);
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.M_GROUP_NM, this.M_CHECK_NB, this.M_CHECK_DT, this.M_ITEMGRP_SQ, this.M_CHECK_NM, this.M_SPEC_DC, this.M_CHECK_VAL, this.M_UNIT_DC,
            this.M_CHECK_DC, this.M_ACTION_STATUS_CD, this.M_LAST_ACTION_DT, this.M_ACT_CNT, this.M_WAIT_CNT, this.M_CFM_CNT, this.M_RJT_CNT});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.masterView_BeforeLeaveRow);
            // 
            // GRIDDETAIL / detailView
            // 
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHK, this.RI_TEXT100, this.RI_USER_D, this.RI_STATUS_D});
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            this.GRIDDETAIL.Enter += new System.EventHandler(this.GRIDDETAIL_Enter);
            COL(this.D_CHK, "D_CHK", "CHK", "선택", 0, 40, this.RI_CHK);
            COL(this.D_IDID, "D_IDID", "IDID", "IDID", -1, 60);
            COL(this.D_CHECK_NB, "D_CHECK_NB", "CHECK_NB", "점검번호", -1, 110);
            COL(this.D_ACTION_SEQ, "D_ACTION_SEQ", "ACTION_SEQ", "차수", 1, 45);
            COL(this.D_ACTION_DT, "D_ACTION_DT", "ACTION_DT", "조치일자", 2, 80);
            COL(this.D_ACTION_DC, "D_ACTION_DC", "ACTION_DC", "조치내용", 3, 220);
            COL(this.D_ACTION_RESNO, "D_ACTION_RESNO", "ACTION_RESNO", "조치자", 4, 75, this.RI_USER_D);
            COL(this.D_ACTION_STATUS_CD, "D_ACTION_STATUS_CD", "ACTION_STATUS_CD", "조치상태", 5, 75, this.RI_STATUS_D);
            COL(this.D_CONFIRM_DC, "D_CONFIRM_DC", "CONFIRM_DC", "승인/반려 의견", 6, 200, this.RI_TEXT100);
            COL(this.D_CONFIRM_RESNO, "D_CONFIRM_RESNO", "CONFIRM_RESNO", "승인자", 7, 75, this.RI_USER_D);
            COL(this.D_CONFIRM_DT, "D_CONFIRM_DT", "CONFIRM_DT", "승인일시", 8, 120);
            COL(this.D_REMARK_DC, "D_REMARK_DC", "REMARK_DC", "비고", 9, 150);
            COL(this.D_INSRT_DT, "D_INSRT_DT", "INSRT_DT", "등록일시", 10, 120);
            COL(this.D_PHOTO_CNT, "D_PHOTO_CNT", "PHOTO_CNT", "사진(전/후)", 11, 80);
            this.D_PHOTO_CNT.UnboundDataType = typeof(string);
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.D_CHK, this.D_IDID, this.D_CHECK_NB, this.D_ACTION_SEQ, this.D_ACTION_DT, this.D_ACTION_DC, this.D_ACTION_RESNO,
            this.D_ACTION_STATUS_CD, this.D_CONFIRM_DC, this.D_CONFIRM_RESNO, this.D_CONFIRM_DT, this.D_REMARK_DC, this.D_INSRT_DT, this.D_PHOTO_CNT});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.detailView_ShowingEditor);
            this.detailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.detailView_FocusedRowChanged);
            this.detailView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.detailView_CustomUnboundColumnData);
            this.detailView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.detailView_MouseDown);
            // 
            // GRIDMATERIAL / itemView
            // 
            this.GRIDMATERIAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRIDMATERIAL.MainView = this.itemView;
            this.GRIDMATERIAL.Name = "GRIDMATERIAL";
            this.GRIDMATERIAL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemView});
            this.GRIDMATERIAL.Enter += new System.EventHandler(this.GRIDMATERIAL_Enter);
            COL(this.I_ACTION_SEQ, "I_ACTION_SEQ", "ACTION_SEQ", "차수", 0, 45);
            COL(this.I_ITEM_CD, "I_ITEM_CD", "ITEM_CD", "품번", 1, 100);
            COL(this.I_ITEM_NM, "I_ITEM_NM", "ITEM_NM", "품명", 2, 160);
            COL(this.I_ITEM_DC, "I_ITEM_DC", "ITEM_DC", "규격", 3, 130);
            COL(this.I_UNIT_DC, "I_UNIT_DC", "UNIT_DC", "단위", 4, 50);
            COL(this.I_ITEM_QT, "I_ITEM_QT", "ITEM_QT", "수량", 5, 60);
            COL(this.I_PRICE, "I_PRICE", "PRICE", "단가", 6, 80);
            COL(this.I_AM, "I_AM", "AM", "금액", 7, 90);
            COL(this.I_CX2_ITEM_NM, "I_CX2_ITEM_NM", "CX2_ITEM_NM", "정산 품명", -1, 160);
            COL(this.I_CX2_ITEM_DC, "I_CX2_ITEM_DC", "CX2_ITEM_DC", "정산 규격", -1, 130);
            COL(this.I_CX2_AM, "I_CX2_AM", "CX2_AM", "정산 금액", -1, 90);
            COL(this.I_CX2_VAT, "I_CX2_VAT", "CX2_VAT", "정산 부가세", -1, 90);
            COL(this.I_CX2_HAP, "I_CX2_HAP", "CX2_HAP", "정산 합계", -1, 90);
            COL(this.I_REMARK_DC, "I_REMARK_DC", "REMARK_DC", "비고", 8, 150);
            COL(this.I_INSRT_DT, "I_INSRT_DT", "INSRT_DT", "등록일시", 9, 120);
            COL(this.I_UPDT_DT, "I_UPDT_DT", "UPDT_DT", "수정일시", 10, 120);
            this.itemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.I_ACTION_SEQ, this.I_ITEM_CD, this.I_ITEM_NM, this.I_ITEM_DC, this.I_UNIT_DC, this.I_ITEM_QT, this.I_PRICE, this.I_AM,
            this.I_CX2_ITEM_NM, this.I_CX2_ITEM_DC, this.I_CX2_AM, this.I_CX2_VAT, this.I_CX2_HAP, this.I_REMARK_DC, this.I_INSRT_DT, this.I_UPDT_DT});
            this.itemView.GridControl = this.GRIDMATERIAL;
            this.itemView.Name = "itemView";
            this.itemView.OptionsBehavior.Editable = false;
            this.itemView.OptionsView.ShowGroupPanel = false;
            // 
            // RG_PHOTO_TYPE
            // 
            this.RG_PHOTO_TYPE.EditValue = REF_BF;
            this.RG_PHOTO_TYPE.Name = "RG_PHOTO_TYPE";
            this.RG_PHOTO_TYPE.Properties.Columns = 2;
            this.RG_PHOTO_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(REF_BF, "조치 전"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(REF_AF, "조치 후")});
            this.RG_PHOTO_TYPE.StyleController = this.LC_HISTORY;
            this.RG_PHOTO_TYPE.EditValueChanged += new System.EventHandler(this.RG_PHOTO_TYPE_EditValueChanged);
            // 
            // GRIDPHOTO / photoView
            // 
            this.GRIDPHOTO.MainView = this.photoView;
            this.GRIDPHOTO.Name = "GRIDPHOTO";
            this.GRIDPHOTO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.photoView});
            COL(this.P_DISP_NM, "P_DISP_NM", "FILE_NM", "파일명", 0, 100);
            COL(this.P_THUMB, "P_THUMB", "THUMB", "사진", 1, 100);
            this.photoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.P_DISP_NM, this.P_THUMB});
            this.photoView.ColumnSet.LargeImageColumn = this.P_THUMB;
            this.photoView.ColumnSet.TextColumn = this.P_DISP_NM;
            this.photoView.GridControl = this.GRIDPHOTO;
            this.photoView.Name = "photoView";
            this.photoView.OptionsBehavior.Editable = false;
            this.photoView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.photoView.ItemDoubleClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventHandler(this.photoView_ItemDoubleClick);
            this.photoView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.photoView_FocusedRowChanged);
            // 
            // LC_HISTORY: 조치이력 | 사진
            // 
            this.LC_HISTORY.Controls.Add(this.GRIDDETAIL);
            this.LC_HISTORY.Controls.Add(this.RG_PHOTO_TYPE);
            this.LC_HISTORY.Controls.Add(this.BTN_PHOTO_VIEW);
            this.LC_HISTORY.Controls.Add(this.GRIDPHOTO);
            this.LC_HISTORY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LC_HISTORY.Name = "LC_HISTORY";
            this.LC_HISTORY.Root = this.LCG_HISTORY;
            LCI(this.GRIDDETAILitem, this.GRIDDETAIL, "GRIDDETAILitem", 0, 0, 809, 227);
            this.splitterItem2.Location = new System.Drawing.Point(809, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 227);
            LCI(this.RG_PHOTO_TYPEitem, this.RG_PHOTO_TYPE, "RG_PHOTO_TYPEitem", 0, 0, 150, 30);
            this.emptySpacePhoto.Location = new System.Drawing.Point(150, 0);
            this.emptySpacePhoto.Name = "emptySpacePhoto";
            this.emptySpacePhoto.Size = new System.Drawing.Size(151, 30);
            LCI(this.BTN_PHOTO_VIEWitem, this.BTN_PHOTO_VIEW, "BTN_PHOTO_VIEWitem", 301, 0, 90, 30);
            LCI(this.GRIDPHOTOitem, this.GRIDPHOTO, "GRIDPHOTOitem", 0, 30, 391, 160);
            this.grpPhoto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RG_PHOTO_TYPEitem, this.emptySpacePhoto, this.BTN_PHOTO_VIEWitem, this.GRIDPHOTOitem});
            this.grpPhoto.Location = new System.Drawing.Point(819, 0);
            this.grpPhoto.Name = "grpPhoto";
            this.grpPhoto.Size = new System.Drawing.Size(415, 227);
            this.grpPhoto.Text = "사진";
            this.LCG_HISTORY.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LCG_HISTORY.GroupBordersVisible = false;
            this.LCG_HISTORY.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDDETAILitem, this.splitterItem2, this.grpPhoto});
            this.LCG_HISTORY.Name = "LCG_HISTORY";
            this.LCG_HISTORY.TextVisible = false;
            // 
            // TAB
            // 
            this.TAB.Name = "TAB";
            this.TAB.SelectedTabPage = this.TAB_HISTORY;
            this.TAB.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TAB_HISTORY, this.TAB_MATERIAL});
            this.TAB_HISTORY.Controls.Add(this.LC_HISTORY);
            this.TAB_HISTORY.Name = "TAB_HISTORY";
            this.TAB_HISTORY.Text = "조치이력";
            this.TAB_MATERIAL.Controls.Add(this.GRIDMATERIAL);
            this.TAB_MATERIAL.Name = "TAB_MATERIAL";
            this.TAB_MATERIAL.Text = "사용부재";
            // 
            // CHECK_ACTION_APPROVElayoutControl
            // 
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_SELECT);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_APPROVE);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_REJECT);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_CANCEL);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_RESET);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_PRINT);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.BTN_EXCEL);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.CBO_CONTRACT);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.DT_FROM);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.DT_TO);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.CBO_STATUS);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.TXT_SEARCH);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.GRID);
            this.CHECK_ACTION_APPROVElayoutControl.Controls.Add(this.TAB);
            this.CHECK_ACTION_APPROVElayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHECK_ACTION_APPROVElayoutControl.Name = "CHECK_ACTION_APPROVElayoutControl";
            this.CHECK_ACTION_APPROVElayoutControl.Root = this.layoutControlGroup1;
            LCI(this.BTN_SELECTitem, this.BTN_SELECT, "BTN_SELECTitem", 0, 0, 90, 32);
            LCI(this.BTN_APPROVEitem, this.BTN_APPROVE, "BTN_APPROVEitem", 90, 0, 90, 32);
            LCI(this.BTN_REJECTitem, this.BTN_REJECT, "BTN_REJECTitem", 180, 0, 90, 32);
            LCI(this.BTN_CANCELitem, this.BTN_CANCEL, "BTN_CANCELitem", 270, 0, 90, 32);
            LCI(this.BTN_RESETitem, this.BTN_RESET, "BTN_RESETitem", 360, 0, 90, 32);
            this.emptySpaceItem1.Location = new System.Drawing.Point(450, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(630, 32);
            LCI(this.BTN_PRINTitem, this.BTN_PRINT, "BTN_PRINTitem", 1080, 0, 90, 32);
            LCI(this.BTN_EXCELitem, this.BTN_EXCEL, "BTN_EXCELitem", 1170, 0, 90, 32);
            LCI(this.CBO_CONTRACTitem, this.CBO_CONTRACT, "CBO_CONTRACTitem", 0, 0, 300, 26, "계약");
            LCI(this.DT_FROMitem, this.DT_FROM, "DT_FROMitem", 300, 0, 190, 26, "조치일자");
            LCI(this.DT_TOitem, this.DT_TO, "DT_TOitem", 490, 0, 140, 26, "~");
            LCI(this.CBO_STATUSitem, this.CBO_STATUS, "CBO_STATUSitem", 630, 0, 180, 26, "조치상태");
            LCI(this.TXT_SEARCHitem, this.TXT_SEARCH, "TXT_SEARCHitem", 810, 0, 300, 26, "검색");
            this.emptySpaceItem2.Location = new System.Drawing.Point(1110, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(126, 26);
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1236, 4);
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_CONTRACTitem, this.DT_FROMitem, this.DT_TOitem, this.CBO_STATUSitem, this.TXT_SEARCHitem, this.emptySpaceItem2, this.emptySpaceItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1260, 60);
            this.layoutControlGroup2.Text = "조회조건";
            LCI(this.GRIDitem, this.GRID, "GRIDitem", 0, 92, 1260, 340);
            this.splitterItem1.Location = new System.Drawing.Point(0, 432);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1260, 10);
            LCI(this.TABitem, this.TAB, "TABitem", 0, 442, 1260, 258);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_SELECTitem, this.BTN_APPROVEitem, this.BTN_REJECTitem, this.BTN_CANCELitem, this.BTN_RESETitem, this.emptySpaceItem1,
            this.BTN_PRINTitem, this.BTN_EXCELitem, this.layoutControlGroup2, this.GRIDitem, this.splitterItem1, this.TABitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 720);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CHECK_ACTION_APPROVE
            // 
            this.Controls.Add(this.CHECK_ACTION_APPROVElayoutControl);
            this.Name = "CHECK_ACTION_APPROVE";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Load += new System.EventHandler(this.CHECK_ACTION_APPROVE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CHECK_ACTION_APPROVElayoutControl)).EndInit();
            this.CHECK_ACTION_APPROVElayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDMATERIAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).EndInit();
            this.TAB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LC_HISTORY)).EndInit();
            this.LC_HISTORY.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
