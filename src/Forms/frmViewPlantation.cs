/*
 * Shows plantation (landscape) areas for the location picked in the combo box, as rows in a
 * read-only grid. Load sets the grid headings and selects the first location, and every later
 * change of selection clears the grid and calls ShowPlantationDetails again. That method filters
 * the marked plantation objects from _Project, groups them by their ObjValue5 value, and for
 * Building and Podium also by building and floor. It sums each group's measured CAD areas in
 * square metres and divides the sum by the site area to get a percentage. Close hides the drawing
 * and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewPlantation : Form
    {
        #region Constructor

        /// <summary>
        /// The same ProjectMarkDetail instance is given to the static ClsVerifications._Project, so
        /// replacing _Project later would leave ClsVerifications pointing at the old instance.
        /// </summary>
        public frmViewPlantation()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            ClsVerifications._Project = _Project;
        }

        #endregion Constructor

        #region Variables

        /// <summary>
        /// Shared project context; its CadObj does all area measuring and line removal in this
        /// form, and ObjType selects what GetMarkObjDetails returns.
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion Variables

        #region Events
        /// <summary>
        /// The drawing is hidden first, using this form's window handle, while the form still
        /// exists.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        #endregion Events

        #region Function
        /// <summary>
        /// Appends rows to dgvPlantationDetails and never clears them, so the caller must clear the
        /// grid first or rows from the previous location will stay.
        /// </summary>
        private void ShowPlantationDetails()
        {

            btnClose.Enabled = false;
            VerifyInfo verifyCount = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.PLANTATION;

            System.Data.DataTable dtPlantation = _Project.GetMarkObjDetails();
            if (dtPlantation != null && dtPlantation.Rows.Count > 0)
            {
                // Marginal Open Space has no building or floor, so it is grouped only by ObjValue5
                // and shows "-" in those two columns; any other location loops over buildings and
                // floors.
                if (cboLocation.Text.ToString() == "Marginal Open Space")
                {
                    dtPlantation.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PLANTATION.ToString() + "' and ObjectFace='Plantation' and ObjectDir='" + cboLocation.Text.ToString() + "'";
                    System.Data.DataTable dtPlantationDefaultview = dtPlantation.DefaultView.ToTable();

                    if (dtPlantationDefaultview != null && dtPlantationDefaultview.Rows.Count > 0)
                    {
                        dtPlantationDefaultview.DefaultView.Sort = "ObjValue5";
                        // ToTable(true, ...) keeps only distinct ObjValue5 values in sorted order,
                        // so values B, A, B give two groups, A then B, and one grid row each.
                        System.Data.DataTable dtsortedlist = dtPlantationDefaultview.DefaultView.ToTable(true, new string[] { "ObjValue5" });
                        if (dtsortedlist != null && dtsortedlist.Rows.Count > 0)
                        {
                            for (int loclist = 0; loclist < dtsortedlist.Rows.Count; loclist++)
                            {
                                // Setting RowFilter replaces the earlier filter on this view;
                                // ObjectFace is not tested again because this table was already
                                // built from the ObjectFace='Plantation' rows.
                                dtPlantationDefaultview.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PLANTATION.ToString() + "' and ObjectDir='" + cboLocation.Text.ToString() + "' and ObjValue5='" + dtsortedlist.Rows[loclist]["ObjValue5"].ToString() + "'";
                                System.Data.DataTable dtPlantsortedlist = dtPlantationDefaultview.DefaultView.ToTable();

                                if (dtPlantsortedlist != null && dtPlantsortedlist.Rows.Count > 0)
                                {
                                    double percentage = 0;
                                    double totalArea = 0;

                                    for (int i = 0; i <= dtPlantsortedlist.Rows.Count - 1; i++)
                                    {
                                        // Each object handle is measured and converted to square
                                        // metres, and the handle returned with the area is passed
                                        // to RemoveDrawnLine right away, so each measurement's
                                        // line is removed before the next.
                                        verifyCount = _Project.CadObj.VerifyArea(dtPlantsortedlist.Rows[i]["Objhandle"].ToString());
                                        totalArea = totalArea + CommonFunction.GetAreaInSqMeter(verifyCount.Area, CommonFunction.DRAWING_UNIT);
                                        _Project.CadObj.RemoveDrawnLine(verifyCount.Handle);

                                    }
                                    string sitehandle = "";
                                    double Areasite = 0;

                                    // NET site area is used only when both global flags are true;
                                    // in every other case GROSS is used. The returned site handle
                                    // is removed like the object lines.
                                    if (Global.SiteAreaVerificationBasedonNetSiteArea && Global.NetHandleAvailable)
                                        Areasite = ClsVerifications.GetSiteArea(out sitehandle, "NET");
                                    else
                                        Areasite = ClsVerifications.GetSiteArea(out sitehandle, "GROSS");

                                    _Project.CadObj.RemoveDrawnLine(sitehandle);
                                    // With a zero site area the percentage stays 0 instead of
                                    // dividing by zero; otherwise 120 m² over a 2400 m² site gives
                                    // (120 / 2400) * 100 = 5.
                                    if (Areasite != 0)
                                    {
                                        percentage = (totalArea / Areasite) * 100;
                                    }

                                    // Values go in the same order as the headings set in Load:
                                    // location, building, floor, ObjValue5, area and percentage.
                                    dgvPlantationDetails.Rows.Add(cboLocation.Text.ToString(), ("-"), ("-"), dtPlantsortedlist.Rows[0]["ObjValue5"].ToString(), CommonFunction.ToRoundingString(totalArea), CommonFunction.ToRoundingString(percentage));

                                }
                            }
                        }
                    }
                }
                else
                {
                    dtPlantation.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PLANTATION.ToString() + "' and ObjectFace='Plantation' and ObjectDir='" + cboLocation.Text.ToString() + "'";
                    System.Data.DataTable dtPlantationView = dtPlantation.DefaultView.ToTable();

                    if (dtPlantationView != null && dtPlantationView.Rows.Count > 0)
                    {
                        string[] selectedBuilding = new string[0];
                        // strBuilding and selectedBuilding are read with the same index:
                        // selectedBuilding drives the filter and the floor lookup, and strBuilding
                        // is the building text shown in the grid. strBuilding therefore needs at
                        // least as many entries as selectedBuilding.
                        string[] strBuilding = ConnectedBuildingFunctions.GetBuildingList(true, false, out selectedBuilding);

                        for (int indexNo = 0; indexNo < selectedBuilding.Length; indexNo++)
                        {
                            string strFilterCriteria = strBuilding[indexNo];
                            FloorDetails objFloorDetails = new FloorDetails();
                            System.Data.DataTable dtFloor = objFloorDetails.GetFloorDetails(Global.DrawingFilePath, selectedBuilding[indexNo], 5, null, null, true);
                            for (int i = 0; i <= dtFloor.Rows.Count - 1; i++)
                            {
                                string floor = dtFloor.Rows[i]["FloorName"].ToString();


                                // Narrows the rows to one building (ObjValue4) and one floor name
                                // (ObjValue3), so each grid row below belongs to a single
                                // building, floor and ObjValue5 group.
                                dtPlantationView.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PLANTATION.ToString() + "' and ObjectDir='" + cboLocation.Text.ToString() + "' and ObjValue4='" + selectedBuilding[indexNo] + "' and ObjValue3='" + floor + "'";
                                System.Data.DataTable dtPlantation1 = dtPlantationView.DefaultView.ToTable();

                                if (dtPlantation1 != null && dtPlantation1.Rows.Count > 0)
                                {
                                    dtPlantation1.DefaultView.Sort = "ObjValue5";
                                    // Same distinct, sorted ObjValue5 grouping as in the Marginal
                                    // Open Space branch, but done within this building and floor
                                    // only.
                                    System.Data.DataTable dtsortedlist = dtPlantation1.DefaultView.ToTable(true, new string[] { "ObjValue5" });
                                    if (dtsortedlist != null && dtsortedlist.Rows.Count > 0)
                                    {
                                        for (int loclist = 0; loclist < dtsortedlist.Rows.Count; loclist++)
                                        {
                                            dtPlantation1.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PLANTATION.ToString() + "' and ObjectDir='" + cboLocation.Text.ToString() + "' and ObjValue5='" + dtsortedlist.Rows[loclist]["ObjValue5"].ToString() + "'";
                                            System.Data.DataTable dtPlantsortedlist = dtPlantation1.DefaultView.ToTable();

                                            if (dtPlantsortedlist != null && dtPlantsortedlist.Rows.Count > 0)
                                            {
                                                double percentage = 0;
                                                double totalArea = 0;

                                                for (int x = 0; x <= dtPlantsortedlist.Rows.Count - 1; x++)
                                                {
                                                    // Each group sums its own areas, and the site area
                                                    // is fetched again for every group, so all the
                                                    // percentages are measured against the whole site.
                                                    verifyCount = _Project.CadObj.VerifyArea(dtPlantsortedlist.Rows[x]["Objhandle"].ToString());
                                                    totalArea = totalArea + CommonFunction.GetAreaInSqMeter(verifyCount.Area, CommonFunction.DRAWING_UNIT);
                                                    _Project.CadObj.RemoveDrawnLine(verifyCount.Handle);

                                                }
                                                string sitehandle = "";
                                                double Areasite = 0;

                                                if (Global.SiteAreaVerificationBasedonNetSiteArea && Global.NetHandleAvailable)
                                                    Areasite = ClsVerifications.GetSiteArea(out sitehandle, "NET");
                                                else
                                                    Areasite = ClsVerifications.GetSiteArea(out sitehandle, "GROSS");

                                                _Project.CadObj.RemoveDrawnLine(sitehandle);
                                                if (Areasite != 0)
                                                {
                                                    percentage = (totalArea / Areasite) * 100;
                                                }

                                                dgvPlantationDetails.Rows.Add(cboLocation.Text.ToString(), strFilterCriteria, floor, dtPlantsortedlist.Rows[0]["ObjValue5"].ToString(), CommonFunction.ToRoundingString(totalArea), CommonFunction.ToRoundingString(percentage));

                                            }
                                        }
                                    }

                                }
                            }

                        }
                    }

                }
            }
            // Re-enabled even when no plantation rows were found, because the early checks skip
            // only the grid filling.
            btnClose.Enabled = true;
        }
        #endregion

        #region Load

        /// <summary>
        /// Sets the current verification item and closes the other marking forms before this form
        /// is placed and filled.
        /// </summary>
        private void frmViewPlantation_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            //Set the location of the form            
            int x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            // The form's right edge is placed on the right edge of the primary screen's working
            // area, 50 pixels from the top; a 1920-wide area and a 664-wide form give x = 1256.
            int y = 50;
            this.Location = new Point(x, y);
            string[] strHeadings = new string[] { "Location","Building","Floor Name","Indoor/Outdoor", "Area of Landscape or Plantation (" + CommonFunction.UnitForArea + ")", "Percentage of Landscape or Plantation (%)" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvPlantationDetails, strHeadings);


            // Changing the selection from none to index 0 raises SelectedIndexChanged, which fills
            // the grid the first time. The headings must be set before this line, because the rows
            // are added against those columns.
            cboLocation.SelectedIndex = 0;



        }

        #endregion Load

        private void frmViewPlantation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Activates the CAD application window found by Base.AppCaption, passing the minimized
            // window state.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.eMinimized);
        }

        private void cboLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is cleared before it is rebuilt, because ShowPlantationDetails only adds
            // rows. Close stays disabled until the rebuild ends.
            btnClose.Enabled = false;
            dgvPlantationDetails.Rows.Clear();
            ShowPlantationDetails();
            btnClose.Enabled = true;

        }
    }
}
