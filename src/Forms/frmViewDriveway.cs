/*
 * Lists marked driveways in a grid, narrowed by cascading location, building, floor and type combo
 * boxes. Turning radii for a chosen driveway appear in a second grid on double-click. Load writes
 * the column headers and binds the location list. From then on the location, building, floor and
 * type SelectedIndexChanged handlers drive everything: each clears both grids, refills the next
 * combo down and, where the chosen value is "All", calls FillGridDetails. FillGridDetails and
 * FillTurningDetails both read the marked objects held by the shared _Project and narrow them with
 * DataView row filters. Widths and radii are converted from drawing lengths to site lengths with
 * the same scale formula.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewDriveway : Form
    {
        public string ProjectPath
        {
            get;
            set;
        }
        /// <summary>
        /// Shared by both grid fills and by Close; its ObjType is set to Driveway before each
        /// GetMarkObjDetails call, and its CadObj measures widths and hides the drawing on close.
        /// </summary>
        public ProjectMarkDetail _Project;
        public frmViewDriveway()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        #region Methods

        /// <summary>
        /// Returns early when no location is selected. For any location other than "All", it binds
        /// the project's building table with an extra "All" row at the top.
        /// </summary>
        private void FillBuildingCombos()
        {
            if (cboLocation.SelectedValue == null)
                return;
            
            if (cboLocation.Text.Trim() != "All")
            {
                BasicProjectDetails bas = new BasicProjectDetails();
                DataSet dsPro = bas.GetDataSet(Global.DrawingFilePath + bas.FileName);
                DataTable dtProject = dsPro.Tables[bas.ProDetTabName];
                DataTable dtProjnew = new DataTable();
                // The table is copied so that the inserted "All" row changes only the bound copy
                // and not the dataset table.
                dtProjnew = dtProject.Copy();

                DataRow dr = dtProjnew.NewRow();
                dr["BuildingDisplayName"] = "All";
                dr["BuildingName"] = "All";
                dtProjnew.Rows.InsertAt(dr, 0);
                // DataSource is cleared before Items.Clear because a bound ComboBox refuses direct
                // changes to its Items collection.
                cboBuilding.DataSource = null;
                 
                cboBuilding.Items.Clear();
                cboBuilding.Enabled = true;
                cboBuilding.DisplayMember = "BuildingDisplayName";
                cboBuilding.ValueMember = "BuildingName";
                // Binding normally selects the first row, "All", which raises
                // cboBuilding_SelectedIndexChanged and so refills the floor list.
                cboBuilding.DataSource = dtProjnew;
            }
            else
            {
                cboBuilding.DataSource = null;
                cboBuilding.Enabled = false;
            }
        }

        /// <summary>
        /// Returns early when no building is selected. For a specific building, it lists "All"
        /// followed by that building's floor names; for "All" it empties and disables the floor
        /// combo. When any items remain, it selects the first one, which raises
        /// cboFloorName_SelectedIndexChanged.
        /// </summary>
        private void FillFloorDetails()
        {
            if (cboBuilding.SelectedValue == null)
                return;
          
            if (cboBuilding.Text.Trim() != "All")
            {
                FloorDetails floor = new FloorDetails();
                DataTable dt = floor.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, null, null, false);
                if (dt != null)
                {
                    // Single quotes are doubled to escape them in the DataView filter syntax, so a
                    // building named O'Hara becomes the literal 'O''Hara'.
                    dt.DefaultView.RowFilter = " BuildingName='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") +"'";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The floor combo holds plain strings rather than a data binding, so its
                        // Items can be cleared and added to directly.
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
                
            }
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Reads the location table from the static data file and binds a copy of it with "All"
        /// inserted at index 0. If the file or table is missing or empty, the combo stays empty and
        /// nothing further loads.
        /// </summary>
        private void FillDrivewayLocation()
        {
            Driveway driveApprouch = new Driveway();
            DataSet dsDrive = driveApprouch.GetDataSet(Global.DataStaticFilePath + driveApprouch.FileName);
            if (dsDrive != null)
            {
                DataTable dt = dsDrive.Tables[driveApprouch.LocationTableName];
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable dtData = new DataTable();
                    dtData = dt.Copy();
                    DataRow dr = dtData.NewRow();
                    dr["DisplayName"] = "All";
                    dr["KeyName"] = "All";
                    dtData.Rows.InsertAt(dr, 0);
                    // ValueMember and DisplayMember are set before DataSource so that the bound
                    // items use these columns from the start. The binding then raises
                    // cboLocation_SelectedIndexChanged with "All" selected.
                    cboLocation.ValueMember = "KeyName";
                    cboLocation.DisplayMember = "DisplayName";
                    cboLocation.DataSource = dtData;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as FillDrivewayLocation, but for the driveway type table.
        /// Rebinding cboType can raise cboType_SelectedIndexChanged, which reloads the grid.
        /// </summary>
        private void FillDrivewayType()
        {
            Driveway driveApprouch = new Driveway();
            DataSet dsDrive = driveApprouch.GetDataSet(Global.DataStaticFilePath + driveApprouch.FileName);
            if (dsDrive != null)
            {
                DataTable dt = dsDrive.Tables[driveApprouch.DrivewayTypeTableName];
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataTable dtData = new DataTable();
                    dtData = dt.Copy();
                    DataRow dr = dtData.NewRow();
                    dr["DisplayName"] = "All";
                    dr["KeyName"] = "All";
                    dtData.Rows.InsertAt(dr, 0);
                    cboType.ValueMember = "KeyName";
                    cboType.DisplayMember = "DisplayName";
                    cboType.DataSource = dtData;
                }
            }
        }
        /// <summary>
        /// Places the form at the top right of the primary screen's working area. For example, a
        /// 1920-pixel-wide area and a 930-pixel-wide form give left 990 and top 50.
        /// </summary>
        private void frmViewDriveway_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            int iLeft = (Screen.PrimaryScreen.WorkingArea.Width) - this.Width;
            int iTop = 50;
            this.Location = new Point(iLeft, iTop);
            //Grid
            string[] strHeaderText = new string[] { "Location", "Building Name", "Floor Name", "Driveway Type", "Driveway Name", "Traffic Type", "Parking Provided On", "Driveway Width (" + CommonFunction.UnitForLength + ")" };
            // The header order must match the cell indexes used later: 0 to 7 in FillGridDetails
            // and 0 to 3 in FillTurningDetails.
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvDriveway, strHeaderText);
            string[] strHeaderText1 = new string[] { "Driveway Name", "Turning Name", "Inner Radius (" + CommonFunction.UnitForArea + ")", "Outer Radius (" + CommonFunction.UnitForArea + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvTurningDetails, strHeaderText1);
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboDrivewayName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // This runs last, so the headers already exist when the binding chain reaches
            // FillGridDetails.
            FillDrivewayLocation();
        }

        /// <summary>
        /// Marks wheel events as handled, so scrolling over a combo cannot change its selection and
        /// start a reload. WinForms passes HandledMouseEventArgs for MouseWheel, so the cast holds.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        { ((HandledMouseEventArgs)e).Handled = true; }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing tied to this window handle is hidden before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Close is disabled while the grids reload and enabled again at the end. A specific
        /// building fills the grid through the floor selection that FillFloorDetails makes; "All"
        /// fills it here directly.
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvDriveway.Rows.Clear();
            dgvTurningDetails.Rows.Clear();

            FillFloorDetails();
            if (cboBuilding.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }
        /// <summary>
        /// Reloads the driveway types. With a specific floor, the grid is filled only when a type
        /// selection raises cboType_SelectedIndexChanged.
        /// </summary>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvDriveway.Rows.Clear();
            dgvTurningDetails.Rows.Clear();

            FillDrivewayType();
            if (cboFloorName.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;


        }

        /// <summary>
        /// Builds one grid row per distinct driveway, meaning each unique combination of location,
        /// building, floor, type and name. Each filter term is skipped when its combo is blank or
        /// "All". The columns are used this way: ObjectDir holds the location key, Objvalue4 the
        /// building, Objvalue3 the floor, Objvalue5 the type key, Objvalue2 the driveway name, and
        /// Objvalue6 and Objvalue7 the traffic and parking values.
        /// </summary>
        private void FillGridDetails()
        {
            Driveway driveApproach = new Driveway();
            dgvDriveway.Rows.Clear();
            // i is the next grid row and runs apart from j, because driveways lacking two side
            // marks are removed and do not advance it.
            int i = 0;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable all = _Project.GetMarkObjDetails();
            if (all != null && all.Rows.Count > 0)
            {
                string fiter = "ObjectType='" + DrawingObjectType.Driveway.ToString() + "'";
                if (cboLocation.Text.Trim() != "" && cboLocation.Text.Trim()  != "All")
                {
                    fiter += " and ObjectDir ='" + cboLocation.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cboBuilding.Text.Trim() != "" && cboBuilding.Text.Trim() != "All")
                {
                    fiter += " and Objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cboFloorName.Text.Trim() != "" && cboFloorName.Text.Trim()  != "All")
                {
                    // The floor term uses Text, because the floor combo holds plain strings with
                    // no value member.
                    fiter += " and Objvalue3 ='" + cboFloorName.Text.Trim().Replace("'", "''") + "'";
                }
                if (cboType.Text.Trim() != "" && cboType.Text.Trim() != "All")
                { 
                    fiter += " and Objvalue5 ='" + cboType.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                
                all.DefaultView.RowFilter = fiter;
                all = all.DefaultView.ToTable();
                all.DefaultView.Sort = "ObjectDir,Objvalue4,Objvalue3,Objvalue5,Objvalue2";
                // Passing true to ToTable keeps only distinct rows over the five listed columns.
                // Ten side marks spread over two driveways therefore give two rows.
                DataTable dtBuild = all.DefaultView.ToTable(true, new string[] { "ObjectDir","Objvalue4","Objvalue3", "Objvalue5", "Objvalue2" });

                if (dtBuild != null && dtBuild.Rows.Count > 0)
                {
                    for (int j = 0; j < dtBuild.Rows.Count; j++)
                    {
                        BasicProjectDetails bas = new BasicProjectDetails();
                        // Only the display name of the building is needed; when it is empty the
                        // cell shows "-".
                        bas.ReadBuildingDetails(Global.DrawingFilePath, dtBuild.Rows[j]["Objvalue4"].ToString(), "", null);
                        string strBuildName = bas.BuildingDisplayName;
                        dgvDriveway.Rows.Add();
                        // driveApproach is reused, and each Read call overwrites its DisplayName.
                        // Each read must therefore come immediately before the cell that uses it.
                        driveApproach.ReadDrivewayLocationDetails(Global.DataStaticFilePath, dtBuild.Rows[j]["ObjectDir"].ToString(), "");
                        dgvDriveway.Rows[i].Cells[0].Value = driveApproach.DisplayName;
                        dgvDriveway.Rows[i].Cells[1].Value = (!string.IsNullOrEmpty(strBuildName)) ? strBuildName : "-";
                        dgvDriveway.Rows[i].Cells[2].Value = (!string.IsNullOrEmpty(dtBuild.Rows[j]["Objvalue3"].ToString()))? dtBuild.Rows[j]["Objvalue3"].ToString() : "-";
                        driveApproach.ReadDrivewayType(Global.DataStaticFilePath, dtBuild.Rows[j]["Objvalue5"].ToString(), "");
                        dgvDriveway.Rows[i].Cells[3].Value = driveApproach.DisplayName;
                        dgvDriveway.Rows[i].Cells[4].Value = dtBuild.Rows[j]["Objvalue2"].ToString();

                        // Distance
                        all.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Driveway.ToString() + "' and Objvalue2='" + dtBuild.Rows[j]["Objvalue2"].ToString().Replace("'", "''") + "' and Objvalue4 ='" + dtBuild.Rows[j]["Objvalue4"].ToString().Replace("'", "''") + "' and Objvalue3 = '" + dtBuild.Rows[j]["Objvalue3"].ToString().Replace("'", "''") + "' and Objvalue5 = '" + dtBuild.Rows[j]["Objvalue5"].ToString().Replace("'", "''") + "' and (ObjectFace='Side1' or ObjectFace='Side2')";
                        DataTable dtDistance = all.DefaultView.ToTable();
                        // A width needs at least two side marks. Only the first two are measured;
                        // with fewer, the added row is removed and i stays put, so the next
                        // driveway reuses that row index.
                        if (dtDistance != null && dtDistance.Rows.Count > 1)
                        {
                            // The measurement draws a line in the drawing, and RemoveDrawnLine
                            // deletes it by its handle straight away.
                            VerifyInfo info = _Project.CadObj.VerifyDistance(dtDistance.Rows[0]["ObjHandle"].ToString(), dtDistance.Rows[1]["ObjHandle"].ToString(), false);
                            // The minimum distance is converted to meters, multiplied by the
                            // drafting scale and divided by the site plan scale factor. For
                            // example, 0.05 m at a scale of 100 with a factor of 1 gives 5.
                            double distance = CommonFunction.GetLengthInMeters(info.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                            _Project.CadObj.RemoveDrawnLine(info.Handle);
                            dgvDriveway.Rows[i].Cells[5].Value = dtDistance.Rows[0]["Objvalue6"].ToString();
                            dgvDriveway.Rows[i].Cells[6].Value = dtDistance.Rows[0]["Objvalue7"].ToString();
                            dgvDriveway.Rows[i].Cells[7].Value = CommonFunction.ToRoundingString(distance);
                            i++;
                        }
                        else
                            dgvDriveway.Rows.RemoveAt(i);

                    }
                }
            }
        }

        /// <summary>
        /// Any type change clears both grids and refills the driveway grid with the current
        /// filters.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvDriveway.Rows.Clear();
            dgvTurningDetails.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }
        private void dgvDriveway_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnClose.Enabled = false;
            // A double-click on the header row gives RowIndex -1; it is ignored, and Close is
            // enabled again.
            if (e.RowIndex < 0)
            {
                btnClose.Enabled = true;
                return;
            }
            dgvTurningDetails.Visible = true;
            Driveway driveApproach = new Driveway();
            // The location and type cells hold display names, so each one is read back through the
            // static data to recover the key that the mark filters use.
            driveApproach.ReadDrivewayLocationDetails(Global.DataStaticFilePath, "", dgvDriveway.Rows[e.RowIndex].Cells[0].Value.ToString());
            string location = driveApproach.KeyName;
            driveApproach.ReadDrivewayType(Global.DataStaticFilePath, "", dgvDriveway.Rows[e.RowIndex].Cells[3].Value.ToString());
            string type = driveApproach.KeyName;
            int count = CommonFunction.IntVal(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway, "", "", type, "", location, "", "", "", "", "", ""));
            // The "-" placeholders become empty strings, so FillTurningDetails skips those filter
            // terms.
            string buildName = (dgvDriveway.Rows[e.RowIndex].Cells[1].Value.ToString() != "-") ? dgvDriveway.Rows[e.RowIndex].Cells[1].Value.ToString() : "";
            string floorName = (dgvDriveway.Rows[e.RowIndex].Cells[2].Value.ToString() != "-") ? dgvDriveway.Rows[e.RowIndex].Cells[2].Value.ToString() : "";
            FillTurningDetails(location, type, dgvDriveway.Rows[e.RowIndex].Cells[4].Value.ToString(),buildName,floorName);
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Lists one row per distinct turning, taken from the ObjValue8 values that start with
        /// "Turning", for the driveway named in the arguments. Each row shows the inner and outer
        /// radius, converted with the same scale formula as the width. A radius with no matching
        /// mark shows 0.
        /// </summary>
        private void FillTurningDetails(string _Location, string _Type, string _Name,string _BuildName,string _FloorName)
        {
            dgvTurningDetails.Rows.Clear();

            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable all = _Project.GetMarkObjDetails();
            if (all != null && all.Rows.Count > 0)
            {
                string fiter = "ObjectType='" + DrawingObjectType.Driveway.ToString() + "' and ObjValue8 Like 'Turning%'";
                if (_Location != "" && _Location != "All")
                {
                    fiter += " and ObjectDir ='" + _Location.Replace("'", "''") + "'";
                }
                if (_BuildName != "" && _BuildName != "All")
                {
                    BasicProjectDetails bas = new BasicProjectDetails();
                    // The grid holds the building display name, so it is looked up again to get
                    // the BuildingName stored in Objvalue4.
                    bas.ReadBuildingDetails(Global.DrawingFilePath, "", _BuildName, null);
                    string buildName = bas.BuildingName;
                    fiter += " and Objvalue4 ='" + (buildName ?? "").Replace("'", "''") + "'";
                }
                if (_FloorName != "" && _FloorName != "All")
                {
                    fiter += " and Objvalue3 ='" + _FloorName.Replace("'", "''") + "'";
                }
                if (_Type != "" && _Type != "All")
                {
                    fiter += " and Objvalue5 ='" + _Type.Replace("'", "''") + "'";
                }
                if (_Name != "" && _Name != "All")
                {
                    fiter += " and Objvalue2 ='" + _Name.Replace("'", "''") + "'";
                }
                all.DefaultView.RowFilter = fiter;
                DataTable dtDriveway = all.DefaultView.ToTable();
                dtDriveway.DefaultView.Sort = "Objvalue8";
                // Distinct, sorted ObjValue8 values give the turnings in name order, one per grid
                // row.
                DataTable dtTurning = dtDriveway.DefaultView.ToTable(true, new string[] { "Objvalue8" });
                if (dtTurning != null && dtTurning.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTurning.Rows.Count; i++)
                    {
                        double dInnerRadius = 0;
                        double dOuterRadius = 0;
                        // The filter matches the driveway's name, type and location, taken from
                        // the first filtered row, together with the current turning. ObjectFace
                        // then picks the inner radius mark.
                        dtDriveway.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Driveway.ToString() + "' and ObjValue2='" + dtDriveway.Rows[0]["ObjValue2"].ToString().Replace("'", "''") + "' and ObjValue5='" + dtDriveway.Rows[0]["ObjValue5"].ToString().Replace("'", "''") + "' and ObjectDir='" + dtDriveway.Rows[0]["ObjectDir"].ToString().Replace("'", "''") + "' and ObjValue8='" + dtTurning.Rows[i]["ObjValue8"].ToString().Replace("'", "''") + "' and ObjectFace='Inner Radius'";
                        DataTable dtInnerRadius = dtDriveway.DefaultView.ToTable();
                        if (dtInnerRadius != null && dtInnerRadius.Rows.Count > 0)
                        {
                            dInnerRadius = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtInnerRadius.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }

                        dtDriveway.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Driveway.ToString() + "' and ObjValue2='" + dtDriveway.Rows[0]["ObjValue2"].ToString().Replace("'", "''") + "' and ObjValue5='" + dtDriveway.Rows[0]["ObjValue5"].ToString().Replace("'", "''") + "' and ObjectDir='" + dtDriveway.Rows[0]["ObjectDir"].ToString().Replace("'", "''") + "' and ObjValue8='" + dtTurning.Rows[i]["ObjValue8"].ToString().Replace("'", "''") + "' and ObjectFace='Outer Radius'";
                        DataTable dtOuterRadius = dtDriveway.DefaultView.ToTable();
                        if (dtOuterRadius != null && dtOuterRadius.Rows.Count > 0)
                        {
                            dOuterRadius = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtOuterRadius.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }

                        dgvTurningDetails.Rows.Add();
                        dgvTurningDetails.Rows[i].Cells[0].Value = dtDriveway.Rows[i]["ObjValue2"].ToString();
                        dgvTurningDetails.Rows[i].Cells[1].Value = dtTurning.Rows[i]["ObjValue8"].ToString();
                        dgvTurningDetails.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(dInnerRadius);
                        dgvTurningDetails.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(dOuterRadius);
                    }
                }
            }
           
        }
        #endregion

        private void cboDrivewayName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For a location key containing SETBACK or ALL, compared in upper case, the building panel
        /// is hidden, the building and floor lists are cleared and the types load directly. Any
        /// other location loads the building list and shows the panel. The grid is filled here only
        /// when the location is "All".
        /// </summary>
        private void cboLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvDriveway.Rows.Clear();
            dgvTurningDetails.Rows.Clear();
            if (!cboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK") && !cboLocation.SelectedValue.ToString().ToUpper().Contains("ALL"))
            {
                FillBuildingCombos();
                pnlBuilding.Visible = true;
            }
            else
            {
                cboBuilding.DataSource = null;
                cboFloorName.Items.Clear();
                pnlBuilding.Visible = false;
                FillDrivewayType();
            }
            if (cboLocation.Text.Trim() == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }
   
    }
}
