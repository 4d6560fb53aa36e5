/*
 * Lists the building and floor levels marked in the section drawing: each building's height from
 * ground line to roof line, and for each floor its level above the ground line, its head room
 * height and its floor-to-slab-bottom height. The Load handler writes the six column headings with
 * the current length unit, and the Shown handler then fills the grid, so the values are measured
 * only once the form is on screen. For each value, GetLevelHandle looks up the handles of two
 * level lines in the table of marked objects, and GetLevelDistance has the CAD object measure
 * between them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll
{
    public partial class frmViewBuildingLevel : Form
    {
        /// <summary>
        /// Created once in the constructor and reused on each fill; its CadObj does all the
        /// measuring and hides the drawing window when Close is pressed.
        /// </summary>
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }

        public frmViewBuildingLevel()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmViewBuildingLevel_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Places the form at the right edge of the primary screen's working area, 50 pixels
            // down: with a working area 1920 wide and a form 600 wide, the left edge lands at x =
            // 1320.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            // The six headings must stay in the order of the six values FillGridDetails adds to
            // each row.
            string[] _Headers = { "Building Name",
                                  "Building Height (" + CommonFunction.UnitForLength + ")",
                                  "Floor Name",
                                  "Floor Level above Ground Line (" + CommonFunction.UnitForLength + ")",
                                  "Head Room Height (" + CommonFunction.UnitForLength + ")",
                                  "Floor to Slab Bottom Height (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvBuildingLevel, _Headers);
        }

        private void frmViewBuildingLevel_Shown(object sender, EventArgs e)
        {
            FillGridDetails();
        }

        /// <summary>
        /// frmMarkBuildingLevel stores the ground and roof lines per building (ObjValue4) and the
        /// floor, head room and slab bottom levels per floor (ObjValue3). One row is shown per
        /// floor; the building (by its display name) and its height only on its first row. A value
        /// stays empty when one of its two level lines is not marked.
        /// </summary>
        private void FillGridDetails()
        {
            // Close stays disabled while the grid fills, since each value needs a call into the
            // CAD drawing; it is enabled again at the end even when no marks are found.
            btnClose.Enabled = false;
            dgvBuildingLevel.Rows.Clear();

            _Project.ObjType = DrawingObjectType.SECTION;
            // A null or empty table leaves the grid with no rows.
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0)
            {
                // Distinct ObjValue4 values give one entry per building, in the order in which
                // each building first appears in the marks.
                DataTable _DtBuildings = _DtMarks.DefaultView.ToTable(true, "ObjValue4");
                foreach (DataRow _Building in _DtBuildings.Rows)
                {
                    string _BuildingName = _Building["ObjValue4"].ToString();
                    // An empty floor name leaves the floor out of the filter, so the building's
                    // first GROUNDLINE mark is taken whatever floor it carries; this handle is
                    // also the base for every floor level below.
                    string _GroundLine = GetLevelHandle(_DtMarks, _BuildingName, "", "GROUNDLINE");
                    // The building height stays empty when either the ground line or the roof line
                    // is missing.
                    string _BuildingHeight = GetLevelDistance(_GroundLine, GetLevelHandle(_DtMarks, _BuildingName, "", "ROOFLINE"));

                    BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
                    _ProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, _BuildingName);
                    // Falls back to the stored building name when the building details give no
                    // display name.
                    string _BuildingDispName = _ProjectDetails.BuildingDisplayName != "" ? _ProjectDetails.BuildingDisplayName : _BuildingName;

                    // Quotes in the name are doubled for the filter syntax, so O'Hara becomes
                    // 'O''Hara'. Rows with an empty ObjValue3 are left out, so that only floor
                    // names remain.
                    _DtMarks.DefaultView.RowFilter = "ObjValue4='" + _BuildingName.Replace("'", "''") + "' and ObjValue3<>''";
                    DataTable _DtFloors = _DtMarks.DefaultView.ToTable(true, "ObjValue3");
                    // The filter is cleared at once so that the table's shared DefaultView is left
                    // unfiltered after each building.
                    _DtMarks.DefaultView.RowFilter = "";

                    // A building with no floor marks still gets one row, which holds only its name
                    // and height.
                    if (_DtFloors.Rows.Count == 0)
                    {
                        dgvBuildingLevel.Rows.Add(_BuildingDispName, _BuildingHeight, "", "", "", "");
                        continue;
                    }

                    // Only the first floor row carries the building name and height. For floors G
                    // and F1, the G row shows them and the F1 row leaves them blank.
                    for (int i = 0; i < _DtFloors.Rows.Count; i++)
                    {
                        string _FloorName = _DtFloors.Rows[i]["ObjValue3"].ToString();
                        // The floor level line is the base for all three of the floor's values.
                        // When it is missing, all three stay empty, even if head room or slab
                        // bottom lines are marked.
                        string _FloorLevel = GetLevelHandle(_DtMarks, _BuildingName, _FloorName, "FLOORLEVEL");
                        dgvBuildingLevel.Rows.Add(i == 0 ? _BuildingDispName : "",
                                                  i == 0 ? _BuildingHeight : "",
                                                  _FloorName,
                                                  GetLevelDistance(_GroundLine, _FloorLevel),
                                                  GetLevelDistance(_FloorLevel, GetLevelHandle(_DtMarks, _BuildingName, _FloorName, "HEADROOMLEVEL")),
                                                  GetLevelDistance(_FloorLevel, GetLevelHandle(_DtMarks, _BuildingName, _FloorName, "SLABBOTTOMLEVEL")));
                    }
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Handle of the first level line of the given face for the building, and for the floor
        /// when one is given; empty when none is marked.
        /// </summary>
        private static string GetLevelHandle(DataTable _DtMarks, string _BuildingName, string _FloorName, string _Face)
        {
            string _Filter = "ObjValue4='" + _BuildingName.Replace("'", "''") + "' and ObjectFace='" + _Face + "'";
            // With a floor name the match is narrowed to that floor; without one, a line on any
            // floor of the building matches.
            if (_FloorName != "")
                _Filter += " and ObjValue3='" + _FloorName.Replace("'", "''") + "'";
            DataRow[] _Rows = _DtMarks.Select(_Filter);
            // When several lines share the face, the first row in table order wins.
            return _Rows.Length > 0 ? _Rows[0]["ObjHandle"].ToString() : "";
        }

        /// <summary>
        /// Vertical distance in metres between two level lines, as text; empty when either is
        /// missing. The helper line the measurement draws is removed again.
        /// </summary>
        private string GetLevelDistance(string _Handle1, string _Handle2)
        {
            // Missing handles skip the CAD call, so no helper line is drawn for them.
            if (_Handle1 == "" || _Handle2 == "")
                return "";
            VerifyInfo _Info = _Project.CadObj.VerifyDistance(_Handle1, _Handle2, true);
            _Project.CadObj.RemoveDrawnLine(_Info.Handle);
            return CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(_Info.MinDistance, CommonFunction.DRAWING_UNIT));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing window shown beside this form's handle. Only the Close button does
            // this; closing the form by other means does not.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void frmViewBuildingLevel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, by the button or otherwise, and brings up the window captioned
            // Base.AppCaption maximised.
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }
    }
}
