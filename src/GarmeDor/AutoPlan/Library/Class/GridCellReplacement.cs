using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The forms swap the cells of a grid row (row.Cells[column] = new DataGridViewButtonCell()).
    /// Mono's DataGridViewCellCollection indexer inserts the new cell instead of replacing the old
    /// one, which moves every later cell of the row one column on; the cell pushed out of its
    /// column is removed here as soon as the insertion is reported. Under .NET a row never holds
    /// more cells than the grid has columns, so nothing is removed. Forms that do not call
    /// CommonFunction.CloseMarkingForms watch their grids in Load themselves.
    /// Mono's combo cell also keeps the text shown (DisplayMember) of the item picked instead of
    /// its ValueMember, and shows a value as it is; the grid's CellValueChanged handlers are
    /// wrapped so that they find the item's value in the cell, and the cell shows the item's text.
    /// Under .NET the cell does both itself and the event is stored under another name, so
    /// nothing is changed.
    /// A DefaultCellStyle set in the designer with only a font leaves Mono's text colours empty,
    /// which draws the cells' text invisible; the empty colours get the system ones that .NET
    /// puts in their place.
    /// </summary>
    internal static class GridCellReplacement
    {
        private static readonly ConditionalWeakTable<DataGridView, object> _Watched = new ConditionalWeakTable<DataGridView, object>();
        private static readonly FieldInfo _HoverCell = typeof(DataGridView).GetField("hover_cell", BindingFlags.Instance | BindingFlags.NonPublic);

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
                    KeepComboValues(grid);
                    // Mono's form makes its BindingContext when it is first asked for, which a combo
                    // cell does as its edit begins; the new context rebinds the grid, and that ends
                    // the edit at once. It is made now, before any edit.
                    grid.BindingContext.ToString();
                    DataGridViewCellStyle style = grid.DefaultCellStyle;
                    if (style.ForeColor.IsEmpty)
                        style.ForeColor = SystemColors.ControlText;
                    if (style.SelectionForeColor.IsEmpty)
                        style.SelectionForeColor = SystemColors.HighlightText;
                    if (style.SelectionBackColor.IsEmpty)
                        style.SelectionBackColor = SystemColors.Highlight;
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
                if (index < 0 || index + 1 >= row.Cells.Count)
                    return;
                // Mono's grid keeps the cell under the mouse; a removed one would get the next
                // mouse leave at the column it had, past the row's last cell when it was the last.
                if (_HoverCell != null && _HoverCell.GetValue(row.DataGridView) == row.Cells[index + 1])
                    _HoverCell.SetValue(row.DataGridView, null);
                row.Cells.RemoveAt(index + 1);
            };
        }
    
        private static void KeepComboValues(DataGridView grid)
        {
            FieldInfo eventField = typeof(DataGridView).GetField("CellValueChangedEvent", BindingFlags.Static | BindingFlags.NonPublic);
            if (eventField == null)
                return;
            object eventKey = eventField.GetValue(null);
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid, null);
            DataGridViewCellEventHandler handlers = (DataGridViewCellEventHandler)events[eventKey];
            bool keeping = false;
            events.RemoveHandler(eventKey, handlers);
            events.AddHandler(eventKey, (DataGridViewCellEventHandler)delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (keeping)
                    return;
                DataGridViewComboBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                // A cell of the new row reads as empty until its first edit ends; the text picked is then
                // in the editing control.
                object text = cell == null ? null : cell.OwningRow.IsNewRow ? cell.EditedFormattedValue : cell.Value;
                object value = cell == null || ItemMember(cell, text, cell.ValueMember, cell.ValueMember) != null ? null
                    : ItemMember(cell, text, cell.DisplayMember, cell.ValueMember);
                if (value != null)
                {
                    keeping = true;
                    cell.Value = value;
                    keeping = false;
                }
                if (handlers != null)
                    handlers(sender, e);
            });
            grid.CellFormatting += delegate (object sender, DataGridViewCellFormattingEventArgs e)
            {
                DataGridViewComboBoxCell cell = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                object shown = cell == null ? null : ItemMember(cell, e.Value, cell.ValueMember, cell.DisplayMember);
                if (shown != null)
                {
                    e.Value = shown;
                    e.FormattingApplied = true;
                }
            };
        }

        /// <summary>The toMember of the cell's item whose fromMember is text; null when no item has it.</summary>
        private static object ItemMember(DataGridViewComboBoxCell cell, object text, string fromMember, string toMember)
        {
            IList items = cell.DataSource == null ? null : ListBindingHelper.GetList(cell.DataSource) as IList;
            if (items == null || text == null || string.IsNullOrEmpty(cell.ValueMember) || string.IsNullOrEmpty(cell.DisplayMember))
                return null;
            foreach (object item in items)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                if (Convert.ToString(properties.Find(fromMember, true).GetValue(item)) == text.ToString())
                    return properties.Find(toMember, true).GetValue(item);
            }
            return null;
        }
    }
}
