/*
 * Declares three delegate types in the partial AS_MAINSUM_NEW control, for callbacks that receive
 * history data as a DataTable, as a single DataRow, or with no argument.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Forms;
using bririTro.UX_ZALTADOR;
using RestSharp;
using System.Data;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void delegateHISTORY_DISPLAY(DataTable pdtHistory);
        /// <summary>
        /// Takes one DataRow, where the delegate above takes a whole DataTable.
        /// </summary>
        public delegate void delegateHISTORY_DISPLAY_ONE(DataRow pdtHistory);
        public delegate void delegateHISTORY_DISPLAY_CLEAR();
    }
}
