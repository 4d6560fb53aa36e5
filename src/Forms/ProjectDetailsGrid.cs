using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// The rules frmRoadDetails and frmMeansofAccessDetails share: a details table of the project
    /// folder edited in a grid, each row with a unique name and a code ("R1", "M1"...) that the
    /// marks keep in ObjValue2.
    /// </summary>
    internal static class ProjectDetailsGrid
    {
        /// <summary>
        /// The table in the project folder (created when missing), with a column for every grid
        /// column, its rows listed in the grid. The grid is not bound to the table: under Mono a
        /// bound grid adds extra rows as the user starts the new row and drops what was typed,
        /// so Save copies the grid's rows into the table.
        /// </summary>
        internal static DataTable LoadIntoGrid(GarmeDor.AutoPlan.DL.XML.Base _Details, DataGridView _Grid)
        {
            DataTable _Dt = _Details.Get(Global.DrawingFilePath + _Details.FileName, "");
            if (_Dt == null || _Dt.Columns.Count == 0)
            {
                _Details.Create(Global.DrawingFilePath + _Details.FileName, "");
                _Dt = _Details.Data;
            }
            foreach (DataGridViewColumn _Column in _Grid.Columns)
            {
                if (!_Dt.Columns.Contains(_Column.DataPropertyName))
                    _Dt.Columns.Add(_Column.DataPropertyName);
            }
            GridCellReplacement.Watch(_Grid.Parent);
            Fill(_Dt, _Grid);
            return _Dt;
        }

        private static void Fill(DataTable _Dt, DataGridView _Grid)
        {
            _Grid.Rows.Clear();
            foreach (DataRow _Row in _Dt.Rows)
                AddRow(_Grid, _Row);
        }

        /// <summary>
        /// Adds a grid row holding, as text, the table row's value for each column's DataPropertyName
        /// (the grids are filled rather than bound; frmBuildingFloorDetails fills its grids this way too).
        /// </summary>
        internal static DataGridViewRow AddRow(DataGridView _Grid, DataRow _Row)
        {
            DataGridViewRow _GridRow = _Grid.Rows[_Grid.Rows.Add()];
            foreach (DataGridViewColumn _Column in _Grid.Columns)
                _GridRow.Cells[_Column.Index].Value = _Row[_Column.DataPropertyName].ToString();
            return _GridRow;
        }

        /// <summary>
        /// Every row needs a unique name. New rows get the next free code (prefix + number); saved
        /// codes never change, so their marks stay linked. Nothing is saved, and the user is told,
        /// when a name is missing or repeated.
        /// </summary>
        internal static void Save(GarmeDor.AutoPlan.DL.XML.Base _Details, DataTable _Dt, DataGridView _Grid, string _NameColumn, string _CodeColumn, string _Prefix, string _Item, string _Caption)
        {
            _Grid.EndEdit();
            _Dt.Rows.Clear();
            foreach (DataGridViewRow _GridRow in _Grid.Rows)
            {
                if (_GridRow.IsNewRow)
                    continue;
                DataRow _Row = _Dt.NewRow();
                foreach (DataGridViewColumn _Column in _Grid.Columns)
                    _Row[_Column.DataPropertyName] = Convert.ToString(_GridRow.Cells[_Column.Index].Value);
                _Dt.Rows.Add(_Row);
            }
            foreach (DataRow _Row in _Dt.Select())
            {
                _Row[_NameColumn] = _Row[_NameColumn].ToString().Trim();
                if (_Row[_NameColumn].ToString() == "")
                {
                    CommonFunction.ShowMessageBox("Please enter the Name of " + _Item, _Caption, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
            }
            int _LastCode = 0;
            foreach (DataRow _Row in _Dt.Select())
            {
                string _Name = _Row[_NameColumn].ToString();
                if (_Dt.Select(_NameColumn + "='" + _Name.Replace("'", "''") + "'").Length > 1)
                {
                    CommonFunction.ShowMessageBox(_Item + " " + _Name + " is entered more than once", _Caption, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
                string _Code = _Row[_CodeColumn].ToString();
                if (_Code.StartsWith(_Prefix))
                    _LastCode = Math.Max(_LastCode, CommonFunction.IntVal(_Code.Substring(_Prefix.Length)));
            }
            foreach (DataRow _Row in _Dt.Select(_CodeColumn + " is null or " + _CodeColumn + "=''"))
            {
                _Row[_CodeColumn] = _Prefix + (++_LastCode).ToString();
            }
            _Dt.AcceptChanges();
            _Details.Save(_Dt, Global.DrawingFilePath + _Details.FileName);
            Fill(_Dt, _Grid);
            CommonFunction.ShowMessageBox(_Item + " Details saved", _Caption, enumMessageIcon.Information, enumMessageButton.OK);
        }

        /// <summary>
        /// A row already marked in the drawing (a mark of that type keeps its code) cannot be
        /// removed; the user is told to unmark it first.
        /// </summary>
        internal static bool RefuseDeletingMarked(ProjectMarkDetail _Project, DrawingObjectType _MarkType, string _Code, string _Item, object _Name, string _Caption)
        {
            if (_Code == "")
                return false;
            _Project.ObjType = _MarkType;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjValue2='" + _Code.Replace("'", "''") + "'").Length > 0)
            {
                CommonFunction.ShowMessageBox(_Item + " " + _Name + " is marked. Unmark it before removing", _Caption, enumMessageIcon.Warning, enumMessageButton.OK);
                return true;
            }
            return false;
        }
    }
}
