using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// The Mark / Highlight cells of a marking grid row, as the new mark forms (garage, layout
    /// site, road widening area, individual site) show them.
    /// </summary>
    internal static class MarkingGridRow
    {
        /// <summary>
        /// A marked row offers Unmark and a Highlight button; an unmarked one offers Mark and an
        /// empty, read-only highlight cell.
        /// </summary>
        internal static void ShowMarked(DataGridViewRow _Row, string _MarkColumn, string _HighlightColumn, bool _Marked)
        {
            if (_Marked)
            {
                _Row.Cells[_MarkColumn].Value = "Unmark";
                _Row.Cells[_HighlightColumn] = new DataGridViewButtonCell();
                _Row.Cells[_HighlightColumn].Value = Global.HighlightCaption;
            }
            else
            {
                _Row.Cells[_MarkColumn].Value = "Mark";
                _Row.Cells[_HighlightColumn] = new DataGridViewTextBoxCell();
                _Row.Cells[_HighlightColumn].Value = "";
                _Row.Cells[_HighlightColumn].ReadOnly = true;
            }
        }
    }
}
