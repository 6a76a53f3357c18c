/*
 * Small modal dialog that asks how a new entry should be added. The choices are to append to the
 * bulk intake whose number is shown, create a new one, or cancel. The caller passes the master
 * number into the constructor, shows the dialog, then reads Result. Each button sets Result and
 * DialogResult before closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.Utils;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE_POP : DevExpress.XtraEditors.XtraForm
    {
        public enum AddMode { Cancel, AppendToExisting, CreateNew }
        /// <summary>
        /// Defaults to Cancel, so closing the window by its title-bar button, without clicking any
        /// button, still reports Cancel.
        /// </summary>
        public AddMode Result { get; private set; } = AddMode.Cancel;

        private readonly string _masterNo;
        private DevExpress.XtraEditors.LabelControl LBL_TITLE;
        private DevExpress.XtraEditors.LabelControl LBL_MASTER;
        private DevExpress.XtraEditors.SimpleButton BTN_APPEND;
        private DevExpress.XtraEditors.SimpleButton BTN_NEW;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SeparatorControl SEP;

        public AS_MAINSUM_MULTIPLE_POP(string masterNo)
        {
            InitializeComponent();
            // Stored after InitializeComponent; it is shown only in the Load handler, which runs
            // when the dialog is displayed.
            _masterNo = masterNo;
        }

        private void AS_MAINSUM_MULTIPLE_POP_Load(object sender, EventArgs e)
        {
            LBL_MASTER.Text = "다량접수 번호: " + _masterNo;
        }

        private void BTN_APPEND_Click(object sender, EventArgs e)
        {
            Result = AddMode.AppendToExisting;
            // OK only means a choice was made; Result tells the caller which of the two add modes
            // was picked.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_NEW_Click(object sender, EventArgs e)
        {
            Result = AddMode.CreateNew;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Result = AddMode.Cancel;
            // Cancel here matches the default Result, so the caller sees the same outcome as
            // closing the window directly.
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
