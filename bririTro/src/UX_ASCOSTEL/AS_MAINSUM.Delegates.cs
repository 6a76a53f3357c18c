/*
 * Declares three nested delegate types inside the partial control: one taking a DataTable, one
 * taking nothing, one taking a single DataRow.
 */
using System.Data;

namespace bririTro.UX_ASCOSTEL;

public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl {
    public delegate void delegateHISTORY_DISPLAY(DataTable pdtHistory);
    public delegate void delegateHISTORY_DISPLAY_CLEAR();
    public delegate void delegateHISTORY_DISPLAY_ONE(DataRow pdtHistory);
}
