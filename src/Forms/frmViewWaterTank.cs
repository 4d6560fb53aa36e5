/*
 * A Windows Forms dialog that lists the water tanks marked in the current CAD drawing, with
 * building, type, name, location, measured height and computed volume in litres. When the form is
 * shown, ShowWaterTankDetails queries _Project for water tank marks and reduces them to one row
 * per distinct type, name, location and building combination. For each row it measures levels and
 * internal area through _Project.CadObj and scales the results from drawing units to metres.
 * Repeated values in the leading columns are then blanked, and the CellFormatting and CellPainting
 * handlers hide further repeats and borders so that runs of equal values look merged.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.AuthorDll.UserControls;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public class frmViewWaterTank : Form
    {
        /// <summary>
        /// Created in the constructor; ShowWaterTankDetails sets its ObjType and reads both the
        /// mark rows and the CAD measurements through it.
        /// </summary>
        public ProjectMarkDetail _Project;
        private Button btnClose;
        private DataGridView dgvWaterTank;
        private Panel pnlgrid;
        public string ProjectPath { get; set; }
        private System.ComponentModel.IContainer components = null;
        public frmViewWaterTank()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        /// <summary>
        /// Records the form title as the current verification item and closes the other marking
        /// forms. It then places the form against the right edge of the primary screen's working
        /// area, 50 px from the top (for example, a 1920 px wide area and a 692 px form give x =
        /// 1228). Finally it writes the six column headers, with the current length unit inside the
        /// Height header.
        /// </summary>
        private void frmViewWaterTank_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);
            string[] gridcolname = new string[] { "Building Name", "Type", "Name", "Location", "Height (" + CommonFunction.UnitForLength + ")", "Volume (litres)" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvWaterTank, gridcolname);
        }

        /// <summary>
        /// Marking the wheel event as handled stops any control this is attached to from changing
        /// its value while the wheel scrolls.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// The drawing is hidden against this form's handle before the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
        /// <summary>
        /// Close stays disabled while the rows are built and the CAD measurements run, and it is
        /// enabled again at the end.
        /// </summary>
        private void ShowWaterTankDetails()
        {
            btnClose.Enabled = false;
            dgvWaterTank.Rows.Clear();
            // ObjType is set before GetMarkObjDetails so that the query returns water tank marks.
            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtWaterTank = _Project.GetMarkObjDetails();
            if (dtWaterTank != null && dtWaterTank.Rows.Count > 0)
            {
                DataTable dtgrid = new DataTable();
                // Sorting first and then calling ToTable(true, …) yields one distinct row per tank
                // in sorted order. The blanking loops below compare only neighbouring rows, so how
                // repeats are grouped depends on this order.
                dtWaterTank.DefaultView.Sort = ("ObjValue5,Objvalue2,ObjectDir,Objvalue4");
                dtgrid = dtWaterTank.DefaultView.ToTable(true, new string[] { "ObjValue5", "ObjValue2", "ObjectDir", "Objvalue4" });
                VerifyInfo info = new VerifyInfo();

                if (dtgrid != null && dtgrid.Rows.Count > 0)
                {
                    for (int k = 0; k < dtgrid.Rows.Count; k++)
                    {
                        WaterTankType waterType = new WaterTankType();
                        // The tank type definition comes from the rule-set folder's XML when that
                        // file exists, and from the static data file otherwise. ObjValue5 is the
                        // lookup key.
                        if (System.IO.File.Exists(Global.DataRuleSetPath + waterType.XmlFileName))
                            waterType.ReadWaterTankType(Global.DataRuleSetPath + waterType.XmlFileName, dtgrid.Rows[k]["ObjValue5"].ToString(), "", "");
                        else
                            waterType.ReadWaterTankType(Global.DataStaticFilePath + waterType.StaticFileName, dtgrid.Rows[k]["ObjValue5"].ToString(), "", "");
                        string waterTypeName = waterType.DisplayName;
                        // A tank whose type has no display name gets no grid row at all.
                        if (!string.IsNullOrEmpty(waterTypeName))
                        {
                            BasicProjectDetails basicprojectdtls = new BasicProjectDetails();
                            // The building's display name is looked up by Objvalue4, and "-" is
                            // shown when it is empty.
                            basicprojectdtls.ReadBuildingDetails(Global.DrawingFilePath, dtgrid.Rows[k]["objvalue4"].ToString(), "", null);
                            string BuildingName = basicprojectdtls.BuildingDisplayName;
                            BuildingName = (!(string.IsNullOrEmpty(BuildingName))) ? BuildingName : "-";
                            int rowIndex = dgvWaterTank.Rows.Add();
                            dgvWaterTank.Rows[rowIndex].Cells[0].Value = BuildingName;
                            dgvWaterTank.Rows[rowIndex].Cells[1].Value = waterTypeName;
                            dgvWaterTank.Rows[rowIndex].Cells[2].Value = dtgrid.Rows[k]["objValue2"].ToString();
                            dgvWaterTank.Rows[rowIndex].Cells[3].Value = dtgrid.Rows[k]["ObjectDir"].ToString();
                            double height = 0; DataTable dtheight = new DataTable();
                            // This filter selects this tank's Bottom Level and Top Level marks.
                            // Each value has its apostrophes doubled so that a name such as O'Hara
                            // becomes O''Hara and the filter expression still parses.
                            dtWaterTank.DefaultView.RowFilter = (" ObjectType='" + DrawingObjectType.WaterTank.ToString() +
                                   "' and objvalue2='" + dtgrid.Rows[k]["objvalue2"].ToString().Replace("'", "''") +
                                   "' and objvalue5='" + dtgrid.Rows[k]["objvalue5"].ToString().Replace("'", "''") + "' and ObjectDir='" + dtgrid.Rows[k]["ObjectDir"].ToString().Replace("'", "''") + "' and objvalue4='" + dtgrid.Rows[k]["objvalue4"].ToString().Replace("'", "''") + "' and (ObjectFace='Bottom Level' or ObjectFace='Top Level')");
                            dtheight = dtWaterTank.DefaultView.ToTable();
                            // At least two marks are required, and only the first two are used.
                            // The minimum distance between them is converted to metres, multiplied
                            // by DRAFTING_SCALE and divided by SiteplanScaleFactor; for example,
                            // 1.2 m with a scale of 100 and a factor of 50 gives 2.4 m.
                            if (dtheight != null && dtheight.Rows.Count > 1)
                            {
                                info = _Project.CadObj.VerifyDistance(dtheight.Rows[0]["ObjHandle"].ToString(), dtheight.Rows[1]["ObjHandle"].ToString(), true);
                                height = GarmeDor.AutoPlan.Library.Class.CommonFunction.GetLengthInMeters(info.MinDistance, GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAWING_UNIT);
                                height = (height * GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAFTING_SCALE) / GarmeDor.AutoPlan.Library.Class.CommonFunction.SiteplanScaleFactor;
                                // After the value is read, the handle returned by VerifyDistance
                                // is passed to RemoveDrawnLine.
                                _Project.CadObj.RemoveDrawnLine(info.Handle);
                            }
                            double MaxWaterLevel = 0; DataTable dtMaxWaterLevel = new DataTable();
                            // The same measurement runs between Bottom Level and the free
                            // board/water level mark to give the water depth. That depth stays 0
                            // when fewer than two such marks exist.
                            dtWaterTank.DefaultView.RowFilter = (" ObjectType='" + DrawingObjectType.WaterTank.ToString() +
                                  "' and objvalue2='" + dtgrid.Rows[k]["objvalue2"].ToString().Replace("'", "''") +
                                  "' and objvalue5='" + dtgrid.Rows[k]["objvalue5"].ToString().Replace("'", "''") + "' and ObjectDir='" + dtgrid.Rows[k]["ObjectDir"].ToString().Replace("'", "''") + "' and objvalue4='" + dtgrid.Rows[k]["objvalue4"].ToString().Replace("'", "''") + "' and (ObjectFace='Bottom Level' or ObjectFace='Free Board Level / Water Level')");
                            dtMaxWaterLevel = dtWaterTank.DefaultView.ToTable();
                            if (dtMaxWaterLevel != null && dtMaxWaterLevel.Rows.Count > 1)
                            {
                                info = _Project.CadObj.VerifyDistance(dtMaxWaterLevel.Rows[0]["ObjHandle"].ToString(), dtMaxWaterLevel.Rows[1]["ObjHandle"].ToString(), true);
                                MaxWaterLevel = GarmeDor.AutoPlan.Library.Class.CommonFunction.GetLengthInMeters(info.MinDistance, GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAWING_UNIT);
                                MaxWaterLevel = (MaxWaterLevel * GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAFTING_SCALE) / GarmeDor.AutoPlan.Library.Class.CommonFunction.SiteplanScaleFactor;
                                _Project.CadObj.RemoveDrawnLine(info.Handle);
                            }
                            // The height cell stays empty when the top and bottom level marks were
                            // missing and the height is 0.
                            if (height > 0)
                                dgvWaterTank.Rows[rowIndex].Cells[4].Value = GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(height);
                            double waterArea = 0; double waterVolume = 0;
                            DataTable dt = new DataTable();
                            // Only the first Internal Area mark is measured. Because area scales
                            // with the square of length, both the drafting scale and the site plan
                            // factor are applied squared: a scale-to-factor ratio of 2 multiplies
                            // the area by 4.
                            dtWaterTank.DefaultView.RowFilter = ("ObjectType='" + DrawingObjectType.WaterTank.ToString() + "' and ObjValue2='" + dtgrid.Rows[k]["ObjValue2"]?.ToString().Replace("'", "''") + "' and ObjValue5='" + dtgrid.Rows[k]["objvalue5"].ToString().Replace("'", "''") + "' and ObjectDir='" + dtgrid.Rows[k]["ObjectDir"].ToString().Replace("'", "''") + "' and objvalue4='" + dtgrid.Rows[k]["objvalue4"].ToString().Replace("'", "''") + "' and ObjectFace='Internal Area'");
                            dt = dtWaterTank.DefaultView.ToTable();
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                info = _Project.CadObj.VerifyArea(dt.Rows[0]["ObjHandle"].ToString());
                                waterArea = GarmeDor.AutoPlan.Library.Class.CommonFunction.GetAreaInSqMeter(info.Area, GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAWING_UNIT);
                                waterArea = (waterArea * GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAFTING_SCALE * GarmeDor.AutoPlan.Library.Class.CommonFunction.DRAFTING_SCALE) / (GarmeDor.AutoPlan.Library.Class.CommonFunction.SiteplanScaleFactor * GarmeDor.AutoPlan.Library.Class.CommonFunction.SiteplanScaleFactor);
                                _Project.CadObj.RemoveDrawnLine(info.Handle);
                                // Depth and area are rounded to their display precision and parsed
                                // back before they are multiplied. Dividing by 0.001 turns cubic
                                // metres into litres, so 1.5 m × 4 m² = 6 m³ gives 6000. A missing
                                // depth leaves the volume at 0, and the cell stays empty.
                                MaxWaterLevel = GarmeDor.AutoPlan.Library.Class.CommonFunction.Val(GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(MaxWaterLevel));
                                waterArea = GarmeDor.AutoPlan.Library.Class.CommonFunction.Val(GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(waterArea));
                                waterVolume = (MaxWaterLevel * waterArea) / 0.001;
                            }
                            if (waterVolume > 0)
                                dgvWaterTank.Rows[rowIndex].Cells[5].Value = GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(waterVolume);
                        }
                    }
                }
                // Each row blanks the building name in the rows after it until it reaches a
                // different name. For A, A, B, row 1 is blanked and the scan stops at B. These
                // loops read only columns 0–3, which every added row fills, so their values are
                // never null.
                for (int i = 0; i <= dgvWaterTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvWaterTank.RowCount - 1; j++)
                    {
                        if (dgvWaterTank.Rows[i].Cells[0].Value.ToString() == dgvWaterTank.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvWaterTank.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Applies the same run blanking to the type column.
                for (int i = 0; i <= dgvWaterTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvWaterTank.RowCount - 1; j++)
                    {
                        if (dgvWaterTank.Rows[i].Cells[1].Value.ToString() == dgvWaterTank.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvWaterTank.Rows[j].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Applies the same run blanking to the name column, comparing the cell text as
                // left by the earlier loops.
                for (int i = 0; i <= dgvWaterTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvWaterTank.RowCount - 1; j++)
                    {
                        if (dgvWaterTank.Rows[i].Cells[2].Value.ToString() == dgvWaterTank.Rows[j].Cells[2].Value.ToString())
                        {
                            dgvWaterTank.Rows[j].Cells[2].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // A location is blanked only in a row whose name was already blanked and whose
                // location matches the row being scanned from.
                for (int i = 0; i <= dgvWaterTank.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvWaterTank.RowCount - 1; j++)
                    {
                        if (dgvWaterTank.Rows[j].Cells[2].Value.ToString() == "" && dgvWaterTank.Rows[i].Cells[3].Value.ToString() == dgvWaterTank.Rows[j].Cells[3].Value.ToString())
                        {
                            dgvWaterTank.Rows[j].Cells[3].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            btnClose.Enabled = true;
        }
        /// <summary>
        /// Compares a cell with the cell directly above it. The result is false for an empty grid
        /// or when either value is null. The row must be at least 1, because row - 1 is used as an
        /// index, and both callers return early for lower rows.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvWaterTank.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvWaterTank[column, row];
                DataGridViewCell cell2 = dgvWaterTank[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }

                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;

        }

        /// <summary>
        /// Only the building column is shown blank when it equals the row above. In the other
        /// columns the stored value is displayed unchanged.
        /// </summary>
        private void dgvWaterTank_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells and the first row have no row above them to compare with.
            if (e.RowIndex < 1)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Bottom borders are removed in the first two columns for every cell, header cells
        /// included, because this step runs before the row check. A top border is then removed
        /// wherever a cell matches the one above it. In the first two columns a non-matching cell
        /// gets the grid's normal top border back, so a line appears only where the value changes.
        /// </summary>
        private void dgvWaterTank_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvWaterTank.AdvancedCellBorderStyle.Top;
            }
        }

        /// <summary>
        /// Rows are loaded in Shown, which runs after Load, so the column headers already exist
        /// when rows are added.
        /// </summary>
        private void frmViewWaterTank_Shown(object sender, EventArgs e)
        {
            ShowWaterTankDetails();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, full-row-select grid that the user cannot add to or delete from, and
        /// wires its formatting and painting handlers. The form has no control box, so btnClose,
        /// which also hides the drawing, is the visible way to close it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewWaterTank));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnClose = new Button();
            this.dgvWaterTank = new DataGridView();
            this.pnlgrid = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaterTank)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.Location = new Point(589, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvWaterTank
            // 
            this.dgvWaterTank.AllowUserToAddRows = false;
            this.dgvWaterTank.AllowUserToDeleteRows = false;
            this.dgvWaterTank.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvWaterTank.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWaterTank.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWaterTank.BackgroundColor = Color.AliceBlue;
            this.dgvWaterTank.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaterTank.Location = new Point(3, 3);
            this.dgvWaterTank.Name = "dgvWaterTank";
            this.dgvWaterTank.ReadOnly = true;
            this.dgvWaterTank.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvWaterTank.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWaterTank.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWaterTank.Size = new Size(686, 219);
            this.dgvWaterTank.TabIndex = 3;
            this.dgvWaterTank.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvWaterTank_CellFormatting);
            this.dgvWaterTank.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvWaterTank_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvWaterTank);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new Point(0, 0);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new Size(691, 258);
            this.pnlgrid.TabIndex = 13;
            // 
            // frmViewWaterTank
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(692, 264);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewWaterTank";
            this.Text = "Water Tank Details";
            this.Load += new EventHandler(this.frmViewWaterTank_Load);
            this.Shown += new EventHandler(this.frmViewWaterTank_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaterTank)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
