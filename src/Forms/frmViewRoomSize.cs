/*
 * Shows the rooms marked in the CAD drawing, with their count, area and width, narrowed by
 * cascading building, floor and room-type choices, and on a double-click lists the openings linked
 * to one room. On load the building combo is filled from the project details. Each combo's
 * selection change refills the next combo, and the room-type change rebuilds the room grid. All
 * data queries go through the shared _Project, whose ObjType or LibraryType is set just before
 * each call. Every measurement goes through _Project.CadObj, and the handle it returns is passed
 * to RemoveDrawnLine right after the value is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{

    /// <summary>
    /// Read-only report form; it edits none of the mark data it reads and only queries and measures
    /// it.
    /// </summary>
    public class frmViewRoomSize : Form
    {
        /// <summary>
        /// Shared query object for every fill method; its ObjType and LibraryType are overwritten
        /// before each query, and its CadObj is handed on to the schedule-of-openings form.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath
        {
            get;
            set;
        }
        /// <summary>
        /// _Project is created here, before Load, because the combo cascade started from Load reads
        /// it at once.
        /// </summary>
        public frmViewRoomSize()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        /// <summary>
        /// Reads the project details table from the drawing folder and binds a copy of it to the
        /// building combo, showing BuildingDisplayName while keeping BuildingName as the value the
        /// other methods read through SelectedValue.
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails bp = new BasicProjectDetails();
            DataSet ds = bp.GetDataSet(Global.DrawingFilePath + bp.FileName);
            DataTable dt = ds.Tables[bp.ProDetTabName];
            DataTable dt1 = new DataTable();
            dt1 = dt.Copy(); //will make a new table from existing rows
            cboBuilding.DataSource = null; //first unbind the list
            cboBuilding.Items.Clear(); //remove any other items currently in it
            // The members are set before DataSource, so the first selection raised by binding
            // already reports BuildingName through SelectedValue for FillFloorDetails.
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = dt1; //this will bind the distinct list

        }

        /// <summary>
        /// Rebuilds the floor combo for the chosen building with "All" first, or clears and
        /// disables both the floor and room-type combos when the building is "All".
        /// </summary>
        private void FillFloorDetails()
        {
            if (cboBuilding.Text.Trim() != "All")
            {
                FloorDetails fd = new FloorDetails();
                DataTable dt = fd.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dt != null)
                {
                    // Single quotes are doubled so a name such as O'Neil becomes 'O''Neil' and
                    // stays a valid RowFilter literal; the same escaping is used in every filter
                    // below.
                    dt.DefaultView.RowFilter = " BuildingName='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                    dt = dt.DefaultView.ToTable();
                    // When no floor matches, the floor combo keeps the items it already had.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        cboFloorName.Items.Clear();
                        cboFloorName.Enabled = true;
                        cboFloorName.Items.Add("All");
                        foreach (DataRow dr in dt.Rows)
                        {
                            cboFloorName.Items.Add(dr["FloorName"].ToString());
                        }
                    }
                }
            }
            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                cboRoomType.Items.Clear();
                cboRoomType.Enabled = false;
            }
            // Items were cleared above, so the index moves from -1 to 0 and raises
            // cboFloorName_SelectedIndexChanged, which goes on to fill room types and the grid.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Collects the distinct room-type codes (objvalue5) of the room-link marks in the chosen
        /// building, and floor unless it is "All". It turns each code into a display name, sorts
        /// the names and puts "All" in front.
        /// </summary>
        private void FillcboRoomType()
        {
            RoomType rt = new RoomType();
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (cboFloorName.Text.Trim() != "All")
                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "' and objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and objvalue3 = '" + cboFloorName.Text.Trim().Replace("'", "''") + "'";
                else
                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "' and objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                DataTable dtDistinctTypes = new DataTable();
                // Distinct on objvalue5 alone, so marks with types A, A and B give two entries.
                dtDistinctTypes = dt.DefaultView.ToTable(true, new string[] { "objvalue5" });
                cboRoomType.Items.Clear();
                cboRoomType.Enabled = true;
                if (dtDistinctTypes != null && dtDistinctTypes.Rows.Count > 0)
                {
                    List<string> nameList = new List<string>();
                    for (int t = 0; t < dtDistinctTypes.Rows.Count; t++)
                    {
                        // Looks up by code with an empty name; FillGridDetails does the reverse
                        // lookup, from display name to TypeName.
                        rt.ReadRoomType(GarmeDor.AutoPlan.Library.Class.Global.DataStaticFilePath, dtDistinctTypes.Rows[t]["objvalue5"].ToString(), "");
                        nameList.Add(rt.Displayname);
                    }
                    // Sorting before the insert keeps "All" at index 0 whatever the names are.
                    nameList.Sort();
                    nameList.Insert(0, "All");
                    foreach (string n in nameList)
                    {
                        cboRoomType.Items.Add(n);
                    }
                }
            }
            // Selecting "All" raises cboRoomType_SelectedIndexChanged and so rebuilds the grid;
            // when no types were found the combo stays empty and no rebuild starts from here.
            if (cboRoomType.Items.Count > 0)
            {
                cboRoomType.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Registers the form as the current verification item, closes other marking forms, and
        /// sets column headings with the current area and length units. The buildings are filled
        /// last, so the headings exist before any grid row is added.
        /// </summary>
        private void frmViewRoomSize_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Top-right of the primary working area, 50 pixels down; with a 1920-pixel-wide
            // working area and a 680-pixel form, x is 1240.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new System.Drawing.Point(x, y);
            string[] dgvRoomHeader ={ "Floor Name", "Room Type", "Room Name", "Room Numbers", "Room Area (" +
                                       CommonFunction.UnitForArea + ")", "Room Width (" + CommonFunction.UnitForLength + ")"};
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRoomSize, dgvRoomHeader);
            string[] dgvOpeningHeader ={ "Opening Type", "Opening Name", "Opening Location", "Opening Numbers", "Opening Area ("+ CommonFunction.UnitForArea + ")"};
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvOpeningDetails, dgvOpeningHeader);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over a combo from changing its selection
        /// and setting off a full reload.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Asks CadObj to hide the drawing shown for this window's handle before the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Editing is disabled while the cascade runs. For "All", FillFloorDetails leaves the floor
        /// combo empty, so no floor event fires, and the grid has to be filled directly here.
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvRoomSize.Rows.Clear();
            dgvOpeningDetails.Rows.Clear();
            CommonFunction.FormEnableDisableEditing(this, false);
            FillFloorDetails();
            if (cboBuilding.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            CommonFunction.FormEnableDisableEditing(this, true);
        }

        /// <summary>
        /// FillcboRoomType may already rebuild the grid through the room-type combo's event; the
        /// direct call for an "All" floor comes after that.
        /// </summary>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvRoomSize.Rows.Clear();
            dgvOpeningDetails.Rows.Clear();
            FillcboRoomType();
            CommonFunction.FormEnableDisableEditing(this, false);
            if (cboFloorName.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            CommonFunction.FormEnableDisableEditing(this, true);

        }

        /// <summary>
        /// Builds the room grid, one row per distinct room. Room-link marks are filtered by the
        /// combo choices and joined to floor details to order them by floor level. Each row then
        /// gets the count of Area marks, the area measured from the first one and the width. The
        /// room name and type come from the marks themselves in CADNEUTRAL mode, and otherwise from
        /// the marked-object library.
        /// </summary>
        private void FillGridDetails()
        {
            RoomType rt = new RoomType();
            dgvRoomSize.Rows.Clear();

            // Each query is preceded by setting the property it is meant to use, so these
            // assignments must stay before their calls.
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable dtLib = _Project.GetMarkObjDetailsFromLibrary();
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null && dt.Rows.Count > 0)
            {


                // Marks with an empty ObjValue2 are dropped; that value is the room key used for
                // every lookup below.
                string strFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "' and ObjValue2 <>'' ";
                if (cboBuilding.Text.Trim() != "" && cboBuilding.Text.Trim() != "All")
                {
                    strFilter = strFilter + " and ObjValue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cboFloorName.Text.Trim() != "" && cboFloorName.Text.Trim() != "All")
                {
                    strFilter = strFilter + " and ObjValue3 ='" + cboFloorName.Text.Trim().Replace("'", "''") + "'";
                }
                if (cboRoomType.Text.Trim() != "" && cboRoomType.Text.Trim() != "All")
                {
                    // The combo holds display names, so the name is turned back into its TypeName
                    // before filtering on ObjValue5.
                    rt.ReadRoomType(Global.DataStaticFilePath, "", cboRoomType.Text.Trim());
                    strFilter = strFilter + " and ObjValue5 ='" + rt.TypeName + "'";
                }
                dt.DefaultView.RowFilter = strFilter;
                dt.DefaultView.Sort = "ObjValue5";
                dt = dt.DefaultView.ToTable();
                DataTable dtSort = new DataTable();
                dt.DefaultView.Sort = "ObjValue4,ObjValue3, ObjValue2,ObjValue5";
                // Area and Width marks of the same room collapse here to one row; a room R1 on
                // floor F1 with one mark of each gives a single row.
                dtSort = dt.DefaultView.ToTable(true, new string[] { "ObjValue2", "ObjValue4", "ObjValue3", "ObjValue5" });

                #region sort by floorlevel

                DataTable dtRoomList = new DataTable();
                dtRoomList.Columns.Add("ObjValue4", typeof(string));
                dtRoomList.Columns.Add("ObjValue3", typeof(string));
                dtRoomList.Columns.Add("ObjValue2", typeof(string));
                dtRoomList.Columns.Add("FloorLevel", typeof(long));
                dtRoomList.Columns.Add("ObjValue5", typeof(string));

                FloorDetails fd = new FloorDetails();
                // Floor levels come from the selected building's floor details; the inner join
                // below drops any room whose floor name has no match there.
                DataTable dtSForLevel = fd.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dtSForLevel != null)
                {
                    // Any exception while joining or copying stops the loop silently and keeps the
                    // rows added so far.
                    try
                    {
                        var v = from t1 in dtSort.AsEnumerable()
                                join t2 in dtSForLevel.AsEnumerable()
                                on t1.Field<string>("ObjValue3") equals t2.Field<string>("FloorName")
                                select new
                                {
                                    t1,
                                    t2
                                };

                        foreach (var jv in v)
                        {
                            DataRow dr = dtRoomList.NewRow();
                            dr["ObjValue4"] = jv.t1.Field<string>("ObjValue4");
                            dr["ObjValue3"] = jv.t1.Field<string>("ObjValue3");
                            dr["ObjValue2"] = jv.t1.Field<string>("ObjValue2");
                            // FloorLevel is typed long, so level 10 sorts after level 2, which a
                            // string sort would reverse.
                            dr["FloorLevel"] = jv.t2.Field<Int64>("FloorLevel");
                            dr["ObjValue5"] = jv.t1.Field<string>("ObjValue5");
                            dtRoomList.Rows.Add(dr);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                VerifyInfo vi = new VerifyInfo();

                // Orders by building, then numeric floor level, then floor name, room and type,
                // and removes duplicates again.
                dtRoomList.DefaultView.Sort = "ObjValue4,FloorLevel,ObjValue3,ObjValue2,ObjValue5";
                dtSort = dtRoomList.DefaultView.ToTable(true, new string[] { "ObjValue2", "ObjValue4", "FloorLevel", "ObjValue3", "ObjValue5" });
                #endregion
                // The final order is by room-type code alone, so the grid is grouped by type.
                dtSort.DefaultView.Sort = "ObjValue5";
                dtSort = dtSort.DefaultView.ToTable();
                if (dtSort != null && dtSort.Rows.Count > 0)
                {
                    // Grid row j is the row just added for dtSort row j; this holds only because
                    // the grid was cleared at the start of the method.
                    for (int j = 0; j < dtSort.Rows.Count; j++)
                    {
                        string buildingDisplayName = "";
                        BasicProjectDetails bp = new BasicProjectDetails();
                        DataSet ds = bp.GetDataSet(Global.DrawingFilePath + bp.FileName);
                        DataTable dtP = ds.Tables[bp.ProDetTabName];
                        if (dtP != null && dtP.Rows.Count > 0)
                        {
                            // Finds the display name of this row's building in the project
                            // details.
                            dtP.DefaultView.RowFilter = " BuildingName='" + dtSort.Rows[j]["ObjValue4"].ToString().Replace("'", "''") + "'";
                            DataTable dt1 = dtP.DefaultView.ToTable();
                            if (dt1 != null && dt1.Rows.Count > 0)
                            {
                                buildingDisplayName = dt1.Rows[0]["BuildingDisplayName"].ToString();

                            }
                        }
                        dgvRoomSize.Rows.Add();
                        // Grid columns are 0 floor, 1 room type, 2 room name, 3 count, 4 area and
                        // 5 width; the double-click handler reads columns 0 and 2.
                        dgvRoomSize.Rows[j].Cells[0].Value = dtSort.Rows[j]["ObjValue3"].ToString();

                        // Selects this room's Area marks; their count fills column 3, but only the
                        // first mark is measured.
                        dt.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.IsRoomLink + "' and ObjValue2='" + dtSort.Rows[j]["ObjValue2"].ToString().Replace("'", "''") + "' and ObjectFace ='Area' and ObjValue4 ='" +
                                                                           dtSort.Rows[j]["ObjValue4"].ToString().Replace("'", "''") + "' and ObjValue3 = '" + dtSort.Rows[j]["ObjValue3"].ToString().Replace("'", "''") + "'";
                        DataTable dt1Area = dt.DefaultView.ToTable();
                        if (dt1Area != null && dt1Area.Rows.Count > 0)
                        {
                            dgvRoomSize.Rows[j].Cells[3].Value = dt1Area.Rows.Count;
                            // The area comes back in drawing units and is converted to square
                            // metres and rounded for display.
                            vi = _Project.CadObj.VerifyArea(dt1Area.Rows[0]["ObjHandle"].ToString());
                            dgvRoomSize.Rows[j].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(vi.Area, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(vi.Handle);
                        }
                        dt.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.IsRoomLink + "' and ObjValue2='" + dtSort.Rows[j]["ObjValue2"].ToString().Replace("'", "''") + "' and ObjectFace ='Width' and ObjValue4 ='" +
                                                                           dtSort.Rows[j]["ObjValue4"].ToString().Replace("'", "''") + "' and ObjValue3 = '" + dtSort.Rows[j]["ObjValue3"].ToString().Replace("'", "''") + "'";
                        DataTable dt1Width = dt.DefaultView.ToTable();
                        if (dt1Width != null && dt1Width.Rows.Count > 0)
                        {
                            double length = 0;
                            // A stored ObjLength is used when the column exists and its value is
                            // positive. An empty value or 0 falls through to measuring the mark's
                            // MinDistance in the drawing.
                            if (dt1Width.Columns.Contains("ObjLength"))
                            {
                                if(dt1Width.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dt1Width.Rows[0]["ObjLength"].ToString()) > 0)
                                    length = CommonFunction.GetLengthInMeters(CommonFunction.Val(dt1Width.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    vi = _Project.CadObj.VerifyLength(dt1Width.Rows[0]["ObjHandle"].ToString());
                                    length = CommonFunction.GetLengthInMeters(vi.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                vi = _Project.CadObj.VerifyLength(dt1Width.Rows[0]["ObjHandle"].ToString());
                                length = CommonFunction.GetLengthInMeters(vi.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            _Project.CadObj.RemoveDrawnLine(vi.Handle);
                            dgvRoomSize.Rows[j].Cells[5].Value = CommonFunction.ToRoundingString(length);
                        }
                        // In CADNEUTRAL mode ObjValue2 is the room name itself. Otherwise it is a
                        // library code matched against LibObjCode, and both cells are left blank
                        // when no library entry matches.
                        if (Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            dgvRoomSize.Rows[j].Cells[2].Value = dtSort.Rows[j]["ObjValue2"].ToString();
                            rt.ReadRoomType(Global.DataStaticFilePath, dtSort.Rows[j]["ObjValue5"].ToString(), "");
                            dgvRoomSize.Rows[j].Cells[1].Value = rt.Displayname;
                        }
                        else
                        {
                            DataRow[] dr1 = null;
                            if (dtLib != null && dtLib.Rows.Count > 0)
                                dr1 = dtLib.Select("LibObjCode = '" + dtSort.Rows[j]["ObjValue2"].ToString().Replace("'", "''") + "'");
                            if (dr1 != null && dr1.Length > 0)
                            {
                                rt.ReadRoomType(Global.DataStaticFilePath, dr1[0]["LibObjType"].ToString(), "");
                                dgvRoomSize.Rows[j].Cells[2].Value = dr1[0]["LibObjName"].ToString();
                                dgvRoomSize.Rows[j].Cells[1].Value = rt.Displayname;
                            }
                            else
                            {
                                dgvRoomSize.Rows[j].Cells[2].Value = string.Empty;
                                dgvRoomSize.Rows[j].Cells[1].Value = string.Empty;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Always rebuilds the grid, including for "All", since the filter in FillGridDetails skips
        /// the type condition for that value.
        /// </summary>
        private void cboRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvRoomSize.Rows.Clear();
            dgvOpeningDetails.Rows.Clear();
            CommonFunction.FormEnableDisableEditing(this, false);
            FillGridDetails();
            CommonFunction.FormEnableDisableEditing(this, true);

        }

        /// <summary>
        /// Reuses an open instance found by form name and only creates one when none is open or the
        /// old one is disposed; the new form shares this form's CadObj.
        /// </summary>
        private void btnScheduleofOpenings_Click(object sender, EventArgs e)
        {
            frmScheduleofOpenings frmSoO = (frmScheduleofOpenings)Application.OpenForms["frmScheduleofOpenings"];
            if (frmSoO == null || frmSoO.IsDisposed)
            {
                frmSoO = new frmScheduleofOpenings();
                frmSoO.TopMost = true;
                frmSoO._Project.CadObj = this._Project.CadObj;
                frmSoO.Show();
            }
        }

        /// <summary>
        /// Fills the openings grid for one room, given its room name and floor name. In CADNEUTRAL
        /// mode openings are matched on ObjValue6 equal to the room name. Otherwise the name is
        /// first mapped back to its library code through LibObjName, and the first match is used.
        /// Each Area mark of an opening becomes one row with its type, name, location, count from
        /// ObjValue10 and measured area.
        /// </summary>
        private void FillOpeningDetails(string _RoomName, string _FloorName)
        {
            OpeningLocation ol = new OpeningLocation();
            OpeningType ot = new OpeningType();
            VerifyInfo vi;
            vi = new VerifyInfo();
            dgvOpeningDetails.Rows.Clear();
            if (Global.DrawingPreparationMode == "CADNEUTRAL")
            {
                _Project.ObjType = DrawingObjectType.IsRoomLinkOpening;
                DataTable dt = _Project.GetMarkObjDetails();

                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.IsRoomLinkOpening + "' and ObjValue6='" + _RoomName.Replace("'", "''") + "' and ObjValue3='" + _FloorName.Replace("'", "''") + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace ='Area'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    dt.DefaultView.Sort = "ObjValue6 Asc";
                    dt = dt.DefaultView.ToTable();


                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // Each opening mark names its own drawing, which is shown before its
                        // handle is measured.
                        _Project.CadObj.ShowMarkingDrawingFile(dt1.Rows[i]["DrawingName"].ToString());
                        vi = _Project.CadObj.VerifyArea(dt1.Rows[i]["ObjHandle"].ToString());
                        double area = CommonFunction.GetAreaInSqMeter(vi.Area, CommonFunction.DRAWING_UNIT);
                        _Project.CadObj.RemoveDrawnLine(vi.Handle);
                        dgvOpeningDetails.Rows.Add();
                        ot.ReadOpeningType(Global.DataStaticFilePath, dt1.Rows[i]["ObjValue5"].ToString(), "");
                        dgvOpeningDetails.Rows[i].Cells[0].Value = ot.DisplayName;
                        dgvOpeningDetails.Rows[i].Cells[1].Value = dt1.Rows[i]["ObjValue2"].ToString();
                        // ObjectDir holds the location code that ReadOpeningLocation turns into a
                        // display name.
                        ol.ReadOpeningLocation(Global.DataStaticFilePath, dt1.Rows[i]["ObjectDir"].ToString(), "");
                        dgvOpeningDetails.Rows[i].Cells[2].Value = ol.DisplayName;
                        dgvOpeningDetails.Rows[i].Cells[3].Value = dt1.Rows[i]["ObjValue10"].ToString();
                        dgvOpeningDetails.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(area);
                    }
                }
            }
            else
            {
                _Project.LibraryType = DrawingObjectType.MarkedObject;
                DataTable dtLib = _Project.GetMarkObjDetailsFromLibrary();

                if (dtLib != null && dtLib.Rows.Count > 0)
                {
                    DataRow[] dr = dtLib.Select("LibObjName='" + _RoomName.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        _Project.ObjType = DrawingObjectType.IsRoomLinkOpening;
                        DataTable dt = _Project.GetMarkObjDetails();
                        if (dt != null && dt.Rows.Count > 0)
                        {

                            dt.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.IsRoomLinkOpening + "' and ObjValue6='" + dr[0]["LibObjCode"].ToString().Replace("'", "''") + "' and ObjValue3='" + _FloorName.Replace("'", "''") + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace ='Area'";
                            DataTable dt1 = dt.DefaultView.ToTable();
                            dt.DefaultView.Sort = "ObjValue6 Asc";
                            dt = dt.DefaultView.ToTable();


                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                _Project.CadObj.ShowMarkingDrawingFile(dt1.Rows[i]["DrawingName"].ToString());
                                vi = _Project.CadObj.VerifyArea(dt1.Rows[i]["ObjHandle"].ToString());
                                double area = CommonFunction.GetAreaInSqMeter(vi.Area, CommonFunction.DRAWING_UNIT);
                                _Project.CadObj.RemoveDrawnLine(vi.Handle);
                                dgvOpeningDetails.Rows.Add();
                                ot.ReadOpeningType(Global.DataStaticFilePath, dt1.Rows[i]["ObjValue5"].ToString(), "");
                                dgvOpeningDetails.Rows[i].Cells[0].Value = ot.DisplayName;
                                // The opening library replaces the marked-object library on
                                // _Project here; FillGridDetails sets LibraryType back before its
                                // own query.
                                _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                                DataTable dtOLib = _Project.GetMarkObjDetailsFromLibrary();
                                if (dtOLib != null && dtOLib.Rows.Count > 0)
                                {
                                    DataRow[] drO = dtOLib.Select("LibObjCode = '" + dt1.Rows[i]["ObjValue2"].ToString().Replace("'", "''") + "'");
                                    if (drO != null && drO.Length > 0)
                                    {
                                        // The opening name cell stays empty when its code is not
                                        // in the opening library.
                                        dgvOpeningDetails.Rows[i].Cells[1].Value = drO[0]["LibObjName"].ToString();
                                    }
                                }
                                ol.ReadOpeningLocation(Global.DataStaticFilePath, dt1.Rows[i]["ObjectDir"].ToString(), "");
                                dgvOpeningDetails.Rows[i].Cells[2].Value = ol.DisplayName;
                                dgvOpeningDetails.Rows[i].Cells[3].Value = dt1.Rows[i]["ObjValue10"].ToString();
                                dgvOpeningDetails.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(area);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A row index of -1 is a header click and is skipped; the openings grid is hidden until
        /// the first real double-click.
        /// </summary>
        private void dgvRoomSize_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CommonFunction.FormEnableDisableEditing(this, false);
            if (e.RowIndex >= 0)
            {
                dgvOpeningDetails.Visible = true;
                FillOpeningDetails(dgvRoomSize.Rows[e.RowIndex].Cells[2].Value.ToString(), dgvRoomSize.Rows[e.RowIndex].Cells[0].Value.ToString());
            }
            CommonFunction.FormEnableDisableEditing(this, true);
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three combos use DropDownList, so their Text is always one of their items, such as
        /// "All", which the comparisons above rely on. ControlBox is off, so btnClose is the form's
        /// own way to close.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmViewRoomSize));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.cboBuilding = new ComboBox();
            this.lblBuildingName = new Label();
            this.btnClose = new Button();
            this.cboFloorName = new ComboBox();
            this.lblFloorName = new Label();
            this.cboRoomType = new ComboBox();
            this.lblRoomType = new Label();
            this.dgvOpeningDetails = new DataGridView();
            this.dgvRoomSize = new DataGridView();
            this.btnScheduleofOpenings = new Button();
            this.tblGrid = new TableLayoutPanel();
            this.pnlButtons = new Panel();
            ((ISupportInitialize)(this.dgvOpeningDetails)).BeginInit();
            ((ISupportInitialize)(this.dgvRoomSize)).BeginInit();
            this.tblGrid.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new Point(101, 12);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new Size(274, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = Color.Transparent;
            this.lblBuildingName.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new Point(7, 16);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Building Name";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.SteelBlue;
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.FlatStyle = FlatStyle.Popup;
            this.btnClose.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(561, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new Point(101, 38);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new Size(274, 22);
            this.cboFloorName.TabIndex = 1;
            this.cboFloorName.SelectedIndexChanged += new EventHandler(this.cboFloorName_SelectedIndexChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = Color.Transparent;
            this.lblFloorName.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new Point(7, 42);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new Size(70, 14);
            this.lblFloorName.TabIndex = 14;
            this.lblFloorName.Text = "Floor Name";
            // 
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new Point(101, 64);
            this.cboRoomType.Name = "cboRoomType";
            this.cboRoomType.Size = new Size(274, 22);
            this.cboRoomType.TabIndex = 2;
            this.cboRoomType.SelectedIndexChanged += new EventHandler(this.cboRoomType_SelectedIndexChanged);
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = Color.Transparent;
            this.lblRoomType.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.Location = new Point(7, 68);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new Size(65, 14);
            this.lblRoomType.TabIndex = 16;
            this.lblRoomType.Text = "Room Type";
            // 
            // dgvOpeningDetails
            // 
            this.dgvOpeningDetails.AllowUserToAddRows = false;
            this.dgvOpeningDetails.AllowUserToDeleteRows = false;
            this.dgvOpeningDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpeningDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOpeningDetails.BackgroundColor = Color.AliceBlue;
            this.dgvOpeningDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpeningDetails.Location = new Point(3, 108);
            this.dgvOpeningDetails.Name = "dgvOpeningDetails";
            this.dgvOpeningDetails.ReadOnly = true;
            this.dgvOpeningDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpeningDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpeningDetails.Size = new Size(661, 111);
            this.dgvOpeningDetails.TabIndex = 17;
            this.dgvOpeningDetails.Visible = false;
            // 
            // dgvRoomSize
            // 
            this.dgvRoomSize.AllowUserToAddRows = false;
            this.dgvRoomSize.AllowUserToDeleteRows = false;
            this.dgvRoomSize.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomSize.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoomSize.BackgroundColor = Color.AliceBlue;
            this.dgvRoomSize.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomSize.Location = new Point(3, 3);
            this.dgvRoomSize.Name = "dgvRoomSize";
            this.dgvRoomSize.ReadOnly = true;
            this.dgvRoomSize.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSize.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRoomSize.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomSize.Size = new Size(661, 99);
            this.dgvRoomSize.TabIndex = 3;
            this.dgvRoomSize.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRoomSize_CellDoubleClick);
            // 
            // btnScheduleofOpenings
            // 
            this.btnScheduleofOpenings.BackColor = Color.SteelBlue;
            this.btnScheduleofOpenings.BackgroundImage = ((Image)(resources.GetObject("btnScheduleofOpenings.BackgroundImage")));
            this.btnScheduleofOpenings.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnScheduleofOpenings.FlatStyle = FlatStyle.Popup;
            this.btnScheduleofOpenings.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnScheduleofOpenings.ForeColor = Color.White;
            this.btnScheduleofOpenings.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnScheduleofOpenings.Location = new Point(381, 8);
            this.btnScheduleofOpenings.Name = "btnScheduleofOpenings";
            this.btnScheduleofOpenings.Size = new Size(162, 26);
            this.btnScheduleofOpenings.TabIndex = 78;
            this.btnScheduleofOpenings.Text = "&Schedule of Openings";
            this.btnScheduleofOpenings.UseVisualStyleBackColor = false;
            this.btnScheduleofOpenings.Click += new EventHandler(this.btnScheduleofOpenings_Click);
            // 
            // tblGrid
            // 
            this.tblGrid.AutoSize = true;
            this.tblGrid.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tblGrid.BackColor = Color.Transparent;
            this.tblGrid.ColumnCount = 1;
            this.tblGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblGrid.Controls.Add(this.dgvRoomSize, 0, 0);
            this.tblGrid.Controls.Add(this.dgvOpeningDetails, 0, 1);
            this.tblGrid.Controls.Add(this.pnlButtons, 0, 2);
            this.tblGrid.Location = new Point(3, 92);
            this.tblGrid.Name = "tblGrid";
            this.tblGrid.RowCount = 3;
            this.tblGrid.RowStyles.Add(new RowStyle());
            this.tblGrid.RowStyles.Add(new RowStyle());
            this.tblGrid.RowStyles.Add(new RowStyle());
            this.tblGrid.Size = new Size(667, 260);
            this.tblGrid.TabIndex = 79;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Location = new Point(3, 225);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(661, 32);
            this.pnlButtons.TabIndex = 18;
            // 
            // frmViewRoomSize
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(672, 362);
            this.ControlBox = false;
            this.Controls.Add(this.tblGrid);
            this.Controls.Add(this.btnScheduleofOpenings);
            this.Controls.Add(this.cboRoomType);
            this.Controls.Add(this.lblRoomType);
            this.Controls.Add(this.cboFloorName);
            this.Controls.Add(this.lblFloorName);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewRoomSize";
            this.Text = "Room Details           ";
            this.Load += new EventHandler(this.frmViewRoomSize_Load);
            ((ISupportInitialize)(this.dgvOpeningDetails)).EndInit();
            ((ISupportInitialize)(this.dgvRoomSize)).EndInit();
            this.tblGrid.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button btnClose;
        private Label lblBuildingName;
        private ComboBox cboBuilding;
        private ComboBox cboFloorName;
        private Label lblFloorName;
        private ComboBox cboRoomType;
        private Label lblRoomType;
        /// <summary>
        /// Starts hidden and is shown by the first double-click on a room row.
        /// </summary>
        private DataGridView dgvOpeningDetails;
        /// <summary>
        /// Read-only room list filled only by FillGridDetails.
        /// </summary>
        private DataGridView dgvRoomSize;
        private Button btnScheduleofOpenings;
        private TableLayoutPanel tblGrid;
        private Panel pnlButtons;
    }
}
