// Stand-in for DevExpress.XtraEditors.TableLayout (called members only): the row/column/span definitions a tile view
// is given; plain settings objects.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength { public double Value { get; set; } }
    public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableSpan { public int ColumnSpan { get; set; } = 1; }
    public class TableColumnDefinitionCollection : List<TableColumnDefinition> { }
    public class TableRowDefinitionCollection : List<TableRowDefinition> { }
    public class TableSpanCollection : List<TableSpan> { }
}
