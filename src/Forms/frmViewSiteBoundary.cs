/*
 * Shows a read-only summary of the site for the area type picked in the combo box: the
 * neighbouring or access details per face, the site dimensions, the plot area and its deductions,
 * the frontage, or the areas to be surrendered. On load the form docks itself to the top right of
 * the screen and binds the combo. Binding the combo raises its selection event, which runs
 * ShowSiteDetails. ShowSiteDetails rebuilds every group from the mark data of the shared project
 * object and from ClsVerifications, which the constructor points at that same object. Closing
 * hides the drawing and brings the main application window back to the front.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewSiteBoundary : System.Windows.Forms.Form
    {
        //Class library object
        public ProjectMarkDetail _Project;

        //Local variables
        public string ProjectPath { get; set; }


        /// <summary>
        /// Creates a fresh ProjectMarkDetail and assigns it to ClsVerifications._Project, so the
        /// ClsVerifications calls in ShowSiteDetails see this form's object. Constructing another
        /// instance of the form replaces that reference.
        /// </summary>
        public frmViewSiteBoundary()
        {
            // Must run before the header change below, because clNeighbouringDtls is only created
            // inside InitializeComponent.
            InitializeComponent();

            //Object
            _Project = new ProjectMarkDetail();

            //Class library
            ClsVerifications._Project = _Project;

            // For one specific client name the second grid column is relabelled; every other
            // client keeps the designer's caption.
            if (Global.ClientName == "RALVAVIA")
            {
                clNeighbouringDtls.HeaderText = "Schedule of Properties";
            }
            else
            {
                clNeighbouringDtls.HeaderText = "Neighbouring Details";
            }
        }

        /// <summary>
        /// Close button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing through this form's window handle before closing. Close then
            // raises FormClosing, which reactivates the main window.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Form load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmViewSiteBoundary_Load(object sender, EventArgs e)
        {
            // Records the form caption as the item currently being verified.
            Global.CurrentVerificationItem = this.Text;

            //Close the marking forms if they are loaded
            CommonFunction.CloseMarkingForms(this);

            // Right-aligns the form against the primary screen's working area. For example, a
            // 1920-pixel-wide working area and a 546-pixel-wide form give x = 1374, with the top
            // edge fixed 50 pixels down.
            int xLocation = (Screen.PrimaryScreen.WorkingArea.Width) - this.Width;

            int yLocation = 50;

            this.Location = new Point(xLocation, yLocation);

            // Subscribed before FillCombos binds the list, so the wheel cannot change the
            // selection from the first item onward.
            cboTypeofSiteArea.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            //Fill combos
            FillCombos();
        }

        /// <summary>
        /// For FormClosing event to set Autoplan as the Foreground Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmViewSiteBoundary_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Bring autoplan window on front
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.NORMAL);
        }

        /// <summary>
        /// Fill combos
        /// </summary>
        private void FillCombos()
        {
            SiteAreaTypeAndSurrenderPurpose _SiteAreaTypeAndSurrenderPurpose = new SiteAreaTypeAndSurrenderPurpose();

            // The dataset comes from a file found by joining the static data folder with the file
            // name the helper object supplies. A null result leaves the combo empty, and the
            // details are then never shown.
            DataSet _DS = _SiteAreaTypeAndSurrenderPurpose.GetDataSet(Global.DataStaticFilePath + _SiteAreaTypeAndSurrenderPurpose.FileName);
            if (_DS != null)
            {
                DataTable _TemType = _DS.Tables[_SiteAreaTypeAndSurrenderPurpose.SiteAreaTypeTableName];

                if (_TemType != null && _TemType.Rows.Count > 0)
                {
                    // ToTable copies the rows as the default view presents them into a separate
                    // table, which the combo then binds to.
                    DataTable _dtType = _TemType.DefaultView.ToTable();

                    if (_dtType != null && _dtType.Rows.Count > 0)
                    {
                        // ValueMember is set before DataSource so that SelectedValue is the
                        // KeyName string as soon as binding selects the first row. That first
                        // selection raises SelectedIndexChanged and triggers the first
                        // ShowSiteDetails.
                        cboTypeofSiteArea.ValueMember = "KeyName";
                        cboTypeofSiteArea.DisplayMember = "DisplayName";
                        cboTypeofSiteArea.DataSource = _dtType;
                    }
                }
            }
        }

        /// <summary>
        /// Type of site area combo selected index event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTypeofSiteArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the binding is still being set up, so this check
            // skips that case.
            if (cboTypeofSiteArea.SelectedValue == null) return;

            // The key string, for example "GROSS", "NET" or "SURRENDERED", selects which branch
            // ShowSiteDetails takes.
            ShowSiteDetails(cboTypeofSiteArea.SelectedValue.ToString());
        }

        /// <summary>
        /// Show the site details
        /// </summary>
        /// <param name="_Type"></param>
        private void ShowSiteDetails(string _Type)
        {
            // Close stays disabled while the groups are rebuilt. It is re-enabled at the end of
            // the method and on the early return for a zero gross area.
            btnClose.Enabled = false;
            // Clears the grid so that switching types does not append rows to the previous type's
            // rows.
            dgvSiteDetails.Rows.Clear();

            //Get neighbouring details
            _Project.ObjType = DrawingObjectType.Site;

            // The same mark table is fetched again later for the deduction details. ObjType is set
            // to Site before each fetch.
            DataTable _dtMarkInfo = _Project.GetMarkObjDetails();

            if (_dtMarkInfo != null && _dtMarkInfo.Rows.Count > 0)
            {
                DataRow[] _drSite = null;

                // Takes the site boundary rows tagged with the chosen type in ObjValue8, sorted by
                // ObjValue11 so the faces appear in a stable order.
                _drSite = _dtMarkInfo.Select("ObjectType='" + DrawingObjectType.Site + "' and ObjectDir='Site' and ObjValue8 ='" + _Type + "'", "ObjValue11 ASC");

                if (_drSite == null || _drSite.Length == 0)
                {
                    // Only for GROSS, when no row carries the type tag, every site boundary row is
                    // used instead, unsorted.
                    if (_Type == "GROSS")
                        _drSite = _dtMarkInfo.Select("ObjectType='" + DrawingObjectType.Site + "' and ObjectDir='Site'");
                }

                if (_drSite != null && _drSite.Length > 0)
                {
                    dgvSiteDetails.Visible = true;

                    foreach (DataRow dr in _drSite)
                    {
                        // ObjValue5 decides how ObjValue6 is read. Text containing "ROAD"
                        // (case-insensitive) treats ObjValue6 as a road key, "MEANS" as a
                        // means-of-access key, and anything else is shown as the literal text.
                        // Because ROAD is tested first, a value containing both words is treated
                        // as a road.
                        if (dr["ObjValue5"].ToString().ToUpper().Contains("ROAD"))
                        {
                            RoadDetail _RoadDetail = new RoadDetail();

                            _RoadDetail.ReadRoadDetail(Global.DrawingFilePath, _RoadDetail.FileName, dr["ObjValue6"].ToString(), "");

                            dgvSiteDetails.Rows.Add(new object[] { dr["ObjectFace"].ToString(), _RoadDetail.NameofRoad });
                        }
                        else if (dr["ObjValue5"].ToString().ToUpper().Contains("MEANS"))
                        {
                            MeansofAccessDetail _MeansofAccessDetail = new MeansofAccessDetail();

                            _MeansofAccessDetail.ReadMeansofAccessDetail(Global.DrawingFilePath, dr["ObjValue6"].ToString(), "");

                            dgvSiteDetails.Rows.Add(new object[] { dr["ObjectFace"].ToString(), _MeansofAccessDetail.MeansofAccessName });
                        }
                        else
                        {
                            dgvSiteDetails.Rows.Add(new object[] { dr["ObjectFace"].ToString(), dr["ObjValue6"].ToString() });
                        }
                    }
                }
                else
                {
                    dgvSiteDetails.Visible = false;
                }

                //Get the wodth and debth details
                string _DepthDesc = string.Empty, _WidthDesc = string.Empty;

                //Site dimension
                grpSiteDimensionDetails.Visible = true;

                // The value from GetPlotWidthAndDepth(true, …) goes into _DepthDesc, which
                // lblSiteWidth displays. The value from the false call goes into _WidthDesc, which
                // lblSiteDepth displays.
                double _PlotWidth = ClsVerifications.GetPlotWidthAndDepth(true, _Type);

                // Only a positive value is formatted with the length unit; zero or negative shows
                // "-".
                if (_PlotWidth > 0)
                    _DepthDesc = GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(_PlotWidth) + " (" + CommonFunction.UnitForLength + ")";
                else
                    _DepthDesc = "-";


                double _PlotDepth = ClsVerifications.GetPlotWidthAndDepth(false, _Type);

                if (_PlotDepth > 0)
                    _WidthDesc = GarmeDor.AutoPlan.Library.Class.CommonFunction.ToRoundingString(_PlotDepth) + " (" + CommonFunction.UnitForLength + ")";
                else
                    _WidthDesc = "-";

                // IsPlotReName picks the label wording. It chooses between "Depth 01"/"Depth 02"
                // and "Depth"/"Width"; the values placed in each label stay the same.
                if (ClsVerifications.IsPlotReName())
                {
                    lblSiteDepth.Text = "Site Depth 01 : " + _WidthDesc;
                    lblSiteWidth.Text = "Site Depth 02 : " + _DepthDesc;
                }
                else
                {
                    lblSiteDepth.Text = "Site Depth : " + _WidthDesc;
                    lblSiteWidth.Text = "Site Width : " + _DepthDesc;
                }

                // The group is hidden only when both values are exactly zero. If one is missing,
                // the group still shows, with a "-" for that value.
                if(_PlotWidth ==0 && _PlotDepth ==0)
                    grpSiteDimensionDetails.Visible = false;

                // SURRENDERED shows only the surrender group. Every other type shows the plot,
                // deduction and frontage groups.
                if (_Type != "SURRENDERED")
                {
                    grpPlotAreaDetails.Visible = true;
                    gbAreaToBeSurrendered.Visible = false;

                    // All four deduction labels start hidden on each call, so labels shown for a
                    // previous type do not linger.
                    bool _IsDetails = false;
                    lblPaddy.Visible = false;
                    lblRoads.Visible = false;
                    lblCanal.Visible = false;
                    lblOtheDed.Visible = false;

                    //Total deduction
                    double _TotalPlotDeduction = 0;

                    //Get plot area deduction details
                    _Project.ObjType = DrawingObjectType.Site;

                    DataTable _dtPlotAreaDeduDetails = _Project.GetMarkObjDetails();
                    if (_dtPlotAreaDeduDetails != null && _dtPlotAreaDeduDetails.Rows.Count > 0)
                    {
                        // Keeps the site deduction rows that have a non-empty ObjValue12. ToTable
                        // with distinct true then yields each ObjectFace once.
                        _dtPlotAreaDeduDetails.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site + "' and ObjectDir='Site Deduction' and ObjValue12 <>''";
                        DataTable _dtFaces = _dtPlotAreaDeduDetails.DefaultView.ToTable(true, new string[] { "ObjectFace" });

                        foreach (DataRow _dr in _dtFaces.Rows)
                        {
                            // Every face's area is added to the total, including faces that match
                            // none of the four labels. For example, Roads 20 plus Canal 5 gives a
                            // total of 25.
                            double _Area = ClsVerifications.GetSiteDeduction(_dr["ObjectFace"].ToString(), _Type);

                            _TotalPlotDeduction = _TotalPlotDeduction + _Area;

                            // Faces are matched by substring in this order: Roads, Canal, Paddy,
                            // Deduction. If two faces match the same label, the last one with a
                            // positive area sets its text, while the total still counts both.
                            if (_dr["ObjectFace"].ToString().Contains("Roads"))
                            {
                                if (_Area > 0)
                                {
                                    lblRoads.Text = _dr["ObjectFace"].ToString() + "  : " + CommonFunction.ToRoundingString(_Area) + " (" + CommonFunction.UnitForArea + ")";
                                    _IsDetails = true;
                                    lblRoads.Visible = true;
                                }
                            }
                            else if (_dr["ObjectFace"].ToString().Contains("Canal"))
                            {
                                if (_Area > 0)
                                {
                                    lblCanal.Text = _dr["ObjectFace"].ToString() + "   : " + CommonFunction.ToRoundingString(_Area) + " (" + CommonFunction.UnitForArea + ")";
                                    _IsDetails = true;
                                    lblCanal.Visible = true;
                                }
                            }
                            else if (_dr["ObjectFace"].ToString().Contains("Paddy"))
                            {
                                if (_Area > 0)
                                {
                                    lblPaddy.Text = _dr["ObjectFace"].ToString() + "  : " + CommonFunction.ToRoundingString(_Area) + " (" + CommonFunction.UnitForArea + ")";
                                    _IsDetails = true;
                                    lblPaddy.Visible = true;
                                }
                            }
                            else if (_dr["ObjectFace"].ToString().Contains("Deduction"))
                            {
                                if (_Area > 0)
                                {
                                    lblOtheDed.Text = _dr["ObjectFace"].ToString() + "   : " + CommonFunction.ToRoundingString(_Area) + " (" + CommonFunction.UnitForArea + ")";
                                    _IsDetails = true;
                                    lblOtheDed.Visible = true;
                                }
                            }
                        }
                    }

                    // The deduction group is shown only when at least one label received a
                    // positive area.
                    if (_IsDetails == false)
                        grpSiteDeduction.Visible = false;
                    else
                        grpSiteDeduction.Visible = true;

                    //Plot area
                    string _LayerName = "";

                    // GROSS asks for the gross site area. Every other non-surrender type asks for
                    // the NET area.
                    if (_Type == "GROSS")
                    {
                        double _PlotArea = ClsVerifications.GetSiteArea(out _LayerName, "GROSS");

                        // Removes whatever was drawn on the layer named by GetSiteArea's out
                        // parameter.
                        _Project.CadObj.RemoveDrawnLine(_LayerName);

                        // A zero gross area stops the refresh after a warning. The plot-area
                        // labels and frontage then keep their earlier text and visibility.
                        if (_PlotArea == 0)
                        {
                            CommonFunction.ShowMessageBox("Error occured while verifying plot area, Verification will be terminated", "Warning");
                            btnClose.Enabled = true;
                            return;
                        }

                        lblPlotArea.Visible = true;
                        lblPlotAreaBeforeDeduction.Text = "Gross Plot Area Before Deduction : " + CommonFunction.ToRoundingString(_PlotArea) + " (" + CommonFunction.UnitForArea + ")";
                        lblPlotAreaDeduction.Text = "Gross Plot Deduction : " + CommonFunction.ToRoundingString(_TotalPlotDeduction) + " (" + CommonFunction.UnitForArea + ")";
                        // The shown area is the gross area minus the summed deductions. For
                        // example, 500 − 25 = 475.
                        lblPlotArea.Text = "Gross Plot Area : " + CommonFunction.ToRoundingString(_PlotArea - _TotalPlotDeduction) + " (" + CommonFunction.UnitForArea + ")";

                        // The before and deduction lines appear only when the deductions total
                        // something other than zero; only the final area is shown otherwise.
                        if (_TotalPlotDeduction == 0)
                        {
                            lblPlotAreaDeduction.Visible = false;
                            lblPlotAreaBeforeDeduction.Visible = false;
                        }
                        else
                        {
                            lblPlotAreaDeduction.Visible = true;
                            lblPlotAreaBeforeDeduction.Visible = true;
                        }
                    }
                    else
                    {
                        double _NetPlotArea = ClsVerifications.GetSiteArea(out _LayerName, "NET");

                        _Project.CadObj.RemoveDrawnLine(_LayerName);

                        // Unlike the gross case, a non-positive net area hides the whole plot area
                        // group instead of stopping.
                        if (_NetPlotArea > 0)
                        {
                            lblPlotArea.Visible = true;
                            lblPlotAreaBeforeDeduction.Text = "Net Plot Area Before Deduction : " + CommonFunction.ToRoundingString(_NetPlotArea) + " (" + CommonFunction.UnitForArea + ")";
                            lblPlotAreaDeduction.Text = "Net Plot Area Deduction : " + CommonFunction.ToRoundingString(_TotalPlotDeduction) + " (" + CommonFunction.UnitForArea + ")";
                            lblPlotArea.Text = "Net Plot Area : " + CommonFunction.ToRoundingString(_NetPlotArea - _TotalPlotDeduction) + " (" + CommonFunction.UnitForArea + ")";

                            if (_TotalPlotDeduction == 0)
                            {
                                lblPlotAreaDeduction.Visible = false;
                                lblPlotAreaBeforeDeduction.Visible = false;
                            }
                            else
                            {
                                lblPlotAreaDeduction.Visible = true;
                                lblPlotAreaBeforeDeduction.Visible = true;
                            }
                        }
                        else
                        {
                            lblPlotArea.Visible = false;
                            lblPlotAreaDeduction.Visible = false;
                            lblPlotAreaBeforeDeduction.Visible = false;
                            grpPlotAreaDetails.Visible = false;
                        }
                    }


                    //Frontage
                    double _FrontageArea = ClsVerifications.GetFrontage(out _LayerName);

                    //Frontage area
                    if (_FrontageArea > 0)
                    {
                        // The frontage is shown with the length unit, not the area unit, and the
                        // group is hidden when the value is not positive.
                        lblFrontage.Text = "Frontage : " + CommonFunction.ToRoundingString(_FrontageArea) + " (" + CommonFunction.UnitForLength + ")";
                        grpFrontageDetails.Visible = true;
                    }
                    else
                    {
                        grpFrontageDetails.Visible = false;
                    }
                }
                else
                {
                    // Hides every group except the surrender group, which is filled below.
                    dgvSiteDetails.Visible = false;
                    grpPlotAreaDetails.Visible = false;
                    grpSiteDeduction.Visible = false;
                    grpFrontageDetails.Visible = false;
                    grpSiteDimensionDetails.Visible = false;

                    //Road widening
                    double _RoadWidening = ClsVerifications.GetSiteAreaSurrender("ROAD");

                    // The three surrender amounts are requested by the keys ROAD, BUS and OTHERS,
                    // each with its own label.
                    lblRoadWidening.Text = "Road Widening : " + CommonFunction.ToRoundingString(_RoadWidening) + " (" + CommonFunction.UnitForArea + ")";

                    //Bus bay
                    double _BusBay = ClsVerifications.GetSiteAreaSurrender("BUS");

                    lblBusBay.Text = "Bus-bay : " + CommonFunction.ToRoundingString(_BusBay) + " (" + CommonFunction.UnitForArea + ")";

                    //Others
                    double _Others = ClsVerifications.GetSiteAreaSurrender("OTHERS");

                    lblOthers.Text = "Others : " + CommonFunction.ToRoundingString(_Others) + " (" + CommonFunction.UnitForArea + ")";

                    // The surrender group is hidden when all three amounts are exactly zero.
                    if (_RoadWidening == 0 && _BusBay == 0 && _Others == 0)
                        gbAreaToBeSurrendered.Visible = false;
                    else
                        gbAreaToBeSurrendered.Visible = true;
                }
            }

            // Re-enables Close on the normal path, including when the mark table is empty or null
            // and every group is left as it was.
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Suppress mouse scroll event on combo control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            // WinForms delivers MouseWheel with HandledMouseEventArgs. Setting Handled stops the
            // combo from changing its selection, and so from running ShowSiteDetails, on a wheel
            // turn.
            EventArgs _Event = (EventArgs)e;
            HandledMouseEventArgs _HandleEvent = (HandledMouseEventArgs)_Event;
            _HandleEvent.Handled = true;
        }
    }
}
