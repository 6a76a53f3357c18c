// Stand-in for DevExpress.Data (+Filtering, Mask): the enums and event arguments the program's grids use.
using System;
using System.Collections.Generic;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum SummaryMode { AllRows, Selection, Mixed }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum UnboundColumnDataEventKind { Get, Set }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process, int groupLevel)
        { RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; GroupLevel = groupLevel; }
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsTotalSummary => GroupLevel < 0;
        public bool IsGroupSummary => GroupLevel >= 0;
        /// <summary>
        /// This returns null when no GetValueHandler is assigned, unlike DevExpress, where GetValue
        /// reads the named field of the current row itself.
        /// </summary>
        public object GetValue(string fieldName) => GetValueHandler?.Invoke(RowHandle, fieldName);
        public Func<int, string, object> GetValueHandler { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// This stub declares no members, unlike the DevExpress class, which offers Parse and operator
    /// overloads for building criteria.
    /// </summary>
    public abstract class CriteriaOperator { }
}
namespace DevExpress.Data.Mask { public class NumericMaskManager { } }
namespace DevExpress.Data.ExpressionEditor { public class StandInNamespaceF { } }
namespace DevExpress.Data.ImportExport { public class StandInNamespaceF { } }
namespace DevExpress.Data.Extensions { public class StandInNamespaceF { } }
namespace DevExpress.Data.Browsing { public class StandInNamespaceF { } }
