using DevExpress.XtraEditors;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_GENERAL_TREAT));
            this.IMAGE = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.RI_IMAGE = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.FILE_NM = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PHOTO_FG_NM = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.TAB = new DevExpress.XtraBars.Navigation.TabPane();
            this.TREAT_MAIN = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layout_base = new DevExpress.XtraLayout.LayoutControl();
            this.TTX_CHARGE_RESNO_DC = new DevExpress.XtraEditors.MemoEdit();
            this.BTN_ATTEND_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.DT_URGENT_ATTEND_DT = new DevExpress.XtraEditors.DateEdit();
            this.TTX_TREAT_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TTX_UPDT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.TTX_UPDT_DT = new DevExpress.XtraEditors.TextEdit();
            this.TCHK_HQHELP_YN = new DevExpress.XtraEditors.CheckEdit();
            this.TTX_INSRT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.TTX_INSRT_DT = new DevExpress.XtraEditors.TextEdit();
            this.TCHK_NIGHT_SURCHARGE_YN = new DevExpress.XtraEditors.CheckEdit();
            this.TCHK_LONG_DIST_YN = new DevExpress.XtraEditors.CheckEdit();
            this.TTX_UPGRADE_AFTER_DC = new DevExpress.XtraEditors.TextEdit();
            this.TTX_UPGRADE_BEFORE_DC = new DevExpress.XtraEditors.TextEdit();
            this.TTX_TREAT_AM2 = new DevExpress.XtraEditors.TextEdit();
            this.TCBO_TREAT_STATUS_FG = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_TREAT_STATUS = new DevExpress.XtraEditors.LookUpEdit();
            this.TTX_TREAT_AM3 = new DevExpress.XtraEditors.TextEdit();
            this.TDTP_TREAT_DT = new DevExpress.XtraEditors.DateEdit();
            this.TTX_TREAT_AM1 = new DevExpress.XtraEditors.TextEdit();
            this.TTX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.CBO_CHARGE_RESNO = new DevExpress.XtraEditors.LookUpEdit();
            this.TTX_MNG_NM = new DevExpress.XtraEditors.TextEdit();
            this.TCBO_TREAT_FG3 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_TREAT_CD3 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_SYMPTOM_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_CHARGE = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.TCBO_CHK_DISPLAY = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_INSIDE = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_EXTERIOR = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_EXTERIOR2 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_EXTERIOR3 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_CHK_EXTERIOR4 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TCBO_TREAT_CD2 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_TREAT_FG2 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_TREAT_CD1 = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_SYMPTOM_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TCBO_TREAT_FG1 = new DevExpress.XtraEditors.LookUpEdit();
            this.TTX_SERIAL_NO = new DevExpress.XtraEditors.TextEdit();
            this.TCBO_REASON_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TTX_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_URGENT_ATTEND_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ATTEND_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TCHK_NIGHT_SURCHARGE_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TREAT_ITEM = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.LAYOUT_ITEM = new DevExpress.XtraLayout.LayoutControl();
            this.TTX_URGENT = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHUNG_AM3_HAP = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHUNG_AM3_DISCOUNT = new DevExpress.XtraEditors.TextEdit();
            this.lbl_night = new DevExpress.XtraEditors.LabelControl();
            this.TTX_CHUNG_AM3_VAT = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHUNG_AM3 = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHUNG_AM1 = new DevExpress.XtraEditors.TextEdit();
            this.TTX_TREAT_AM_MAX = new DevExpress.XtraEditors.TextEdit();
            this.BTN_ITEM_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.TTX_PART_HAP = new DevExpress.XtraEditors.TextEdit();
            this.TTX_PART_DISCOUNT = new DevExpress.XtraEditors.TextEdit();
            this.TTX_PART_VAT = new DevExpress.XtraEditors.TextEdit();
            this.TTX_PART_AM = new DevExpress.XtraEditors.TextEdit();
            this.BTN_ITEM_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_ITEM_USE = new DevExpress.XtraGrid.GridControl();
            this.itemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_YUMUSANG_DC = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PRICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_PRICE_FG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HAP_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TCBO_YUSANG_SPECIAL = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.T_NIGHT_SURCHARGE_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.urgentGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TTX_URGENTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TREAT_CHECK = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.TTX_CHR_VOLTAGE = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHR_CURRENT = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHR_REGIST = new DevExpress.XtraEditors.TextEdit();
            this.TTX_CHR_REGIST_EARTH = new DevExpress.XtraEditors.TextEdit();
            this.TTX_INPUT_VOLTAGE = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TREAT_PHOTO = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.LBL_INFO = new DevExpress.XtraEditors.LabelControl();
            this.BTN_SWITCH = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_DOWNLOAD = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_PHOTO = new DevExpress.XtraGrid.GridControl();
            this.photoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.P_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_PHOTO_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_PHOTO_FG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_FOLDER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_FILE_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_FILE_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_DEVICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.CHK = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.BTN_PHOTO_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.TCBO_PHOTO_FG = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_IMAGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).BeginInit();
            this.TAB.SuspendLayout();
            this.TREAT_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layout_base)).BeginInit();
            this.layout_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHARGE_RESNO_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPDT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPDT_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_HQHELP_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INSRT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INSRT_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_NIGHT_SURCHARGE_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_LONG_DIST_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPGRADE_AFTER_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_UPGRADE_BEFORE_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_STATUS_FG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDTP_TREAT_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TDTP_TREAT_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_RCP_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_MNG_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_SYMPTOM_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_CHARGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_DISPLAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_INSIDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_CHK_EXTERIOR4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_CD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_SYMPTOM_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_TREAT_FG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_SERIAL_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_REASON_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_REMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_URGENT_ATTEND_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ATTEND_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_NIGHT_SURCHARGE_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.TREAT_ITEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_ITEM)).BeginInit();
            this.LAYOUT_ITEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_URGENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_HAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_DISCOUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3_VAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHUNG_AM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_TREAT_AM_MAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_HAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_DISCOUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_VAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_PART_AM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_ITEM_USE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_YUMUSANG_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_YUSANG_SPECIAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_NIGHT_SURCHARGE_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.urgentGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_URGENTitem)).BeginInit();
            this.TREAT_CHECK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_VOLTAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_CURRENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_REGIST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_CHR_REGIST_EARTH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTX_INPUT_VOLTAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.TREAT_PHOTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCBO_PHOTO_FG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // IMAGE
            // 
            this.IMAGE.Caption = "이미지";
            this.IMAGE.ColumnEdit = this.RI_IMAGE;
            this.IMAGE.FieldName = "IMAGE_DATA";
            this.IMAGE.Name = "IMAGE";
            this.IMAGE.Visible = true;
            this.IMAGE.VisibleIndex = 1;
            // 
            // RI_IMAGE
            // 
            this.RI_IMAGE.AutoHeight = false;
            this.RI_IMAGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_IMAGE.Name = "RI_IMAGE";
            this.RI_IMAGE.NullText = "이미지 로딩 중...";
            this.RI_IMAGE.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // FILE_NM
            // 
            this.FILE_NM.Caption = "파일명";
            this.FILE_NM.FieldName = "FILE_NM";
            this.FILE_NM.Name = "FILE_NM";
            this.FILE_NM.Visible = true;
            this.FILE_NM.VisibleIndex = 2;
            // 
            // PHOTO_FG_NM
            // 
            this.PHOTO_FG_NM.Caption = "구분";
            this.PHOTO_FG_NM.FieldName = "PHOTO_FG_NM";
            this.PHOTO_FG_NM.Name = "PHOTO_FG_NM";
            this.PHOTO_FG_NM.Visible = true;
            this.PHOTO_FG_NM.VisibleIndex = 3;
            // 
            // TAB
            // 
            this.TAB.Controls.Add(this.TREAT_MAIN);
            this.TAB.Controls.Add(this.TREAT_ITEM);
            this.TAB.Controls.Add(this.TREAT_CHECK);
            this.TAB.Controls.Add(this.TREAT_PHOTO);
            this.TAB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TAB.Location = new System.Drawing.Point(0, 0);
            this.TAB.Name = "TAB";
            this.TAB.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.TREAT_MAIN,
            this.TREAT_ITEM,
            this.TREAT_CHECK,
            this.TREAT_PHOTO});
            this.TAB.RegularSize = new System.Drawing.Size(683, 641);
            this.TAB.SelectedPage = this.TREAT_MAIN;
            this.TAB.Size = new System.Drawing.Size(683, 641);
            this.TAB.TabIndex = 235;
            // 
            // TREAT_MAIN
            // 
            this.TREAT_MAIN.AutoScroll = true;
            this.TREAT_MAIN.BackgroundPadding = new System.Windows.Forms.Padding(16, 16, 17, 16);
            this.TREAT_MAIN.Caption = "조치내역";
            this.TREAT_MAIN.Controls.Add(this.layout_base);
            this.TREAT_MAIN.Name = "TREAT_MAIN";
            this.TREAT_MAIN.Size = new System.Drawing.Size(683, 608);
            // 
            // layout_base
            // 
            this.layout_base.Controls.Add(this.TTX_CHARGE_RESNO_DC);
            this.layout_base.Controls.Add(this.BTN_ATTEND_SAVE);
            this.layout_base.Controls.Add(this.DT_URGENT_ATTEND_DT);
            this.layout_base.Controls.Add(this.TTX_TREAT_DC);
            this.layout_base.Controls.Add(this.TTX_UPDT_USER_NM);
            this.layout_base.Controls.Add(this.TTX_UPDT_DT);
            this.layout_base.Controls.Add(this.TCHK_HQHELP_YN);
            this.layout_base.Controls.Add(this.TTX_INSRT_USER_NM);
            this.layout_base.Controls.Add(this.TTX_INSRT_DT);
            this.layout_base.Controls.Add(this.TCHK_NIGHT_SURCHARGE_YN);
            this.layout_base.Controls.Add(this.TCHK_LONG_DIST_YN);
            this.layout_base.Controls.Add(this.TTX_UPGRADE_AFTER_DC);
            this.layout_base.Controls.Add(this.TTX_UPGRADE_BEFORE_DC);
            this.layout_base.Controls.Add(this.TTX_TREAT_AM2);
            this.layout_base.Controls.Add(this.TCBO_TREAT_STATUS_FG);
            this.layout_base.Controls.Add(this.TCBO_TREAT_STATUS);
            this.layout_base.Controls.Add(this.TTX_TREAT_AM3);
            this.layout_base.Controls.Add(this.TDTP_TREAT_DT);
            this.layout_base.Controls.Add(this.TTX_TREAT_AM1);
            this.layout_base.Controls.Add(this.TTX_RCP_NB);
            this.layout_base.Controls.Add(this.CBO_CHARGE_RESNO);
            this.layout_base.Controls.Add(this.TTX_MNG_NM);
            this.layout_base.Controls.Add(this.TCBO_TREAT_FG3);
            this.layout_base.Controls.Add(this.TCBO_TREAT_CD3);
            this.layout_base.Controls.Add(this.TCBO_SYMPTOM_M_CD);
            this.layout_base.Controls.Add(this.TCBO_TREAT_CD2);
            this.layout_base.Controls.Add(this.TCBO_TREAT_FG2);
            this.layout_base.Controls.Add(this.TCBO_TREAT_CD1);
            this.layout_base.Controls.Add(this.TCBO_SYMPTOM_S_CD);
            this.layout_base.Controls.Add(this.TCBO_TREAT_FG1);
            this.layout_base.Controls.Add(this.TTX_SERIAL_NO);
            this.layout_base.Controls.Add(this.TCBO_REASON_CD);
            this.layout_base.Controls.Add(this.TTX_REMARK_DC);
            this.layout_base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout_base.Location = new System.Drawing.Point(0, 0);
            this.layout_base.Name = "layout_base";
            this.layout_base.Root = this.Root;
            this.layout_base.Size = new System.Drawing.Size(683, 608);
            this.layout_base.TabIndex = 4;
            this.layout_base.Text = "layoutControl6";
            // 
            // TTX_CHARGE_RESNO_DC
            // 
            this.TTX_CHARGE_RESNO_DC.Location = new System.Drawing.Point(12, 582);
            this.TTX_CHARGE_RESNO_DC.MinimumSize = new System.Drawing.Size(659, 50);
            this.TTX_CHARGE_RESNO_DC.Name = "TTX_CHARGE_RESNO_DC";
            this.TTX_CHARGE_RESNO_DC.Size = new System.Drawing.Size(659, 50);
            this.TTX_CHARGE_RESNO_DC.StyleController = this.layout_base;
            this.TTX_CHARGE_RESNO_DC.TabIndex = 240;
            // 
            // BTN_ATTEND_SAVE
            // 
            this.BTN_ATTEND_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ATTEND_SAVE.ImageOptions.SvgImage")));
            this.BTN_ATTEND_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ATTEND_SAVE.Location = new System.Drawing.Point(264, 345);
            this.BTN_ATTEND_SAVE.Name = "BTN_ATTEND_SAVE";
            this.BTN_ATTEND_SAVE.Size = new System.Drawing.Size(86, 22);
            this.BTN_ATTEND_SAVE.StyleController = this.layout_base;
            this.BTN_ATTEND_SAVE.TabIndex = 239;
            this.BTN_ATTEND_SAVE.Text = "시간 저장";
            this.BTN_ATTEND_SAVE.Click += new System.EventHandler(this.BTN_ATTEND_SAVE_Click);
            // 
            // DT_URGENT_ATTEND_DT
            // 
            this.DT_URGENT_ATTEND_DT.EditValue = null;
            this.DT_URGENT_ATTEND_DT.Location = new System.Drawing.Point(90, 346);
            this.DT_URGENT_ATTEND_DT.Name = "DT_URGENT_ATTEND_DT";
            this.DT_URGENT_ATTEND_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_URGENT_ATTEND_DT.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.DT_URGENT_ATTEND_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_URGENT_ATTEND_DT.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.ClassicNew;
            this.DT_URGENT_ATTEND_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.DT_URGENT_ATTEND_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_URGENT_ATTEND_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.DT_URGENT_ATTEND_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_URGENT_ATTEND_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd HH:mm:ss");
            this.DT_URGENT_ATTEND_DT.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.DT_URGENT_ATTEND_DT.Size = new System.Drawing.Size(167, 20);
            this.DT_URGENT_ATTEND_DT.StyleController = this.layout_base;
            this.DT_URGENT_ATTEND_DT.TabIndex = 238;
            // 
            // TTX_TREAT_DC
            // 
            this.TTX_TREAT_DC.Location = new System.Drawing.Point(12, 407);
            this.TTX_TREAT_DC.MinimumSize = new System.Drawing.Size(659, 55);
            this.TTX_TREAT_DC.Name = "TTX_TREAT_DC";
            this.TTX_TREAT_DC.Size = new System.Drawing.Size(659, 55);
            this.TTX_TREAT_DC.StyleController = this.layout_base;
            this.TTX_TREAT_DC.TabIndex = 236;
            // 
            // TTX_UPDT_USER_NM
            // 
            this.TTX_UPDT_USER_NM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TTX_UPDT_USER_NM.Location = new System.Drawing.Point(557, 667);
            this.TTX_UPDT_USER_NM.Name = "TTX_UPDT_USER_NM";
            this.TTX_UPDT_USER_NM.Properties.ReadOnly = true;
            this.TTX_UPDT_USER_NM.Size = new System.Drawing.Size(111, 20);
            this.TTX_UPDT_USER_NM.StyleController = this.layout_base;
            this.TTX_UPDT_USER_NM.TabIndex = 7;
            // 
            // TTX_UPDT_DT
            // 
            this.TTX_UPDT_DT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TTX_UPDT_DT.Location = new System.Drawing.Point(387, 667);
            this.TTX_UPDT_DT.Name = "TTX_UPDT_DT";
            this.TTX_UPDT_DT.Properties.ReadOnly = true;
            this.TTX_UPDT_DT.Size = new System.Drawing.Size(131, 20);
            this.TTX_UPDT_DT.StyleController = this.layout_base;
            this.TTX_UPDT_DT.TabIndex = 6;
            // 
            // TCHK_HQHELP_YN
            // 
            this.TCHK_HQHELP_YN.Location = new System.Drawing.Point(560, 346);
            this.TCHK_HQHELP_YN.Name = "TCHK_HQHELP_YN";
            this.TCHK_HQHELP_YN.Properties.Caption = "본사기술지원";
            this.TCHK_HQHELP_YN.Size = new System.Drawing.Size(108, 20);
            this.TCHK_HQHELP_YN.StyleController = this.layout_base;
            this.TCHK_HQHELP_YN.TabIndex = 235;
            // 
            // TTX_INSRT_USER_NM
            // 
            this.TTX_INSRT_USER_NM.Location = new System.Drawing.Point(47, 667);
            this.TTX_INSRT_USER_NM.Name = "TTX_INSRT_USER_NM";
            this.TTX_INSRT_USER_NM.Properties.ReadOnly = true;
            this.TTX_INSRT_USER_NM.Size = new System.Drawing.Size(111, 20);
            this.TTX_INSRT_USER_NM.StyleController = this.layout_base;
            this.TTX_INSRT_USER_NM.TabIndex = 5;
            // 
            // TTX_INSRT_DT
            // 
            this.TTX_INSRT_DT.Location = new System.Drawing.Point(207, 667);
            this.TTX_INSRT_DT.Name = "TTX_INSRT_DT";
            this.TTX_INSRT_DT.Properties.ReadOnly = true;
            this.TTX_INSRT_DT.Size = new System.Drawing.Size(131, 20);
            this.TTX_INSRT_DT.StyleController = this.layout_base;
            this.TTX_INSRT_DT.TabIndex = 4;
            // 
            // TCHK_NIGHT_SURCHARGE_YN
            // 
            this.TCHK_NIGHT_SURCHARGE_YN.Location = new System.Drawing.Point(475, 346);
            this.TCHK_NIGHT_SURCHARGE_YN.Name = "TCHK_NIGHT_SURCHARGE_YN";
            this.TCHK_NIGHT_SURCHARGE_YN.Properties.Caption = "야간할증";
            this.TCHK_NIGHT_SURCHARGE_YN.Size = new System.Drawing.Size(81, 20);
            this.TCHK_NIGHT_SURCHARGE_YN.StyleController = this.layout_base;
            this.TCHK_NIGHT_SURCHARGE_YN.TabIndex = 8;
            this.TCHK_NIGHT_SURCHARGE_YN.CheckedChanged += new System.EventHandler(this.TCHK_NIGHT_SURCHARGE_YN_CheckedChanged);
            // 
            // TCHK_LONG_DIST_YN
            // 
            this.TCHK_LONG_DIST_YN.Location = new System.Drawing.Point(405, 346);
            this.TCHK_LONG_DIST_YN.Name = "TCHK_LONG_DIST_YN";
            this.TCHK_LONG_DIST_YN.Properties.Caption = "장거리";
            this.TCHK_LONG_DIST_YN.Size = new System.Drawing.Size(66, 20);
            this.TCHK_LONG_DIST_YN.StyleController = this.layout_base;
            this.TCHK_LONG_DIST_YN.TabIndex = 7;
            // 
            // TTX_UPGRADE_AFTER_DC
            // 
            this.TTX_UPGRADE_AFTER_DC.Location = new System.Drawing.Point(361, 316);
            this.TTX_UPGRADE_AFTER_DC.Name = "TTX_UPGRADE_AFTER_DC";
            this.TTX_UPGRADE_AFTER_DC.Size = new System.Drawing.Size(304, 20);
            this.TTX_UPGRADE_AFTER_DC.StyleController = this.layout_base;
            this.TTX_UPGRADE_AFTER_DC.TabIndex = 32;
            // 
            // TTX_UPGRADE_BEFORE_DC
            // 
            this.TTX_UPGRADE_BEFORE_DC.Location = new System.Drawing.Point(90, 316);
            this.TTX_UPGRADE_BEFORE_DC.Name = "TTX_UPGRADE_BEFORE_DC";
            this.TTX_UPGRADE_BEFORE_DC.Size = new System.Drawing.Size(244, 20);
            this.TTX_UPGRADE_BEFORE_DC.StyleController = this.layout_base;
            this.TTX_UPGRADE_BEFORE_DC.TabIndex = 31;
            // 
            // TTX_TREAT_AM2
            // 
            this.TTX_TREAT_AM2.Location = new System.Drawing.Point(262, 256);
            this.TTX_TREAT_AM2.Name = "TTX_TREAT_AM2";
            this.TTX_TREAT_AM2.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_TREAT_AM2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_TREAT_AM2.Properties.ReadOnly = true;
            this.TTX_TREAT_AM2.Size = new System.Drawing.Size(206, 20);
            this.TTX_TREAT_AM2.StyleController = this.layout_base;
            this.TTX_TREAT_AM2.TabIndex = 235;
            // 
            // TCBO_TREAT_STATUS_FG
            // 
            this.TCBO_TREAT_STATUS_FG.Location = new System.Drawing.Point(416, 286);
            this.TCBO_TREAT_STATUS_FG.Name = "TCBO_TREAT_STATUS_FG";
            this.TCBO_TREAT_STATUS_FG.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_STATUS_FG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_STATUS_FG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_STATUS_FG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_STATUS_FG.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_STATUS_FG.Properties.NullText = "";
            this.TCBO_TREAT_STATUS_FG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.TCBO_TREAT_STATUS_FG.Properties.ValueMember = "Value";
            this.TCBO_TREAT_STATUS_FG.Size = new System.Drawing.Size(249, 20);
            this.TCBO_TREAT_STATUS_FG.StyleController = this.layout_base;
            this.TCBO_TREAT_STATUS_FG.TabIndex = 15;
            // 
            // TCBO_TREAT_STATUS
            // 
            this.TCBO_TREAT_STATUS.Location = new System.Drawing.Point(90, 286);
            this.TCBO_TREAT_STATUS.Name = "TCBO_TREAT_STATUS";
            this.TCBO_TREAT_STATUS.Properties.AllowMouseWheel = false;
            this.TCBO_TREAT_STATUS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TCBO_TREAT_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TCBO_TREAT_STATUS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.TCBO_TREAT_STATUS.Properties.DisplayMember = "Text";
            this.TCBO_TREAT_STATUS.Properties.NullText = "";
            this.TCBO_TREAT_STATUS.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.TCBO_TREAT_STATUS.Properties.ValueMember = "Value";
            this.TCBO_TREAT_STATUS.Size = new System.Drawing.Size(244, 20);
            this.TCBO_TREAT_STATUS.StyleController = this.layout_base;
            this.TCBO_TREAT_STATUS.TabIndex = 13;
            // 
            // TTX_TREAT_AM3
            // 
            this.TTX_TREAT_AM3.Location = new System.Drawing.Point(478, 256);
            this.TTX_TREAT_AM3.Name = "TTX_TREAT_AM3";
            this.TTX_TREAT_AM3.Properties.Appearance.Options.UseTextOptions = true;
            this.TTX_TREAT_AM3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TTX_TREAT_AM3.Properties.ReadOnly = true;
            this.TTX_TREAT_AM3.Size = new System.Drawing.Size(187, 20);
            this.TTX_TREAT_AM3.StyleController = this.layout_base;
            this.TTX_TREAT_AM3.TabIndex = 29;
            // 
            // TDTP_TREAT_DT
            // 
            this.TDTP_TREAT_DT.EditValue = null;
            this.TDTP_TREAT_DT.Location = new System.Drawing.Point(401, 39);
            this.TDTP_TREAT_DT.Name = "TDTP_TREAT_DT";
            this.TDTP_TREAT_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TDTP_TREAT_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TDTP_TREAT_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.TDTP_TREAT_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TDTP_TREAT_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.TDTP_TREAT_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TDTP_TREAT_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.TDTP_TREAT_DT.Size = new System.Drawing.Size(264, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
