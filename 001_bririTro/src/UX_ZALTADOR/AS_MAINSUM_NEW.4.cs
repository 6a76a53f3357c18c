using iMCSINFToolkitAppBLL.Administration;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Forms;
using iMCSINFAppReportShared;
using iMCSINFAppReportShared.AstraComp;
using iMCSINFAppReportShared.CardProdComp;
using iMCSINFAppReportShared.ControlClass;
using iMCSINFAppReportShared.ISPComp;
using iMCSINFAppReportShared.KP2Comp;
using iMCSINFAppReportShared.NexgenTeamLeaderUploadComp;
using iMCSINFAppReportShared.RESTModel;
using bririTro.UX_Admin;
using bririTro.UX_ZALTADOR;
using bririTro.UX_ZALTADOR.NEW_SUMMARY_FORM;
using RestSharp;
using System.Data;
using System.Windows.Forms;

namespace bririTro.UX_ZALTADOR
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Callback signature for handing this control a whole history table to display; it carries
        /// no return value, so the caller gets no result back.
        /// </summary>
        public delegate void delegateHISTORY_DISPLAY(DataTable pdtHistory);
        /// <summary>
        /// Same pattern for adding a single row to the history view.
        /// </summary>
        public delegate void delegateHISTORY_DISPLAY_ONE(DataRow pdtHistory);
        /// <summary>
        /// Parameterless, for clearing the history view.
        /// </summary>
        public delegate void delegateHISTORY_DISPLAY_CLEAR();
    }
}
