/*
 * Shows the travel distance lines marked in the drawing, filtered by building and floor, with each
 * line's length measured through the CAD object. Load fills the building combo. Binding it raises
 * the building change handler, which refills the floor combo. Choosing a floor, or choosing "All"
 * buildings, calls FillGridDetails. That method filters and sorts the marked rows, measures each
 * line, and blanks repeated building and floor names. The formatting and painting handlers then
 * drop the borders between equal cells so the grouped rows look merged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.UserControls;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.CADLibraryBase;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Utilities.Marking;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Displays the marked Travel Distance Line details 
    /// </summary>
    public partial class frmViewTravelDistance : Form
    {
        // Holds the base coding details of the drawing file
        public ProjectMarkDetail _Project;

        // Holds the project folder path
        public String ProjectPath { get; set; }

        /// <summary>
        /// Constructor 
        /// Initializes the form instance 
        /// </summary>
        public frmViewTravelDistance()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }



        /// <summary>
        /// Filling the building name combo box
        /// </summary>
        private void FillBuildingCombos()
        {
            // Copies the project details table so the combo binds to its own table rather than the
            // one inside the loaded DataSet.
            BasicProjectDetails bpd = new BasicProjectDetails();
            DataSet myDataSet = bpd.GetDataSet(Global.DrawingFilePath + bpd.FileName);
            DataTable dtBasicData = myDataSet.Tables[bpd.ProDetTabName];
            DataTable myDataTable = new DataTable();
            myDataTable = dtBasicData.Copy();
            // The DataSource is cleared first because Items cannot be changed while the combo is
            // bound. Assigning the new source at the end selects the first item, which triggers
            // cboBuilding_SelectedIndexChanged and starts the first grid fill.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = myDataTable;
        }

        /// <summary>
        /// Rebuilds the floor list for the chosen building with "All" first. For the "All" building
        /// it leaves the list empty and disabled, because no single building's floors apply.
        /// </summary>
        private void FillFloorDetails()
        {
            if (cboBuilding.Text != "All")
            {
                FloorDetails flrDetails = new FloorDetails();
                DataTable dt = flrDetails.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cboFloorName.Items.Clear();
                    cboFloorName.Enabled = true;
                    cboFloorName.Items.Add("All");
                    foreach (DataRow drow in dt.Rows)
                    {
                        cboFloorName.Items.Add(drow["FloorName"].ToString());
                    }

                }

            }
            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
            }
            // Setting index 0 ("All") raises cboFloorName_SelectedIndexChanged, which fills the
            // grid. When the list is empty, no floor event fires, so the building handler fills
            // the grid itself.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Actions perform while form load
        /// </summary>
        /// <param name="sender">Object of the calling method</param>
        /// <param name="e">Event triggers FormLoad</param>
        private void frmViewTravelDistance_Load(object sender, EventArgs e)
        {
            //save Current Verification Item
            Global.CurrentVerificationItem = this.Text;

            // closing all marking forms while initialize.
            CommonFunction.CloseMarkingForms(this);

            // Setting the form position
            int w = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top.
            int h = 50;
            this.Location = new System.Drawing.Point(w, h);
            
            // Header row fields for the table
            String[] headeColumns = { "Building Name", "Floor Name", "Name", "Travel Distance (" + CommonFunction.UnitForLength + ")" };

            // fill the columns in datagridview
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvTravelDistance, headeColumns);

            // Fill the building name combo
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }

        /// <summary>
        /// Marks the wheel event handled so scrolling over a combo does not change its selection
        /// and trigger a grid refresh.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Actions perform while btnClose click
        /// </summary>
        /// <param name="sender">Object of the calling method</param>
        /// <param name="e">Event triggers btnClose_Click</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing view tied to this form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }


        /// <summary>
        /// Actions perform while building name combo index changed
        /// </summary>
        /// <param name="sender">Object of the calling method</param>
        /// <param name="e">Event triggers cboBuilding_SelectedIndexChanged</param>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Close is disabled while the grid refills, so the form cannot be closed partway
            // through measuring lines.
            btnClose.Enabled = false;
            dgvTravelDistance.Rows.Clear();
            FillFloorDetails();
            if(cboBuilding.Text == "All")
            {
                FillGridDetails();
            } 
            btnClose.Enabled = true;
        }

        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvTravelDistance.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }


        /// <summary>
        /// Fill the dgv with detailed data
        /// </summary>
        private void FillGridDetails()
        {
            dgvTravelDistance.Rows.Clear();
            VerifyInfo vInfo = new VerifyInfo();
            // ObjType is set before GetMarkObjDetails is called to read the marked objects.
            _Project.ObjType = DrawingObjectType.TravelDistanceLine;
            // Table holds the inserted data from xml
            DataTable dtObjectValue = _Project.GetMarkObjDetails();
            if (dtObjectValue != null && dtObjectValue.Rows.Count > 0)
            {
                string filter = "ObjectType='" + DrawingObjectType.TravelDistanceLine.ToString() + "' and ObjectFace='Travel Distance'";
                 if (cboBuilding.Text !="" && cboBuilding.Text !="All")
                    {
                    // Single quotes are doubled to escape them in the RowFilter expression, so a
                    // value such as O'Hare becomes 'O''Hare'.
                    filter = filter + " and Objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                     }
                  if (cboFloorName.Text !="" && cboFloorName.Text !="All")
                    {
                     filter = filter + " and Objvalue3 ='" + cboFloorName.Text.Replace("'", "''") + "'";
                     }
                  dtObjectValue.DefaultView.RowFilter = filter;
                  // The filtered rows are copied to a new table before sorting, so DTFinal holds
                  // only matching rows ordered by building, then floor. Grid row i is built from
                  // DTFinal row i, and the floor-blanking pass below depends on that match.
                  dtObjectValue = dtObjectValue.DefaultView.ToTable();
                  dtObjectValue.DefaultView.Sort = "Objvalue4,Objvalue3";
                  DataTable DTFinal = dtObjectValue.DefaultView.ToTable();
                
                    if (DTFinal != null && DTFinal.Rows.Count > 0)
                 {
                     // Count numbers the lines within each floor. It restarts at 1 whenever
                     // Objvalue3 or Objvalue4 differs from the previous row, which makes rows read "Travel
                     // Distance 1", "Travel Distance 2" and so on. This relies on the sort by
                     // Objvalue4 and Objvalue3 being done first.
                     int Count = 1;
                     string Floorname = "";
                     for (int i = 0; i < DTFinal.Rows.Count; i++)
                     {
                         if (i != 0)
                         {
                              if (Floorname == DTFinal.Rows[i]["Objvalue3"].ToString() && DTFinal.Rows[i - 1]["Objvalue4"].ToString() == DTFinal.Rows[i]["Objvalue4"].ToString())
                                  Count++;
                              else
                                  Count = 1;
                          }
                          // The building's display name is looked up for each row, so the grid
                          // shows BuildingDisplayName rather than the stored Objvalue4 key.
                          BasicProjectDetails bpd = new BasicProjectDetails();
                          bpd.ReadBuildingDetails(Global.DrawingFilePath, DTFinal.Rows[i]["Objvalue4"].ToString(), "", null);
                          string BName = bpd.BuildingDisplayName;
                          dgvTravelDistance.Rows.Add();
                          dgvTravelDistance.Rows[i].Cells[0].Value = BName;
                          dgvTravelDistance.Rows[i].Cells[1].Value = DTFinal.Rows[i]["Objvalue3"].ToString();
                          dgvTravelDistance.Rows[i].Cells[2].Value = DTFinal.Rows[i]["ObjectFace"].ToString() + " " + Count.ToString();
                          // VerifyLength measures the line with the stored handle. MinDistance is
                          // in drawing units, and it is converted to meters and rounded for
                          // display. The helper line it draws is then removed by its returned
                          // handle.
                          vInfo = _Project.CadObj.VerifyLength(DTFinal.Rows[i]["Objhandle"].ToString());
                          dgvTravelDistance.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(vInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                          _Project.CadObj.RemoveDrawnLine(vInfo.Handle);
                          Floorname = DTFinal.Rows[i]["Objvalue3"].ToString();
                      }                

                  }
                  
                        // Blanks a building name repeated in the rows directly below the one that
                        // shows it. For example, A, A, B becomes A, "", B. The inner loop stops at
                        // the first different value, so only consecutive repeats are blanked.
                        for (int g = 0; g <= dgvTravelDistance.RowCount - 1; g++)
                        {
                            for (int h = g + 1; h <= dgvTravelDistance.RowCount - 1; h++)
                            {
                                if (dgvTravelDistance.Rows[g].Cells[0].Value.ToString() == dgvTravelDistance.Rows[h].Cells[0].Value.ToString())
                                {
                                    dgvTravelDistance.Rows[h].Cells[0].Value = "";
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        // Runs after the building pass and blanks a repeated floor name in the
                        // same way. A floor name is blanked only while the building stays the
                        // same, so it is not blanked across a building boundary.
                        for (int g = 0; g <= dgvTravelDistance.RowCount - 1; g++)
                        {
                            for (int h = g + 1; h <= dgvTravelDistance.RowCount - 1; h++)
                            {
                                if (dgvTravelDistance.Rows[g].Cells[1].Value.ToString() == dgvTravelDistance.Rows[h].Cells[1].Value.ToString()
                                    && DTFinal.Rows[g]["Objvalue4"].ToString() == DTFinal.Rows[h]["Objvalue4"].ToString())
                                {
                                    dgvTravelDistance.Rows[h].Cells[1].Value = "";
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
        /// Compares a cell with the cell directly above it. The row must be at least 1, because the
        /// method reads row - 1, so both callers skip row 0. A null value on either side counts as
        /// different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {

            if (dgvTravelDistance.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvTravelDistance[column, row];
                DataGridViewCell cell2 = dgvTravelDistance[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Blanks only the displayed value, never the stored one, and only for the building column
        /// when it matches the row above.
        /// </summary>
        private void dgvTravelDistance_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Ignore the first row
            if (e.RowIndex == 0)
                return;
            
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)//Building Name  
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Building and floor cells never draw a bottom border. A cell that matches the cell above
        /// also loses its top border, so a run of equal values looks like one merged cell. For the
        /// first two columns, a changed value restores the grid's normal top border to start a new
        /// group.
        /// </summary>
        private void dgvTravelDistance_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // for the first two columns remove bottom borders
            if(e.ColumnIndex == 0 || e.ColumnIndex == 1)
            e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            // for all cells
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if(e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvTravelDistance.AdvancedCellBorderStyle.Top;
            }



        }

    }
}
