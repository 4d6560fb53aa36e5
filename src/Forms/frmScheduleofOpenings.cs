/*
 * Builds a read-only schedule of room-linked openings from the project's marks, measuring each one
 * in the CAD drawing. Load only writes the headings; the grid is filled in Shown, so the form is
 * already on screen while the openings are measured. FillGridDetails calls GetOpeningName to turn
 * library codes into names. Closing hides the drawing file again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmScheduleofOpenings : Form
    {
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }

        public frmScheduleofOpenings()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmScheduleofOpenings_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            // The four headings match, in order, the four values each new row receives in
            // Rows.Add.
            string[] _Headers = { "Opening Type", "Opening Name", "Opening Area (" + CommonFunction.UnitForArea + ")", "Number of Openings" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvScheduleofOpenings, _Headers);
        }

        private void frmScheduleofOpenings_Shown(object sender, EventArgs e)
        {
            FillGridDetails();
        }

        /// <summary>
        /// Every opening linked to a room (IsRoomLinkOpening, face 'Area', its number in ObjValue10)
        /// is measured and counted under its type (ObjValue5), name (ObjValue2) and rounded area,
        /// one grid row per group in the order first met. Outside CADNEUTRAL mode ObjValue2 is the
        /// library code, shown by its library name.
        /// </summary>
        private void FillGridDetails()
        {
            btnClose.Enabled = false;
            dgvScheduleofOpenings.Rows.Clear();

            // ObjType is set before the marks are read, and LibraryType before the library is
            // read.
            _Project.ObjType = DrawingObjectType.IsRoomLinkOpening;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0)
            {
                DataTable _DtLibrary = null;
                // In CADNEUTRAL mode _DtLibrary stays null, so GetOpeningName returns ObjValue2
                // unchanged.
                if (Global.DrawingPreparationMode != "CADNEUTRAL")
                {
                    _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                    _DtLibrary = _Project.GetMarkObjDetailsFromLibrary();
                }

                // Maps each group key to the row index returned by Rows.Add, so a later opening
                // with the same key adds its count to that row.
                Dictionary<string, int> _RowOfGroup = new Dictionary<string, int>();
                foreach (DataRow _Opening in _DtMarks.Select("ObjectFace='Area'"))
                {
                    // The drawing named on the mark is opened before its handle is measured. When
                    // the column is absent or empty, the drawing already shown is used.
                    if (_DtMarks.Columns.Contains("DrawingName") && _Opening["DrawingName"].ToString() != "")
                        _Project.CadObj.ShowMarkingDrawingFile(_Opening["DrawingName"].ToString());
                    VerifyInfo _Info = _Project.CadObj.VerifyArea(_Opening["ObjHandle"].ToString());
                    string _Area = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_Info.Area, CommonFunction.DRAWING_UNIT));
                    // Removes the line that VerifyArea drew for the measurement.
                    _Project.CadObj.RemoveDrawnLine(_Info.Handle);

                    string _Name = GetOpeningName(_Opening["ObjValue2"].ToString(), _DtLibrary);
                    // The key uses the rounded area text, so areas that round to the same string
                    // share a row; for example, type T1, name D1 and area 1.2 give "T1|D1|1.2".
                    string _Key = _Opening["ObjValue5"].ToString() + "|" + _Name + "|" + _Area;
                    int _Count = CommonFunction.IntVal(_Opening["ObjValue10"].ToString());
                    int _Row;
                    if (_RowOfGroup.TryGetValue(_Key, out _Row))
                    {
                        // The cell already holds an int, because Rows.Add stored _Count. Counts of
                        // 2 and then 3 under the same key show 5.
                        dgvScheduleofOpenings.Rows[_Row].Cells[3].Value = (int)dgvScheduleofOpenings.Rows[_Row].Cells[3].Value + _Count;
                    }
                    else
                    {
                        OpeningType _OpeningType = new OpeningType();
                        _OpeningType.ReadOpeningType(Global.DataStaticFilePath, _Opening["ObjValue5"].ToString(), "");
                        _RowOfGroup.Add(_Key, dgvScheduleofOpenings.Rows.Add(_OpeningType.DisplayName, _Name, _Area, _Count));
                    }
                }
            }
            btnClose.Enabled = true;
        }

        private static string GetOpeningName(string _NameOrCode, DataTable _DtLibrary)
        {
            if (_DtLibrary != null && _DtLibrary.Rows.Count > 0)
            {
                // Single quotes are doubled for the Select filter, so O'Door becomes 'O''Door'.
                // The first match's LibObjName is returned.
                DataRow[] _Rows = _DtLibrary.Select("LibObjCode='" + _NameOrCode.Replace("'", "''") + "'");
                if (_Rows.Length > 0)
                    return _Rows[0]["LibObjName"].ToString();
            }
            return _NameOrCode;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
    }
}
