/*
 * Lets the user group staircases, staircase floors or flights into typical groups, split those
 * groups again, and write the result to the drawing's staircase data file. The mode comes from
 * _ColumnName: text containing STAIRCASE, else FLOOR, else flights; the building, staircase and
 * floor names narrow the data to one scope, so the caller must set them before the form loads.
 * Load fills the grid, CellClick decides whether the Typical button merges or splits,
 * btnTypical_Click changes only the grid and re-sorts it by level, and btnSave_Click rebuilds the
 * typical records and TypicalId values from the grid. The enabled state of the Save button serves
 * as the unsaved-changes flag that Close checks, and CheckAndRemove stops changes to entries
 * already used in marking.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using System.Collections.Generic;
using System.Linq;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmStaircaseTypicalDetails : Form
    {
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Selects the mode in every handler by a case-insensitive substring test: containing
        /// STAIRCASE means staircases, else containing FLOOR means floors, anything else means
        /// flights. It also becomes the header of the first column, so it must be non-null before
        /// Load.
        /// </summary>
        public string _ColumnName { get; set; }
        /// <summary>
        /// Scope for all reads and writes: staircase mode uses only the building, floor mode adds
        /// _StaircaseName, flight mode adds _FloorName as well.
        /// </summary>
        public string _BuildingName { get; set; }
        public string _StaircaseName { get; set; }
        public string _FloorName { get; set; }
        /// <summary>
        /// When this is "MARK" (any case), Load docks the form near the top right of the primary
        /// screen; any other value leaves the default position.
        /// </summary>
        public string FormFromStatus = "";
        /// <summary>
        /// Set to true only after SaveDataSet reports success. Nothing in this form sets it back to
        /// false.
        /// </summary>
        public bool SaveCompleted = false;
        /// <summary>
        /// Set by CheckAndRemove when it shows a marking warning. Once it is true, the Typical
        /// merge calls CheckAndRemove without the message flag. That method returns true only when
        /// the flag is set, so after that point marked data no longer stops a merge.
        /// </summary>
        bool _MessageAseked = false;
        public frmStaircaseTypicalDetails()
        {
            InitializeComponent();
        }
        private void frmStaircaseTypicalDetails_Load(object sender, EventArgs e)
        {
            int iScreenWidth, iPositionX;
            StaircaseDetails _StairDetails;
            if (FormFromStatus.ToUpper() == "MARK")
            {
                // The x coordinate is the working-area width minus the form width, so the right
                // edge of the form meets the right edge of the screen. For example, a 1920 px
                // working area and a 423 px form give x = 1497; the second value, 50, is the top
                // edge.
                iScreenWidth = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                iPositionX = 50;
                this.Location = new System.Drawing.Point(iScreenWidth, iPositionX);
            }
            dgvTypicalDetails.Rows.Clear();
            dgvTypicalDetails.Columns[0].HeaderText = _ColumnName;
            // Both buttons start disabled. Typical is enabled by a valid row selection, and Save
            // is enabled by a merge, a split or an edited cell.
            btnTypical.Enabled = false;
            btnSave.Enabled = false;
            if (_ColumnName.ToUpper().Contains("STAIRCASE"))
            {
                string SName_ = "Name";
                // The header is derived from _ColumnName with "Name" removed. For example,
                // "Staircase Name" gives "Staircase " followed by " Display Name".
                dgvTypicalDetails.Columns[1].HeaderText =
                    _ColumnName.Replace(SName_, "") + " Display Name";
                dgvTypicalDetails.Columns[clDisplayName.Name].Visible = true;

                dgvTypicalDetails.Columns[clLevel.Name].Visible = false;
            }
            else
            {
                // In the other modes only the name column stays visible, so it is widened to fill
                // most of the 405 px grid.
                dgvTypicalDetails.Columns[clName.Name].Width = 400;
                dgvTypicalDetails.Columns[clDisplayName.Name].Visible = false;
                dgvTypicalDetails.Columns[clLevel.Name].Visible = false;
            }
            dgvTypicalDetails.Rows.Clear();
            _StairDetails = new StaircaseDetails();
            if (_ColumnName.ToUpper().Contains("STAIRCASE"))
            {
                // Every mode loads the same three grid columns: name, display name and level. The
                // level column stays hidden but is used later to sort rows and to number merged
                // ranges.
                DataTable dtDetails = _StairDetails.GetStaircaseCombineDetails(_BuildingName, true);
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    dgvTypicalDetails.Rows.Add(new object[] { dtDetails.Rows[i]["StaircaseName"].ToString(), dtDetails.Rows[i]["StaircaseDisplayName"].ToString(), dtDetails.Rows[i]["Level"].ToString() });
                }
            }
            else if (_ColumnName.ToUpper().Contains("FLOOR"))
            {
                DataTable dtDetails = _StairDetails.GetStaircaseFloorCombineDetails(_BuildingName, _StaircaseName, true);
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    dgvTypicalDetails.Rows.Add(new object[] { dtDetails.Rows[i]["FloorName"].ToString(), dtDetails.Rows[i]["FloorDisplayName"].ToString(), dtDetails.Rows[i]["FloorLevel"].ToString() });
                }
            }
            else
            {
                DataTable dtDetails = _StairDetails.GetStaircaseFlightCombineDetails(_BuildingName, _StaircaseName, _FloorName, true);
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    dgvTypicalDetails.Rows.Add(new object[] { dtDetails.Rows[i]["FlightName"].ToString(), dtDetails.Rows[i]["FlightDisplayName"].ToString(), dtDetails.Rows[i]["Level"].ToString() });
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            // An enabled Save button means there are changes not yet written, so the user is asked
            // whether to save first.
            if (btnSave.Enabled)
            {
                
                CommonFunction.ShowMessageBox("Do you wish to save the Changes?", this.Text, enumMessageIcon.Question, enumMessageButton.YesNo);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    // The form closes after this call whether or not the save succeeded. A failed
                    // save has already shown its own error message.
                    btnSave_Click(sender, e);
                }
            }
            Close();
        }

        private void dgvTypicalDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The button is reset on every click and is enabled again only when the selection
            // allows a merge or a split.
            btnTypical.Text = "Typical";
            btnTypical.Enabled = false;
            // Two or more rows can be merged only if none of them is already a merged row. The
            // test is a case-sensitive search for "Typical" in the name.
            if (dgvTypicalDetails.SelectedRows.Count > 1)
            {
               
                for (int i = 0; i < dgvTypicalDetails.SelectedRows.Count; i++)
                {
                    if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("Typical"))
                    {
                        return;
                    }
                }

                btnTypical.Enabled = true;
            }
            else
            {
                // A single merged row switches the button to "Normal" so that it can be split. A
                // single ordinary row leaves the button disabled, because a merge needs at least
                // two rows.
                if (dgvTypicalDetails.SelectedRows.Count > 0)
                {
                    if (dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString().Contains("Typical"))
                    {
                        btnTypical.Enabled = true;
                        btnTypical.Text = "Normal";
                    }
                    else
                    {
                        btnTypical.Text = "Typical";
                    }
                }
            }
        }

        private void btnTypical_Click(object sender, EventArgs e)
        {
            DataTable dtTypical;
            // The button caption selects the action: "Typical" merges the selected rows into one
            // row, and "Normal" splits one merged row back into its members.
            if (btnTypical.Text == "Typical")
            {
               bool _flagStill = false;
               bool _flagFloor = false, _flagBasement = false, _flagStilt = false;
               for (int i = 0; i < dgvTypicalDetails.SelectedRows.Count; i++)
               {
                   if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("Typical"))
                   {
                       btnTypical.Enabled = false;
                       CommonFunction.ShowMessageBox("Select the normal details and continue");
                       return;
                   }
                   // Names containing STILT, GROUND or MEZZANINE, or equal to ROOF, reject the
                   // merge as soon as they are met.
                   if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("STILT") ||
                       dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString() == "ROOF" ||
                       dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("GROUND") ||
                       dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("MEZZANINE"))
                   {
                       _flagStill = true;
                       break;
                   }
                   // Each row is also classed as FLOOR, STILT or BASEMENT. The loop stops with a
                   // rejection as soon as any two different classes appear among the rows checked
                   // so far.
                   if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("FLOOR"))
                   {
                       _flagFloor = true;
                   }
                   else if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("STILT"))
                   {
                       _flagStilt = true;
                   }
                   else if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("BASEMENT"))
                   {
                       _flagBasement = true;
                   }
                   if (_flagFloor && _flagStilt)
                   {
                       _flagStill = true;
                       break;
                   }
                   if (_flagStilt && _flagBasement)
                   {
                       _flagStill = true;
                       break;
                   }
                   if (_flagFloor && _flagBasement)
                   {
                       _flagStill = true;
                       break;
                   }
               }
               // On rejection the button is disabled and the grid is left untouched.
               if (_flagStill)
               {
                   btnTypical.Enabled = false;
                   
                   CommonFunction.ShowMessageBox("STILT/GROUND/MEZZANINE/ROOF OR COMBINE OF BASEMENT/FLOOR cannot be made as typical floor", 
                       this.Text.ToString(), enumMessageIcon.Error, enumMessageButton.OK);
                   return;
               }
               
            }
            else
            {

                // For a split, any selected row whose name contains "Normal" cancels the action
                // before the grid is changed.
                for (int i = 0; i < dgvTypicalDetails.SelectedRows.Count; i++)
                {
                    if (dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString().Contains("Normal"))
                    {
                        btnTypical.Enabled = false;
                        CommonFunction.ShowMessageBox("Select the Typical details and continue");
                        return;
                    }
                }
            }
            // A working table that is reused later to rebuild the grid. Level is typed double so
            // the "Level ASC" sort is numeric: 10 comes after 9 instead of between 1 and 2.
            dtTypical = new DataTable();
            dtTypical.Columns.Add("Name", typeof(String));
            dtTypical.Columns.Add("DisplayName");
            dtTypical.Columns.Add("Level", typeof(double));
            if (btnTypical.Text == "Typical")
            {
                if (dgvTypicalDetails.SelectedRows.Count > 1)
                {

                    // For each selected row this array keeps the grid index and the integer level,
                    // so the rows can be ordered by level independently of the selection order.
                    AuthorVerifyCommonFunctions.TypicalFloors[] _TFloors = new AuthorVerifyCommonFunctions.TypicalFloors[dgvTypicalDetails.SelectedRows.Count];
                    // The prefix taken from the first selected name is used twice: to build the
                    // merged name, and in the removal loop below as _Stype + " " + level to find
                    // the member rows.
                    string _Stype = CommonFunction.StringFromMixStringNumber(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString());
                    for (int i = 0; i < dgvTypicalDetails.SelectedRows.Count; i++)
                    {

                        _TFloors[i].IndexNo = dgvTypicalDetails.SelectedRows[i].Index;
                        _TFloors[i].FloorLevel = CommonFunction.IntVal(dgvTypicalDetails.SelectedRows[i].Cells[clLevel.Name].Value.ToString());
                        dtTypical.Rows.Add(new object[] { dgvTypicalDetails.SelectedRows[i].Cells[clName.Name].Value.ToString(), dgvTypicalDetails.SelectedRows[i].Cells[clDisplayName.Name].Value.ToString(), dgvTypicalDetails.SelectedRows[i].Cells[clLevel.Name].Value.ToString() });
                        // The marking check is skipped when the preparation mode is "CADNEUTRAL".
                        if (Global.DrawingPreparationMode != "CADNEUTRAL")
                        {
                            
                            if (_MessageAseked)
                            {
                                // A true result returns before any grid cell has been changed, so
                                // a blocked merge leaves the grid as it was.
                                if (CheckAndRemove(dgvTypicalDetails.SelectedRows[i].Cells[clDisplayName.Name].Value.ToString(), btnTypical.Text))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                if (CheckAndRemove(dgvTypicalDetails.SelectedRows[i].Cells[clDisplayName.Name].Value.ToString(), btnTypical.Text, true))
                                {
                                    return;
                                }
                            }
                        }


                    }
                    // After sorting, the first and last entries give the ends of the range and the
                    // row index that keeps the merged result.
                    _TFloors = AuthorVerifyCommonFunctions.SortTypicalFloor(_TFloors);
                    string strFloors = string.Empty;
                    // Builds a comma-separated list of levels without their sign. Levels 1, 2 and
                    // 3 give "1, 2, 3", and -2 would appear as "2".
                    for (int i = 0; i < _TFloors.Count() - 1; i++)
                    {
                        strFloors = strFloors + Math.Abs(_TFloors[i].FloorLevel).ToString() + ", ";
                    }
                    strFloors = strFloors + Math.Abs(_TFloors[_TFloors.Count() - 1].FloorLevel).ToString();
                    // This list form is the default merged name, such as "Typical FLOOR 1, 2, 3"
                    // when the prefix is "FLOOR".
                    string _strtage = "Typical " + _Stype + " " + strFloors;
                    int _typicalfirstFloor = _TFloors[0].FloorLevel;
                    int _typicalSecondFloor = _TFloors[_TFloors.Count() - 1].FloorLevel;
                    int _ttfloor;
                    int _nnfloor;
                    _ttfloor = _typicalfirstFloor;
                    _nnfloor = _typicalSecondFloor;
                    
                    // For basements both ends are taken without sign and swapped. For example, a
                    // first end of -3 and a last end of -1 give the range "1 to 3".
                    if (_Stype.Contains("BASEMENT"))
                    {
                        _ttfloor = Math.Abs(_typicalSecondFloor);
                        _nnfloor = Math.Abs(_typicalfirstFloor);
                        if (ClsMarkCommonFunctions.CheckTypicalNameContinuous(strFloors, _ttfloor, _nnfloor))
                            _strtage = "Typical " + _Stype + " " + _ttfloor + " to " + _nnfloor;
                    }
                        
                    else
                    {
                        // When CheckTypicalNameContinuous reports the levels as a continuous run,
                        // the list is replaced by a range, such as "Typical FLOOR 1 to 3".
                        // Otherwise the list form is kept.
                        if (ClsMarkCommonFunctions.CheckTypicalNameContinuous(strFloors, _typicalfirstFloor, _typicalSecondFloor))
                            _strtage = "Typical " + _Stype + " " + _typicalfirstFloor + " to " + _typicalSecondFloor;
                    }
                    // The merged values are written to the grid row of the first sorted entry
                    // before any row is removed, while the stored indexes still point at the right
                    // rows.
                    dgvTypicalDetails.Rows[_TFloors[0].IndexNo].Cells[clName.Name].Value = _strtage;
                    string _DislayName=string.Empty;
                    if (_ColumnName.ToUpper().Contains("STAIRCASE"))
                    {
                        // In staircase mode the display name joins the selected display names in
                        // level order. For example, "A" and "B" give "Typical A, B". The other
                        // modes reuse the merged name.
                        dtTypical.DefaultView.Sort = "Level ASC";
                        dtTypical = dtTypical.DefaultView.ToTable();
                        for (int i = 0; i < dtTypical.Rows.Count - 1; i++)
                        {
                            _DislayName = _DislayName + dtTypical.Rows[i]["DisplayName"].ToString() + ", ";
                        }
                        _DislayName = _DislayName + dtTypical.Rows[dtTypical.Rows.Count - 1]["DisplayName"].ToString();
                        _DislayName = "Typical " + _DislayName;
                    }
                    else
                    {
                        _DislayName = _strtage;
                    }
                    dgvTypicalDetails.Rows[_TFloors[0].IndexNo].Cells[clDisplayName.Name].Value = _DislayName;
                    // The merged row takes the level of the first end, so the later level sort
                    // keeps it in that place.
                    dgvTypicalDetails.Rows[_TFloors[0].IndexNo].Cells[clLevel.Name].Value = _typicalfirstFloor;
                    for (int i = 1; i < _TFloors.Count(); i++)
                    {
                        // The remaining members are found by name instead of by index, because
                        // each removal shifts the indexes. Iterating over a ToList copy allows
                        // rows to be removed inside the loop.
                        foreach (DataGridViewRow _row in dgvTypicalDetails.Rows.Cast<DataGridViewRow>().ToList())
                        {
                            if (_row.Cells[clName.Name].Value.ToString().Equals(_Stype + " " + (Math.Abs(_TFloors[i].FloorLevel).ToString())))
                                dgvTypicalDetails.Rows.RemoveAt(_row.Index);
                        }
                    }
                    
                    // The display name of a merged row is locked; a split unlocks it again.
                    dgvTypicalDetails.Rows[_TFloors[0].IndexNo].Cells[clDisplayName.Name].ReadOnly = true;
                    btnTypical.Text = "Normal";
                }
            }
            else if (btnTypical.Text == "Normal")
            {
                // A split acts only when exactly one row is selected.
                if (dgvTypicalDetails.SelectedRows.Count == 1)
                {
                    // A merged entry that is used in marking cannot be split. The warning is
                    // always shown in this case.
                    if (CheckAndRemove(dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value.ToString(), btnTypical.Text, true))
                    {
                        return;
                    }
                    // The split continues only when the name compares greater than "TYPICAL". For
                    // example, "Typical FLOOR 1 to 3" is longer than "TYPICAL" and passes.
                    if (String.Compare(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString(), "TYPICAL") > 0)
                    {
                        // GetNormalName gives the member names of the merged row, and one grid row
                        // is created for each.
                        string[] _strName = ClsMarkCommonFunctions.GetNormalName(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString());
                        int _nIndex = dgvTypicalDetails.SelectedRows[0].Index;
                        // An empty array means no display names are restored, so the new rows keep
                        // blank display names.
                        string[] _DisplayName = new string[] { };
                        if (dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value != null && dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value.ToString() != "")
                        {
                            // The "Typical " prefix is removed from the display name. In staircase
                            // mode the rest is split on commas and matched to the members by
                            // position; in the other modes the member names double as display
                            // names.
                            dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value =
                                dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value.ToString().Replace("Typical ", "");
                            if(_ColumnName.ToUpper().Contains("STAIRCASE"))
                            _DisplayName = dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].Value.ToString().Split(',');
                            else _DisplayName=_strName;
                        }
                        dgvTypicalDetails.SelectedRows[0].Cells[clDisplayName.Name].ReadOnly = false;
                       
                        // Blank rows are inserted at the merged row's position, which pushes the
                        // merged row down. For example, a merged row at index 4 with three members
                        // gives new rows 4, 5 and 6, and the merged row moves to 7.
                        dgvTypicalDetails.Rows.Insert(_nIndex, _strName.Count());

                        
                        StaircaseDetails _Details = new StaircaseDetails();
                        for (int i = 0; i < _strName.Count(); i++)
                        {
                            dgvTypicalDetails.Rows[_nIndex].Cells[clName.Name].Value = _strName[i];
                            if (_DisplayName.Length!=0)
                            {
                                dgvTypicalDetails.Rows[_nIndex].Cells[clDisplayName.Name].Value = _DisplayName[i].Trim();
                            }
                            if (_ColumnName.ToUpper().Contains("STAIRCASE"))
                            {
                                // The level of each member is read again from the stored details
                                // for the current mode, so the level sort can place the member
                                // rows correctly.
                                _Details.ReadStaircaseDetails(_BuildingName, _strName[i]);
                                dgvTypicalDetails.Rows[_nIndex].Cells[clLevel.Name].Value = _Details.Level;
                            }
                            else if (_ColumnName.ToUpper().Contains("FLOOR"))
                            {
                                _Details.ReadStaircaseFloorDetails(_BuildingName, _StaircaseName, _strName[i]);
                                dgvTypicalDetails.Rows[_nIndex].Cells[clLevel.Name].Value = _Details.FloorLevel;
                            }
                            else
                            {
                                _Details.ReadStaircaseFlightDetails(_BuildingName, _StaircaseName, _FloorName, _strName[i]);
                                dgvTypicalDetails.Rows[_nIndex].Cells[clLevel.Name].Value = _Details.Level;
                            }
                            
                            _nIndex++;
                        }
                        // After the loop _nIndex points at the displaced merged row, which is then
                        // removed (index 7 in the example above).
                        dgvTypicalDetails.Rows.RemoveAt(_nIndex);
                        btnTypical.Text = "Typical";
                    }
                }
            }
            // After a merge or a split, every grid row is copied into the working table, sorted by
            // numeric level and added back, so the grid is always in level order.
            dtTypical.Rows.Clear();
            for (int i = 0; i < dgvTypicalDetails.Rows.Count; i++)
            {
                dtTypical.Rows.Add(new object[] { dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString(), dgvTypicalDetails.Rows[i].Cells[clDisplayName.Name].Value.ToString(), dgvTypicalDetails.Rows[i].Cells[clLevel.Name].Value.ToString() });
            }
            dgvTypicalDetails.Rows.Clear();
            dtTypical.DefaultView.Sort = "Level ASC";
            dtTypical = dtTypical.DefaultView.ToTable();
            if (dtTypical != null && dtTypical.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTypical.Rows.Count - 1; i++)
                {
                    dgvTypicalDetails.Rows.Add(new object[] { dtTypical.Rows[i]["Name"].ToString(), dtTypical.Rows[i]["DisplayName"].ToString(), dtTypical.Rows[i]["Level"].ToString() });
                }
            }

            dgvTypicalDetails.Update();
            // Any completed merge or split counts as an unsaved change.
            btnSave.Enabled = true;
        }


        /// <summary>
        /// Despite its name, this method only checks and warns; it removes nothing. It returns true
        /// only when the entry is used in marking and _MessageShow is set. Names containing FLIGHT
        /// are checked as flights of the current staircase and floor, names containing STAIRCASE as
        /// staircases, and all other names as floors of the current staircase.
        /// </summary>
        bool CheckAndRemove(string _Name, string _Message,bool _MessageShow=false)
        {
            bool _MarkedData = false;
            if (_Name.ToUpper().Contains("FLIGHT"))
                _MarkedData = AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase,
                "", "", _StaircaseName, _FloorName, _BuildingName, "", _Name, "", "", "", "");
            else if (_Name.ToUpper().Contains("STAIRCASE"))
                _MarkedData = AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase,
                "", "", _Name, "", _BuildingName, "", "", "", "", "", "");
            else
                _MarkedData = AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase,
                    "", "", _StaircaseName, _Name, _BuildingName, "", "", "", "", "", "");
            if (_MarkedData)
            {
                if (_MessageShow)
                {
                    _MessageAseked = true;
                    // _Message is the attempted action, so the text reads, for example, "Cannot be
                    // Normal. Selected ... is used in marking". Merged names are shown in full,
                    // and other names are first passed through StringFromMixStringNumber.
                    if (_Name.ToUpper().Contains("TYPICAL"))
                        CommonFunction.ShowMessageBox("Cannot be " + _Message + ". Selected " + _Name + " is used in marking", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    else CommonFunction.ShowMessageBox("Cannot be " + _Message + ". Selected " + CommonFunction.StringFromMixStringNumber(_Name) + " is used in marking", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return true;
                }
            }
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            StaircaseDetails _StaircaseDetails = new StaircaseDetails();
            // Reads the staircase data set stored next to the drawing. When there is none, a new
            // data set is created and the six detail and typical tables get their columns before
            // any row is written.
            DataSet _DsF = _StaircaseDetails.GetDataSet(Global.DrawingFilePath + _StaircaseDetails.FileName);
            if (_DsF == null)
            {
                _DsF = _StaircaseDetails.CreateDatasetForStaircaseDetails();
                _StaircaseDetails.AddColumnStairDetails();
                _StaircaseDetails.AddColumnStairFloorDetails();
                _StaircaseDetails.AddColumnStairFlightDetails();
                _StaircaseDetails.AddColumnStairTypical();
                _StaircaseDetails.AddColumnStairFloorTypical();
                _StaircaseDetails.AddColumnStairFlightTypical();
            }
            string _TypicalTableName="";
            string _DetailsTableName = "";
            // Child data is cleared wherever the grouping changes. A staircase that joins a group
            // while its stored TypicalId is 0 loses its floor and flight rows. A staircase that is
            // ordinary in the grid but stored with a TypicalId above 0 loads that group's typical
            // details and clears the rows for the StaircaseName they leave on the object.
            if (_ColumnName.ToUpper().Contains("STAIRCASE"))
            {
                _TypicalTableName = _StaircaseDetails.StairTypicalTableName;
                _DetailsTableName = _StaircaseDetails.StairDetailsTableName;
                for (int i = 0; i < dgvTypicalDetails.Rows.Count; i++)
                {
                    if (dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                    {
                        string[] _Stairs = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[]   { dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString() });
                        for (int j = 0; j < _Stairs.Length; j++)
                        {
                            _StaircaseDetails.ReadStaircaseDetails(_BuildingName, _Stairs[j]);
                            if (_StaircaseDetails.TypicalId == 0)
                            {
                                RemoveStairFloorDetails(_DsF, _StaircaseDetails, _BuildingName, _Stairs[j]);
                            }
                        }
                    }
                    else
                    {
                        _StaircaseDetails.ReadStaircaseDetails(_BuildingName, dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString());
                        if (_StaircaseDetails.TypicalId > 0)
                        {
                            _StaircaseDetails.ReadStaircaseTypicalDetails(_BuildingName, "", _StaircaseDetails.TypicalId);
                            RemoveStairFloorDetails(_DsF, _StaircaseDetails, _BuildingName, _StaircaseDetails.StaircaseName);
                        }
                    }
                }
                
                
            }
            else if (_ColumnName.ToUpper().Contains("FLOOR"))
            {
                // Floor mode follows the same rule one level down: floors that join or leave a
                // group have their flight rows cleared.
                _TypicalTableName = _StaircaseDetails.StairFloorTypicalTableName;
                _DetailsTableName = _StaircaseDetails.StairFloorDetailsTableName;
                for (int i = 0; i < dgvTypicalDetails.Rows.Count; i++)
                {
                    if (dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                    {
                        string[] _SFloor = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[]   { dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString() });
                        for (int j = 0; j < _SFloor.Length; j++)
                        {
                            _StaircaseDetails.ReadStaircaseFloorDetails(_BuildingName, _StaircaseName, _SFloor[j]);
                            if (_StaircaseDetails.TypicalId == 0)
                            {
                                RemoveStaircaseFlightDetails(_DsF, _StaircaseDetails, _BuildingName, _StaircaseName, _SFloor[j]);
                            }
                        }
                      
                    }
                    else
                    {
                        _StaircaseDetails.ReadStaircaseFloorDetails(_BuildingName, _StaircaseName, dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString());
                        if (_StaircaseDetails.TypicalId > 0)
                        {
                            _StaircaseDetails.ReadStaircaseTypicalFloorDetails(_BuildingName, _StaircaseName, "", _StaircaseDetails.TypicalId);
                            RemoveStaircaseFlightDetails(_DsF, _StaircaseDetails, _BuildingName, _StaircaseName, _StaircaseDetails.FloorName);
                        }
                    }
                }
            }
            else
            {
                // Flight mode has no child data, so only the table names are chosen.
                _TypicalTableName = _StaircaseDetails.StairFlightTypicalTableName;
                _DetailsTableName = _StaircaseDetails.StairFlightDetailsTableName;
            }
            // All typical records in the current scope are deleted and every TypicalId is reset to
            // 0 before new values are assigned. Without this reset, groups that were split in the
            // grid would keep their old ids.
            _StaircaseDetails.RemoveTypicalStaircaseDetails(_DsF, _TypicalTableName, _BuildingName, _StaircaseName, _FloorName);
            _StaircaseDetails.UpdateStaircaseTypicalId(_DsF, _DetailsTableName, 0, null, _BuildingName, _StaircaseName, _FloorName);
            bool _Typical = false;
            for (int i = 0; i < dgvTypicalDetails.Rows.Count; i++)
            {
                if (dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                {
                    _Typical = true;
                }
                else
                {
            
                    // Ordinary rows write their display name back to the details table. The column
                    // name "StaircaseDisplayName" is passed in every mode.
                    _StaircaseDetails.UpdateStairDetails(_DsF, _DetailsTableName, dgvTypicalDetails.Rows[i].Cells[clDisplayName.Name].Value.ToString(),
                         "StaircaseDisplayName", _BuildingName,
                        dgvTypicalDetails.Rows[i].Cells[clName.Name].Value.ToString(), "");
                }
            }
            if (_Typical)
            {
                DataTable _DtDetails, _DtTypical, _DtFTypical, _DtFlTypical;
                _DtDetails = _DsF.Tables[_DetailsTableName];
                _DtTypical = _DsF.Tables[_StaircaseDetails.StairTypicalTableName];
                _DtFTypical = _DsF.Tables[_StaircaseDetails.StairFloorTypicalTableName];
                _DtFlTypical = _DsF.Tables[_StaircaseDetails.StairFlightTypicalTableName];
                // Typical ids are numbered from 1 in grid order. Because the grid is kept in level
                // order, the lowest group gets 1.
                int i = 1;
                if (_StaircaseDetails.StairDetailsTableName == _DetailsTableName)
                {
                    for (int maxcount = 0; maxcount < dgvTypicalDetails.Rows.Count; maxcount++)
                    {
                        if (dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _Stairs = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[]   { dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString() });
                            // Each merged row becomes one typical record: merged name, display
                            // name, level, id, and Count equal to the number of members.
                            // UpdateStaircaseTypicalId then gives each member that id in the
                            // details table.
                            _StaircaseDetails.BuildingName = _BuildingName;
                            _StaircaseDetails.StaircaseName = dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString();
                            _StaircaseDetails.StaircaseDisplayName = dgvTypicalDetails.Rows[maxcount].Cells[clDisplayName.Name].Value.ToString();
                            _StaircaseDetails.Level = CommonFunction.Val(dgvTypicalDetails.Rows[maxcount].Cells[clLevel.Name].Value.ToString());
                            _StaircaseDetails.TypicalId = i;
                            _StaircaseDetails.Count = _Stairs.Length;
                           
                            // The typical table already in the data set is reused when present.
                            // Columns are added only when neither the data set nor the object has
                            // one yet.
                            if (_DtTypical == null && _StaircaseDetails.DtStairTypical == null)
                                _StaircaseDetails.AddColumnStairTypical();
                            else if (_DtTypical != null) _StaircaseDetails.DtStairTypical = _DtTypical;
                            _StaircaseDetails.AddRowStairTypical();
                            _StaircaseDetails.UpdateStaircaseTypicalId(_DsF, _DetailsTableName, i, _Stairs, _BuildingName, _StaircaseName, _FloorName);
                            i++;
                        }
                    }
                }
                else if (_StaircaseDetails.StairFloorDetailsTableName == _DetailsTableName)
                {
                    FloorDetails _FDetails = new FloorDetails();
                    for (int maxcount = 0; maxcount < dgvTypicalDetails.Rows.Count; maxcount++)
                    {
                        if (dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _SFloors = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[]   { dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString() });
                            _StaircaseDetails.BuildingName = _BuildingName;
                            _StaircaseDetails.StaircaseName = _StaircaseName;
                            _StaircaseDetails.FloorName = dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString();
                            _StaircaseDetails.FloorDisplayName = dgvTypicalDetails.Rows[maxcount].Cells[clDisplayName.Name].Value.ToString();
                            // Floor type and floor level of the typical record are copied from the
                            // building's floor data for the first member floor, not taken from the
                            // grid.
                            _FDetails.ReadFloorDetails(Global.DrawingFilePath, _BuildingName, 1, "", _SFloors[0],true);
                            _StaircaseDetails.FloorType = _FDetails.FloorType;
                            _StaircaseDetails.FloorLevel = _FDetails.FloorLevel;
                            _StaircaseDetails.TypicalId = i;
                            _StaircaseDetails.Count = _SFloors.Length;
                            if (_DtFTypical == null && _StaircaseDetails.DtStairFloorTypical == null)
                                _StaircaseDetails.AddColumnStairFloorTypical();
                            else if (_DtFTypical != null) _StaircaseDetails.DtStairFloorTypical = _DtFTypical;
                            _StaircaseDetails.AddRowStairFloorTypical();
                            _StaircaseDetails.UpdateStaircaseTypicalId(_DsF, _DetailsTableName, i, _SFloors, _BuildingName, _StaircaseName, _FloorName);
                            i++;
                        }
                    }
                }
                else if (_StaircaseDetails.StairFlightDetailsTableName == _DetailsTableName)
                {
                    for (int maxcount = 0; maxcount < dgvTypicalDetails.Rows.Count; maxcount++)
                    {
                        if (dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _SFlights = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[]   { dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString() });
                            _StaircaseDetails.BuildingName = _BuildingName;
                            _StaircaseDetails.StaircaseName = _StaircaseName;
                            _StaircaseDetails.FloorName = _FloorName;
                            _StaircaseDetails.FlightName = dgvTypicalDetails.Rows[maxcount].Cells[clName.Name].Value.ToString();
                            _StaircaseDetails.FlightDisplayName = dgvTypicalDetails.Rows[maxcount].Cells[clDisplayName.Name].Value.ToString();
                            // A flight group takes the level stored in the grid, which is the
                            // level of its first end.
                            _StaircaseDetails.Level = CommonFunction.Val(dgvTypicalDetails.Rows[maxcount].Cells[clLevel.Name].Value.ToString());
                            
                            _StaircaseDetails.TypicalId = i;
                            _StaircaseDetails.Count = _SFlights.Length;
                            if (_DtFlTypical == null && _StaircaseDetails.DtStairFlightTypical == null)
                                _StaircaseDetails.AddColumnStairFlightTypical();
                            else if (_DtFlTypical != null) _StaircaseDetails.DtStairFlightTypical = _DtFlTypical;
                            _StaircaseDetails.AddRowStairFlightTypical();
                            _StaircaseDetails.UpdateStaircaseTypicalId(_DsF, _DetailsTableName, i, _SFlights, _BuildingName, _StaircaseName, _FloorName);
                            i++;
                        }
                    }
                }

            }

          // The working tables are merged into the data set before it is written to the drawing's
          // data file. Save is disabled only when the write succeeds.
          DataSet  _DsFinal = _StaircaseDetails.AddTableInDataSet(_DsF);
         

            // SaveCompleted stays false when the write fails. In that case the Save button stays
            // enabled, and Close will ask again.
            if (_StaircaseDetails.SaveDataSet(_DsFinal, Global.DrawingFilePath + _StaircaseDetails.FileName))
            {
                SaveCompleted = true;
                btnSave.Enabled = false;
            }
            else
            {
                CommonFunction.ShowMessageBox("The changes could not be saved.", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
            }
        }

        /// <summary>
        /// Deletes the floor and flight rows, and their typical rows, for one staircase of a
        /// building. An empty staircase name widens the filter to the whole building.
        /// </summary>
        void RemoveStairFloorDetails(DataSet _DsF, StaircaseDetails _StaircaseDetails, string _BuildName, string _StairName)
        {
            DataTable _DtSFloor, _DtSFlight,_DtSFloorTypical,_DtSFlightTypical;
            _DtSFloor = _DsF.Tables[_StaircaseDetails.StairFloorDetailsTableName];
            _DtSFlight = _DsF.Tables[_StaircaseDetails.StairFlightDetailsTableName];
            _DtSFloorTypical = _DsF.Tables[_StaircaseDetails.StairFloorTypicalTableName];
            _DtSFlightTypical = _DsF.Tables[_StaircaseDetails.StairFlightTypicalTableName];
            // Single quotes are doubled so that a name like B'1 becomes B''1 inside the filter
            // expression instead of ending the quoted value early.
            string _Select = "BuildingName='" + (_BuildName ?? "").Replace("'", "''") + "'";
            if (_StairName != "")
            {
                if (_Select != "") _Select += "and ";
                _Select += "StaircaseName='" + _StairName.ToString().Replace("'", "''") + "'";
                
            }
            
            // Typical floor rows are cleared only inside this block, so they are left in place
            // when the floor table is missing or empty.
            if (_DtSFloor != null && _DtSFloor.Rows.Count > 0)
            {
                // Select returns a separate array, so rows can be removed from the table while
                // that array is iterated.
                DataRow[] _AddedRows = _DtSFloor.Select(_Select);
                foreach (DataRow dr in _AddedRows)
                {
                    _DtSFloor.Rows.Remove(dr);
                }
                if (_DtSFloorTypical != null && _DtSFloorTypical.Rows.Count > 0)
                {
                    DataRow[] _AddedRows1 = _DtSFloorTypical.Select(_Select);
                    foreach (DataRow dr in _AddedRows1)
                    {
                        _DtSFloorTypical.Rows.Remove(dr);
                    }
                }
            }
            
            // The flight rows and typical flight rows are handled the same way and independently
            // of the floor tables.
            if (_DtSFlight != null && _DtSFlight.Rows.Count > 0)
            {
                DataRow[] _AddedRows = _DtSFlight.Select(_Select);
                foreach (DataRow dr in _AddedRows)
                {
                    _DtSFlight.Rows.Remove(dr);
                }
                if (_DtSFlightTypical != null && _DtSFlightTypical.Rows.Count > 0)
                {
                    DataRow[] _AddedRows1 = _DtSFlightTypical.Select(_Select);
                    foreach (DataRow dr in _AddedRows1)
                    {
                        _DtSFlightTypical.Rows.Remove(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the flight rows and typical flight rows for one building, narrowed by staircase
        /// and floor when those names are not empty.
        /// </summary>
        public void RemoveStaircaseFlightDetails(DataSet _DsF, StaircaseDetails _StaircaseDetails, string _BuildName, string _StairName, string _SFloorName)
        {
            DataTable _DtSFlight,_DtSFlightTypical;
            _DtSFlight = _DsF.Tables[_StaircaseDetails.StairFlightDetailsTableName];
            _DtSFlightTypical = _DsF.Tables[_StaircaseDetails.StairFlightTypicalTableName];
            // When the flight table is missing or empty, nothing is removed, including from the
            // typical flight table.
            if (_DtSFlight != null && _DtSFlight.Rows.Count > 0)
            {
                string _Select = "BuildingName='" + (_BuildName ?? "").Replace("'", "''") + "'";
                if (_StairName != "")
                {
                    if (_Select != "") _Select += "and ";
                    _Select += "StaircaseName='" + _StairName.ToString().Replace("'", "''") + "'";

                }
                if (_SFloorName != "")
                {
                    if (_Select != "") _Select += "and ";
                    _Select += "FloorName='" + _SFloorName.ToString().Replace("'", "''") + "'";
                }
                DataRow[] _AddedRows = _DtSFlight.Select(_Select);
                foreach (DataRow dr in _AddedRows)
                {
                    _DtSFlight.Rows.Remove(dr);
                }

                if (_DtSFlightTypical != null && _DtSFlightTypical.Rows.Count > 0)
                {
                    DataRow[] _AddedRows1 = _DtSFlightTypical.Select(_Select);
                    foreach (DataRow dr in _AddedRows1)
                    {
                        _DtSFlightTypical.Rows.Remove(dr);
                    }
                }
            }
        
        }

        private void dgvTypicalDetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Header cells report a negative row index and are ignored.
            if (e.RowIndex < 0) return;
            // Acts only when the edited text differs from the stored value. Leaving a cell without
            // changing it neither triggers the marking check nor enables Save.
            if (e.FormattedValue.ToString() != dgvTypicalDetails.Rows[dgvTypicalDetails.CurrentCell.RowIndex].Cells[dgvTypicalDetails.CurrentCell.ColumnIndex].Value.ToString())
            {
                // The check uses the stored value from before the edit. An entry used in marking
                // gets its editor text reset to that value, so the change is dropped after the
                // warning. Any other change enables Save.
                if (CheckAndRemove(dgvTypicalDetails.Rows[dgvTypicalDetails.CurrentCell.RowIndex].Cells[dgvTypicalDetails.CurrentCell.ColumnIndex].Value.ToString(), "Edit", true))
                {
                    dgvTypicalDetails.EditingControl.Text = dgvTypicalDetails.Rows[dgvTypicalDetails.CurrentCell.RowIndex].Cells[dgvTypicalDetails.CurrentCell.ColumnIndex].Value.ToString();
                }
                else btnSave.Enabled = true;
            }
            
        }
    }
}
