using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The forms swap the cells of a grid row (row.Cells[column] = new DataGridViewButtonCell()).
    /// Mono's DataGridViewCellCollection indexer inserts the new cell instead of replacing the old
    /// one, which moves every later cell of the row one column on; the cell pushed out of its
    /// column is removed here as soon as the insertion is reported. Under .NET a row never holds
    /// more cells than the grid has columns, so nothing is removed.
    /// </summary>
    internal static class GridCellReplacement
    {
        private static readonly ConditionalWeakTable<DataGridView, object> _Watched = new ConditionalWeakTable<DataGridView, object>();

        /// <summary>Watches the rows of every grid on the control, now and when rows are added.</summary>
        internal static void Watch(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                DataGridView grid = control as DataGridView;
                object watched;
                if (grid != null && !_Watched.TryGetValue(grid, out watched))
                {
                    _Watched.Add(grid, null);
                    grid.RowsAdded += Grid_RowsAdded;
                    foreach (DataGridViewRow row in grid.Rows)
                        WatchRow(row);
                }
                Watch(control);
            }
        }

        private static void Grid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                WatchRow(grid.Rows[i]);
        }

        private static void WatchRow(DataGridViewRow row)
        {
            row.Cells.CollectionChanged += delegate (object sender, CollectionChangeEventArgs e)
            {
                if (e.Action != CollectionChangeAction.Add || row.DataGridView == null || row.Cells.Count <= row.DataGridView.Columns.Count)
                    return;
                int index = row.Cells.IndexOf((DataGridViewCell)e.Element);
                if (index >= 0 && index + 1 < row.Cells.Count)
                    row.Cells.RemoveAt(index + 1);
            };
        }
    }
}
