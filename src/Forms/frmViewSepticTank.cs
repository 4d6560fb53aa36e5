/*
 * Lists the septic tank objects marked in the project, one grid row for each distinct pair of
 * Objvalue5 (the type) and Objvalue2 (the name). Each row shows length, width, depth and volume,
 * taken from stored values or measured on the CAD drawing through _Project.CadObj. On Load the
 * form is placed, the six column headings are set and the type combo is filled. Each time the
 * combo's selected value changes, FillGridDetails rebuilds the grid from
 * _Project.GetMarkObjDetails, filtered by the chosen type. The CellFormatting and CellPainting
 * handlers then hide values and borders that repeat between adjacent rows, so each group of rows
 * looks like one merged block.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.AuthorDll.Class;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;


using GarmeDor.AutoPlan.UserControls;

using GarmeDor.AutoPlan.DL.XML;

using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.Controls;
using GarmeDor.AutoPlan.Controls.Class;
using GarmeDor.AutoPlan.Utilities.Controls.PDF;
using PdfiumViewer;

#endregion

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewSepticTank : Form
    {
        #region PUBLIC VARIABLES

        /// <summary>
        /// this variable holding the object of the class Project with all properties stored in it
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion


        #region Properties

        public string ProjectPath { get; set; }

        #endregion

        #region CONTRUCTOR
        /// <summary>
        /// default constructor of the form
        /// </summary>
        public frmViewSepticTank()
        {
            InitializeComponent();
            // Created here so that the Load, Close and grid-filling code can always reach CadObj
            // and GetMarkObjDetails.
            _Project = new ProjectMarkDetail();
        }

        private void FillCboType()
        {

            // The list of types is read from the static data folder, using the file name that the
            // type object itself supplies.
            SepticTankType oSepticTank = new SepticTankType();

            DataTable dtAll = oSepticTank.Get(Global.DataStaticFilePath + oSepticTank.FileName, "");

            DataTable dtTemp = new DataTable();
            // The "All" row is inserted into a copy, so dtAll stays as it was read.
            dtTemp = dtAll.Copy();

            DataRow drNewRow = dtTemp.NewRow();
            drNewRow["DisplayName"] = "All";
            drNewRow["TypeName"] = "All";
            dtTemp.Rows.InsertAt(drNewRow, 0);

            // Items cannot be cleared while a data source is bound, so the binding is removed
            // first.
            CboType.DataSource = null;
            CboType.Items.Clear();
            // Display and value members are set before binding so the combo shows DisplayName and
            // returns TypeName as SelectedValue.
            CboType.DisplayMember = "DisplayName";
            CboType.ValueMember = "TypeName";
            CboType.DataSource = dtTemp;
            if (CboType.Items.Count > 0)
            {
                // Starts on the "All" row, which FillGridDetails treats as no type filter.
                CboType.SelectedIndex = 0;
            }
        }
        #endregion CONSTRUCTOR

        #region Events
        /// <summary>
        /// load event of the form
        /// this will set the grid headings and call the FillCboType() method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmViewSepticTank_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = Text;
            CommonFunction.CloseMarkingForms(this);

            // Aligns the form's right edge with the right edge of the primary screen's working
            // area, 50 pixels from the top; for example a 1920-wide working area and a form Width
            // of 926 give X = 994.
            int formSizeX = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int formSizeY = 50;
            this.Location = new Point(formSizeX, formSizeY);

            // The order of these six headings must match the cell indices 0 to 5 that
            // FillGridDetails writes. Each length heading carries the current length unit.
            string[] tempColumnsToBeHidden = { "Type", "Name", "Length of Structure (" + CommonFunction.UnitForLength + ")", "Width of Structure (" + CommonFunction.UnitForLength + ")", "Depth of Structure (" + CommonFunction.UnitForLength + ")", "Volume of Septic Tank" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvSepticTank, tempColumnsToBeHidden);


            // The wheel would otherwise change the selection and rebuild the grid, which can also
            // measure on the drawing.
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            FillCboType();

        }

        /// <summary>
        /// Marking the wheel event as handled stops the combo from scrolling through its items.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        /// <summary>
        /// Click event of the btnClose
        /// this will close the current form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden, with this form's handle passed in, before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Close is disabled while the grid is rebuilt, because the rebuild can call into the
            // CAD object.
            this.btnClose.Enabled = false;
            dgvSepticTank.Rows.Clear();

            FillGridDetails();

            this.btnClose.Enabled = true;
        }
        private void FillGridDetails()
        {
            dgvSepticTank.Rows.Clear();

            // ObjType must be set before GetMarkObjDetails is called.
            _Project.ObjType = DrawingObjectType.SepticTank;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetails();

            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                string filterQuery = "ObjectType='" + DrawingObjectType.SepticTank.ToString() + "'";

                // An empty combo text or "All" leaves only the object-type filter. Any other
                // choice also matches Objvalue5 against the selected TypeName.
                if (CboType.Text != "" && CboType.Text != "All")
                {
                    filterQuery = filterQuery + " and Objvalue5 ='" + CboType.SelectedValue.ToString() + "'";
                }


                dtMarkingDetails.DefaultView.RowFilter = filterQuery;
                // From here on, dtMarkingDetails holds only the filtered rows, so every later
                // RowFilter works within this subset.
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();

                DataTable dtSepticTank = new DataTable();
                dtMarkingDetails.DefaultView.Sort = "Objvalue5,Objvalue2";
                // Gives distinct (Objvalue5, Objvalue2) pairs sorted by type and then by name. The
                // sort keeps equal types and names next to each other, which the blanking loops
                // and the painting handlers rely on.
                dtSepticTank = dtMarkingDetails.DefaultView.ToTable(true, "Objvalue5", "Objvalue2");


                // One VerifyInfo is reused by the length, width, depth and area steps of every
                // row.
                VerifyInfo vInfo = new VerifyInfo();

                if (dtSepticTank != null && dtSepticTank.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSepticTank.Rows.Count; i++)
                    {
                        SepticTankType sepTankType = new SepticTankType();
                        // The type name stored in Objvalue5 is looked up to get the DisplayName
                        // shown in column 0.
                        sepTankType.ReadSepticTankType(Global.DataStaticFilePath, dtSepticTank.Rows[i]["Objvalue5"].ToString(), "", "");

                        string sepTankTypeName = sepTankType.DisplayName;

                        // The grid was cleared first and gets one row per pair, so grid row i
                        // always matches dtSepticTank row i.
                        dgvSepticTank.Rows.Add();
                        dgvSepticTank.Rows[i].Cells[0].Value = sepTankTypeName;
                        dgvSepticTank.Rows[i].Cells[1].Value = dtSepticTank.Rows[i]["objvalue2"].ToString();

                        DataTable dtLength = new DataTable();
                        // Picks the rows marked with face 'Length' for this type and name. Only
                        // the first match is used.
                        dtMarkingDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.SepticTank.ToString() + "' and objvalue2='" + dtSepticTank.Rows[i]["objvalue2"].ToString()  + "' and  ObjectFace ='Length' and Objvalue5='" + dtSepticTank.Rows[i]["objvalue5"].ToString() + "'";
                        dtLength = dtMarkingDetails.DefaultView.ToTable();
                        if (dtLength != null && dtLength.Rows.Count > 0)
                        {

                            if (dtLength.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtLength.Rows[0]["ObjLength"].ToString()) > 0)
                            {
                                // Length uses the stored ObjLength converted to metres with the
                                // drafting/siteplan scale applied, as in the width, depth and
                                // measured-length paths.
                                dgvSepticTank.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dtLength.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            }
                            else
                            {
                                // No usable stored length, so the length is measured on the
                                // drawing from the object's handle. MinDistance is in drawing
                                // units and is converted and scaled in the same way as a stored
                                // value.
                                vInfo = _Project.CadObj.VerifyLength(dtLength.Rows[0]["ObjHandle"].ToString());
                                dgvSepticTank.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(vInfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            }

                            _Project.CadObj.RemoveDrawnLine(vInfo.Handle);

                        }



                        DataTable dtWidth = new DataTable();
                        dtMarkingDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.SepticTank.ToString() + "' and objvalue2='" + dtSepticTank.Rows[i]["objvalue2"].ToString() + "' and  ObjectFace ='Width' and objvalue5='" + dtSepticTank.Rows[i]["objvalue5"].ToString() + "'";
                        dtWidth = dtMarkingDetails.DefaultView.ToTable();
                        if (dtWidth != null && dtWidth.Rows.Count > 0)
                        {
                            if (dtWidth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()) > 0)
                            {
                                // Same rule as length: a non-empty, positive stored ObjLength is
                                // converted and scaled, for example 4 m at DRAFTING_SCALE 1 and
                                // SiteplanScaleFactor 2 gives 2.
                                dgvSepticTank.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            }
                            else
                            {
                                vInfo = _Project.CadObj.VerifyLength(dtWidth.Rows[0]["ObjHandle"].ToString());
                                dgvSepticTank.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(vInfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            }

                            _Project.CadObj.RemoveDrawnLine(vInfo.Handle);

                        }

                       

                        // Depth stays 0 when fewer than two level rows exist, and the volume below
                        // then comes out as 0.
                        double dblDepth = 0;
                        DataTable dtDepth1 = new DataTable();
                        dtMarkingDetails.DefaultView.RowFilter =" ObjectType='" + DrawingObjectType.SepticTank.ToString() + "' and objvalue2='" + dtSepticTank.Rows[i]["objvalue2"].ToString() + "' and objvalue5='" + dtSepticTank.Rows[i]["objvalue5"].ToString() + "' and (ObjectFace='Bottom Level' or ObjectFace='Top Level')";
                        dtDepth1 = dtMarkingDetails.DefaultView.ToTable();
                        if (dtDepth1 != null && dtDepth1.Rows.Count > 1)
                        {
                            // Depth is the distance measured between the first two 'Bottom Level'
                            // or 'Top Level' objects found, whatever order they are in.
                            vInfo = _Project.CadObj.VerifyDistance(dtDepth1.Rows[0]["ObjHandle"].ToString(), dtDepth1.Rows[1]["ObjHandle"].ToString(), true);
                            dblDepth = CommonFunction.GetLengthInMeters(vInfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                            dgvSepticTank.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(dblDepth);

                            _Project.CadObj.RemoveDrawnLine(vInfo.Handle);
                        }



                        DataTable dtArea = new DataTable();
                        // The area lookup matches ObjValue5 against the literal 'TANK' and face
                        // 'Internal Area', not against this row's type value.
                        dtMarkingDetails.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SepticTank.ToString() + "' and ObjValue2='" + dtSepticTank.Rows[i]["ObjValue2"] + "' and ObjValue5='TANK' and ObjectFace='Internal Area'";
                        dtArea = dtMarkingDetails.DefaultView.ToTable();
                        if (dtArea != null && dtArea.Rows.Count > 0)
                        {
                            vInfo = _Project.CadObj.VerifyArea(dtArea.Rows[0]["ObjHandle"].ToString());

                            // Area scales with the square of the scale ratio, so 1.5 m² at
                            // DRAFTING_SCALE 2 and SiteplanScaleFactor 1 gives 6 m². The volume is
                            // depth times area, for example 1.2 × 3 = 3.6.
                            double dblArea = CommonFunction.GetAreaInSqMeter(vInfo.Area, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                            dgvSepticTank.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(dblDepth * dblArea);
                            _Project.CadObj.RemoveDrawnLine(vInfo.Handle);
                        }
                    }     
                }

                // For each row, the following rows with the same column-0 text are blanked until
                // the first different value, so types A, A, B become A, "", B. This works only
                // because the pairs were sorted.
                for (int i = 0; i <= dgvSepticTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvSepticTank.RowCount - 1; j++)
                    {
                        if (dgvSepticTank.Rows[i].Cells[0].Value.ToString() == dgvSepticTank.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvSepticTank.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // The same pass for the name column compares only column 1, so equal names on
                // adjacent rows are blanked even when their types differ.
                for (int i = 0; i <= dgvSepticTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvSepticTank.RowCount - 1; j++)
                    {
                        if (dgvSepticTank.Rows[i].Cells[1].Value.ToString() == dgvSepticTank.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvSepticTank.Rows[j].Cells[1].Value = "";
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
        /// Compares a cell with the cell directly above it. Callers must pass row 1 or higher, and
        /// a null value on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvSepticTank.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvSepticTank[column, row];
                DataGridViewCell cell2 = dgvSepticTank[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;

        }

        private void dgvSepticTank_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it, so nothing is compared.
            if (e.RowIndex == 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Only column 0 is blanked here, although the comparison is done for every column.
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvSepticTank_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            // Type and name cells never draw a bottom border. The top-border rule below decides
            // where a visible line separates groups.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            }

            // Header cells (row or column index -1) and row 0 keep their default borders.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // When a value matches the one above, the top border is dropped, in any column, so the
            // two cells look merged.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                // A change of value in columns 0 or 1 restores the grid's normal top border, which
                // marks the start of a new group.
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                    e.AdvancedBorderStyle.Top = dgvSepticTank.AdvancedCellBorderStyle.Top;
            }

        }
        #endregion Events

    }
}
