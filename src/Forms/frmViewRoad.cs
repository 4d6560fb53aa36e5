/*
 * Builds a read-only table of internal road measurements from a marked drawing. When the form is
 * first shown, it asks `_Project` for marked objects of road type and reduces them to one entry
 * per distinct `ObjValue2` key. For each key it measures existing and proposed road widths,
 * cul-de-sac areas and cul-de-sac widths through `_Project.CadObj`, converts them to site-plan
 * units and adds one grid row. Load places the window and writes the seven column headings before
 * Shown fills the rows, so the row values line up with those headings. The Close button hides the
 * drawing through the window handle, and every close reactivates the main CAD window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
   public class frmViewRoad : Form
    {
        private IContainer components = null;

        /// <summary>
        /// Project mark detail used for reading the drawing objects
        /// </summary>
        public ProjectMarkDetail _Project;

        private DataGridView dgvRoad;
        private Button btnClose;

        /// <summary>
        /// Project path property default setting
        /// </summary>
        public string ProjectPath
        { get; set; }

        /// <summary>
        ///  Default view road form instance
        /// </summary>
        public frmViewRoad()
        {
            InitializeComponent();
            // The constructor always creates a new `ProjectMarkDetail`, so `_Project` is non-null
            // unless outside code replaces it, because the field is public.
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// close form event
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden through this form's window handle, and the call comes before
            // `Close`, while the handle still belongs to an open window.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        /// <summary>
        /// Show road summary details
        /// </summary>
        private void ShowRoadDetails()
        {
            // Close stays disabled while measurements run and are removed, and is enabled again at
            // the end of this method.
            btnClose.Enabled = false;
            // `ObjType` is set before `GetMarkObjDetails` is called and stays set to `Road` on
            // `_Project` afterwards.
            _Project.ObjType = DrawingObjectType.Road;
            DataTable dtMarkObjDetial = _Project.GetMarkObjDetails();
            if (dtMarkObjDetial != null && dtMarkObjDetial.Rows.Count > 0)
            {
                string roadName = string.Empty;
                VerifyInfo verifyInfo = new VerifyInfo();

                dtMarkObjDetial.DefaultView.Sort = "ObjValue2";
                // Sorting first and asking for distinct `ObjValue2` values gives one row per road
                // key in ascending order. For example, keys R2, R1, R2 become R1, R2, which is the
                // order of the grid rows.
                DataTable dtRoad = dtMarkObjDetial.DefaultView.ToTable("Roads", true, "ObjValue2");
                if (dtRoad != null && dtRoad.Rows.Count > 0)
                {
                    foreach (DataRow drRoad in dtRoad.Rows)
                    {
                        // The filter narrows the full table to rows for the current road key.
                        dtMarkObjDetial.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue2='" + drRoad["ObjValue2"].ToString() + "'";
                        DataTable dtRoadSide = dtMarkObjDetial.DefaultView.ToTable();
                        // Later filters act on `dtSide`'s own view, so the road filter on
                        // `dtMarkObjDetial` is left as it is.
                        DataTable dtSide = dtRoadSide.DefaultView.ToTable();
                        if (dtSide != null && dtSide.Rows.Count > 0)
                        {
                            // All six measures start at zero, so a road with a missing side pair
                            // or cul-de-sac item shows 0 in that column.
                            double roadWidthExists = 0;
                            double RoadWidthNew = 0;
                            double cdsAreaExists = 0;
                            double cdsAreaNew = 0;
                            double cdsWidthNew = 0;
                            double cdsWidthExists = 0;

                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                            DataTable _dtRoadNew = dtSide.DefaultView.ToTable();
                            // A width needs two side edges. Only the first two matching rows are
                            // measured, and with a single side the width stays 0.
                            if (_dtRoadNew != null && _dtRoadNew.Rows.Count > 1)
                            {
                                verifyInfo = _Project.CadObj.VerifyDistance(_dtRoadNew.Rows[0]["ObjHandle"].ToString(), _dtRoadNew.Rows[1]["ObjHandle"].ToString(), false);
                                // The minimum distance is turned into metres for the drawing unit,
                                // multiplied by the drafting scale and divided by the site-plan
                                // factor. For example, 0.024 m with a scale of 500 and a factor of
                                // 2 gives 6.
                                RoadWidthNew = verifyInfo.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                // The entity that the check reports by `Handle` is removed at
                                // once, so measuring a road does not leave extra lines in the
                                // drawing.
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }
                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                            DataTable _dtRoadExist = dtSide.DefaultView.ToTable();
                            if (_dtRoadExist != null && _dtRoadExist.Rows.Count > 1)
                            {
                                verifyInfo = _Project.CadObj.VerifyDistance(_dtRoadExist.Rows[0]["ObjHandle"].ToString(), _dtRoadExist.Rows[1]["ObjHandle"].ToString(), false);
                                roadWidthExists = verifyInfo.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }

                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='PROPOSED' and ObjectFace ='Cul-de-sac Area'";
                            DataTable _dtCulArea = dtSide.DefaultView.ToTable();
                            if (_dtRoadNew != null && _dtCulArea.Rows.Count > 0)
                            {
                                // Only the first cul-de-sac area row is measured, even when more
                                // than one matches.
                                verifyInfo = _Project.CadObj.VerifyArea(_dtCulArea.Rows[0]["ObjHandle"].ToString());
                                // Areas are scaled by the square of the drafting scale over the
                                // site plan factor, as the road widths are scaled by that ratio.
                                cdsAreaNew = CommonFunction.GetAreaInSqMeter(verifyInfo.Area , CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }
                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='EXISTING' and ObjectFace ='Cul-de-sac Area'";
                            DataTable _dtCulAreaExist = dtSide.DefaultView.ToTable();
                            if (_dtCulAreaExist != null && _dtCulAreaExist.Rows.Count > 0)
                            {
                                verifyInfo = _Project.CadObj.VerifyArea(_dtCulAreaExist.Rows[0]["ObjHandle"].ToString());
                                // As an example of the squared ratio, an area of 0.0001 m² with a
                                // scale of 500 and a factor of 2 gives 0.0001 × 250² = 6.25.
                                cdsAreaExists = CommonFunction.GetAreaInSqMeter(verifyInfo.Area , CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }

                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='PROPOSED' and ObjectFace='Cul-de-sac Width'";
                            DataTable _dtCulWidth = dtSide.DefaultView.ToTable();
                            if (_dtCulWidth != null && _dtCulWidth.Rows.Count > 0)
                            {

                                // `VerifyLength` measures one entity, and its result is read from
                                // `MinDistance` like the two-edge width checks.
                                verifyInfo = _Project.CadObj.VerifyLength(_dtCulWidth.Rows[0]["ObjHandle"].ToString());
                                // Cul-de-sac widths use the same scaling as road widths, so the
                                // two kinds of width are on the same basis.
                                cdsWidthNew = verifyInfo.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }

                            dtSide.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='EXISTING' and ObjectFace='Cul-de-sac Width'";
                            DataTable _dtCulWidthExists = dtSide.DefaultView.ToTable();
                            if (_dtCulWidthExists != null && _dtCulWidthExists.Rows.Count > 0)
                            {
                                verifyInfo = _Project.CadObj.VerifyLength(_dtCulWidthExists.Rows[0]["ObjHandle"].ToString());
                                cdsWidthExists = verifyInfo.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                _Project.CadObj.RemoveDrawnLine(verifyInfo.Handle);
                            }
                            RoadDetail objRoad = new RoadDetail();
                            // The display name is read for this road's `ObjValue2` key from the
                            // file at `Global.DrawingFilePath`, using the `FileName` of a freshly
                            // created `RoadDetail`.
                            objRoad.ReadRoadDetail(Global.DrawingFilePath, objRoad.FileName, drRoad["ObjValue2"].ToString(), "");
                            roadName = objRoad.NameofRoad;

                            // The argument order must match the headings written in Load: the
                            // name, then existing and proposed pairs for road width, cul-de-sac
                            // area and cul-de-sac width.
                            dgvRoad.Rows.Add(roadName, roadWidthExists.ToRoundingString(), RoadWidthNew.ToRoundingString(), cdsAreaExists.ToRoundingString(), cdsAreaNew.ToRoundingString(), cdsWidthExists.ToRoundingString(), cdsWidthNew.ToRoundingString());
                        }
                    }
                }
            }
            // This line is reached whether or not any roads were found, so Close becomes usable
            // even for an empty grid.
            btnClose.Enabled = true;
        }

        /// <summary>
        /// From Load Event
        /// </summary>
        private void frmViewRoad_Load(object sender, EventArgs e)
        {
            // The form's caption is recorded as the current verification item before other marking
            // forms are dealt with.
            Global.CurrentVerificationItem = Text;
            CommonFunction.CloseMarkingForms(this);
            // The form is aligned to the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a working width of 1920 and a form width of 635
            // put it at x = 1285.
            int workingWidth = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int workingHeight = 50;
            Location = new Point(workingWidth, workingHeight);

            // The unit labels come from `CommonFunction`, the same class whose scale constants
            // convert the measured values.
            string[] roadColumn ={"Name" , "Existing Road Width ("+CommonFunction.UnitForLength +")" ,"Proposed Road Width ("+CommonFunction.UnitForLength +")","Existing Cul-de-sac Area ("+ CommonFunction.UnitForArea +")", "Proposed Cul-de-sac Area (" + CommonFunction.UnitForArea + ")","Existing Cul-de-sac Width ("+CommonFunction.UnitForLength +")" ,"Proposed Cul-de-sac Width ("+CommonFunction.UnitForLength +")"};
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRoad, roadColumn);

        }

        /// <summary>
        ///  Set autoplan main window as active window
        /// </summary>
        private void frmViewRoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler runs on every close path, including the title-bar button, unlike the
            // hide call in `btnClose_Click`.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.MAXIMIZE);
        }

        /// <summary>
        ///  From Shown event
        /// </summary>
        private void frmViewRoad_Shown(object sender, EventArgs e)
        {
            // Filling rows in Shown rather than Load lets the window appear first, with its
            // columns already created by Load.
            ShowRoadDetails();
        }

        /// <summary>
        /// Release the resources on closing of form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` is only non-null when the designer adds container-held components, so
            // usually only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This function creates the controls.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewRoad));
            this.dgvRoad = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoad)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRoad
            // 
            this.dgvRoad.AllowUserToAddRows = false;
            this.dgvRoad.AllowUserToDeleteRows = false;
            this.dgvRoad.AllowUserToResizeColumns = false;
            this.dgvRoad.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoad.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoad.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoad.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvRoad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoad.Location = new System.Drawing.Point(2, 4);
            this.dgvRoad.Name = "dgvRoad";
            this.dgvRoad.ReadOnly = true;
            this.dgvRoad.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoad.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoad.Size = new System.Drawing.Size(616, 127);
            this.dgvRoad.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(518, 133);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmViewRoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(619, 171);
            this.Controls.Add(this.dgvRoad);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewRoad";
            this.Text = "Internal Road Details ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewRoad_FormClosing);
            this.Load += new System.EventHandler(this.frmViewRoad_Load);
            this.Shown += new System.EventHandler(this.frmViewRoad_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoad)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
