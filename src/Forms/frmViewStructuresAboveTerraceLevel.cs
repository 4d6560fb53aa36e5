/*
 * Lists the structures marked above terrace level, one grid row per building, structure type and
 * structure name, with each structure's height measured in the CAD drawing. Load sets the grid
 * headers and fills the building combo. A building change refills the structure type combo, and a
 * structure type change rebuilds the grid through FillGridDetails. FillGridDetails reads the
 * polyline markings from _Project, groups them into rows and measures the distance between each
 * structure's Start Level and End Level polylines. Repeated building and type names are then
 * blanked, and the cell formatting and painting handlers hide the borders between them so that
 * each group looks like one merged cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewStructuresAboveTerraceLevel : Form
    {
        public string ProjectPath { get; set; }
        /// <summary>
        /// Shared by the grid fill and the Close button: its ObjType is set before marks are read,
        /// and its CadObj measures distances and hides the drawing.
        /// </summary>
        public Class.ProjectMarkDetail _Project = null;

        public frmViewStructuresAboveTerraceLevel()
        {
            InitializeComponent();
            _Project = new Class.ProjectMarkDetail();
        }

        #region Private Methods

        /// <summary>
        /// This function is used to Fill Building details in Combo
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails Bld = new BasicProjectDetails();
            DataSet XmlDs = Bld.GetDataSet(Global.DrawingFilePath + Bld.FileName);
            DataTable dt = XmlDs.Tables[Bld.ProDetTabName];
            DataTable ComboTable = new DataTable();
            // Works on a copy so that the inserted "All" row does not change the table held in the
            // loaded DataSet.
            ComboTable = dt.Copy();
            DataRow dr = ComboTable.NewRow();
            dr["BuildingDisplayName"] = "All";
            dr["BuildingName"] = "All";
            // "All" sits at index 0, and the building handler and FillGridDetails compare
            // cboBuilding.Text against this literal.
            ComboTable.Rows.InsertAt(dr, 0);
            // The DataSource is cleared first because a ComboBox does not allow its Items to be
            // changed while it is data bound.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = ComboTable;
        }

        /// <summary>
        /// This function is used to fill the Structure Type in cboStructureType
        /// </summary>
        private void FillStructuresType()
        {
            StructuresType structuresType = new StructuresType();
            DataTable dtStructureTypes = structuresType.Get(Global.DataStaticFilePath + structuresType.FileName, "");
            DataTable dtTypeList = new DataTable();
            dtTypeList = dtStructureTypes.Copy();
            DataRow dr = dtTypeList.NewRow();
            dr["DisplayName"] = "All";
            dr["TypeName"] = "All";
            dtTypeList.Rows.InsertAt(dr, 0);

            cboStructureType.DataSource = null;
            cboStructureType.Items.Clear();
            cboStructureType.DisplayMember = "DisplayName";
            cboStructureType.ValueMember = "TypeName";
            cboStructureType.DataSource = dtTypeList;
            // Selecting "All" here raises the type handler when the selected index changes, and
            // that handler refills the grid.
            if (cboStructureType.Items.Count > 0)
            {
                cboStructureType.SelectedIndex = 0;
            }
        }

        #endregion

        #region Control Events

        private void frmViewStructuresAboveTerraceLevel_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form to the right edge of the primary working area, 50 pixels from the
            // top. For example, a 1920-wide working area and a 750-wide form give x = 1170.
            int lft = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            int tp = 50;
            this.Location = new System.Drawing.Point(lft, tp);


            // Four columns, in the order FillGridDetails writes cells 0 to 3, and the height
            // header shows the current length unit.
            string[] Header = new string[]{"Building Name", "Structure proposed above Terrace Level", "Structure Name", "Height (" + CommonFunction.UnitForLength + ")"};
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvStructures, Header);


            // The wheel is suppressed so that scrolling over a combo cannot change its selection
            // and start a grid rebuild.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboStructureType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }

        /// <summary>
        /// Setting Handled stops the combo from acting on the wheel event.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the grid is being rebuilt.
            btnClose.Enabled = false;
            dgvStructures.Rows.Clear();
            FillStructuresType();
            // For a specific building, the grid is filled through the type combo's selection
            // change raised inside FillStructuresType. "All" fills it here directly.
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        private void cboStructureType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            // SelectedValue can be null while FillStructuresType resets the DataSource. The method
            // returns before FillGridDetails calls ToString on it.
            if (cboStructureType.SelectedValue == null)
                return;
            dgvStructures.Rows.Clear();            
            FillGridDetails();
            btnClose.Enabled = true;
        }
        #endregion

        #region Procedures

        /// <summary>
        /// This function is used to Fill the Details of Structures in Grid
        /// </summary>
        private void FillGridDetails()
        {
            dgvStructures.Rows.Clear();
            // Set before GetMarkObjDetails reads the marked objects.
            _Project.ObjType = DrawingObjectType.POLYLINE;
            DataTable dtLoaded = _Project.GetMarkObjDetails();
            if (dtLoaded != null && dtLoaded.Rows.Count > 0)
            {
                // Builds a DataView RowFilter in which objvalue4 holds the building and objvalue5
                // the structure type. Single quotes are doubled to escape them in literals, so
                // O'Neil becomes 'O''Neil'.
                string objFilter = "ObjectType='" + DrawingObjectType.POLYLINE.ToString() + "'";
                
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    objFilter = objFilter + " and objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                if (cboStructureType.SelectedValue.ToString() != "" && cboStructureType.SelectedValue.ToString() != "All")
                {
                    objFilter = objFilter + " and objvalue5 ='" + cboStructureType.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                dtLoaded.DefaultView.RowFilter = objFilter;
                // Turns the filtered view into a table, so that later filters on dtLoaded work
                // only within this subset.
                dtLoaded = dtLoaded.DefaultView.ToTable();


                DataTable dtLines = new DataTable();
                dtLoaded.DefaultView.Sort = "objvalue4,objvalue5, objvalue2";
                // Distinct, sorted triples give one grid row per structure. The sort puts equal
                // buildings and types next to each other, which the blanking loops below depend
                // on.
                dtLines = dtLoaded.DefaultView.ToTable(true, new string[] { "objvalue4", "objvalue5", "objvalue2" });

                VerifyInfo objVerInfo = new VerifyInfo();
                if (dtLines != null && dtLines.Rows.Count > 0)
                {
                    // The grid was cleared and gains one row per iteration, so grid row j matches
                    // dtLines row j.
                    for (int j = 0; j < dtLines.Rows.Count; j++)
                    {
                        #region PopulateGridView
                        BasicProjectDetails Bld = new BasicProjectDetails();
                        Bld.ReadBuildingDetails(Global.DrawingFilePath, dtLines.Rows[j]["objvalue4"].ToString(), "", null);
                        string BuildingName = Bld.BuildingDisplayName;

                        StructuresType objStructuresType = new StructuresType();
                        objStructuresType.ReadStructuresType(Global.DataStaticFilePath, dtLines.Rows[j]["Objvalue5"].ToString(), "", "");
                        string structureTypeName=objStructuresType.DisplayName;
                        

                        dgvStructures.Rows.Add();
                        dgvStructures.Rows[j].Cells[0].Value = BuildingName;
                        dgvStructures.Rows[j].Cells[1].Value = structureTypeName;
                        dgvStructures.Rows[j].Cells[2].Value = dtLines.Rows[j]["objvalue2"].ToString();

                        DataTable dtFinds = new DataTable();
                        // Selects the same structure's Start Level and End Level polylines.
                        dtLoaded.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.POLYLINE.ToString() + "' and objvalue2='" + dtLines.Rows[j]["objvalue2"].ToString().Replace("'", "''") + "'" + "and  objvalue4 ='" + dtLines.Rows[j]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5='" + dtLines.Rows[j]["objvalue5"].ToString().Replace("'", "''") + "' and (ObjectFace='Start Level' or ObjectFace='End Level')";
                        dtFinds = dtLoaded.DefaultView.ToTable();
                        // A height is written only when exactly two polylines match. Otherwise
                        // cell 3 stays empty.
                        if (dtFinds != null && dtFinds.Rows.Count == 2)
                        {
                            // The minimum distance is converted from drawing units to meters and
                            // rounded. The line drawn for the measurement is then removed by its
                            // handle.
                            objVerInfo = _Project.CadObj.VerifyDistance(dtFinds.Rows[0]["ObjHandle"].ToString(), dtFinds.Rows[1]["ObjHandle"].ToString(), true);
                            dgvStructures.Rows[j].Cells[3].Value = (CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(objVerInfo.MinDistance, CommonFunction.DRAWING_UNIT)));
                            _Project.CadObj.RemoveDrawnLine(objVerInfo.Handle);
                        }
                        #endregion
                    }
                }
                #region Blank sameSpaceName

                // Each row blanks the building name in the following rows until the first
                // different name. For A, A, A, B, rows 1 and 2 are blanked and row 3 keeps B.
                for (int z = 0; z <= dgvStructures.RowCount - 1; z++)
                {
                    for (int i = z + 1; i <= dgvStructures.RowCount - 1; i++)
                    {
                        if (dgvStructures.Rows[z].Cells[0].Value.ToString() == dgvStructures.Rows[i].Cells[0].Value.ToString())
                        {
                            dgvStructures.Rows[i].Cells[0].Value = "";
                        }
                        else { break; }
                    }
                }
                #endregion

                #region Blank sameSpaceType
                // The same step for the type column. It compares only column 1, so a type that
                // repeats across adjacent buildings is blanked as well.
                for (int zz = 0; zz <= dgvStructures.RowCount - 1; zz++)
                {
                    for (int ii = zz + 1; ii <= dgvStructures.RowCount - 1; ii++)
                    {
                        if (dgvStructures.Rows[zz].Cells[1].Value.ToString() == dgvStructures.Rows[ii].Cells[1].Value.ToString())
                        {
                            dgvStructures.Rows[ii].Cells[1].Value = "";
                        }
                        else { break; }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Compares a cell with the one in the row above, so row must be at least 1. A null on
        /// either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvStructures.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvStructures[column, row];
                DataGridViewCell cell2 = dgvStructures[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;
        }

        private void dgvStructures_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above to compare against.
            if (e.RowIndex == 0) return;
            // Only column 0 has its displayed value replaced. The stored value is left unchanged.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvStructures_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Combining Rows
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            // Column 0 and 1 bottom borders are removed for every cell. The header row and row 0
            // stop here, because IsTheSameCellValue reads row - 1.
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;
            // A cell equal to the one above loses its top border, so the two cells look merged.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                // In the first two columns, a new value restores the grid's top border, which
                // starts a new group.
                e.AdvancedBorderStyle.Top = dgvStructures.AdvancedCellBorderStyle.Top;
            }

        }
        #endregion

    }
}
