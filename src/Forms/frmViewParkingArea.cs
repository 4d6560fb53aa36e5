/*
 * Shows parking areas as a read-only grid, one row per building and parking location, filtered by
 * the two combos. On load the building combo is filled with an "All" row first. Picking a building
 * refills the location combo, and selecting its first entry fills the grid through the location
 * handler. FillGridDetails sets _Project's object type, reads the marked objects, groups them by
 * building and location, and adds up each group's area through _Project.CadObj. Repeated building
 * and location names are blanked, and the formatting and painting handlers drop borders between
 * equal cells so groups look merged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Class for View ParkingArea Form
    /// </summary>
    public partial class frmViewParkingArea : Form
    {

        //Declarations
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        #region CONSTRUCTOR

        public frmViewParkingArea()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        #endregion

        #region Load Combo
        /// <summary>
        /// Copies the loaded building table so that inserting "All" at index 0 leaves the source
        /// dataset unchanged. "All" is both the display text and the value, which later code checks
        /// for by text.
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails pDet = new BasicProjectDetails();
            DataSet proDetailDs = pDet.GetDataSet(Global.DrawingFilePath + pDet.FileName);
            DataTable dtBuilding = proDetailDs.Tables[pDet.ProDetTabName];
            DataTable bltable = new DataTable();
            bltable = dtBuilding.Copy();
            DataRow row = bltable.NewRow();
            row["BuildingDisplayName"] = "All";
            row["BuildingName"] = "All";
            bltable.Rows.InsertAt(row, 0);
            // DataSource is cleared before Items.Clear because WinForms does not allow changing
            // Items while a combo is data-bound. DisplayMember and ValueMember are set before
            // binding so the new table is shown with the right columns.
            this.cboBuilding.DataSource = null;
            this.cboBuilding.Items.Clear();
            this.cboBuilding.DisplayMember = "BuildingDisplayName";
            this.cboBuilding.ValueMember = "BuildingName";
            this.cboBuilding.DataSource = bltable;

        }
        private void FillParkingLocationDetails()
        {
            FloorDetails FloDet = new FloorDetails();
            // The building's value, which can be "All", goes straight to GetFloorDetails. The
            // floor names it returns become entries that FillGridDetails later compares with the
            // ObjectDir column.
            DataTable floorDetails = FloDet.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, false);
            this.cboParkingLocation.Items.Clear();
           this.cboParkingLocation.Items.Add("All");
           this.cboParkingLocation.Items.Add("Marginal O/S & Lay-By");
            for (int i = 0; i <= floorDetails.Rows.Count - 1; i++)
            {
                this.cboParkingLocation.Items.Add(floorDetails.Rows[i]["FloorName"].ToString());
            }
            this.cboParkingLocation.Update();
            // Clearing Items resets the selection to -1, so setting index 0 raises
            // cboParkingLocation_SelectedIndexChanged, and that handler refills the grid.
            cboParkingLocation.SelectedIndex = 0;
        }
        #endregion

        #region Form Events
        private void frmViewParkingArea_Load(object sender, EventArgs e)
        {
            //To Get Current verifying item
            Global.CurrentVerificationItem = Text;
            //To Close other forms
            CommonFunction.CloseMarkingForms(this);
            // Places the form at the right edge of the primary screen's working area, 50 pixels
            // from the top.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);

            // The third heading carries the current area unit from CommonFunction.UnitForArea.
            string[] Col = { "Building Name", "Parking Location", "Parking Area (" + CommonFunction.UnitForArea + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvParking, Col);
            this.cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            this.cboParkingLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }
        #endregion

        #region Combo MouseWheel
        /// <summary>
        /// Marks wheel events as handled, so scrolling over a combo does not change its selection
        /// and cause a grid refill.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region Close Button
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing for this form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
        #endregion

        #region Grid Fill
        /// <summary>
        /// Close is disabled while refilling. Filling the location combo already refills the grid;
        /// the extra FillGridDetails call runs only when the building text is "All".
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Fill Grid Details
            btnClose.Enabled = false;
            this.dgvParking.Rows.Clear();
            FillParkingLocationDetails();
            if (this.cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        private void cboParkingLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            //fill Grid Details
            btnClose.Enabled = false;
            this.dgvParking.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }


        /// <summary>
        /// Clears the grid, sets ObjType before GetMarkObjDetails, and fills one grid row for each
        /// distinct building and location pair.
        /// </summary>
        private void FillGridDetails()
        {
            dgvParking.Rows.Clear();
            _Project.ObjType = DrawingObjectType.Parking_Location;

            DataTable DT_Parking = _Project.GetMarkObjDetails();
            if (DT_Parking != null && DT_Parking.Rows.Count > 0)
            {
                // Single quotes in values are doubled, as DataView RowFilter string literals
                // require. objvalue4 is compared with the building's ValueMember, and ObjectDir
                // with the location text.
                string selection = "ObjectType='" + DrawingObjectType.Parking_Location.ToString() + "'";
                if (cboBuilding.Text != string.Empty && cboBuilding.Text != "All")
                {
                    selection += " and objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cboParkingLocation.Text != string.Empty && cboParkingLocation.Text != "All")
                {
                    selection += " and ObjectDir ='" + cboParkingLocation.Text.Replace("'", "''") + "'";
                }
                DT_Parking.DefaultView.RowFilter = selection;
                DT_Parking = DT_Parking.DefaultView.ToTable();
                DataTable dtParkingLoc = new DataTable();
                DT_Parking.DefaultView.Sort = "Objvalue4,ObjectDir";
                // Builds the distinct pairs sorted by building, then location. For example, rows
                // (B1,Ground), (B1,Ground), (B1,Basement) give two pairs: (B1,Basement) then
                // (B1,Ground).
                dtParkingLoc = DT_Parking.DefaultView.ToTable(true, "Objvalue4", "ObjectDir");


                if (dtParkingLoc != null && dtParkingLoc.Rows.Count > 0)
                {
                    VerifyInfo VInfo = new VerifyInfo();
                    for (int i = 0; i < dtParkingLoc.Rows.Count; i++)
                    {
                        BasicProjectDetails pDet = new BasicProjectDetails();
                        pDet.ReadBuildingDetails(Global.DrawingFilePath, dtParkingLoc.Rows[i]["Objvalue4"].ToString());
                        string SelectedBuilding = pDet.BuildingDisplayName;
                        // The grid was cleared first, so grid row i matches pair i.
                        dgvParking.Rows.Add();
                        dgvParking.Rows[i].Cells[0].Value = SelectedBuilding;
                        dgvParking.Rows[i].Cells[1].Value = dtParkingLoc.Rows[i]["ObjectDir"].ToString();
                        double Total_Area = 0.0;
                        DataTable dtAllParking = new DataTable();
                        // Reapplies a filter on DT_Parking's view that keeps only this pair's rows
                        // whose ObjectFace is 'Parking Area'. If there are none, the area cell
                        // stays empty.
                        DT_Parking.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Parking_Location.ToString() + "' and ObjectDir ='" + dtParkingLoc.Rows[i]["ObjectDir"].ToString().Replace("'", "''") + "'and Objvalue4 ='" + dtParkingLoc.Rows[i]["Objvalue4"].ToString().Replace("'", "''") + "' and ObjectFace='Parking Area'";
                        dtAllParking = DT_Parking.DefaultView.ToTable();
                        if (dtAllParking != null && dtAllParking.Rows.Count > 0)
                        {
                            foreach (DataRow rows in dtAllParking.Rows)
                            {
                                // VerifyArea is called with each object's handle. Its Area is
                                // added to the total, and its returned Handle is passed to
                                // RemoveDrawnLine.
                                VInfo = _Project.CadObj.VerifyArea(rows["ObjHandle"].ToString());
                                Total_Area += VInfo.Area;
                                _Project.CadObj.RemoveDrawnLine(VInfo.Handle);
                            }
                            { dgvParking.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(Total_Area, CommonFunction.DRAWING_UNIT)); }
                        }
                    }
                }
                // Blanks a building name in the rows below it while they repeat, and stops at the
                // first different value. Because the pairs are sorted, repeats sit next to each
                // other. For example, B1, B1, B2 becomes B1, "", B2.
                for (int i = 0; i <= dgvParking.RowCount - 1; i++)
                {

                    for (int k = i + 1; k <= dgvParking.RowCount - 1; k++)
                        if (dgvParking.Rows[i].Cells[0].Value.ToString() == dgvParking.Rows[k].Cells[0].Value.ToString())
                        {

                            dgvParking.Rows[k].Cells[0].Value = "";

                        }
                        else
                        {
                            break;
                        }

                }
                // Does the same for the location column, independent of the building column. So in
                // B1/Ground followed by B2/Ground, the second "Ground" is also blanked.
                for (int i = 0; i <= dgvParking.RowCount - 1; i++)
                {

                    for (int k = i + 1; k <= dgvParking.RowCount - 1; k++)
                        if (dgvParking.Rows[i].Cells[1].Value.ToString() == dgvParking.Rows[k].Cells[1].Value.ToString())
                        {

                            dgvParking.Rows[k].Cells[1].Value = "";

                        }
                        else
                        {
                            break;
                        }

                }
            }
        }
        #endregion
        #region Rorwspan
        /// <summary>
        /// Compares a cell with the one directly above it, so callers must pass row 1 or higher. A
        /// null value in either cell counts as different.
        /// </summary>
        bool IsTheSameCellValue(int column, int row)
        {
            if (dgvParking.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvParking[column, row];
                DataGridViewCell cell2 = dgvParking[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;
        }

        private void dgvParking_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells (row -1) and row 0 have no row above them to compare with.
            if (e.RowIndex < 1)
                return;
            // Only column 0 has its displayed text hidden when it equals the cell above.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }


            }

        }
        private void dgvParking_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
           // Columns 0 and 1 never draw a bottom border. Whether a border appears between rows is
           // decided by the top border below.
           if( e.ColumnIndex == 0|| e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // Equal values, including two blanked "" cells, lose the top border so they read as
            // one merged cell. A differing cell in columns 0 or 1 gets the grid's normal top
            // border back, which separates the groups.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvParking.AdvancedCellBorderStyle.Top;
            }
            
        }
        #endregion
    }
}
