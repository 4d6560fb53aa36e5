/*
 * Lists the parapets marked in the drawing in a read-only grid, filtered by a building combo and a
 * parapet-location combo, each of which has an "All" row at the top. On load the form is placed at
 * the right edge of the primary screen, the column headers are set and the building combo is
 * filled. Changing the building refills the location list and, for "All", rebuilds the grid;
 * changing the location rebuilds the grid. The grid is built from `_Project`'s mark table, which
 * also supplies the CAD object used to measure heights and to hide the drawing on close. Repeated
 * building and location names are then blanked, and cell borders are changed so that rows read as
 * groups.
 */
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewParapet : Form
    {
        #region Member Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Initialize a new instance from the <see cref="frmViewParapet"/> class.
        /// </summary>
        public frmViewParapet()
        {
            InitializeComponent();
            // `_Project` is created once here and shared by `FillGridDetails` (mark data and
            // distance checks) and `btnClose_Click` (hiding the drawing).
            _Project = new ProjectMarkDetail();
        }

        #endregion

        # region Properties

        /// <summary>
        /// Get and Set The drawing file path 
        /// </summary>
        public string ProjectPath { get; set; }

        /// <summary>
        /// Get/Set Project Deails
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion

        #region Functions


        /// <summary>
        /// Fill Building names to combobox
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails objProjDetails = new BasicProjectDetails();
            // The project details come from the file named by `FileName` under
            // `Global.DrawingFilePath`; the table named by `ProDetTabName` holds one row per
            // building.
            DataSet dsSrcProDet = objProjDetails.GetDataSet(Global.DrawingFilePath + objProjDetails.FileName);
            DataTable dtProDet = dsSrcProDet.Tables[objProjDetails.ProDetTabName];

            DataTable dt = new DataTable();

            // The "All" row is added to a copy, so the loaded table is left as it was.
            dt = dtProDet.Copy();

            DataRow drinsert;
            drinsert = dt.NewRow();
            drinsert["BuildingDisplayName"] = "All";
            drinsert["BuildingName"] = "All";

            // Index 0 makes "All" the first choice; `FillGridDetails` treats the "All" text as "no
            // building filter".
            dt.Rows.InsertAt(drinsert, 0);

            // `DataSource` must be cleared before `Items.Clear`, because WinForms throws if the
            // items of a data-bound combo are changed. The member names are set before the table
            // is bound.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();

            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = dt;
        }

        /// <summary>
        /// Fill parapet location type to combo box
        /// </summary>
        private void FillParapetLocationDetails()
        {
            ParapetLocation objParapet = new ParapetLocation();
            // Location types are read from the static data folder, not from the drawing folder.
            DataTable dt = objParapet.Get(Global.DataStaticFilePath + objParapet.FileName, "");

            DataTable dtParapetLocation = new DataTable();

            dtParapetLocation = dt.Copy();

            DataRow drType;
            drType = dtParapetLocation.NewRow();
            drType["DisplayName"] = "All";
            drType["TypeName"] = "All";

            dtParapetLocation.Rows.InsertAt(drType, 0);


            cboParapetLocation.DataSource = null;
            cboParapetLocation.Items.Clear();

            cboParapetLocation.DisplayMember = "DisplayName";
            cboParapetLocation.ValueMember = "TypeName";
            cboParapetLocation.DataSource = dtParapetLocation;

            // Selects the "All" row after binding, so every location is shown until the user picks
            // one.
            if (cboParapetLocation.Items.Count > 0)
            {
                cboParapetLocation.SelectedIndex = 0;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Load Event
        /// </summary>
        private void frmViewParapet_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // The x value puts the form's right edge on the right edge of the working area. For
            // example, a 1920-wide area and a 600-wide form give x = 1320.
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int currentWidth = this.Width;
            int x = screenWidth - currentWidth;
            int y = 50;
            this.Location = new System.Drawing.Point(x, y);

            // Four headers match the four cells filled per row in `FillGridDetails`; the height
            // header carries the current length unit.
            string[] strColHeadText = new string[4] { "Building Name", "Parapet Location", "Parapet Name", "Height (" + CommonFunction.UnitForLength + ")" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvParapet, strColHeadText);

            // Both combos route the wheel to a handler that marks it handled, so scrolling over a
            // combo does not change the filter.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParapetLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }

        /// <summary>
        /// Avoids the accidental mouse wheel scrolling
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Close form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden before closing. With `ControlBox` off, this button is the
            // form's visible way to close.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the lists and grid are rebuilt, then is enabled again.
            btnClose.Enabled = false;
            dgvParapet.Rows.Clear();
            FillParapetLocationDetails();
            // Only the "All" case rebuilds the grid directly here; otherwise the grid stays
            // cleared until a location selection change fires.
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        private void cboParapetLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvParapet.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fill Parapet details to Grid
        /// </summary>
        private void FillGridDetails()
        {
            dgvParapet.Rows.Clear();

            // `ObjType` must be set before `GetMarkObjDetails`, which reads it. If no marks come
            // back, the grid stays empty.
            _Project.ObjType = DrawingObjectType.PARAPET;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                string rowfilter = "ObjectType='" + DrawingObjectType.PARAPET + @"'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    // Building is filtered by its stored BuildingName value, and location by its
                    // stored TypeName value.
                    rowfilter += " and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                }

                if (cboParapetLocation.Text != "" && cboParapetLocation.Text != "All")
                {
                    rowfilter += " and objvalue5 ='" + cboParapetLocation.SelectedValue.ToString() + "'";
                }

                dt.DefaultView.RowFilter = rowfilter;
                // The filtered rows become a new table, so the later per-parapet filters search
                // only this subset.
                dt = dt.DefaultView.ToTable();

                DataTable dtParapets = new DataTable();
                // Each parapet has several mark rows (one per face). Sorting and then taking
                // distinct (building, location, name) triples gives one grid row per parapet, with
                // rows of the same building and location next to each other.
                dt.DefaultView.Sort = "objvalue4,objvalue5, objvalue2";
                dtParapets = dt.DefaultView.ToTable(true, new string[] { "objvalue4", "objvalue5", "objvalue2" });

                VerifyInfo verifyInfo = new VerifyInfo();
                if (dtParapets != null && dtParapets.Rows.Count > 0)
                {
                    for (int iRow = 0; iRow < dtParapets.Rows.Count; iRow++)
                    {
                        BasicProjectDetails objProDet = new BasicProjectDetails();
                        // Stored building and location names are turned into their display names
                        // for the first two columns.
                        objProDet.ReadBuildingDetails(Global.DrawingFilePath, dtParapets.Rows[iRow]["objvalue4"].ToString(), "", null);
                        string strBuildingDisplayName = objProDet.BuildingDisplayName;

                        ParapetLocation objParapet = new ParapetLocation();
                        objParapet.ReadParapetLocation(Global.DataStaticFilePath, dtParapets.Rows[iRow]["Objvalue5"].ToString(), "", "");

                        string strParaDisplayName = objParapet.DisplayName;
                        dgvParapet.Rows.Add();
                        // Grid rows are added in step with dtParapets rows, so iRow indexes both only
                        // because the grid was cleared at the start.
                        dgvParapet.Rows[iRow].Cells[0].Value = strBuildingDisplayName;
                        dgvParapet.Rows[iRow].Cells[1].Value = strParaDisplayName;
                        dgvParapet.Rows[iRow].Cells[2].Value = dtParapets.Rows[iRow]["objvalue2"].ToString();

                        DataTable dt1 = new DataTable();
                        // Setting `RowFilter` replaces the filter of the earlier view and keeps
                        // its sort. This filter picks this parapet's "Start Level" and "End Level"
                        // marks.
                        dt.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.PARAPET
                                                   + "' and objvalue2='" + dtParapets.Rows[iRow]["objvalue2"].ToString() + "'" + "and  objvalue4 ='" + dtParapets.Rows[iRow]["objvalue4"].ToString() + "'" + " and objvalue5='" + dtParapets.Rows[iRow]["objvalue5"].ToString() + "'" + " and (ObjectFace='Start Level' or ObjectFace='End Level')";


                        dt1 = dt.DefaultView.ToTable();
                        // The height is shown only when exactly two level marks are found;
                        // otherwise the height cell is left empty.
                        if (dt1 != null && dt1.Rows.Count == 2)
                        {
                            // The minimum distance between the two marked handles is converted
                            // with `DRAWING_UNIT` and rounded for display.
                            verifyInfo = _Project.CadObj.VerifyDistance(dt1.Rows[0]["ObjHandle"].ToString(), dt1.Rows[1]["ObjHandle"].ToString(), false);
                            dgvParapet.Rows[iRow].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            // `VerifyDistance` returns the handle of a drawn line, which is
                            // removed here so that measuring leaves nothing in the drawing.
                            _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                        }
                    }
                }

                // For each row, the following rows with the same building name are blanked until
                // the first different name. For example, A, A, A, B becomes A, "", "", B. This
                // works because equal buildings are adjacent after the sort.
                for (Int32 i = 0; i <= dgvParapet.RowCount - 1; i++)
                {
                    for (Int32 j = i + 1; j <= dgvParapet.RowCount - 1; j++)
                    {
                        if (dgvParapet.Rows[i].Cells[0].Value.ToString() == dgvParapet.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvParapet.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // A location name is blanked only while the building stays the same, so it is not
                // blanked across a building boundary.
                for (Int32 i = 0; i <= dgvParapet.RowCount - 1; i++)
                {
                    for (Int32 j = i + 1; j <= dgvParapet.RowCount - 1; j++)
                    {
                        // Example: A/Roof/P1, ""/Roof/P2, ""/Edge/P3 blanks only row 1's location;
                        // the scan then stops at Edge.
                        if (dgvParapet.Rows[j].Cells[0].Value.ToString() == "" && dgvParapet.Rows[i].Cells[1].Value.ToString() == dgvParapet.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvParapet.Rows[j].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Verifing Duplication on Two Adjacent Cells
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            // Compares a cell with the cell directly above it. Callers must pass a row of at least
            // 1. A null value in either cell counts as "not the same".
            if (dgvParapet.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvParapet[column, row];
                DataGridViewCell cell2 = dgvParapet[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }

                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }

        /// <summary>
        /// To remove duplicate text if any
        /// </summary>
        private void dgvParapet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it to compare with.
            if (e.RowIndex == 0) return;

            // Check for repeating values in column.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Only building names are hidden at display time; the cell value itself is not
                // changed.
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Paint top borders on cells.
        /// </summary>
        private void dgvParapet_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 lose their bottom border on every row, including the header row
            // (`RowIndex` -1), so groups are split only by top borders.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            // Header rows (-1), row 0 and the row-header column (-1) keep the default top border.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            // In any column, a cell equal to the one above has no top border, so the pair looks
            // merged. A differing cell in the first two columns gets the grid's own top border
            // back.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvParapet.AdvancedCellBorderStyle.Top;
            }
        }

        #endregion
    }
}
