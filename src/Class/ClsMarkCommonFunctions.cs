/*
 * Static helpers that read project, floor, room, parking and library records from the XML-backed
 * data classes under Global.DrawingFilePath and Global.DataStaticFilePath. They narrow those
 * records with DataTable filter strings, then bind the result to WinForms combo boxes and grids or
 * return a count, handle or flag. Most queries go through a caller's ProjectMarkDetail: a method
 * sets its ObjType or LibraryType and then calls GetMarkObjDetails or
 * GetMarkObjDetailsFromLibrary, so that selector is shared state left at the last value set. The
 * room type, room name and room combos feed each other, with "All" passed between them. The last
 * methods expand typical floor names and merge floor lists.
 */
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Properties;
using System;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using System.Collections.Generic;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    /// <summary>
    /// Has only static methods and no fields; every call reads its records again, so nothing is
    /// kept between calls.
    /// </summary>
    class ClsMarkCommonFunctions
    {

        /// <summary>
        /// Refills the grid with one row per marking detail returned for the object name and
        /// individual id. The grid must take three cell values per row.
        /// </summary>
        protected internal static void AddMarkingDetailsToGrid(DataGridView _DataGrid, string _MarkingObject, int _MarkingIndividualId)
        {

            ObjectMapping _ObjectMapping = new ObjectMapping();
            List<ObjectMapping> _MarkingDetailsCollections = new List<ObjectMapping>();
            // The id is passed as text, and the list returned here replaces the empty one made
            // just above.
            _MarkingDetailsCollections = _ObjectMapping.GetMarkingDetails(Global.DataStaticFilePath, _MarkingObject, _MarkingIndividualId.ToString());

            // Clearing first means a refill replaces the grid contents instead of appending to the
            // rows of an earlier call.
            _DataGrid.Rows.Clear();
            foreach (ObjectMapping _ObjectDetails in _MarkingDetailsCollections)
            {
                // Cells in order: the detail's display name, the fixed caption "Mark", and an
                // empty third cell.
                _DataGrid.Rows.Add(_ObjectDetails.MarkingDetailDisplayName, "Mark", "");
            }

            _DataGrid.Update();
        }

        /// <summary>
        /// Binds the building list to the combo from one of two sources. When Connection is false
        /// it uses the project details table, with BuildingName as value and BuildingDisplayName as
        /// label. When Connection is true it uses the connected building list from
        /// ConnectedBuildingFunctions. In the first case a missing dataset, table or row set leaves
        /// the combo exactly as it was, including any earlier binding.
        /// </summary>
        protected internal static void FillBuildingDetailsToCombo(ComboBox _ComboBox, bool Connection = false)
        {
            if (!Connection)
            {
                BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();
                DataSet _ProjectDetailsDataset = _BasicProjectDetails.GetDataSet(Global.DrawingFilePath + _BasicProjectDetails.FileName);
                if (_ProjectDetailsDataset != null)
                {
                    DataTable _ProjectDetailsTable = _ProjectDetailsDataset.Tables[_BasicProjectDetails.ProDetTabName];
                    if (_ProjectDetailsTable != null)
                    {
                        if (_ProjectDetailsTable.Rows.Count > 0)
                        {
                            // Unbinding before setting the member names means the new names are
                            // not checked against the columns of whatever source was bound before.
                            _ComboBox.DataSource = null;
                            _ComboBox.ValueMember = "BuildingName";
                            _ComboBox.DisplayMember = "BuildingDisplayName";
                            _ComboBox.DataSource = _ProjectDetailsTable;
                        }
                    }
                }
            }
            else
            {
                // The empty array is only a starting value; GetBuildingList replaces it through
                // the out parameter.
                string[] BuildingKeyNames = new string[] { };
                string[] BuildingDIsplayNames = ConnectedBuildingFunctions.GetBuildingList(true, false, out BuildingKeyNames);
                DataTable _BuildingDisplayNames = new DataTable();
                _BuildingDisplayNames.Columns.Add("Cbobuildings", typeof(string));
                _BuildingDisplayNames.Columns.Add("CbobuildingsKey", typeof(string));
                // The two arrays are read side by side. Index i pairs a display name with its key,
                // so the key array must be at least as long as the display array.
                for (int i = 0; i < BuildingDIsplayNames.Length; i++)
                {
                    _BuildingDisplayNames.Rows.Add(BuildingDIsplayNames[i].ToString(), BuildingKeyNames[i].ToString());
                }
                // Value and label come from the two columns built above: the key is the value and
                // the display name is the label.
                _ComboBox.ValueMember = "CbobuildingsKey";
                _ComboBox.DisplayMember = "Cbobuildings";
                _ComboBox.DataSource = _BuildingDisplayNames;
            }
        }

        /// <summary>
        /// Binds the floors of one building and selects the first floor. A null building name
        /// returns at once without touching the combo.
        /// </summary>
        protected internal static void FillFloorDetailsToCombo(ComboBox _ComboBox, string _BuildingName, int _FloorType, bool _Mezzanine = false)
        {
            if (_BuildingName == null) return;
            FloorDetails _FloorDetails = new FloorDetails();
            // The two nulls leave those lookup arguments unset, and _Mezzanine is passed through
            // unchanged.
            DataTable _ProjectDetailsTable = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, _BuildingName, _FloorType, null, null, _Mezzanine);
            // Unbinding happens before the table is checked, so a null or empty result leaves the
            // combo with no entries rather than the previous building's floors.
            _ComboBox.DataSource = null;

            if (_ProjectDetailsTable != null)
            {
                if (_ProjectDetailsTable.Rows.Count > 0)
                {
                    _ComboBox.DisplayMember = "FloorName";
                    _ComboBox.ValueMember = "FloorLevel";
                    _ComboBox.DataSource = _ProjectDetailsTable;
                    // The first floor is preselected whenever any floor exists, so the
                    // selection-change handling of the caller runs for it.
                    _ComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Lists the distinct room types among the room link marks of one building and floor. Each
        /// type shows its display name from RoomType and keeps its key as value, sorted by display
        /// name. When there are no marks at all, the combo gets a single "All" entry. The method
        /// leaves _Project.ObjType set to IsRoomLink.
        /// </summary>
        protected internal static void FillcboRoomType(ProjectMarkDetail _Project, ComboBox _ComboBox, string _BuildingName, string _FloorName)
        {
            _ComboBox.DataSource = null;
            DataTable _RoomType = new System.Data.DataTable();
            _RoomType.Columns.Add("KeyName", typeof(String));
            _RoomType.Columns.Add("DisplayName", typeof(String));
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // objvalue4 holds the building and objvalue3 the floor, the same columns
                // FillcboRoomName and FillcboRooms filter on. The filter is set on the table's own
                // DefaultView.
                dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue4 ='" + _BuildingName + "' and objvalue3 = '" + _FloorName + "'";
                dt = dt.DefaultView.ToTable();
                // The distinct overload of ToTable keeps one row per different objvalue5 value.
                // For example, three marks typed K, B, K give two rows, K and B.
                DataTable dt_distinctroomtypes = dt.DefaultView.ToTable(true, "objvalue5");
                if (dt_distinctroomtypes != null && dt_distinctroomtypes.Rows.Count > 0)
                {
                    for (int j = 0; j < dt_distinctroomtypes.Rows.Count; j++)
                    {
                        RoomType _CurrentRoomType = new RoomType();
                        // Looks up the display name for the type key in the static data file. The
                        // empty third argument is passed as given.
                        _CurrentRoomType.ReadRoomType(Global.DataStaticFilePath, (dt_distinctroomtypes.Rows[j]["objvalue5"].ToString()), "");
                        _RoomType.Rows.Add(dt_distinctroomtypes.Rows[j]["objvalue5"].ToString(), _CurrentRoomType.Displayname);
                    }
                    // Sorting the view does not reorder _RoomType itself. The sort takes effect
                    // only through the ToTable call that builds the bound table.
                    _RoomType.DefaultView.Sort = "DisplayName";

                    if (_RoomType.Rows.Count > 0)
                    {
                        _ComboBox.DisplayMember = "DisplayName";
                        _ComboBox.ValueMember = "KeyName";
                        _ComboBox.DataSource = _RoomType.DefaultView.ToTable();
                        _ComboBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // This branch is reached only when the filter matched nothing. _RoomType then
                    // has no rows, the count test fails, and the combo stays unbound.
                    _RoomType.DefaultView.Sort = "KeyName";
                    if (_RoomType.Rows.Count > 0)
                    {
                        _ComboBox.DisplayMember = "DisplayName";
                        _ComboBox.ValueMember = "KeyName";
                        _ComboBox.DataSource = _RoomType.DefaultView.ToTable();
                        _ComboBox.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Reached only when GetMarkObjDetails gives null or no rows. "All" is both key and
                // label, and FillcboRoomName and FillcboRooms read that value as "no room type
                // filter".
                DataRow Dr = _RoomType.NewRow();
                Dr["KeyName"] = "All";
                Dr["DisplayName"] = "All";
                _RoomType.Rows.InsertAt(Dr, 0);
                _RoomType.DefaultView.Sort = "KeyName";
                if (_RoomType.Rows.Count > 0)
                {
                    _ComboBox.DisplayMember = "DisplayName";
                    _ComboBox.ValueMember = "KeyName";
                    _ComboBox.DataSource = _RoomType.DefaultView.ToTable();
                    _ComboBox.SelectedIndex = 0;
                }
            }

        }
        /// <summary>
        /// Lists the distinct room names (Objvalue2 codes) of area-faced room link marks for a
        /// building, floor and room type. A room type of "All" drops the type condition. In
        /// CADNEUTRAL mode the code is both key and label. Otherwise each code must have a row in
        /// the drawing's library file, and its label is built from the library name and dimensions.
        /// Codes with no library row are left out.
        /// </summary>
        protected internal static void FillcboRoomName(ProjectMarkDetail _Project, ComboBox _ComboBox, string _BuildingName, string _FloorName, string _RoomType)
        {
            _ComboBox.DataSource = null;
            DataTable _RoomName = new System.Data.DataTable();
            _RoomName.Columns.Add("KeyName", typeof(String));
            _RoomName.Columns.Add("Name", typeof(String));
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Only area faces are counted, so a room is listed once per area mark and not
                    // per other face.
                    if (_RoomType != "All")
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue4 ='" + _BuildingName + "' and objvalue3 = '" + _FloorName + "' and objvalue5='" + _RoomType + "' and ObjectFace='Area'";
                    else
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue4 ='" + _BuildingName + "' and objvalue3 = '" + _FloorName + "' and ObjectFace='Area'";
                    dt = dt.DefaultView.ToTable();
                    // Distinct on the room code column, so several marks of the same room name
                    // yield one entry.
                    DataTable dt_distinctroomname = dt.DefaultView.ToTable(true, "Objvalue2");
                    // CADNEUTRAL skips the library lookup entirely and shows the raw code as the
                    // label.
                    if (Global.DrawingPreparationMode == "CADNEUTRAL")
                    {
                        if (dt_distinctroomname != null)
                        {
                            if (dt_distinctroomname.Rows.Count > 0)
                            {
                                for (int j = 0; j < dt_distinctroomname.Rows.Count; j++)
                                {
                                    _RoomName.Rows.Add(dt_distinctroomname.Rows[j]["Objvalue2"].ToString(), dt_distinctroomname.Rows[j]["Objvalue2"].ToString());
                                }
                                _ComboBox.ValueMember = "KeyName";
                                _ComboBox.DisplayMember = "Name";
                                _ComboBox.DataSource = _RoomName;
                            }
                        }
                    }
                    else
                    {
                        DL.XML.Library _AssignedRoomNames = new DL.XML.Library();
                        // The library file sits next to the drawing data, so its codes are those
                        // used by this project.
                        DataSet _LibraryProjectDetailsDataset = _AssignedRoomNames.GetDataSet(Global.DrawingFilePath + _AssignedRoomNames.FileName);
                        if (_LibraryProjectDetailsDataset != null)
                        {
                            DataTable _LibraryRoomNameDetails = _LibraryProjectDetailsDataset.Tables[_AssignedRoomNames.LibraryDetailsTableName];
                            // Nothing is bound unless both the distinct room names and the library
                            // table have rows. In that case the combo stays unbound from the first
                            // line.
                            if (dt_distinctroomname != null && dt_distinctroomname.Rows.Count > 0 && _LibraryRoomNameDetails != null && _LibraryRoomNameDetails.Rows.Count > 0)
                            {
                                for (int j = 0; j < dt_distinctroomname.Rows.Count; j++)
                                {
                                    // The first library row with the same code supplies the key
                                    // and the label parts. For example, name Bedroom, length 3000,
                                    // width 3600 and no height give the label "Bedroom 3000X3600".
                                    DataRow[] _LibRoomNameRows = _LibraryRoomNameDetails.Select("LibObjCode = '" + dt_distinctroomname.Rows[j]["Objvalue2"].ToString() + "'");
                                    if (_LibRoomNameRows.Length > 0)
                                        _RoomName.Rows.Add(_LibRoomNameRows[0]["LibObjCode"].ToString(), LibraryNameFormat(_LibRoomNameRows[0]["LibObjName"].ToString(), _LibRoomNameRows[0]["LibObjLength"].ToString(), _LibRoomNameRows[0]["LibObjWidth"].ToString(), _LibRoomNameRows[0]["LibObjHeight"].ToString()));
                                }
                                _ComboBox.ValueMember = "KeyName";
                                _ComboBox.DisplayMember = "Name";
                                _ComboBox.DataSource = _RoomName;
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Lists every area-faced room link mark that matches building, floor, room type and room
        /// name as a separate entry. Unlike the distinct lists above, two marks of one name give
        /// two entries.
        /// </summary>
        protected internal static void FillcboRooms(ProjectMarkDetail _Project, ComboBox _ComboBox, string _BuildingName, string _FloorName, string _RoomType, string _RoomName, string _RoomDisplayName)
        {
            _ComboBox.DataSource = null;
            // Items can only be cleared once the DataSource is unbound, so the order of these two
            // lines matters.
            _ComboBox.Items.Clear();
            DataTable _Room = new System.Data.DataTable();
            _Room.Columns.Add("KeyName", typeof(String));
            _Room.Columns.Add("DisplayName", typeof(String));
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    DataTable dt_Room = new DataTable();
                    // If the room type or room name is empty, the combo is left empty.
                    if (_RoomType != "" && _RoomName != "")
                    {
                        if (_RoomType != "All")
                            dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue4 ='" + _BuildingName + "' and objvalue3 = '" + _FloorName + "' and objvalue5='" + _RoomType + "'  and objvalue2='" + _RoomName + "' and ObjectFace='Area'";
                        else
                            dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue4 ='" + _BuildingName + "' and objvalue3 = '" + _FloorName + "'  and objvalue2='" + _RoomName + "' and ObjectFace='Area'";

                        // Each row kept here becomes one combo entry, numbered by its position in
                        // this filtered table.
                        dt_Room = dt.DefaultView.ToTable();
                        if (dt_Room != null)
                        {
                            if (dt_Room.Rows.Count > 0)
                            {
                                for (int j = 0; j < dt_Room.Rows.Count; j++)
                                {
                                    // The key is the room name with a 1-based index, for example
                                    // "R1~2", the room key the loft and cupboard marks store. In
                                    // CADNEUTRAL mode every entry has the same label; otherwise it
                                    // is shown as "Room-2", so several rooms of one name can be told
                                    // apart.
                                    if (Global.DrawingPreparationMode == "CADNEUTRAL")
                                        _Room.Rows.Add(_RoomName + "~" + (j + 1).ToString(), _RoomDisplayName);
                                    else
                                        _Room.Rows.Add(_RoomName + "~" + (j + 1).ToString(), _RoomDisplayName + "-" + (j + 1).ToString());
                                }
                                // The table is bound only when at least one room matched;
                                // otherwise the combo stays cleared.
                                _ComboBox.DisplayMember = "DisplayName";
                                _ComboBox.ValueMember = "KeyName";
                                _ComboBox.DataSource = _Room;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the site setback line drawn for one direction and returns its drawing handle. The
        /// handle table is read from the drawing's handle file; the empty second argument is passed
        /// as given. When no row matches, or the table is null or empty, the result is the empty
        /// string.
        /// </summary>
        protected internal static string GetSetbackHandle(string _Direction)
        {
            string SetBackHandle = string.Empty;
            ObjectHandle _DrawingObjectHandle = new ObjectHandle();
            DataTable dt = _DrawingObjectHandle.Get(Global.DrawingFilePath + _DrawingObjectHandle.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                // A row must match all three: ObjectType is Site, ObjectFace equals the given
                // direction, and ObjectDir is the fixed text 'Setback Line'.
                DataRow[] Row = dt.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectFace='" + _Direction + "' and ObjectDir='Setback Line'");
                if (Row != null && Row.Length > 0)
                {
                    // If several rows match, only the first one's handle is returned.
                    SetBackHandle = Row[0]["ObjHandle"].ToString();
                }
            }
            return SetBackHandle;

        }

        /// <summary>
        /// Walks every building in the project details and checks it has floor rows. The walk stops
        /// with false and a warning at the first building with none.
        /// A missing floor file leaves the result false with no message.
        /// </summary>
        protected internal static bool FloorDetailsEntered(bool _CheckBuilding, bool _CheckFloor = false)
        {
            // Starts false, so every path that never reaches a building with floors returns false.
            bool boolResult = false;
            BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();

            DataSet _ProjectDetailsDataset = _BasicProjectDetails.GetDataSet(Global.DrawingFilePath + _BasicProjectDetails.FileName);

            // A missing _ProjectDetailsDataset leaves the table null, as in
            // FillBuildingDetailsToCombo.
            DataTable _ProjectDetailsTable = _ProjectDetailsDataset == null ? null : _ProjectDetailsDataset.Tables[_BasicProjectDetails.ProDetTabName];

            if (_ProjectDetailsTable != null && _ProjectDetailsTable.Rows.Count > 0)
            {
                for (int i = 0; i < _ProjectDetailsTable.Rows.Count; i++)
                {
                    FloorDetails _FloorDetails = new FloorDetails();
                    // The floor file path does not depend on the building, so the same file is
                    // read again for each building in the loop.
                    if (System.IO.File.Exists(Global.DrawingFilePath + _FloorDetails.FileName))
                    {
                        DataSet _FloorDetailsDataSet = _FloorDetails.GetDataSet(Global.DrawingFilePath + _FloorDetails.FileName);
                        if (_FloorDetailsDataSet != null)
                        {
                            // When the floor table is absent the building is passed over silently,
                            // and the result keeps its previous value.
                            if (_FloorDetailsDataSet.Tables.Contains(_FloorDetails.FloorDetailsTableName))
                            {
                                // Copy lets the filter and ToTable below work without changing the
                                // table held in the dataset.
                                DataTable _currentFloorDetailsTable = _FloorDetailsDataSet.Tables[_FloorDetails.FloorDetailsTableName].Copy();

                                if (_currentFloorDetailsTable != null)
                                {
                                    // A project row's BuildingName is the key matched against the
                                    // floor rows' BuildingName column.
                                    _currentFloorDetailsTable.DefaultView.RowFilter = "BuildingName='" + _ProjectDetailsTable.Rows[i]["BuildingName"].ToString() + "'";
                                    _currentFloorDetailsTable = _currentFloorDetailsTable.DefaultView.ToTable();

                                    if (_currentFloorDetailsTable.Rows.Count > 0)
                                    {
                                        // Set true for each building that has floors; a later
                                        // building without floors still sets it back to false and
                                        // stops the loop.
                                        boolResult = true;
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox(ApplicationMessages.ProjectBase_Validate_FloorDetailEntry, "Floor Details", enumMessageIcon.Warning, enumMessageButton.OK);
                                        boolResult = false;
                                        break;
                                    }

                                }


                            }
                        }
                    }
                }
            }
            else
            {
                // The project details are missing or empty: warn and return false.
                CommonFunction.ShowMessageBox("Fill project details to before continue marking", "Building Details", enumMessageIcon.Warning, enumMessageButton.OK);
                boolResult = false;
            }
            return boolResult;
        }

        /// <summary>
        /// Returns the highest number already used by marks of one object type, after narrowing
        /// them by the non-empty optional values. A caller can then number the next mark one
        /// higher. BuildName matches Objvalue4. The number is the last space-separated word of
        /// Objvalue2, or of Objvalue6 when _FlightorMidLand is "FlightorLand". For example,
        /// Objvalue2 values "Stair 1" and "Stair 3" give 3. No rows, no marks or any exception give
        /// 0.
        /// </summary>
        protected internal static double MarkedObjectCount(ProjectMarkDetail _Project, DrawingObjectType Objecttype, string BuildName = "", string Objvalue3 = "", string Objvalue5 = "", string Objvalue6 = "", string objectDir = "", string Objvalue2 = "", string Objvalue7 = "", string Objvalue8 = "", string Objvalue9 = "", string Objvalue10 = "", string _FlightorMidLand = "")
        {
            double Count = 0;
            try
            {
                // Setting ObjType picks which mark records GetMarkObjDetails returns, and the
                // value stays set on _Project after the call.
                _Project.ObjType = Objecttype;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // With every optional value empty the filter stays empty, and Select then
                    // returns every row of the type.
                    String Filter = "";
                    if (BuildName != "")
                    {
                        Filter = Filter + "Objvalue4='" + BuildName + "'";
                    }
                    if (objectDir != "")
                    {
                        // The separator and the leading space give text such as Objvalue4='B1'and
                        // ObjectDir='North'. The filter parser reads this as two conditions joined
                        // by and.
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " ObjectDir='" + objectDir + "'";
                    }
                    if (Objvalue2 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue2='" + Objvalue2 + "'";
                    }
                    if (Objvalue3 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue3='" + Objvalue3 + "'";
                    }
                    if (Objvalue5 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue5='" + Objvalue5 + "'";
                    }
                    if (Objvalue6 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue6='" + Objvalue6 + "'";
                    }
                    if (Objvalue7 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue7='" + Objvalue7 + "'";
                    }
                    if (Objvalue8 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue8='" + Objvalue8 + "'";
                    }
                    if (Objvalue9 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue9='" + Objvalue9 + "'";
                    }
                    if (Objvalue10 != "")
                    {
                        if (Filter != "") Filter += "and ";
                        Filter = Filter + " Objvalue10='" + Objvalue10 + "'";
                    }

                    // Conditions are only combined with and, so each added value narrows the
                    // result.
                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        // Collects each distinct number once; the result is the largest of them.
                        int[] Count_ = new int[] { };
                        for (int i = 0; i <= Rows.Length - 1; i++)
                        {
                            if (_FlightorMidLand == "FlightorLand")
                            {
                                // Rows with an empty Objvalue6 are skipped. If every row is
                                // skipped, the array stays empty, Max throws, and the catch
                                // returns 0.
                                if (!string.IsNullOrEmpty(Rows[i]["Objvalue6"].ToString()))
                                {
                                    // int.Parse throws on a last word that is not a whole number,
                                    // and the catch then makes the whole call return 0.
                                    int numb = Array.IndexOf(Count_, int.Parse(Rows[i]["Objvalue6"].ToString().Split(' ')[Rows[i]["Objvalue6"].ToString().Split(' ').Length - 1]));

                                    if (numb == -1)
                                    {
                                        Array.Resize(ref Count_, Count_.Length + 1);
                                        Count_[Count_.Length - 1] = int.Parse(Rows[i]["Objvalue6"].ToString().Split(' ')[Rows[i]["Objvalue6"].ToString().Split(' ').Length - 1]);
                                    }
                                }



                            }
                            else
                            {
                                // This branch reads Objvalue2 and converts with
                                // CommonFunction.IntVal instead of int.Parse.
                                int numb = Array.IndexOf(Count_, CommonFunction.IntVal(Rows[i]["Objvalue2"].ToString().Split(' ')[Rows[i]["Objvalue2"].ToString().Split(' ').Length - 1]));
                                if (numb == -1)
                                {
                                    Array.Resize(ref Count_, Count_.Length + 1);
                                    Count_[Count_.Length - 1] = CommonFunction.IntVal(Rows[i]["Objvalue2"].ToString().Split(' ')[Rows[i]["Objvalue2"].ToString().Split(' ').Length - 1]);
                                }
                            }
                        }
                        Count = Count_.Max();
                    }
                    else
                    {
                        Count = 0;
                    }
                }
                else
                {
                    Count = 0;
                }
            }
            catch
            {
                // Every failure, whether from the data call, the filter text or the number parse,
                // collapses to 0.
                Count = 0;
            }
            return Count;
        }

        /// <summary>
        /// Tells whether at least one mark of the type exists in the building, narrowed by the
        /// non-empty optional floor, type, number and direction values. Unlike MarkedObjectCount
        /// the building condition is always present. A null BuildName throws at ToString, and the
        /// catch turns that into false.
        /// </summary>
        protected internal static bool IsMarkedObjectCount(DrawingObjectType Objecttype, string BuildName, ProjectMarkDetail _Project, string Objvalue3 = "", string Objvalue5 = "", string Objvalue6 = "", string objectDir = "")
        {
            bool bResult;
            try
            {
                _Project.ObjType = Objecttype;

                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Filter = "";


                    // The building condition comes first, so each optional value is joined with a
                    // leading " and ".
                    Filter = "(Objvalue4='" + BuildName.ToString() + "')";

                    if (Objvalue3 != "")
                    {
                        Filter = Filter + " and Objvalue3='" + Objvalue3 + "'";
                    }
                    if (Objvalue5 != "")
                    {
                        Filter = Filter + " and Objvalue5='" + Objvalue5 + "'";
                    }
                    if (Objvalue6 != "")
                    {
                        Filter = Filter + " and Objvalue6='" + Objvalue6 + "'";
                    }
                    if (objectDir != "")
                    {
                        Filter = Filter + " and objectDir='" + objectDir + "'";
                    }

                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                else
                {
                    bResult = false;
                }
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Tells whether any lot mark of the named parking kind exists in the building, optionally
        /// at one parking location. The kind text must be one of the four literals below. Any other
        /// text leaves _Project.ObjType as set by the previous call, so the query runs on that
        /// earlier type.
        /// </summary>
        protected internal static bool IsLotNumber(string Four_wheeler_type, string BuildName, string ParkLocation, ProjectMarkDetail _Project)
        {
            bool bResult;
            try
            {
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_CAR_PARKING_LOT; ;
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_STACK_PARKING_LOT;
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_TRUCK_PARKING_LOT;
                }
                else if (Four_wheeler_type == "Two Wheeler Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_TWO_WHEELER_PARKING_LOT;
                }

                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The building always filters Objvalue4, and the location, when given, filters
                    // ObjectDir.
                    String Filter = "(Objvalue4='" + BuildName.ToString() + "')";
                    if (ParkLocation != "")
                    {
                        Filter = Filter + " and ObjectDir='" + ParkLocation.ToString() + "'";
                    }

                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                else
                {
                    bResult = false;
                }
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Stilt parking overload: tells whether any stilt lot number mark exists for the parking
        /// type in Objvalue5. It is optionally narrowed by location (ObjectDir), building
        /// (Objvalue4) and floor (Objvalue3). The type is required, so a null type makes ToString
        /// throw and the catch returns false.
        /// </summary>
        protected internal static bool IsLotNumber(ProjectMarkDetail _Project, string _TypeofParking, string _ParkingLocation, string _BuildingName = "", string _FloorName = "")
        {
            bool bResult;
            try
            {

                _Project.ObjType = DrawingObjectType.MARKING_STILTPARKING_LOT_NUMBER;



                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Filter = "(Objvalue5='" + _TypeofParking.ToString() + "')";
                    if (_ParkingLocation != "")
                    {
                        Filter = Filter + " and ObjectDir='" + _ParkingLocation.ToString() + "'";
                    }
                    if (_BuildingName != "")
                    {
                        Filter = Filter + " and Objvalue4='" + _BuildingName.ToString() + "'";
                    }
                    if (_FloorName != "")
                    {
                        Filter = Filter + " and Objvalue3='" + _FloorName.ToString() + "'";
                    }

                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }
                }
                else
                {
                    bResult = false;
                }
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Returns the highest lot number already marked for the parking kind in the building,
        /// optionally at one location. The lot number is the whole Objvalue3 value, not its last
        /// word. For example, Objvalue3 values "2", "5" and "2" give 5. No rows or any exception
        /// give 0. The same four kind texts as IsLotNumber choose the object type, and other text
        /// keeps the previous ObjType.
        /// </summary>
        protected internal static double ShowLotNumber(string Four_wheeler_type, string BuildName, string ParkLocation, ProjectMarkDetail _Project)
        {
            double iLotNo;
            try
            {
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_CAR_PARKING_LOT;
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_STACK_PARKING_LOT;
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_TRUCK_PARKING_LOT;
                }
                else if (Four_wheeler_type == "Two Wheeler Parking")
                {
                    _Project.ObjType = DrawingObjectType.MARKING_TWO_WHEELER_PARKING_LOT;
                }

                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Filter = "(Objvalue4='" + BuildName.ToString() + "')";
                    if (ParkLocation != "")
                    {
                        Filter = Filter + " and ObjectDir='" + ParkLocation.ToString() + "'";
                    }

                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        int[] Count_ = new int[] { };
                        for (int i = 0; i <= Rows.Length - 1; i++)
                        {
                            // Each value is converted with IntVal and kept once; Max then picks
                            // the largest.
                            int numb = Array.IndexOf(Count_, CommonFunction.IntVal(Rows[i]["Objvalue3"].ToString()));
                            if (numb == -1)
                            {
                                Array.Resize(ref Count_, Count_.Length + 1);
                                Count_[Count_.Length - 1] = CommonFunction.IntVal(Rows[i]["Objvalue3"].ToString());
                            }
                        }
                        iLotNo = Count_.Max();
                    }
                    else
                    {
                        iLotNo = 0;
                    }
                }
                else
                {
                    iLotNo = 0;
                }
            }
            catch
            {
                iLotNo = 0;
            }
            return iLotNo;
        }
        /// <summary>
        /// Stilt parking overload of the highest lot number, read from Objvalue6. It is filtered on
        /// the type in Objvalue5 and the optional location, building and floor, with the same
        /// columns as the stilt IsLotNumber.
        /// </summary>
        protected internal static double ShowLotNumber(ProjectMarkDetail _Project, string _Type, string ParkLocation, string BuildName = "", string FloorName = "")
        {
            double iLotNo;
            try
            {
                _Project.ObjType = DrawingObjectType.MARKING_STILTPARKING_LOT_NUMBER;




                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Filter = "(Objvalue5='" + _Type.ToString() + "')";
                    if (ParkLocation != "")
                    {
                        Filter = Filter + " and ObjectDir='" + ParkLocation.ToString() + "'";
                    }
                    if (BuildName != "")
                    {
                        Filter = Filter + " and Objvalue4='" + BuildName.ToString() + "'";
                    }
                    if (FloorName != "")
                    {
                        Filter = Filter + " and Objvalue3='" + FloorName.ToString() + "'";
                    }

                    DataRow[] Rows = dt.Select(Filter);
                    if (Rows != null && Rows.Length > 0)
                    {
                        int[] Count_ = new int[] { };
                        for (int i = 0; i <= Rows.Length - 1; i++)
                        {
                            int numb = Array.IndexOf(Count_, CommonFunction.IntVal(Rows[i]["Objvalue6"].ToString()));
                            if (numb == -1)
                            {
                                Array.Resize(ref Count_, Count_.Length + 1);
                                Count_[Count_.Length - 1] = CommonFunction.IntVal(Rows[i]["Objvalue6"].ToString());
                            }
                        }
                        iLotNo = Count_.Max();
                    }
                    else
                    {
                        iLotNo = 0;
                    }
                }
                else
                {
                    iLotNo = 0;
                }
            }
            catch
            {
                iLotNo = 0;
            }
            return iLotNo;
        }
        /// <summary>
        /// Tells whether one more mark may still be placed on a lot, given its kind, building,
        /// location, parking type and lot number; false means the lot already has its full number
        /// of marks. Angular parking is full at exactly 3 marks and parallel parking at exactly 1.
        /// Other car, stack or truck parking types always return true, and two-wheeler lots are
        /// full at exactly 1 whatever the parking type. No marks of the type at all returns true.
        /// </summary>
        protected internal static bool LotMarkingCheck(string Four_wheeler_type, string BuildName, string ParkLocation, string ParkType, string LotNumber, ProjectMarkDetail _Project)
        {
            if (Four_wheeler_type == "Car Parking")
            {
                _Project.ObjType = DrawingObjectType.MARKING_CAR_PARKING_LOT; ;
            }
            else if (Four_wheeler_type == "Stack Parking")
            {
                _Project.ObjType = DrawingObjectType.MARKING_STACK_PARKING_LOT;
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                _Project.ObjType = DrawingObjectType.MARKING_TRUCK_PARKING_LOT;
            }
            else if (Four_wheeler_type == "Two Wheeler Parking")
            {
                _Project.ObjType = DrawingObjectType.MARKING_TWO_WHEELER_PARKING_LOT;
            }
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // All five conditions must match, and only marks with ObjectFace 'Parking_Lot'
                // count. The filter is set on the table's DefaultView, whose Count gives the
                // number of matching marks.
                dt.DefaultView.RowFilter = "ObjectFace='Parking_Lot' and ObjectDir='" + ParkLocation.ToString() + "' and Objvalue3='" + LotNumber.ToString() + "' and Objvalue4='" + BuildName.ToString() + "' and Objvalue2='" + ParkType.ToString() + "'";

                if (Four_wheeler_type != "Two Wheeler Parking")
                {
                    if (ParkType.ToString() == "Angular Parking")
                    {
                        // The test is for equality, so only a count of exactly 3 returns false.
                        if (dt.DefaultView.Count == 3)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else if (ParkType.ToString() == "Parallel Parking")
                    {
                        if (dt.DefaultView.Count == 1)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // For two-wheeler lots the parking type still narrows the filter above, but
                    // the limit is 1 for every type.
                    if (dt.DefaultView.Count == 1)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                // With no marks of this type at all, the lot is treated as free.
                return true;
            }
        }

        /// <summary>
        /// Builds a label of the name followed by the non-empty dimensions joined with X. For
        /// example, "Door", "900", "" and "2100" give "Door 900X2100", and all dimensions empty
        /// give "Door". The trailing X from the last dimension is removed by TrimEnd, and Trim
        /// removes the space left when no dimension is given.
        /// </summary>
        protected internal static string LibraryNameFormat(string _txtname, string _txtLength, string _txtwidth, string _txtheight)
        {
            string _ChildName = "";

            _ChildName = _txtname + " ";

            if (_txtLength != "") _ChildName = _ChildName + _txtLength + "X";
            if (_txtwidth != "") _ChildName = _ChildName + _txtwidth + "X";
            if (_txtheight != "") _ChildName = _ChildName + _txtheight + "X";

            _ChildName = _ChildName.TrimEnd('X');
            return _ChildName.Trim();
        }

        /// <summary>
        /// For each child link of the room in the library, it looks the child up among the door and
        /// window library records. When found, it first removes and then saves a ventilation
        /// marking with the child's locations, name, floor, building, library type, room and count.
        /// Children with no matching door or window record are passed over.
        /// </summary>
        protected internal static void SaveLightAndVentilation(ProjectMarkDetail _Project, string _RoomName, string _BuildingName, string _FloorName)
        {
            DL.XML.Library _Library = new DL.XML.Library();
            List<DL.XML.Library> _CurrentRoomChildNames = new List<DL.XML.Library>();
            _CurrentRoomChildNames = _Library.GetLibraryLinkDetails(_RoomName, "");
            foreach (DL.XML.Library _CurrentRoomChildDetail in _CurrentRoomChildNames)
            {
                // LibraryType is set again on every pass, so the library table is read once per
                // child.
                _Project.LibraryType = DrawingObjectType.MARKING_ROOM_DOOR_WINDOW;
                DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Matches the child's code against LibObjCode, and only the first match
                    // supplies the type, original handle and drawing name.
                    dt.DefaultView.RowFilter = "LibObjCode='" + _CurrentRoomChildDetail.ChildName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // This call and the save below pass the same values in the same order from
                        // the face onward, so both address the same entry. The save adds the
                        // child's own handle, and the original handle and drawing name from the
                        // library row.
                        _Project.RemoveMarkedItems(DrawingObjectType.VENTILATION_MARKING, "Area", _CurrentRoomChildDetail.Locations, _CurrentRoomChildDetail.ChildName, _FloorName, _BuildingName, dt1.Rows[0]["LibObjType"].ToString(), _RoomName, string.Empty, string.Empty, string.Empty, _CurrentRoomChildDetail.Numbers.ToString(), "", "", "", "", "", false, "");
                        _Project.ObjectDetailsSave(_CurrentRoomChildDetail.ChildNameHandle, dt1.Rows[0]["OriginalHandle"].ToString(), dt1.Rows[0]["DrawingName"].ToString(), DrawingObjectType.VENTILATION_MARKING.ToString(), "Area", _CurrentRoomChildDetail.Locations, _CurrentRoomChildDetail.ChildName, _FloorName, _BuildingName, dt1.Rows[0]["LibObjType"].ToString(), _RoomName, string.Empty, string.Empty, string.Empty, _CurrentRoomChildDetail.Numbers.ToString(), "", "", "", "", "");
                    }
                }
            }
        }

        /// <summary>
        /// Fills the grid with one row per child room of the premises. The count column is how many
        /// links in the premises share that child name. In multiple mode the children come from the
        /// given floor; otherwise the premises must exist in the premises library first, as a row of
        /// _PremisesLibraryType: LibraryPremises for the premises library form, PMPremises for the marking form.
        /// </summary>
        protected internal static void FillPremisesRoomDetails(ProjectMarkDetail _Project, DataGridView dgvRoomDetails, bool _MultipleChecked, string _PremisesName, string _FloorName, DrawingObjectType _PremisesLibraryType = DrawingObjectType.PMPremises)
        {
            // The grid is cleared first, so Rows[iRow] below always refers to the row just added.
            dgvRoomDetails.Rows.Clear();
            DL.XML.Library _Library = new DL.XML.Library();
            OpeningLocation _OpeningLocation = new OpeningLocation();
            if (_MultipleChecked)
            {
                int iRow = 0;
                int TotalRowCount = 0;
                // GetChildName gives the children to show, limited to _FloorName.
                // GetLibraryLinkDetails gives every link of the premises and is used only to
                // count.
                List<DL.XML.Library> CurrentPremisesDetails = _Library.GetChildName(_PremisesName, _FloorName);
                List<DL.XML.Library> PremisesDetails = _Library.GetLibraryLinkDetails(_PremisesName, "");
                foreach (DL.XML.Library _ChildDetail in CurrentPremisesDetails)
                {
                    // For example, links with child names R1, R1 and K1 give a count of 2 on the
                    // R1 row.
                    TotalRowCount = PremisesDetails.Where(s => s.ChildName == _ChildDetail.ChildName).Count();
                    // The library selector is switched to room and space records for each child
                    // lookup.
                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dt.DefaultView.RowFilter = "LibObjCode='" + _ChildDetail.ChildName + "' and LibMarkingObject='Area'";
                        DataTable dt_distinctroomname = dt.DefaultView.ToTable();
                        if (dt_distinctroomname != null)
                        {
                            if (dt_distinctroomname.Rows.Count > 0)
                            {
                                // iRow moves on only when a row is added, so serial numbers stay
                                // consecutive even when a child has no area record.
                                dgvRoomDetails.Rows.Add();
                                dgvRoomDetails.Rows[iRow].Cells["clSlnoRoom"].Value = iRow + 1;
                                // The hidden key columns keep the type and room codes, while the
                                // visible columns show RoomType's display name and the library
                                // name.
                                dgvRoomDetails.Rows[iRow].Cells["clRoomTypeKey"].Value = dt_distinctroomname.Rows[0]["LibObjType"].ToString();
                                RoomType _RoomTypes = new RoomType();
                                _RoomTypes.ReadRoomType(Global.DataStaticFilePath, dt_distinctroomname.Rows[0]["LibObjType"].ToString(), "");
                                dgvRoomDetails.Rows[iRow].Cells["clRoomType"].Value = _RoomTypes.Displayname;
                                dgvRoomDetails.Rows[iRow].Cells["clRoomNameKey"].Value = dt_distinctroomname.Rows[0]["LibObjCode"].ToString();
                                dgvRoomDetails.Rows[iRow].Cells["clRoomName"].Value = dt_distinctroomname.Rows[0]["LibObjName"].ToString();
                                dgvRoomDetails.Rows[iRow].Cells["clNoofRooms"].Value = TotalRowCount;
                                dgvRoomDetails.Rows[iRow].Cells["clRoomHighlight"].Value = Global.HighlightCaption;
                                iRow++;
                            }
                        }
                    }
                }
            }
            else
            {
                // The selector must hold the premises type here, because the filter below reads it
                // back through _Project.LibraryType before the loop switches it to
                // RoomSpaceLibrary.
                _Project.LibraryType = _PremisesLibraryType;
                DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                if (dt != null && dt.Rows.Count > 0)
                {
                    int iRow = 0;
                    int TotalRowCount = 0;
                    // Only rows of that library type whose code equals the premises name pass. If
                    // none pass, the grid stays empty.
                    dt.DefaultView.RowFilter = "LibraryType ='" + _Project.LibraryType.ToString() + "' and   LibObjCode='" + _PremisesName + "'";
                    dt.DefaultView.Sort = "LibObjCode Asc";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Here the children are read with an empty floor name, where the
                            // multiple branch passes _FloorName.
                            List<DL.XML.Library> CurrentPremisesDetails = _Library.GetChildName(_PremisesName, "");
                            List<DL.XML.Library> PremisesDetails = _Library.GetLibraryLinkDetails(_PremisesName, "");
                            foreach (DL.XML.Library _ChildDetail in CurrentPremisesDetails)
                            {
                                TotalRowCount = PremisesDetails.Where(s => s.ChildName == _ChildDetail.ChildName).Count();
                                _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                                DataTable dt1 = _Project.GetMarkObjDetailsFromLibrary();
                                if (dt1 != null && dt1.Rows.Count > 0)
                                {
                                    dt1.DefaultView.RowFilter = "LibObjCode='" + _ChildDetail.ChildName + "' and LibMarkingObject='Area'";
                                    DataTable dt_distinctroomname = dt1.DefaultView.ToTable();
                                    if (dt_distinctroomname != null)
                                    {
                                        if (dt_distinctroomname.Rows.Count > 0)
                                        {
                                            dgvRoomDetails.Rows.Add();
                                            dgvRoomDetails.Rows[iRow].Cells["clSlnoRoom"].Value = iRow + 1;
                                            dgvRoomDetails.Rows[iRow].Cells["clRoomTypeKey"].Value = dt_distinctroomname.Rows[0]["LibObjType"].ToString();
                                            RoomType _RoomTypes = new RoomType();
                                            _RoomTypes.ReadRoomType(Global.DataStaticFilePath, dt_distinctroomname.Rows[0]["LibObjType"].ToString(), "");
                                            dgvRoomDetails.Rows[iRow].Cells["clRoomType"].Value = _RoomTypes.Displayname;
                                            dgvRoomDetails.Rows[iRow].Cells["clRoomNameKey"].Value = dt_distinctroomname.Rows[0]["LibObjCode"].ToString();
                                            dgvRoomDetails.Rows[iRow].Cells["clRoomName"].Value = dt_distinctroomname.Rows[0]["LibObjName"].ToString();
                                            dgvRoomDetails.Rows[iRow].Cells["clNoofRooms"].Value = TotalRowCount;
                                            dgvRoomDetails.Rows[iRow].Cells["clRoomHighlight"].Value = Global.HighlightCaption;
                                            iRow++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns one floor name into a list of single floor names. A name with lower-case "to" is
        /// first expanded by TypicalNameToValueSplit. For example, "Typical Floor 1 to 3" becomes
        /// "Typical Floor 1, 2, 3" and then "Floor 1", "Floor 2" and "Floor 3". A name matching
        /// neither test is returned alone in a one-element array.
        /// </summary>
        protected internal static string[] GetNormalName(string _TypicalName)
        {
            string[] _NormalName = new string[] { };
            // The test is case-sensitive and looks for "to" anywhere in the name.
            if (_TypicalName.ToString().Contains("to"))
            {
                _TypicalName = TypicalNameToValueSplit(_TypicalName);
            }
            string[] _TypicalNames = _TypicalName.ToString().Split(' ');
            if (_TypicalName.ToString().ToUpper().Contains("TYPICAL"))
            {
                // Removes the first two words and splits the rest on commas. For example, " 1, 2,
                // 3" gives " 1", " 2" and " 3".
                _NormalName = _TypicalName.ToString().Replace(_TypicalNames[0] + " " + _TypicalNames[1], string.Empty).Split(',');
            }
            else if (_TypicalName.ToString().Contains("FLOOR") && !(_TypicalName.ToString().Contains("GROUND")))
            {
                // Only upper-case FLOOR without GROUND takes this branch. It copies the second
                // word into the first slot and drops the last slot.
                _NormalName = _TypicalName.ToString().Split(' ');
                _NormalName[0] = _NormalName[1];
                Array.Resize(ref _NormalName, _NormalName.Length - 1);
            }



            if (_TypicalName.ToString().ToUpper().Contains("TYPICAL") || (_TypicalName.ToString().Contains("FLOOR") && !(_TypicalName.ToString().Contains("GROUND"))))
            {
                for (int j = 0; j < _NormalName.Length; j++)
                {
                    // The second word of the name (for example Floor) is put in front of each
                    // trimmed number.
                    _NormalName[j] = _TypicalNames[1] + " " + _NormalName[j].Trim();
                }
            }
            else
            {
                // The array is empty here, so the resize makes one slot for the unchanged name.
                Array.Resize(ref _NormalName, _NormalName.Length + 1);
                _NormalName[0] = _TypicalName;
            }
            return _NormalName;
        }

        /// <summary>
        /// Expands a range written as "&lt;word&gt; &lt;word&gt; &lt;from&gt; to &lt;to&gt;" into a
        /// comma list. The layout must have single spaces. For example, "Typical Floor 1 to 3"
        /// gives "Typical Floor 1, 2, 3". Removing the first two words and "to" leaves " 1  3",
        /// which splits into "", "1", "" and "3". That is why the bounds are read from slots 1 and
        /// 3.
        /// </summary>
        protected internal static string TypicalNameToValueSplit(string _TypicalName)
        {
            string[] _TypicalNames = new string[] { };
            int _Topfloor;
            string _Name = string.Empty;
            string[] _TypicalNameValue = _TypicalName.ToString().Split(' ');
            _TypicalNames = _TypicalName.ToString().Replace(_TypicalNameValue[0] + " " + _TypicalNameValue[1], string.Empty).Replace("to", string.Empty).Split(' ');
            // _Topfloor is filled from the last slot but is not used later.
            _Topfloor = CommonFunction.IntVal(_TypicalNames[_TypicalNames.Length - 1].ToString());
            int _TypicalDeckNumber = CommonFunction.IntVal(_TypicalNames[1].ToString());
            int _TypicalLastNumber = CommonFunction.IntVal(_TypicalNames[3].ToString());
            // The last number has no separator after it, so the list reads "1, 2, 3" with no
            // trailing comma.
            for (int i = _TypicalDeckNumber; i <= _TypicalLastNumber; i++)
            {
                _Name = _Name + i.ToString() + (i == _TypicalLastNumber ? "" : ", ");
            }
            return _TypicalNameValue[0] + " " + _TypicalNameValue[1] + " " + _Name;
        }

        /// <summary>
        /// True only when the name is exactly the comma list from _TypicalFrom to _TypicalTo. For
        /// example, 2 and 4 give "2, 3, 4", so "2, 3, 4" matches and "2,3,4" does not.
        /// </summary>
        protected internal static bool CheckTypicalNameContinuous(string _TypicalName, int _TypicalFrom, int _TypicalTo)
        {
            bool retValue = false;

            string _Typical = _TypicalName;
            string _TypicalNames = string.Empty;
            for (int i = _TypicalFrom; i <= _TypicalTo; i++)
            {
                _TypicalNames = _TypicalNames + i.ToString() + (i == _TypicalTo ? "" : ", ");
            }

            if (_Typical == _TypicalNames) retValue = true;

            return retValue;
        }

        /// <summary>
        /// Adds to the source floor list each floor of _SubArray that the list does not already
        /// cover, then sorts the result. A typical entry covers every floor it expands to. For
        /// example, source "Typical Floor 1 to 3" and "Floor 5" with sub "Floor 2" and "Floor 4"
        /// add only "Floor 4". The typical entry stays in its short form in the result.
        /// </summary>
        protected internal static string[] CombineNormalAndTypical(string[] SourceArray, string[] _SubArray)
        {
            // Array.Resize makes a new array each time, so the caller's SourceArray is left
            // unchanged even though it starts out shared here.
            string[] _ReturArray = SourceArray;
            string[] NormalTypicalArray = new string[] { };
            for (int j = 0; j < SourceArray.Length; j++)
            {
                string[] _NormalFlorLevels;
                // Only entries containing TYPICAL, in any case, are expanded; the others are
                // compared exactly as they are.
                if (SourceArray[j].ToUpper().Contains("TYPICAL"))
                {
                    _NormalFlorLevels = GetNormalName(SourceArray[j]);
                }
                else
                {
                    _NormalFlorLevels = new string[] { SourceArray[j] };
                }
                for (int _NormalCout = 0; _NormalCout < _NormalFlorLevels.Length; _NormalCout++)
                {
                    Array.Resize(ref NormalTypicalArray, NormalTypicalArray.Length + 1);
                    NormalTypicalArray[NormalTypicalArray.Length - 1] = _NormalFlorLevels[_NormalCout];
                }
            }
            for (int i = 0; i < _SubArray.Length; i++)
            {
                // The comparison is exact string equality, so "Floor 2" and "FLOOR 2" count as
                // different floors.
                int x = Array.IndexOf(NormalTypicalArray, _SubArray[i]);
                if (x == -1)
                {
                    Array.Resize(ref _ReturArray, _ReturArray.Length + 1);
                    _ReturArray[_ReturArray.Length - 1] = _SubArray[i];
                }
            }
            // The final order comes from AuthorVerifyCommonFunctions.NormalAndTypicalArraySort,
            // not from the order of insertion above.
            return AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_ReturArray);
        }


    }
}
