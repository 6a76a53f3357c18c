/*
 * Builds the check-action control by running the designer layout, then on Load docks it to fill
 * its host and calls ACTION_CONFIG.Load.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using Newtonsoft.Json.Linq;
using RestSharp;

using bririTro.CONNECT;
using bririTro.CLASS;

using CLR = bririTro.CLASS.CLASS_ROWS;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        public CHECK_ACTION()
        {
            // This must run first: it creates every grid, editor and button and subscribes the
            // Load event that reaches CHECK_ACTION_Load.
            InitializeComponent();
        }

        #region INITIALIZED

        /// <summary>초기화(ON LOAD)</summary>
        private void CHECK_ACTION_Load(object sender, EventArgs e)
        {
            // Fill docking lets the root layout, designed at 1280x720, resize with its container.
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            ACTION_CONFIG.Load();//조치내역 팝업예약어 미리 찾도록 1회로딩
        }

        #endregion


    }
}
