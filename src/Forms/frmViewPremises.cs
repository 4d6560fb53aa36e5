/*
 * Shows a read-only, three-level drill-down of marked premises. The premises grid is filtered by
 * building, floor and category, double-clicking a premises lists its rooms, and double-clicking a
 * room lists its openings. Selecting a building fills the floor combo, and a floor or category
 * change rebuilds the premises grid; choosing "All" buildings skips the floor and category filters
 * and fills the grid directly. Records come through the shared _Project object, whose ObjType or
 * LibraryType is set just before each query, and are then narrowed with DataView row filters on
 * the objvalue columns. Areas and widths are measured from the drawing by handle, converted from
 * drawing units, rounded for display, and the returned handle is removed after each reading. Rooms
 * and openings are read one way when Global.DrawingPreparationMode is "CADNEUTRAL" and from
 * library parent/child entries otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;

using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.UserControls;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Form that lists premises with built-up and carpet areas, then the rooms of a double-clicked
    /// premises and the openings of a double-clicked room. On load it is placed near the top-right
    /// corner of the primary screen.
    /// </summary>
    public class frmViewPremises : Form
    {

        #region "Properties"
        /// <summary>
        /// Project Path
        /// </summary>
        public string ProjectPath { get; set; }

        #endregion

        /// <summary>
        /// Project details
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmViewPremises()
        {
            // Builds the controls and wires every event handler. The designer also pre-loads the
            // category combo with its three entries.
            InitializeComponent();
            // _Project is shared by all fill methods. Each one sets ObjType or LibraryType on it
            // right before querying, so a query always uses the last type set.
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Fills Building names in combo box
        /// </summary>
        private void FillBuildingCombos()
        {
            // If filling the combo sets a selection, cboBuilding_SelectedIndexChanged runs and
            // cascades into the floor and premises fills.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }

        /// <summary>
        /// Fills Floor details in combo box
        /// </summary>
        private void FillFloorDetails()
        {
            // For a specific building, the floor list is rebuilt from that building's floors and
            // both lower combos are enabled. For "All", both are cleared and disabled, so
            // FillGridDetails later sees empty text and adds no floor or category filter.
            if (cboBuilding.Text.Trim() != "All")
            {
                FloorDetails _FloorDetails = new FloorDetails();
                // The building key (SelectedValue) is passed, not the display text. Only the
                // FloorName column of the result is used here.
                DataTable _dt = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null,null,true);

                // When the building has no floors, neither combo is changed here, so the floor
                // combo keeps its previous items until the index reset below.
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    cboFloorName.Items.Clear();
                    cboFloorName.Enabled = true;
                    // Category entries are added back only when the list is empty, which happens
                    // after an "All" building cleared it. Otherwise the designer's entries stay
                    // and are not duplicated.
                    if (cboCategory.Items.Count == 0)
                        cboCategory.Items.AddRange(new object[] { "All", "Premises", "Common Area/Services" });
                    cboCategory.Enabled = true;
                    // "All" is always the first floor entry, so selecting index 0 below gives the
                    // unfiltered floor view.
                    cboFloorName.Items.Add("All");
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        cboFloorName.Items.Add(_dr["FloorName"].ToString());
                    }
                }
            }
            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                cboCategory.Items.Clear();
                cboCategory.Enabled=false;
            }
            // After Clear the index is -1, so setting it to 0 raises
            // cboFloorName_SelectedIndexChanged, which refills the premises grid. With "All"
            // buildings the list is empty and no event fires.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills Class in combo box
        /// </summary>
        private void FillCategory()
        {
            // Resets the category to its first entry, "All" when the list is populated. If the
            // index was not already 0, this raises cboCategory_SelectedIndexChanged and runs its
            // own grid fill.
            if (cboCategory.Items.Count > 0)
            {
                cboCategory.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Form Load event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void frmViewPremises_Load(object sender, EventArgs e)		
        {
            // Records this form's caption as the current verification item before other marking
            // forms are closed.
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Right-aligns the form in the primary screen's working area, 50 pixels from the top.
            // For example, a 1920-pixel working width and a 740-pixel form give X = 1180.
            int _wid = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _height = 50;
            this.Location = new System.Drawing.Point(_wid, _height);

            // The unit labels in the headings are read once here, so they keep the units in force
            // when the form loaded.
            string[] _stringHeadings = new string[] { "Floor Name", "Unit Name", "Type", "Uses", "Built-up Area (" + CommonFunction.UnitForArea + ")", "Carpet Area (" + CommonFunction.UnitForArea + ")" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvPremises, _stringHeadings);

            // Room Grid Headings Fill.
            string[] _strHeading = new string[] { "Floor Name", "Room Type", "Room Name", "Room Numbers", "Room Area (" + CommonFunction.UnitForArea + ")", "Room Width (" + CommonFunction.UnitForLength + ")" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRoomDetails, _strHeading);


            // opening Grid Headings Fill.
            string[] _stringHeading = new string[] { "Opening Type", "Opening Name", "Opening Location", "Opening Numbers", "Opening Area (" + CommonFunction.UnitForArea + ")" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvOpeningDetails, _stringHeading);

            // Wheel scrolling over the three combos is marked handled so it cannot change a
            // selection and trigger a reload.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboCategory.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Called last, after all headings exist, because it may start the selection cascade
            // that fills the grids.
            FillBuildingCombos();
        }

        /// <summary>
        /// ComboBox MouseWheel event. Handles the mouse scroll.
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Button close click event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing view tied to this form's window handle while the handle is still
            // valid, then closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Combobox building selected index change
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three grids are cleared and the lower two hidden, because rooms and openings
            // belong to the previous building's premises.
            dgvPremises.Rows.Clear();
            dgvRoomDetails.Rows.Clear();
            dgvRoomDetails.Visible = false;
            dgvOpeningDetails.Rows.Clear();
            dgvOpeningDetails.Visible = false;
            
            // May raise the floor combo's change event, which performs the premises fill when a
            // specific building is selected.
            FillFloorDetails();

            // Editing is disabled on the form for the duration of the fill and re-enabled
            // afterwards.
            CommonFunction.FormEnableDisableEditing(this, false);
            // Only the "All" case fills here, because then the floor combo is empty and no floor
            // event runs.
            if (cboBuilding.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            CommonFunction.FormEnableDisableEditing(this, true);
        }

        /// <summary>
        /// Combobox floor name selected index change
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new floor invalidates the rooms and openings on display, so they are cleared and
            // hidden.
            dgvPremises.Rows.Clear();
            dgvRoomDetails.Rows.Clear();
            dgvRoomDetails.Visible = false;
            dgvOpeningDetails.Rows.Clear();
            dgvOpeningDetails.Visible = false;
            // The category is reset before the fill so the grid shows the new floor under the
            // first category entry.
            FillCategory();
            CommonFunction.FormEnableDisableEditing(this, false);
            FillGridDetails();
            CommonFunction.FormEnableDisableEditing(this, true);
        }

        /// <summary>
        /// Fills Premises details in datagrid view
        /// </summary>
        private void FillGridDetails()
        {
            // Rows are later added and addressed by index, so the grid must start empty for row i
            // to be the i-th row added.
            dgvPremises.Rows.Clear();
            // Loads all premises marking records; the combos then narrow them through a row
            // filter.
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable _dtPre = _Project.GetMarkObjDetails();

            if (_dtPre != null && _dtPre.Rows.Count > 0)
            {
                // The filter combines ObjectType with objvalue4 (building key), objvalue3 (floor
                // name) and objvalue8 (category). Each is added only when its combo holds
                // something other than empty or "All". Example: building B1, floor Owner's Floor,
                // category All gives ObjectType='PMBuildingElement' and objvalue4 ='B1' and
                // objvalue3 ='Owner''s Floor'.
                string _queryString = "ObjectType='" + DrawingObjectType.PMBuildingElement.ToString() + "'";

                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    _queryString = _queryString + " and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                }
                if (cboFloorName.Text.Trim() != "" && cboFloorName.Text.Trim() != "All")
                {
                    _queryString = _queryString + " and objvalue3 ='" + cboFloorName.Text.Trim().Replace("'", "''") + "'";
                }
                if (cboCategory.Text.Trim() != "" && cboCategory.Text.Trim() != "All")
                {
                    _queryString = _queryString + " and objvalue8 ='" + cboCategory.Text.Trim() + "'";
                }
                // ToTable copies only the rows that pass the filter, so from here on _dtPre holds
                // just the filtered records.
                _dtPre.DefaultView.RowFilter = _queryString;
                _dtPre = _dtPre.DefaultView.ToTable();

                DataTable _dtRow = new DataTable();
                _dtPre.DefaultView.Sort = "objvalue4,objvalue3,objvalue8, objvalue2,objvalue5,objvalue9";
                // The distinct copy over six identifying columns merges the separate Builtup Area
                // and Carpet Area records of one premises into one row, since ObjectFace is not
                // among the columns.
                _dtRow = _dtPre.DefaultView.ToTable(true, "objvalue2", "objvalue4", "objvalue8", "objvalue3", "objvalue5", "objvalue9");

                // for sorting by floor level

                DataTable _dtNew = new DataTable();

                // Define the table schema
                _dtNew.Columns.Add("objvalue4", typeof(string));
                // This working table has the same six columns plus an Int64 floorLevel. It is
                // filled by joining with the floor table so floors can be sorted by level instead
                // of by name.
                _dtNew.Columns.Add("objvalue3", typeof(string));
                _dtNew.Columns.Add("objvalue8", typeof(string));
                _dtNew.Columns.Add("objvalue2", typeof(string));
                _dtNew.Columns.Add("objvalue5", typeof(string));
                _dtNew.Columns.Add("objvalue9", typeof(string));
                _dtNew.Columns.Add("floorLevel", typeof(long));

                FloorDetails floorDet = new FloorDetails();
                // With "All" buildings, null is passed for the building, so floors of every
                // building take part in the join.
                DataTable dtFloor = floorDet.GetFloorDetails(Global.DrawingFilePath, cboBuilding.Text != "All" ? cboBuilding.SelectedValue.ToString() : null, 4, null, null, true);

                if (dtFloor != null)
                {
                    // If the join throws, for example on a FloorLevel that cannot be read as
                    // Int64, the exception is caught and the rows added before it are kept.
                    try
                    {
                        // This is an inner join on floor name. A premises whose objvalue3 matches
                        // no FloorName is left out of the grid, and a floor name found in several
                        // floor rows yields one joined row per match.
                        var query = from t1 in
                                        _dtRow.AsEnumerable()
                                    join t2 in
                                        dtFloor.AsEnumerable() on
                                        t1.Field<string>("objvalue3")
                                        equals
                                        t2.Field<string>("FloorName")
                                    select new
                                    { t1, t2 };

                        // Enumerate results.
                        foreach (var v in query)
                        {
                            DataRow _dr = _dtNew.NewRow();
                            _dr["objvalue4"] = v.t1.Field<string>("objvalue4");
                            _dr["objvalue3"] = v.t1.Field<string>("objvalue3");
                            _dr["objvalue8"] = v.t1.Field<string>("objvalue8");
                            _dr["objvalue2"] = v.t1.Field<string>("objvalue2");
                            _dr["objvalue5"] = v.t1.Field<string>("objvalue5");
                            _dr["objvalue9"] = v.t1.Field<string>("objvalue9");
                            // Field<Int64> throws when the FloorLevel value is DBNull or is stored
                            // as another type.
                            _dr["floorLevel"] = v.t2.Field<Int64>("FloorLevel");
                            _dtNew.Rows.Add(_dr);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                VerifyInfo _vrfyInfo = new VerifyInfo();

                // Rows sort by building, then numeric floor level, then floor name, category,
                // premises, type and uses. For example, floors at levels -1, 0 and 2 list in that
                // order whatever their names.
                _dtNew.DefaultView.Sort = "objvalue4, floorlevel,objvalue3,objvalue8,objvalue2,objvalue5,objvalue9";
                // This distinct copy reorders the columns. The loop below reads every value by
                // column name, so the order does not matter.
                _dtRow = _dtNew.DefaultView.ToTable(true, "objvalue2", "objvalue8","objvalue4","floorlevel", "objvalue3", "objvalue5","objvalue9");

                if (_dtRow != null && _dtRow.Rows.Count > 0)
                {
                    // Each distinct row becomes one grid row: floor, unit name, type, uses,
                    // built-up area, carpet area.
                    for (int i = 0; i < _dtRow.Rows.Count; i++)
                    {
                        string _buildingDisplayName = "";
                        BasicProjectDetails _basicProjectDetails = new BasicProjectDetails();

                        DataSet _dsBaseProSoruce = _basicProjectDetails.GetDataSet(Global.DrawingFilePath + _basicProjectDetails.FileName);
                        DataTable _dtBaseSource = _dsBaseProSoruce.Tables[_basicProjectDetails.ProDetTabName];
                        if (_dtBaseSource != null && _dtBaseSource.Rows.Count > 0)
                        {
                            _dtBaseSource.DefaultView.RowFilter = " BuildingName='" + _dtRow.Rows[i]["objvalue4"].ToString() + "'";
                            DataTable _dtRownew = _dtBaseSource.DefaultView.ToTable();
                            if (_dtRownew != null && _dtRownew.Rows.Count > 0)
                            {
                                _buildingDisplayName = _dtRownew.Rows[0]["BuildingDisplayName"].ToString();
                            }
                        }
                        PremisesDetails _premDetails = new PremisesDetails();
                        GarmeDor.AutoPlan.DL.XML.Library _libDetails = new GarmeDor.AutoPlan.DL.XML.Library();
                        dgvPremises.Rows.Add();
                        dgvPremises.Rows[i].Cells[0].Value = _dtRow.Rows[i]["objvalue3"].ToString();
                        // The unit name shown is the library name for the code in objvalue2 when
                        // the library has one, else the raw code. dgvPremises_CellDoubleClick
                        // reverses this lookup.
                        _libDetails.ReadLibraryDetails(DrawingObjectType.PremisesParent.ToString(), _dtRow.Rows[i]["objvalue2"].ToString(), "", "");

                        if (string.IsNullOrEmpty(_libDetails.LibObjName))
                            dgvPremises.Rows[i].Cells[1].Value = _dtRow.Rows[i]["objvalue2"].ToString();
                        else
                            dgvPremises.Rows[i].Cells[1].Value = _libDetails.LibObjName;

                        // Type and uses display names come from the static premises data, keyed by
                        // objvalue5 and objvalue9. The same _premDetails instance is read twice,
                        // so cell 2 must be set before the second read replaces DisplayName.
                        _premDetails.ReadPremisesDetails(Global.DataStaticFilePath + _premDetails.FileName, _premDetails.TypeTableName, _dtRow.Rows[i]["objvalue5"].ToString(), "");
                        dgvPremises.Rows[i].Cells[2].Value = _premDetails.DisplayName;

                        _premDetails.ReadPremisesDetails(Global.DataStaticFilePath + _premDetails.FileName, _premDetails.UsesTableName, _dtRow.Rows[i]["ObjValue9"].ToString(), "");
                        dgvPremises.Rows[i].Cells[3].Value = _premDetails.DisplayName;

                        DataTable _dt = new DataTable();
                        // Narrows the filtered records to this premises' Builtup Area record on
                        // the same building and floor. Only the first match is measured.
                        _dtPre.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.PMBuildingElement.ToString() + "' and objvalue2='" + _dtRow.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Builtup Area' and  objvalue4 ='" + _dtRow.Rows[i]["objvalue4"].ToString() + "' and objvalue3 = '" + _dtRow.Rows[i]["objvalue3"].ToString().Replace("'", "''") + "'";
                        _dt = _dtPre.DefaultView.ToTable();
                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            // The area is measured from the drawing object by its handle. The
                            // handle returned in VerifyInfo goes to RemoveDrawnLine once the area
                            // has been read.
                            _vrfyInfo = _Project.CadObj.VerifyArea(_dt.Rows[0]["Objhandle"].ToString());

                            // Converts from drawing units to square metres, then rounds to a
                            // display string.
                            dgvPremises.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT));

                            _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                        }
                        DataTable _dtcarpetArea = new DataTable();
                        // Unlike built-up area, every Carpet Area record of the premises is
                        // measured and summed. Records of 40 and 25 square metres give 65 before
                        // rounding; with no record, cell 5 stays empty.
                        _dtPre.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.PMBuildingElement.ToString() + "' and objvalue2='" + _dtRow.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Carpet Area' and  objvalue4 ='" + _dtRow.Rows[i]["objvalue4"].ToString() + "' and objvalue3 = '" + _dtRow.Rows[i]["objvalue3"].ToString().Replace("'", "''") + "'";
                        _dtcarpetArea = _dtPre.DefaultView.ToTable();
                        if (_dtcarpetArea != null && _dtcarpetArea.Rows.Count > 0)
                        {
                            double _caerpetArea = 0;
                            foreach (DataRow _dr in _dtcarpetArea.Rows)
                            {

                                _vrfyInfo = _Project.CadObj.VerifyArea(_dr["Objhandle"].ToString());

                                _caerpetArea = _caerpetArea + (CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT));

                                _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                            }
                            dgvPremises.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(_caerpetArea);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Room Gridview cell double click event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void dgvRoomDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CommonFunction.FormEnableDisableEditing(this, false);
            // Header-row clicks give RowIndex -1 and are ignored, though editing is still toggled
            // around them.
            if (e.RowIndex >= 0)
            {
                dgvOpeningDetails.Visible = true;
                // Passes the room name (cell 2) and floor name (cell 0). Cell 2 holds the marking
                // name in CAD-neutral mode and the library name otherwise, which is why
                // FillOpeningDetails looks the name up in the library in the second mode.
                FillOpeningDetails( dgvRoomDetails.Rows[e.RowIndex].Cells[2].Value.ToString(),dgvRoomDetails.Rows[e.RowIndex].Cells[0].Value.ToString());
                
            }
            CommonFunction.FormEnableDisableEditing(this, true);
        }
		
		/// <summary>
		/// Fills opening details of a room in datagrid view
		/// </summary>
		/// <param name="_RoomName">Room name</param>
		/// <param name="_FloorName">Floor name</param>
        private void FillOpeningDetails(string _RoomName, string _FloorName)
        {
            // Both modes read OpeningMark records with ObjectFace 'Area' for this building, floor
            // and room. They differ in how the room key in ObjValue6 and the opening name are
            // obtained.
            OpeningLocation _opeLocation = new OpeningLocation();
            OpeningType _opeType = new OpeningType();
            VerifyInfo _vrfyInfo = new VerifyInfo();
            dgvOpeningDetails.Rows.Clear();

            // In CAD-neutral mode, ObjValue6 is compared directly with the room name passed in.
            if (Global.DrawingPreparationMode == "CADNEUTRAL")
            {
                _Project.ObjType = DrawingObjectType.OpeningMark;
                DataTable _dt = _Project.GetMarkObjDetails();

                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _dt.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.OpeningMark.ToString() + "' and ObjValue6='" + _RoomName.Replace("'", "''") + "' and ObjValue3='" + _FloorName.Replace("'", "''") + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjectFace ='Area'";
                    DataTable _dt2 = _dt.DefaultView.ToTable();

                    _dt.DefaultView.Sort = "ObjValue6 Asc";
                    _dt = _dt.DefaultView.ToTable();

                    // Rows are taken from _dt2, the filtered copy, so grid row i always matches
                    // record i.
                    for (int i = 0; i < _dt2.Rows.Count; i++)
                    {
                        // Each opening's own drawing, named in DrawingName, is shown before its
                        // handle is measured.
                        _Project.CadObj.ShowMarkingDrawingFile(_dt2.Rows[i]["DrawingName"].ToString());

                        _vrfyInfo = _Project.CadObj.VerifyArea(_dt2.Rows[i]["Objhandle"].ToString());

                        double area = CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT);
                        _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                        dgvOpeningDetails.Rows.Add();
                        // The type display name is looked up from ObjValue5, and the location
                        // display name from ObjectDir, in the static data folder.
                        _opeType.ReadOpeningType(Global.DataStaticFilePath, _dt2.Rows[i]["ObjValue5"].ToString(), "");
                        dgvOpeningDetails.Rows[i].Cells[0].Value = _opeType.DisplayName;

                        dgvOpeningDetails.Rows[i].Cells[1].Value = _dt2.Rows[i]["ObjValue2"].ToString();

                        _opeLocation.ReadOpeningLocation(Global.DataStaticFilePath, _dt2.Rows[i]["ObjectDir"].ToString(), "");
                        dgvOpeningDetails.Rows[i].Cells[2].Value = _opeLocation.DisplayName;

                        // ObjValue10 holds opening numbers joined by '~', displayed with ' - ';
                        // for example, W1~W4 shows as W1 - W4.
                        dgvOpeningDetails.Rows[i].Cells[3].Value = _dt2.Rows[i]["ObjValue10"].ToString().Replace("~", " - ");

                        dgvOpeningDetails.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(area);
                    }
                }
            }
            else
            {
                // In library mode, the room's library entry is found by its displayed name to get
                // the code stored in ObjValue6.
                _Project.LibraryType = DrawingObjectType.OpeningMarkParent;
                DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                
                // Gets all the Rooms  
                if (dt != null && dt.Rows.Count > 0)
                {
                    //Get the room library entry based on room name
                    DataRow[] foundRows = dt.Select("LibObjName = '" + _RoomName.Replace("'", "''") + "'");
                    // If no library entry has that name, the openings grid stays empty. If several
                    // do, the first one's code is used.
                    if (foundRows != null && foundRows.Length > 0)
                    {
                        _Project.ObjType = DrawingObjectType.OpeningMark;
                        DataTable _dt = _Project.GetMarkObjDetails();

                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            // Same filter as the CAD-neutral branch, except the room is matched by
                            // its library code instead of its name.
                            _dt.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.OpeningMark.ToString() + "' and ObjValue6='" + foundRows[0]["LibObjCode"].ToString().Replace("'", "''") + "' and ObjValue3='" + _FloorName.Replace("'", "''") + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjectFace ='Area'";
                            DataTable _dt2 = _dt.DefaultView.ToTable();

                            _dt.DefaultView.Sort = "ObjValue6 Asc";
                            _dt = _dt.DefaultView.ToTable();

                            for (int i = 0; i < _dt2.Rows.Count; i++)
                            {
                                _Project.CadObj.ShowMarkingDrawingFile(_dt2.Rows[i]["DrawingName"].ToString());

                                _vrfyInfo = _Project.CadObj.VerifyArea(_dt2.Rows[i]["Objhandle"].ToString());

                                double area = CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT);
                                _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                                dgvOpeningDetails.Rows.Add();
                                _opeType.ReadOpeningType(Global.DataStaticFilePath, _dt2.Rows[i]["ObjValue5"].ToString(), "");
                                dgvOpeningDetails.Rows[i].Cells[0].Value = _opeType.DisplayName;
                                // The library type is switched to opening children inside the
                                // loop, so the child table is read again for each opening.
                                _Project.LibraryType = DrawingObjectType.OpeningMarkChild;

                                DataTable _dt3 = _Project.GetMarkObjDetailsFromLibrary();

                                // The opening name is the library name whose code equals
                                // ObjValue2. If none matches, cell 1 stays empty.
                                if (_dt3 != null && _dt3.Rows.Count > 0)
                                {
                                    // Search for Opening Names with Object code and Type.
                                    DataRow[] _foundRows = _dt3.Select("LibObjCode = '" + _dt2.Rows[i]["ObjValue2"].ToString() + "'");
                                    if (_foundRows != null && _foundRows.Length > 0)
                                    {
                                        dgvOpeningDetails.Rows[i].Cells[1].Value = _foundRows[0]["LibObjName"].ToString();
                                    }
                                }

                                _opeLocation.ReadOpeningLocation(Global.DataStaticFilePath, _dt2.Rows[i]["ObjectDir"].ToString(), "");
                                dgvOpeningDetails.Rows[i].Cells[2].Value = _opeLocation.DisplayName;

                                dgvOpeningDetails.Rows[i].Cells[3].Value = _dt2.Rows[i]["ObjValue10"].ToString().Replace("~", " - ");

                                dgvOpeningDetails.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(area);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Premises Gridview cell double click event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void dgvPremises_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CommonFunction.FormEnableDisableEditing(this, false);
            string PremisesName = string.Empty;
            string FloorName = string.Empty;

            GarmeDor.AutoPlan.DL.XML.Library _lib = new GarmeDor.AutoPlan.DL.XML.Library();
            // Header clicks (RowIndex -1) skip the lookup and leave the rooms grid unchanged.
            if (e.RowIndex >= 0)
            {
                // Gets Premises Name
                _lib.ReadLibraryDetails(DrawingObjectType.PremisesParent.ToString(), "", "", dgvPremises.Rows[e.RowIndex].Cells[1].Value.ToString());
                string _preName = string.Empty;
                // Cell 1 shows a library name or a raw code. Looking the name up (fourth argument)
                // returns its code; if none is found, the cell text is taken as the code.
                if (string.IsNullOrEmpty(_lib.LibObjCode))
                    _preName = dgvPremises.Rows[e.RowIndex].Cells[1].Value.ToString();
                else
                    _preName = _lib.LibObjCode;

                // Re-finds the premises record on the selected building, the clicked row's floor
                // (cell 0) and the code, to take ObjValue2 and ObjValue3 exactly as stored.
                _Project.ObjType = DrawingObjectType.PMBuildingElement;
                DataTable _dt = _Project.GetMarkObjDetails();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _dt.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3='" + dgvPremises.Rows[e.RowIndex].Cells[0].Value.ToString().Replace("'", "''") + "' and ObjValue2='" + _preName.Replace("'", "''") + "'";
                    _dt = _dt.DefaultView.ToTable();
                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        PremisesName = _dt.Rows[0]["ObjValue2"].ToString();
                        FloorName = _dt.Rows[0]["ObjValue3"].ToString();
                    }
                }

                // Falls back to the derived code when no record matched. FloorName then stays
                // empty, so the room filters match only records whose floor value is empty.
                if (string.IsNullOrEmpty(PremisesName))
                    PremisesName = _preName;

                // The rooms grid is made visible before filling; the openings grid stays as it was
                // until a room is double-clicked.
                dgvRoomDetails.Visible = true;

                FillRoomDetails(PremisesName, FloorName);
            }
            CommonFunction.FormEnableDisableEditing(this, true);
        }

		/// <summary>
		/// Fills room details of a premises in datagrid view
		/// </summary>
		/// <param name="_PremisesName">Premises name</param>
		/// <param name="_FloorName">Floor name</param>
        private void FillRoomDetails(string _PremisesName, string _FloorName)
        {
            // Does nothing while the premises grid is empty. Otherwise it clears the rooms grid
            // and any openings of a previously chosen room.
            if (dgvPremises.Rows.Count > 0)
            {
                dgvRoomDetails.Rows.Clear();
                dgvOpeningDetails.Rows.Clear();
                GarmeDor.AutoPlan.DL.XML.Library _lib = new GarmeDor.AutoPlan.DL.XML.Library();
                OpeningLocation _opeLocation = new OpeningLocation();

                // In CAD-neutral mode, rooms are PMAreaTextChild records whose objvalue6 is the
                // premises, restricted to Area records of the selected building and floor.
                if (Global.DrawingPreparationMode == "CADNEUTRAL")
                {
                    int _count = 0;
                    int _cnt = 0;
                    _Project.ObjType = DrawingObjectType.PMAreaTextChild;
                    DataTable _dt = _Project.GetMarkObjDetails();

                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        _dt.DefaultView.RowFilter = "objvalue6='" + _PremisesName.Replace("'", "''") + "' and  ObjectFace ='Area' and  objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + _FloorName.Replace("'", "''") + "'";
                        _dt = _dt.DefaultView.ToTable();
                    }

                    // Each Area record gives one grid row. _cnt counts records with the same room
                    // name, so a name marked three times gives three rows, each showing 3.
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {

                        DataTable _dtId = _dt;
                        // The current row always matches itself, so CopyToDataTable never receives
                        // an empty sequence here.
                        _dtId = _dt.AsEnumerable().Where(r => r["objvalue2"].ToString() == _dt.Rows[i]["objvalue2"].ToString()).CopyToDataTable();
                        _cnt = _dtId.Rows.Count;
                        dgvRoomDetails.Rows.Add();
                        dgvRoomDetails.Rows[_count].Cells[0].Value = _FloorName;

                        RoomType _roomType = new RoomType();
                        // The room type display name is looked up from objvalue5 in the static
                        // data folder.
                        _roomType.ReadRoomType(Global.DataStaticFilePath, _dt.Rows[i]["objvalue5"].ToString(), "");
                        dgvRoomDetails.Rows[_count].Cells[1].Value = _roomType.Displayname;

                        dgvRoomDetails.Rows[_count].Cells[2].Value = _dt.Rows[i]["objvalue2"].ToString();

                        dgvRoomDetails.Rows[_count].Cells[3].Value = _cnt;

                        VerifyInfo _vrfyInfo = new VerifyInfo();

                        _Project.ObjType = DrawingObjectType.PMAreaTextChild;
                        // All PMAreaTextChild records are reloaded for each room so the Area and
                        // Width filters below run over the full set, not the premises-filtered
                        // _dt.
                        DataTable _dt1 = _Project.GetMarkObjDetails();

                        if (_dt1 != null && _dt1.Rows.Count > 0)
                        {
                            // The area comes from the first Area record with this room name; its
                            // returned handle is removed after reading.
                            _dt1.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.PMAreaTextChild.ToString() + "' and objvalue2='" + _dt.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Area' and  objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + _FloorName.Replace("'", "''") + "'";
                            DataTable _dt2 = _dt1.DefaultView.ToTable();

                            if (_dt2 != null && _dt2.Rows.Count > 0)
                            {
                                _vrfyInfo = _Project.CadObj.VerifyArea(_dt2.Rows[0]["Objhandle"].ToString());

                                dgvRoomDetails.Rows[_count].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT));

                                _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                            }

                            // Width uses the room's Width record. The minimum distance from
                            // VerifyLength is converted to metres and rounded; with no Width
                            // record, cell 5 stays empty.
                            _dt1.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.PMAreaTextChild.ToString() + "' and objvalue2='" + _dt.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Width' and  objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + _FloorName.Replace("'", "''") + "'";
                            DataTable _dt3 = _dt1.DefaultView.ToTable();

                            if (_dt3 != null && _dt3.Rows.Count > 0)
                            {

                                _vrfyInfo = _Project.CadObj.VerifyLength(_dt3.Rows[0]["ObjHandle"].ToString());
                                double length = CommonFunction.GetLengthInMeters(_vrfyInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                                dgvRoomDetails.Rows[_count].Cells[5].Value = CommonFunction.ToRoundingString(length);
                            }
                        }
                        // Every loop pass adds one row, so _count stays equal to i in this branch.
                        _count = _count + 1;
                    }
                }
                else
                {

                    // In library mode, rooms are the library children of the premises rather than
                    // marking records.
                    int _count = 0;
                    int _cnt = 0;

                    //Get the children of the Premises
                    List<GarmeDor.AutoPlan.DL.XML.Library> _childNames = new List<GarmeDor.AutoPlan.DL.XML.Library>();
                    // Links are counted separately from children, so a room linked twice to the
                    // premises shows 2 in Room Numbers.
                    _childNames = _lib.GetChildName(_PremisesName, "");
                    List<GarmeDor.AutoPlan.DL.XML.Library> _libDetails = new List<GarmeDor.AutoPlan.DL.XML.Library>();
                    _libDetails = _lib.GetLibraryLinkDetails(_PremisesName, "");
                    foreach (GarmeDor.AutoPlan.DL.XML.Library _ChildDetail in _childNames)
                    {
                        // Gets the count of links to the room.
                        int _linkCount = _libDetails.Where(s => s.ChildName == _ChildDetail.ChildName).Count();
                        // _cnt is the number of link entries whose ChildName equals this child's
                        // ChildName; zero links show 0.
                        _cnt = _linkCount;

                        // Get all the Room details.
                        _Project.LibraryType = DrawingObjectType.OpeningMarkParent;
                        // Room library entries are reloaded for each child. Only a child that has
                        // an entry with LibMarkingObject 'Area' gets a grid row.
                        DataTable _dt = _Project.GetMarkObjDetailsFromLibrary();

                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            _dt.DefaultView.RowFilter = "LibObjCode='" + _ChildDetail.ChildName.Replace("'", "''") + "' and LibMarkingObject='Area'";
                            DataTable _dt2 = _dt.DefaultView.ToTable();
                            if (_dt2 != null && _dt2.Rows.Count > 0)
                            {
                                dgvRoomDetails.Rows.Add();
                                dgvRoomDetails.Rows[_count].Cells[0].Value = _FloorName;

                                RoomType _roomType = new RoomType();
                                // The room type comes from LibObjType, and the name shown is
                                // LibObjName from the first matching entry.
                                _roomType.ReadRoomType(Global.DataStaticFilePath, _dt2.Rows[0]["LibObjType"].ToString(), "");
                                dgvRoomDetails.Rows[_count].Cells[1].Value = _roomType.Displayname;

                                dgvRoomDetails.Rows[_count].Cells[2].Value = _dt2.Rows[0]["LibObjName"].ToString();

                                dgvRoomDetails.Rows[_count].Cells[3].Value = _cnt;

                                VerifyInfo _vrfyInfo = new VerifyInfo();

                                // Measurements use Room marking records keyed by the room's
                                // library code in objvalue2, on the selected building and floor.
                                _Project.ObjType = DrawingObjectType.Room;
                                DataTable _dt1 = _Project.GetMarkObjDetails();

                                if (_dt1 != null && _dt1.Rows.Count > 0)
                                {
                                    _dt1.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Room.ToString() + "' and objvalue2='" + _dt2.Rows[0]["LibObjCode"].ToString().Replace("'", "''") + "' and  ObjectFace ='Area' and  objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + _FloorName.Replace("'", "''") + "'";
                                    DataTable _dt4 = _dt1.DefaultView.ToTable();

                                    if (_dt4 != null && _dt4.Rows.Count > 0)
                                    {
                                        _vrfyInfo = _Project.CadObj.VerifyArea(_dt4.Rows[0]["Objhandle"].ToString());

                                        dgvRoomDetails.Rows[_count].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_vrfyInfo.Area, CommonFunction.DRAWING_UNIT));

                                        _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                                    }


                                    _dt1.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Room.ToString() + "' and objvalue2='" + _dt2.Rows[0]["LibObjCode"].ToString().Replace("'", "''") + "' and  ObjectFace ='Width' and  objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + _FloorName.Replace("'", "''") + "'";
                                    
                                    DataTable _dt3 = _dt1.DefaultView.ToTable();

                                    if (_dt3 != null && _dt3.Rows.Count > 0)
                                    {

                                        _vrfyInfo = _Project.CadObj.VerifyLength(_dt3.Rows[0]["ObjHandle"].ToString());
                                        double length = CommonFunction.GetLengthInMeters(_vrfyInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                        _Project.CadObj.RemoveDrawnLine(_vrfyInfo.Handle);
                                        dgvRoomDetails.Rows[_count].Cells[5].Value = CommonFunction.ToRoundingString(length);
                                    }
                                }
                                // _count advances only when a row was added, so it stays equal to
                                // the grid's row count for the next child.
                                _count = _count + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Combobox category selected index change event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">EventArgs</param>
        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the premises grid is cleared and refilled here.
            dgvPremises.Rows.Clear();
            CommonFunction.FormEnableDisableEditing(this, false);
            FillGridDetails();
            CommonFunction.FormEnableDisableEditing(this, true);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; they are released only on
            // an explicit dispose, before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewPremises));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvPremises = new System.Windows.Forms.DataGridView();
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.tblViewRoomSize = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlViewRoomSizeOption = new System.Windows.Forms.Panel();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.dgvRoomDetails = new System.Windows.Forms.DataGridView();
            this.dgvOpeningDetails = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).BeginInit();
            this.tblViewRoomSize.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlViewRoomSizeOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(101, 11);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(287, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 17);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Building Name";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(615, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvPremises
            // 
            this.dgvPremises.AllowUserToAddRows = false;
            this.dgvPremises.AllowUserToDeleteRows = false;
            this.dgvPremises.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremises.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPremises.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPremises.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvPremises.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPremises.Location = new System.Drawing.Point(3, 95);
            this.dgvPremises.Name = "dgvPremises";
            this.dgvPremises.ReadOnly = true;
            this.dgvPremises.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremises.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPremises.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPremises.Size = new System.Drawing.Size(715, 104);
            this.dgvPremises.TabIndex = 3;
            this.dgvPremises.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremises_CellDoubleClick);
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(101, 36);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(287, 22);
            this.cboFloorName.TabIndex = 1;
            this.cboFloorName.SelectedIndexChanged += new System.EventHandler(this.cboFloorName_SelectedIndexChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(7, 39);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 14;
            this.lblFloorName.Text = "Floor Name";
            // 
            // tblViewRoomSize
            // 
            this.tblViewRoomSize.AutoSize = true;
            this.tblViewRoomSize.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblViewRoomSize.BackColor = System.Drawing.Color.Transparent;
            this.tblViewRoomSize.ColumnCount = 1;
            this.tblViewRoomSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblViewRoomSize.Controls.Add(this.pnlButtons, 0, 4);
            this.tblViewRoomSize.Controls.Add(this.dgvPremises, 0, 1);
            this.tblViewRoomSize.Controls.Add(this.pnlViewRoomSizeOption, 0, 0);
            this.tblViewRoomSize.Controls.Add(this.dgvRoomDetails, 0, 2);
            this.tblViewRoomSize.Controls.Add(this.dgvOpeningDetails, 0, 3);
            this.tblViewRoomSize.Location = new System.Drawing.Point(3, 3);
            this.tblViewRoomSize.Name = "tblViewRoomSize";
            this.tblViewRoomSize.RowCount = 5;
            this.tblViewRoomSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewRoomSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewRoomSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewRoomSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewRoomSize.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewRoomSize.Size = new System.Drawing.Size(721, 458);
            this.tblViewRoomSize.TabIndex = 16;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Location = new System.Drawing.Point(3, 427);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(715, 28);
            this.pnlButtons.TabIndex = 17;
            // 
            // pnlViewRoomSizeOption
            // 
            this.pnlViewRoomSizeOption.AutoSize = true;
            this.pnlViewRoomSizeOption.Controls.Add(this.cboCategory);
            this.pnlViewRoomSizeOption.Controls.Add(this.lblCategory);
            this.pnlViewRoomSizeOption.Controls.Add(this.lblBuildingName);
            this.pnlViewRoomSizeOption.Controls.Add(this.cboFloorName);
            this.pnlViewRoomSizeOption.Controls.Add(this.lblFloorName);
            this.pnlViewRoomSizeOption.Controls.Add(this.cboBuilding);
            this.pnlViewRoomSizeOption.Location = new System.Drawing.Point(3, 3);
            this.pnlViewRoomSizeOption.Name = "pnlViewRoomSizeOption";
            this.pnlViewRoomSizeOption.Size = new System.Drawing.Size(391, 86);
            this.pnlViewRoomSizeOption.TabIndex = 0;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Items.AddRange(new object[] {
            "All",
            "Premises",
            "Common Area/Services"});
            this.cboCategory.Location = new System.Drawing.Point(101, 61);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(287, 22);
            this.cboCategory.TabIndex = 15;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(7, 64);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 16;
            this.lblCategory.Text = "Category";
            // 
            // dgvRoomDetails
            // 
            this.dgvRoomDetails.AllowUserToAddRows = false;
            this.dgvRoomDetails.AllowUserToDeleteRows = false;
            this.dgvRoomDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoomDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvRoomDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomDetails.Location = new System.Drawing.Point(3, 205);
            this.dgvRoomDetails.Name = "dgvRoomDetails";
            this.dgvRoomDetails.ReadOnly = true;
            this.dgvRoomDetails.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRoomDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomDetails.Size = new System.Drawing.Size(715, 99);
            this.dgvRoomDetails.TabIndex = 15;
            this.dgvRoomDetails.Visible = false;
            this.dgvRoomDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomDetails_CellDoubleClick);
            // 
            // dgvOpeningDetails
            // 
            this.dgvOpeningDetails.AllowUserToAddRows = false;
            this.dgvOpeningDetails.AllowUserToDeleteRows = false;
            this.dgvOpeningDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOpeningDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOpeningDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvOpeningDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpeningDetails.Location = new System.Drawing.Point(3, 310);
            this.dgvOpeningDetails.Name = "dgvOpeningDetails";
            this.dgvOpeningDetails.ReadOnly = true;
            this.dgvOpeningDetails.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningDetails.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOpeningDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpeningDetails.Size = new System.Drawing.Size(715, 111);
            this.dgvOpeningDetails.TabIndex = 18;
            this.dgvOpeningDetails.Visible = false;
            // 
            // frmViewPremises
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(727, 472);
            this.ControlBox = false;
            this.Controls.Add(this.tblViewRoomSize);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewPremises";
            this.Text = "Premises Details           ";
            this.Load += new System.EventHandler(this.frmViewPremises_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).EndInit();
            this.tblViewRoomSize.ResumeLayout(false);
            this.tblViewRoomSize.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlViewRoomSizeOption.ResumeLayout(false);
            this.pnlViewRoomSizeOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls. Their layout and event wiring are set in InitializeComponent,
        /// and the fill methods address grid cells by the column order set in frmViewPremises_Load.
        /// </summary>
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvPremises;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.TableLayoutPanel tblViewRoomSize;
        private System.Windows.Forms.Panel pnlViewRoomSizeOption;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.DataGridView dgvRoomDetails;
        private System.Windows.Forms.DataGridView dgvOpeningDetails;
        private System.Windows.Forms.Panel pnlButtons;
    }
}
