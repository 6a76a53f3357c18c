namespace bririTro.UX_ZALTADOR
{
    partial class BASE_ITEM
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_ITEM));
            TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            BASE_ITEMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            spinEditMonth = new DevExpress.XtraEditors.SpinEdit();
            LBL_TOTAL = new DevExpress.XtraEditors.TextEdit();
            ADD_CNT = new DevExpress.XtraEditors.SpinEdit();
            BTN_TEST = new DevExpress.XtraEditors.SimpleButton();
            CBO_ITEMGRP_S_CD_Z = new DevExpress.XtraEditors.LookUpEdit();
            CBO_ACCT_FG = new DevExpress.XtraEditors.LookUpEdit();
            CBO_ITEMGRP_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            GRID = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            MODEL_REP = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_ITEMGRP_S_CD = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            RI_ITEMGRP_S_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            Text = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ACCT_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_ACCT_FG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            PRICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox_PRICE_FG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            PRICE_UM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_USE = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_ITEM_USE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_ATNM = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            SAFETY_STOCK_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_N0 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAFETY_STOCK = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            ADD_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_ITEMGRP_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_ITEMGRP_S_CD_Zitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_ACCT_FGitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_TESTitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BASE_ITEMlayoutControl1ConvertedLayout).BeginInit();
            BASE_ITEMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditMonth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LBL_TOTAL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD_Z.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ACCT_FG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEMGRP_S_CD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEMGRP_S_CD_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_ACCT_FG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox_PRICE_FG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEM_USE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_N0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD_Zitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ACCT_FGitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_TESTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            TXT_SEARCH.Location = new System.Drawing.Point(437, 19);
            TXT_SEARCH.Name = "TXT_SEARCH";
            TXT_SEARCH.Size = new System.Drawing.Size(417, 20);
            TXT_SEARCH.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            TXT_SEARCH.TabIndex = 10;
            TXT_SEARCH.KeyDown += TXT_SEARCH_KeyDown;
            // 
            // BASE_ITEMlayoutControl1ConvertedLayout
            // 
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(spinEditMonth);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(LBL_TOTAL);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(TXT_SEARCH);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(ADD_CNT);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_TEST);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(CBO_ITEMGRP_S_CD_Z);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(CBO_ACCT_FG);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(CBO_ITEMGRP_S_CD);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(GRID);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_ADD);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_DELETE);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            BASE_ITEMlayoutControl1ConvertedLayout.Controls.Add(BTN_SAFETY_STOCK);
            BASE_ITEMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            BASE_ITEMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            BASE_ITEMlayoutControl1ConvertedLayout.Name = "BASE_ITEMlayoutControl1ConvertedLayout";
            BASE_ITEMlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            BASE_ITEMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1141, 448);
            BASE_ITEMlayoutControl1ConvertedLayout.TabIndex = 377;
            // 
            // spinEditMonth
            // 
            spinEditMonth.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            spinEditMonth.Location = new System.Drawing.Point(859, 53);
            spinEditMonth.Name = "spinEditMonth";
            spinEditMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditMonth.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            spinEditMonth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditMonth.Size = new System.Drawing.Size(44, 20);
            spinEditMonth.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            spinEditMonth.TabIndex = 15;
            // 
            // LBL_TOTAL
            // 
            LBL_TOTAL.Location = new System.Drawing.Point(861, 19);
            LBL_TOTAL.Name = "LBL_TOTAL";
            LBL_TOTAL.Size = new System.Drawing.Size(65, 20);
            LBL_TOTAL.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            LBL_TOTAL.TabIndex = 13;
            // 
            // ADD_CNT
            // 
            ADD_CNT.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ADD_CNT.Location = new System.Drawing.Point(90, 19);
            ADD_CNT.Name = "ADD_CNT";
            ADD_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ADD_CNT.Properties.IsFloatValue = false;
            ADD_CNT.Properties.MaskSettings.Set("mask", "N00");
            ADD_CNT.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            ADD_CNT.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            ADD_CNT.Size = new System.Drawing.Size(54, 20);
            ADD_CNT.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            ADD_CNT.TabIndex = 6;
            // 
            // BTN_TEST
            // 
            BTN_TEST.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_TEST.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_TEST.ImageOptions.SvgImage");
            BTN_TEST.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_TEST.Location = new System.Drawing.Point(933, 18);
            BTN_TEST.Name = "BTN_TEST";
            BTN_TEST.Size = new System.Drawing.Size(90, 22);
            BTN_TEST.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_TEST.TabIndex = 4;
            BTN_TEST.Text = "임시 저장";
            BTN_TEST.Click += BTN_TEST_Click;
            // 
            // CBO_ITEMGRP_S_CD_Z
            // 
            CBO_ITEMGRP_S_CD_Z.Location = new System.Drawing.Point(259, 53);
            CBO_ITEMGRP_S_CD_Z.Name = "CBO_ITEMGRP_S_CD_Z";
            CBO_ITEMGRP_S_CD_Z.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_ITEMGRP_S_CD_Z.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_ITEMGRP_S_CD_Z.Properties.DisplayMember = "Text";
            CBO_ITEMGRP_S_CD_Z.Properties.NullText = "";
            CBO_ITEMGRP_S_CD_Z.Properties.ValueMember = "Value";
            CBO_ITEMGRP_S_CD_Z.Size = new System.Drawing.Size(162, 20);
            CBO_ITEMGRP_S_CD_Z.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            CBO_ITEMGRP_S_CD_Z.TabIndex = 2;
            // 
            // CBO_ACCT_FG
            // 
            CBO_ACCT_FG.Location = new System.Drawing.Point(483, 53);
            CBO_ACCT_FG.Name = "CBO_ACCT_FG";
            CBO_ACCT_FG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_ACCT_FG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_ACCT_FG.Properties.DisplayMember = "Text";
            CBO_ACCT_FG.Properties.NullText = "";
            CBO_ACCT_FG.Properties.ValueMember = "Value";
            CBO_ACCT_FG.Size = new System.Drawing.Size(194, 20);
            CBO_ACCT_FG.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            CBO_ACCT_FG.TabIndex = 3;
            // 
            // CBO_ITEMGRP_S_CD
            // 
            CBO_ITEMGRP_S_CD.Location = new System.Drawing.Point(67, 53);
            CBO_ITEMGRP_S_CD.Name = "CBO_ITEMGRP_S_CD";
            CBO_ITEMGRP_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_ITEMGRP_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_ITEMGRP_S_CD.Properties.DisplayMember = "Text";
            CBO_ITEMGRP_S_CD.Properties.NullText = "";
            CBO_ITEMGRP_S_CD.Properties.ValueMember = "Value";
            CBO_ITEMGRP_S_CD.Size = new System.Drawing.Size(130, 20);
            CBO_ITEMGRP_S_CD.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            CBO_ITEMGRP_S_CD.TabIndex = 0;
            // 
            // GRID
            // 
            GRID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID.Location = new System.Drawing.Point(12, 80);
            GRID.MainView = masterView;
            GRID.Name = "GRID";
            GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox_PRICE_FG, RI_ITEM_USE, RI_ITEMGRP_S_CD, RI_ACCT_FG, RI_N0, RI_CHK });
            GRID.Size = new System.Drawing.Size(1117, 356);
            GRID.TabIndex = 12;
            GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { CHK, NUM, MODE, ITEM_CD, ITEM_NM, ITEM_DC, MODEL_REP, ITEMGRP_S_CD, UNIT_DC, ACCT_FG, PRICE_FG, PRICE_UM, ITEM_USE, INSRT_DT, UPDT_DT, ITEM_ATNM, IDID, SAFETY_STOCK_QT });
            masterView.GridControl = GRID;
            masterView.Name = "masterView";
            masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            masterView.OptionsNavigation.AutoFocusNewRow = true;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowAutoFilterRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.ShowingEditor += masterView_ShowingEditor;
            masterView.CellValueChanged += masterView_CellValueChanged;
            masterView.CustomUnboundColumnData += masterView_CustomUnboundColumnData;
            masterView.MouseDown += masterView_MouseDown;
            // 
            // CHK
            // 
            CHK.AppearanceHeader.Options.UseTextOptions = true;
            CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            CHK.Caption = "▣";
            CHK.ColumnEdit = RI_CHK;
            CHK.FieldName = "CHK";
            CHK.Name = "CHK";
            CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            CHK.OptionsFilter.AllowAutoFilter = false;
            CHK.OptionsFilter.AllowFilter = false;
            CHK.OptionsFilter.ShowEmptyDateFilter = false;
            CHK.Visible = true;
            CHK.VisibleIndex = 0;
            CHK.Width = 30;
            // 
            // RI_CHK
            // 
            RI_CHK.AutoHeight = false;
            RI_CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_CHK.Name = "RI_CHK";
            RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            RI_CHK.ValueChecked = 1;
            RI_CHK.ValueGrayed = 0;
            RI_CHK.ValueUnchecked = 0;
            // 
            // NUM
            // 
            NUM.AppearanceHeader.Options.UseTextOptions = true;
            NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            NUM.Caption = "#";
            NUM.DisplayFormat.FormatString = "D";
            NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NUM.FieldName = "NUM";
            NUM.Name = "NUM";
            NUM.OptionsColumn.AllowEdit = false;
            NUM.UnboundDataType = typeof(int);
            NUM.Visible = true;
            NUM.VisibleIndex = 1;
            NUM.Width = 51;
            // 
            // MODE
            // 
            MODE.AppearanceCell.Options.UseTextOptions = true;
            MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MODE.AppearanceHeader.Options.UseTextOptions = true;
            MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            MODE.Caption = "상태";
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.Visible = true;
            MODE.VisibleIndex = 2;
            MODE.Width = 60;
            // 
            // ITEM_CD
            // 
            ITEM_CD.AppearanceCell.Options.UseTextOptions = true;
            ITEM_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_CD.Caption = "품목코드";
            ITEM_CD.FieldName = "ITEM_CD";
            ITEM_CD.Name = "ITEM_CD";
            ITEM_CD.Visible = true;
            ITEM_CD.VisibleIndex = 3;
            ITEM_CD.Width = 117;
            // 
            // ITEM_NM
            // 
            ITEM_NM.AppearanceCell.Options.UseTextOptions = true;
            ITEM_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_NM.Caption = "품명";
            ITEM_NM.FieldName = "ITEM_NM";
            ITEM_NM.Name = "ITEM_NM";
            ITEM_NM.Visible = true;
            ITEM_NM.VisibleIndex = 4;
            ITEM_NM.Width = 237;
            // 
            // ITEM_DC
            // 
            ITEM_DC.AppearanceCell.Options.UseTextOptions = true;
            ITEM_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_DC.Caption = "규격";
            ITEM_DC.FieldName = "ITEM_DC";
            ITEM_DC.Name = "ITEM_DC";
            ITEM_DC.Visible = true;
            ITEM_DC.VisibleIndex = 5;
            ITEM_DC.Width = 229;
            // 
            // MODEL_REP
            // 
            MODEL_REP.AppearanceCell.Options.UseTextOptions = true;
            MODEL_REP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            MODEL_REP.AppearanceHeader.Options.UseTextOptions = true;
            MODEL_REP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            MODEL_REP.Caption = "대표모델";
            MODEL_REP.FieldName = "MODEL_REP";
            MODEL_REP.Name = "MODEL_REP";
            MODEL_REP.Visible = true;
            MODEL_REP.VisibleIndex = 6;
            MODEL_REP.Width = 201;
            // 
            // ITEMGRP_S_CD
            // 
            ITEMGRP_S_CD.AppearanceCell.Options.UseTextOptions = true;
            ITEMGRP_S_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ITEMGRP_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEMGRP_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEMGRP_S_CD.Caption = "품목군";
            ITEMGRP_S_CD.ColumnEdit = RI_ITEMGRP_S_CD;
            ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            ITEMGRP_S_CD.Visible = true;
            ITEMGRP_S_CD.VisibleIndex = 7;
            ITEMGRP_S_CD.Width = 106;
            // 
            // RI_ITEMGRP_S_CD
            // 
            RI_ITEMGRP_S_CD.AutoHeight = false;
            RI_ITEMGRP_S_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RI_ITEMGRP_S_CD.DisplayMember = "Text";
            RI_ITEMGRP_S_CD.Name = "RI_ITEMGRP_S_CD";
            RI_ITEMGRP_S_CD.NullText = "";
            RI_ITEMGRP_S_CD.PopupView = RI_ITEMGRP_S_CD_VIEW;
            RI_ITEMGRP_S_CD.ValueMember = "Value";
            // 
            // RI_ITEMGRP_S_CD_VIEW
            // 
            RI_ITEMGRP_S_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Text });
            RI_ITEMGRP_S_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            RI_ITEMGRP_S_CD_VIEW.Name = "RI_ITEMGRP_S_CD_VIEW";
            RI_ITEMGRP_S_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            RI_ITEMGRP_S_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // Text
            // 
            Text.Caption = "구분명";
            Text.FieldName = "Text";
            Text.Name = "Text";
            Text.Visible = true;
            Text.VisibleIndex = 0;
            Text.Width = 150;
            // 
            // UNIT_DC
            // 
            UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UNIT_DC.Caption = "단위";
            UNIT_DC.FieldName = "UNIT_DC";
            UNIT_DC.Name = "UNIT_DC";
            UNIT_DC.Width = 61;
            // 
            // ACCT_FG
            // 
            ACCT_FG.AppearanceCell.Options.UseTextOptions = true;
            ACCT_FG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ACCT_FG.AppearanceHeader.Options.UseTextOptions = true;
            ACCT_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ACCT_FG.Caption = "자산분류";
            ACCT_FG.ColumnEdit = RI_ACCT_FG;
            ACCT_FG.FieldName = "ACCT_FG";
            ACCT_FG.Name = "ACCT_FG";
            ACCT_FG.Visible = true;
            ACCT_FG.VisibleIndex = 9;
            ACCT_FG.Width = 84;
            // 
            // RI_ACCT_FG
            // 
            RI_ACCT_FG.AutoHeight = false;
            RI_ACCT_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RI_ACCT_FG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "자산분류") });
            RI_ACCT_FG.DisplayMember = "Text";
            RI_ACCT_FG.Name = "RI_ACCT_FG";
            RI_ACCT_FG.ValueMember = "Value";
            // 
            // PRICE_FG
            // 
            PRICE_FG.AppearanceCell.Options.UseTextOptions = true;
            PRICE_FG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PRICE_FG.AppearanceHeader.Options.UseTextOptions = true;
            PRICE_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PRICE_FG.Caption = "부가세구분";
            PRICE_FG.ColumnEdit = repositoryItemComboBox_PRICE_FG;
            PRICE_FG.FieldName = "PRICE_FG";
            PRICE_FG.Name = "PRICE_FG";
            PRICE_FG.Width = 71;
            // 
            // repositoryItemComboBox_PRICE_FG
            // 
            repositoryItemComboBox_PRICE_FG.AutoHeight = false;
            repositoryItemComboBox_PRICE_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox_PRICE_FG.Items.AddRange(new object[] { "별도", "포함" });
            repositoryItemComboBox_PRICE_FG.Name = "repositoryItemComboBox_PRICE_FG";
            repositoryItemComboBox_PRICE_FG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PRICE_UM
            // 
            PRICE_UM.AppearanceCell.Options.UseTextOptions = true;
            PRICE_UM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            PRICE_UM.AppearanceHeader.Options.UseTextOptions = true;
            PRICE_UM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PRICE_UM.Caption = "단가";
            PRICE_UM.DisplayFormat.FormatString = "#,##0";
            PRICE_UM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            PRICE_UM.FieldName = "PRICE_UM";
            PRICE_UM.Name = "PRICE_UM";
            PRICE_UM.Width = 84;
            // 
            // ITEM_USE
            // 
            ITEM_USE.AppearanceCell.Options.UseTextOptions = true;
            ITEM_USE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_USE.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_USE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_USE.Caption = "사용여부";
            ITEM_USE.ColumnEdit = RI_ITEM_USE;
            ITEM_USE.FieldName = "ITEM_USE";
            ITEM_USE.Name = "ITEM_USE";
            ITEM_USE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            ITEM_USE.Visible = true;
            ITEM_USE.VisibleIndex = 11;
            ITEM_USE.Width = 78;
            // 
            // RI_ITEM_USE
            // 
            RI_ITEM_USE.AutoHeight = false;
            RI_ITEM_USE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RI_ITEM_USE.Items.AddRange(new object[] { "Y", "N" });
            RI_ITEM_USE.Name = "RI_ITEM_USE";
            RI_ITEM_USE.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // INSRT_DT
            // 
            INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            INSRT_DT.Caption = "추가일자";
            INSRT_DT.DisplayFormat.FormatString = "d";
            INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            INSRT_DT.FieldName = "INSRT_DT";
            INSRT_DT.Name = "INSRT_DT";
            INSRT_DT.Visible = true;
            INSRT_DT.VisibleIndex = 12;
            INSRT_DT.Width = 106;
            // 
            // UPDT_DT
            // 
            UPDT_DT.AppearanceCell.Options.UseTextOptions = true;
            UPDT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UPDT_DT.AppearanceHeader.Options.UseTextOptions = true;
            UPDT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UPDT_DT.Caption = "수정일자";
            UPDT_DT.DisplayFormat.FormatString = "d";
            UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            UPDT_DT.FieldName = "UPDT_DT";
            UPDT_DT.Name = "UPDT_DT";
            UPDT_DT.Visible = true;
            UPDT_DT.VisibleIndex = 13;
            UPDT_DT.Width = 100;
            // 
            // ITEM_ATNM
            // 
            ITEM_ATNM.AppearanceCell.Options.UseTextOptions = true;
            ITEM_ATNM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ITEM_ATNM.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_ATNM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_ATNM.Caption = "약식명";
            ITEM_ATNM.FieldName = "ITEM_ATNM";
            ITEM_ATNM.Name = "ITEM_ATNM";
            ITEM_ATNM.Visible = true;
            ITEM_ATNM.VisibleIndex = 8;
            ITEM_ATNM.Width = 131;
            // 
            // IDID
            // 
            IDID.Caption = "IDID";
            IDID.FieldName = "IDID";
            IDID.Name = "IDID";
            // 
            // SAFETY_STOCK_QT
            // 
            SAFETY_STOCK_QT.Caption = "안전재고";
            SAFETY_STOCK_QT.ColumnEdit = RI_N0;
            SAFETY_STOCK_QT.DisplayFormat.FormatString = "n0";
            SAFETY_STOCK_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SAFETY_STOCK_QT.FieldName = "SAFETY_STOCK_QT";
            SAFETY_STOCK_QT.Name = "SAFETY_STOCK_QT";
            SAFETY_STOCK_QT.Visible = true;
            SAFETY_STOCK_QT.VisibleIndex = 10;
            SAFETY_STOCK_QT.Width = 78;
            // 
            // RI_N0
            // 
            RI_N0.AutoHeight = false;
            RI_N0.DisplayFormat.FormatString = "n0";
            RI_N0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_N0.EditFormat.FormatString = "n0";
            RI_N0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_N0.Name = "RI_N0";
            RI_N0.UseMaskAsDisplayFormat = true;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(15, 18);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            BTN_SELECT.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 5;
            BTN_SELECT.Text = "조  회";
            BTN_SELECT.Click += BTN_SELECT_Click;
            // 
            // BTN_ADD
            // 
            BTN_ADD.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_ADD.ImageOptions.SvgImage");
            BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_ADD.Location = new System.Drawing.Point(154, 18);
            BTN_ADD.Name = "BTN_ADD";
            BTN_ADD.Size = new System.Drawing.Size(68, 22);
            BTN_ADD.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_ADD.TabIndex = 5;
            BTN_ADD.Text = "추  가";
            BTN_ADD.Click += BTN_ADD_Click;
            // 
            // BTN_DELETE
            // 
            BTN_DELETE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_DELETE.ImageOptions.SvgImage");
            BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_DELETE.Location = new System.Drawing.Point(232, 18);
            BTN_DELETE.Name = "BTN_DELETE";
            BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            BTN_DELETE.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_DELETE.TabIndex = 6;
            BTN_DELETE.Text = "삭  제";
            BTN_DELETE.Click += BTN_DELETE_Click;
            // 
            // BTN_SAVE
            // 
            BTN_SAVE.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SAVE.ImageOptions.SvgImage");
            BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SAVE.Location = new System.Drawing.Point(309, 18);
            BTN_SAVE.Name = "BTN_SAVE";
            BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            BTN_SAVE.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_SAVE.TabIndex = 7;
            BTN_SAVE.Text = "저  장";
            BTN_SAVE.Click += BTN_SAVE_Click;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(1033, 18);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += BTN_EXCEL_Click;
            // 
            // BTN_SAFETY_STOCK
            // 
            BTN_SAFETY_STOCK.Location = new System.Drawing.Point(977, 52);
            BTN_SAFETY_STOCK.Name = "BTN_SAFETY_STOCK";
            BTN_SAFETY_STOCK.Size = new System.Drawing.Size(126, 22);
            BTN_SAFETY_STOCK.StyleController = BASE_ITEMlayoutControl1ConvertedLayout;
            BTN_SAFETY_STOCK.TabIndex = 14;
            BTN_SAFETY_STOCK.Text = "안전재고 업데이트";
            BTN_SAFETY_STOCK.Click += BTN_SAFETY_STOCK_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TXT_SEARCHitem, ADD_CNTitem, GRIDitem, BTN_SELitem, BTN_ADDitem, BTN_DELETEitem, BTN_SAVEitem, BTN_EXCELitem, layoutControlGroup2, BTN_TESTitem, layoutControlItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1141, 448);
            layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TXT_SEARCHitem.Control = TXT_SEARCH;
            TXT_SEARCHitem.Location = new System.Drawing.Point(370, 0);
            TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TXT_SEARCHitem.Size = new System.Drawing.Size(479, 38);
            TXT_SEARCHitem.Text = "검  색";
            TXT_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // ADD_CNTitem
            // 
            ADD_CNTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            ADD_CNTitem.Control = ADD_CNT;
            ADD_CNTitem.Location = new System.Drawing.Point(75, 0);
            ADD_CNTitem.Name = "ADD_CNTitem";
            ADD_CNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            ADD_CNTitem.Size = new System.Drawing.Size(64, 38);
            ADD_CNTitem.TextSize = new System.Drawing.Size(0, 0);
            ADD_CNTitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            GRIDitem.Control = GRID;
            GRIDitem.Location = new System.Drawing.Point(0, 68);
            GRIDitem.Name = "GRIDitem";
            GRIDitem.Size = new System.Drawing.Size(1121, 360);
            GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            GRIDitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELitem.Control = BTN_SELECT;
            BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            BTN_SELitem.Name = "BTN_SELitem";
            BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELitem.Size = new System.Drawing.Size(75, 38);
            BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_ADDitem.Control = BTN_ADD;
            BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            BTN_ADDitem.Location = new System.Drawing.Point(139, 0);
            BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            BTN_ADDitem.Name = "BTN_ADDitem";
            BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_DELETEitem.Control = BTN_DELETE;
            BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            BTN_DELETEitem.Location = new System.Drawing.Point(217, 0);
            BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.Name = "BTN_DELETEitem";
            BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SAVEitem.Control = BTN_SAVE;
            BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            BTN_SAVEitem.Location = new System.Drawing.Point(294, 0);
            BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.Name = "BTN_SAVEitem";
            BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(1018, 0);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { CBO_ITEMGRP_S_CDitem, CBO_ITEMGRP_S_CD_Zitem, CBO_ACCT_FGitem, layoutControlItem2, emptySpaceItem1, layoutControlItem3 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 38);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1121, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_ITEMGRP_S_CDitem
            // 
            CBO_ITEMGRP_S_CDitem.Control = CBO_ITEMGRP_S_CD;
            CBO_ITEMGRP_S_CDitem.Location = new System.Drawing.Point(0, 0);
            CBO_ITEMGRP_S_CDitem.MaxSize = new System.Drawing.Size(192, 30);
            CBO_ITEMGRP_S_CDitem.MinSize = new System.Drawing.Size(192, 30);
            CBO_ITEMGRP_S_CDitem.Name = "CBO_ITEMGRP_S_CDitem";
            CBO_ITEMGRP_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ITEMGRP_S_CDitem.Size = new System.Drawing.Size(192, 30);
            CBO_ITEMGRP_S_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_ITEMGRP_S_CDitem.Text = "제품군";
            CBO_ITEMGRP_S_CDitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ITEMGRP_S_CD_Zitem
            // 
            CBO_ITEMGRP_S_CD_Zitem.Control = CBO_ITEMGRP_S_CD_Z;
            CBO_ITEMGRP_S_CD_Zitem.Location = new System.Drawing.Point(192, 0);
            CBO_ITEMGRP_S_CD_Zitem.MaxSize = new System.Drawing.Size(224, 30);
            CBO_ITEMGRP_S_CD_Zitem.MinSize = new System.Drawing.Size(224, 30);
            CBO_ITEMGRP_S_CD_Zitem.Name = "CBO_ITEMGRP_S_CD_Zitem";
            CBO_ITEMGRP_S_CD_Zitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ITEMGRP_S_CD_Zitem.Size = new System.Drawing.Size(224, 30);
            CBO_ITEMGRP_S_CD_Zitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_ITEMGRP_S_CD_Zitem.Text = "품목군";
            CBO_ITEMGRP_S_CD_Zitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_ACCT_FGitem
            // 
            CBO_ACCT_FGitem.Control = CBO_ACCT_FG;
            CBO_ACCT_FGitem.Location = new System.Drawing.Point(416, 0);
            CBO_ACCT_FGitem.MaxSize = new System.Drawing.Size(256, 30);
            CBO_ACCT_FGitem.MinSize = new System.Drawing.Size(256, 30);
            CBO_ACCT_FGitem.Name = "CBO_ACCT_FGitem";
            CBO_ACCT_FGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ACCT_FGitem.Size = new System.Drawing.Size(256, 30);
            CBO_ACCT_FGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_ACCT_FGitem.Text = "자산분류";
            CBO_ACCT_FGitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = BTN_SAFETY_STOCK;
            layoutControlItem2.Location = new System.Drawing.Point(963, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(134, 30);
            layoutControlItem2.MinSize = new System.Drawing.Size(134, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem2.Size = new System.Drawing.Size(134, 30);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(672, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(172, 30);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = spinEditMonth;
            layoutControlItem3.Location = new System.Drawing.Point(844, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(119, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(119, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(119, 30);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "개월사용";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem3.TextSize = new System.Drawing.Size(60, 20);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // BTN_TESTitem
            // 
            BTN_TESTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_TESTitem.Control = BTN_TEST;
            BTN_TESTitem.Location = new System.Drawing.Point(918, 0);
            BTN_TESTitem.MaxSize = new System.Drawing.Size(100, 38);
            BTN_TESTitem.MinSize = new System.Drawing.Size(100, 38);
            BTN_TESTitem.Name = "BTN_TESTitem";
            BTN_TESTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_TESTitem.Size = new System.Drawing.Size(100, 38);
            BTN_TESTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_TESTitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_TESTitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = LBL_TOTAL;
            layoutControlItem1.Location = new System.Drawing.Point(849, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(69, 38);
            layoutControlItem1.MinSize = new System.Drawing.Size(69, 38);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(69, 38);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // BASE_ITEM
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(BASE_ITEMlayoutControl1ConvertedLayout);
            Name = "BASE_ITEM";
            Size = new System.Drawing.Size(1141, 448);
            Load += BASE_ITEM_Load;
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BASE_ITEMlayoutControl1ConvertedLayout).EndInit();
            BASE_ITEMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinEditMonth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LBL_TOTAL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD_Z.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ACCT_FG.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHK).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEMGRP_S_CD).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEMGRP_S_CD_VIEW).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_ACCT_FG).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox_PRICE_FG).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_ITEM_USE).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_N0).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TXT_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)ADD_CNTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRIDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_ADDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_DELETEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CDitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_S_CD_Zitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ACCT_FGitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_TESTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_REP;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ACCT_FG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_FG;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_PRICE_FG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_USE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_ITEM_USE;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_ATNM;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_ACCT_FG;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD_Z;
        private DevExpress.XtraEditors.SimpleButton BTN_TEST;
        private DevExpress.XtraEditors.SpinEdit ADD_CNT;
        private DevExpress.XtraLayout.LayoutControl BASE_ITEMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem ADD_CNTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_TESTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_S_CD_Zitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ACCT_FGitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_S_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit RI_ITEMGRP_S_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView RI_ITEMGRP_S_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn Text;
        private DevExpress.XtraEditors.TextEdit LBL_TOTAL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_ACCT_FG;
        private DevExpress.XtraGrid.Columns.GridColumn SAFETY_STOCK_QT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAFETY_STOCK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit spinEditMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_N0;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
    }
}
