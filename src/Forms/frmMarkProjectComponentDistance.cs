/*
 * Runs a dialog for marking the distance between two project components in a CAD drawing. The
 * chosen distance calculation type fills the location lists, each location fills its component
 * list, and each component choice looks up the handle of a matching drawing object. Clicking Mark
 * in the one-row upper grid checks every selection, refuses duplicates, zooms to the looked-up
 * objects and passes the selection to the shared ProjectMarkDetail, whose MarkDimension does the
 * marking. The lower grid lists saved component-distance marks and offers per-row highlight and
 * remove. Mark, lookup, highlight and remove all use one mapping of selections to ObjectDir,
 * ObjValue2, ObjValue5, ObjValue6 and ObjValue7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;

using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkProjectComponentDistance : Form
    {
        #region --------------------- Variable Declartion -------------------------------

        /// <summary>
        /// One tooltip is shared by all five combo boxes. Each selection handler sets that combo's
        /// tooltip to its full text, so long names stay readable when the list is narrow.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        /// <summary>
        /// Drawing object handles for the first matching object of component 1 and component 2.
        /// They are written only by the component selection handlers and read by the mark branch to
        /// zoom the drawing. They are not cleared when a lookup finds no row, so an earlier
        /// selection's handle can remain in place.
        /// </summary>
        private string _Handle1 = "";
        private string _Handle2 = "";
        /// <summary>
        /// Drawing names paired with the handles above. The mark branch opens one of these drawings
        /// before zooming, and prefers the drawing on the same side as the handle it zooms to.
        /// </summary>
        private string _DwgName1 = "";
        private string _DwgName2 = "";

        /// <summary>
        /// When true, every click in the upper grid except one in the Highlight column is ignored.
        /// This keeps marking and unmarking from running while everything is highlighted.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Shared marking context. Its ObjType and ObjFace/ObjDir/ObjValue fields must be filled in
        /// before MarkDimension is called. Its CadObj drives every drawing show, zoom and highlight
        /// on this form.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// Only the value "MainForm" changes behaviour: in that case Close also hides the drawing
        /// window attached to this form.
        /// </summary>
        public string FormFromStatus = "";

        #endregion

        #region ----------- Constructors --------

        /// <summary>
        /// The marking context is created after the controls exist and before Load runs. Load and
        /// the selection handlers depend on it being non-null.
        /// </summary>
        public frmMarkProjectComponentDistance()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        #endregion

        #region -------------- Event Procedures ----------------

        /// <summary>
        /// Toggles highlighting of every marked row in the upper grid. The button caption carries
        /// the on/off state, so the caption strings in Global must match exactly for the toggle to
        /// flip.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool IsValid = false;
            // A row counts as marked when its Mark cell reads "Unmark". If no row is marked, the
            // method returns before the caption changes, so the button cannot go out of step with
            // the drawing.
            foreach (DataGridViewRow dgvr in dgvProjectComponent.Rows)
            {
                if (dgvr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsValid = true;
                }
            }
            if (!IsValid)
                return;

            // Swaps between the two captions. Example: "Highlight All" becomes "UnHighlight All",
            // and the next line then computes Highlight = true.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            // The caption now shows the action for the next click. So the objects are highlighted
            // exactly when the caption has just switched away from the highlight-all text.
            bool Highlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow dgvr in dgvProjectComponent.Rows)
            {
                if (dgvr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The key from the hidden KeyName column plus the five current selections form
                    // the lookup. Location 1 goes to the ObjDir position, component 1 to
                    // ObjValue2, the distance key to ObjValue5, component 2 to ObjValue6 and
                    // location 2 to ObjValue7, matching what the mark branch stored.
                    _Project.Highlight(CADLibrary.DrawingObjectType.ComponentDistance, dgvr.Cells[clKeyName.Name].Value.ToString(), Highlight, cboLocation1.Text, cboComponent1.Text.ToString(), "", "", cboDistance.SelectedValue.ToString(), cboComponent2.Text.ToString(), cboLocation2.Text.ToString(), "", "", "", "", "", "", "", "");

                    // Sets the row's own Highlight button to the opposite action, so a later
                    // per-row click continues from the same state.
                    dgvr.Cells[clHighlight.Name].Value = Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    // Handle here is the form's own window handle, because no local variable of
                    // that name exists in this method. The drawing view is shown relative to this
                    // dialog.
                    _Project.CadObj.ShowDrawingFile(Handle);
                }

            }
            // Zooms once, after every row has been processed, so all highlighted objects end up in
            // view together.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Closes the dialog. When it was opened from the main form, the drawing window tied to
        /// this form's handle is hidden first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            if (FormFromStatus == "MainForm")
            {
                _Project.CadObj.HideDrawingFile(this.Handle);
            }

            this.Close();

        }
        /// <summary>
        /// Copies the current marked distance into the lower grid and then resets the upper grid
        /// for the next mark. It does nothing when the upper grid has no rows.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvProjectComponent.Rows.Count > 0)
            {

                // Only row 0 is checked, because AddDetailsToGrid always leaves exactly one row.
                // An unmarked row produces a "Mark <type>" prompt instead of a copy.
                if (dgvProjectComponent.Rows[0].Cells[clMark.Name].Value.ToString() != "Unmark")
                {
                    CommonFunction.ShowMessageBox("Mark " + cboDistance.Text.ToString(), this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    return;
                }

                // The values follow the lower grid's column order: type, key name, component 1,
                // component 2, value, highlight caption. The Remove image column receives no
                // value.
                dgvDistanceDetails.Rows.Add(dgvProjectComponent.Rows[0].Cells[clDescription.Name].Value.ToString(), dgvProjectComponent.Rows[0].Cells[clKeyName.Name].Value.ToString(), cboComponent1.Text.ToString(), cboComponent2.Text.ToString(), dgvProjectComponent.Rows[0].Cells[clValue.Name].Value.ToString(), Global.HighlightCaption);

                // Rebuilds the upper grid as a single unmarked row, so the same selection can be
                // marked again.
                AddDetailsToGrid();
            }


        }
        /// <summary>
        /// The first step of the cascade. It rebuilds the location lists from the chosen distance
        /// text, clears both component lists, and refreshes both grids for the new type.
        /// </summary>
        private void cboDistance_SelectedValueChanged(object sender, EventArgs e)
        {
            // The tooltip is set before the empty check, so an empty selection also clears it.
            _ToolTip.SetToolTip(cboDistance, cboDistance.Text);

            // An empty text returns before the lists are cleared, so the dependent combos keep
            // their previous contents.
            if (cboDistance.Text == "") return;
            // All four dependent lists are cleared here, so later selections always start from the
            // new type.
            cboLocation1.Items.Clear();
            cboLocation2.Items.Clear();
            cboComponent1.Items.Clear();
            cboComponent2.Items.Clear();
            // The test is on the display text, but the next line assumes the phrase sits at the
            // very start. Remove(0, 12) drops exactly the 12 characters of "Distance of ".
            if (cboDistance.Text.ToUpper().Contains("DISTANCE OF"))
            {
                // Example: "Distance of Ramp from Building" becomes "Ramp from Building", which
                // splits into ["Ramp", "Building"]. The split is case-sensitive, and sp[1] is read
                // later without a length check, so the text must contain " from " in lower case.
                string _Separator = cboDistance.Text.ToString().Remove(0, 12);
                string[] sep = new string[] { " from " };
                string[] sp = _Separator.Split(sep, StringSplitOptions.None);

                // Only an exact match of "RAMP" takes this branch. A ramp is measured from the
                // plot, so the only location 1 entry is "Plot".
                if (sp[0].ToUpper() == "RAMP")
                {
                    cboLocation1.Items.Add("Plot");

                    string[] buildinglist;
                    string[] temp = new string[0];

                    // For ramps the building list goes straight into component 2, before location
                    // 2 is filled. Choosing location 2 "Building" clears that list and loads the
                    // same building list again.
                    temp = ConnectedBuildingFunctions.GetBuildingListMergeInCB(out buildinglist, false);

                    for (int i = 0; i < temp.Length; i++)
                    {
                        cboComponent2.Items.Add(temp[i].ToString());
                    }

                }
                else if (sp[0].ToUpper() == "GARAGE")
                {
                    GarageType _Garage = new GarageType();
                    // Garage locations are the DisplayName values of the static garage type table.
                    // A null or empty table leaves location 1 empty.
                    DataTable dt = _Garage.Get(Global.DataStaticFilePath + _Garage.FileName, "");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cboLocation1.Items.Add(dt.Rows[i]["DisplayName"].ToString());
                        }

                    }

                }

                else if (sp[0].ToUpper().Contains("PARKING"))
                {
                    // Any left part containing "PARKING" offers only "Marginal Open Space" as
                    // location 1.
                    cboLocation1.Items.Add("Marginal Open Space");
                }


                // The right part of the split chooses location 2. The checks run in order
                // boundary, building, road, so a text containing both "BOUNDARY" and "BUILDING"
                // gets only "Site Boundary".
                if (sp[1].ToUpper().Contains("BOUNDARY"))
                {
                    cboLocation2.Items.Add("Site Boundary");
                }
                else if (sp[1].ToUpper().Contains("BUILDING"))
                {
                    cboLocation2.Items.Add("Building");

                }
                else if (sp[1].ToUpper().Contains("ROAD"))
                {
                    // Road distances offer two road categories. cboLocation2_SelectedValueChanged
                    // compares the selected one with Objvalue5 of the Roads objects.
                    cboLocation2.Items.Add("PROPOSED");
                    cboLocation2.Items.Add("EXISTING");

                }
            }

            else if (cboDistance.Text.ToUpper().Contains("DISTANCE BETWEEN"))
            {

                // Remove(0, 17) drops the 17 characters of "Distance between ". Example: "Distance
                // between Parking and Building" leaves "Parking and Building".
                string _Separator = cboDistance.Text.ToString().Remove(0, 17);
                cboLocation1.Items.Clear();
                cboLocation2.Items.Clear();

                // Building-to-building types, including the basement variant, put "Building" in
                // both locations. Both component lists are then filled from the same building
                // list.
                if (_Separator.ToUpper() == "BUILDINGS" || _Separator.ToUpper() == "BUILDINGS AT BASEMENT")
                {
                    cboLocation1.Items.Add("Building");
                    cboLocation2.Items.Add("Building");
                }
                else if (_Separator.ToUpper().Contains("DISPOSAL"))
                {
                    // For disposal types both sides list the same septic tank DisplayName values,
                    // so two components of the same type can be chosen. The mark branch rejects
                    // choosing the same component twice.
                    SepticTankType _Stype = new SepticTankType();
                    DataTable dt = _Stype.Get(Global.DataStaticFilePath + _Stype.FileName, "");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            cboLocation1.Items.Add(dt.Rows[i]["DisplayName"].ToString());
                            cboLocation2.Items.Add(dt.Rows[i]["DisplayName"].ToString());
                        }

                    }

                }

                else
                {

                    // Example: "Parking and Building" splits on " and " into ["Parking",
                    // "Building"]. As with " from ", the split is case-sensitive and sp[1] must
                    // exist.
                    string[] sep = new string[] { " and " };
                    string[] sp = _Separator.Split(sep, StringSplitOptions.None);

                    // Parking comes first, then accessory, then structure. The first matching
                    // keyword decides location 1.
                    if (sp[0].ToUpper().Contains("PARKING"))
                    {
                        cboLocation1.Items.Add("Marginal Open Space");
                    }
                    else if (sp[0].ToUpper().Contains("ACCESSORY"))
                    {
                        // Accessory building locations are the DisplayName values of the static
                        // accessory building table.
                        AccessoryBuildings _AccessoryBuilding = new AccessoryBuildings();
                        DataTable dt = _AccessoryBuilding.Get(Global.DataStaticFilePath + _AccessoryBuilding.FileName, "");
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                cboLocation1.Items.Add(dt.Rows[i]["DisplayName"].ToString());
                            }

                        }

                    }
                    else if (sp[0].ToUpper().Contains("STRUCTURE") || sp[0].ToUpper().Contains("STRUCTURES"))
                    {
                        cboLocation1.Items.Add("Septic Tank");

                    }



                    // Location 2 for the "between" types is chosen by accessory, then boundary,
                    // then building. Only one fixed entry is added in each case.
                    if (sp[1].ToUpper().Contains("ACCESSORY"))
                    {
                        cboLocation2.Items.Add("Water Tanks");
                    }
                    else if (sp[1].ToUpper().Contains("BOUNDARY"))
                    {
                        cboLocation2.Items.Add("Site Boundary");
                    }
                    else if (sp[1].ToUpper().Contains("BUILDING"))
                    {
                        cboLocation2.Items.Add("Building");

                    }
                }

            }

            // Resets the upper grid to a single "Mark" row for the newly chosen type.
            AddDetailsToGrid();

            // Reloads the lower grid so it shows only the marks saved for the newly chosen type.
            ShowMarkedDetails();

        }
        /// <summary>
        /// The second step of the cascade. It fills component 1 from the chosen location 1 and the
        /// distance type, mostly by filtering drawing objects read from the object handle file.
        /// </summary>
        private void cboLocation1_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation1, cboLocation1.Text);

            // An empty location returns before component 1 is cleared.
            if (cboLocation1.Text.ToString() == "") return;
            cboComponent1.Items.Clear();

            string Separator = string.Empty;
            string[] sep;
            // Re-splits the distance text just like the type handler, giving sp[0] as the
            // left-side keyword. The lengths 12 and 17 are those of "Distance of " and "Distance
            // between ".
            if (cboDistance.Text.ToUpper().Contains("DISTANCE OF"))
            {
                Separator = cboDistance.Text.ToString().Remove(0, 12);
                sep = new string[] { " from " };
            }
            else
            {
                Separator = cboDistance.Text.ToString().Remove(0, 17);
                sep = new string[] { " and " };
            }
            string[] sp = Separator.Split(sep, StringSplitOptions.None);



            // "Building" is tested first and returns at once, so a building location always uses
            // the building list whatever the distance type.
            if (cboLocation1.Text.ToString() == "Building")
            {

                string[] buildinglist;
                string[] temp = new string[0];

                temp = ConnectedBuildingFunctions.GetBuildingListMergeInCB(out buildinglist, false);

                for (int i = 0; i < temp.Length; i++)
                {
                    cboComponent1.Items.Add(temp[i].ToString());
                }

                // The return skips the keyword branches below, which would otherwise run again on
                // sp[0].
                return;

            }
            else if (sp[0].ToUpper().Contains("RAMP"))
            {

                ObjectHandle _Handle = new ObjectHandle();
                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");



                if (dt != null && dt.Rows.Count > 0)
                {

                    // Ramp objects are matched on ObjectDir equal to location 1. The filter is
                    // built by concatenating strings, so a location containing a quote character
                    // would break it.
                    dt.DefaultView.RowFilter = "ObjectType='" + CADLibrary.DrawingObjectType.Ramp + "' and ObjectDir='" + cboLocation1.Text.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // Sorting and then ToTable(true, ...) gives the distinct Objvalue2 values
                        // in ascending order. Example: rows R2, R1, R2 become R1, R2.
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent1.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }
                }


            }
            else if (cboDistance.Text.ToString().ToUpper().Contains("PARKING"))
            {
                // This branch tests the whole distance text for "PARKING", not just sp[0], so a
                // parking keyword anywhere in the type reaches it.
                ObjectHandle _Handle = new ObjectHandle();


                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    ParkingSettings _Parking = new ParkingSettings();
                    // The parking setting is read under sp[0] with all whitespace removed.
                    // Example: "Visitor Parking" is looked up as "VisitorParking". Its DisplayName
                    // is then used as the ObjectFace filter value.
                    _Parking.ReadParkingSpace(Global.DataRuleSetPath, Regex.Replace(sp[0], "\\s+", ""), "");
                    if (sp[0].ToUpper().Contains("PHYSICAL"))
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.ParkingSettings + "' and ObjectFace='Parking\u00A0for\u00A0Physically\u00A0Challenged\u00A0People' and ObjectDir='" + cboLocation1.Text.ToString() + "'";
                    else
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.ParkingSettings + "' and ObjectFace='" + _Parking.DisplayName + "' and ObjectDir='" + cboLocation1.Text.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt1.Rows)
                        {
                            // Unlike the other branches, ObjValue6 values are added without
                            // removing duplicates, so repeated values show up more than once.
                            cboComponent1.Items.Add(dr["ObjValue6"].ToString());
                        }
                    }
                }

            }
            else if (sp[0].ToUpper().Contains("STRUCTURE"))
            {

                ObjectHandle _Handle = new ObjectHandle();
                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

                if (dt != null && dt.Rows.Count > 0)
                {

                    SepticTankType _Stype = new SepticTankType();
                    // Looks up the septic tank type whose display name is location 1. Its TypeName
                    // then filters septic tank objects by Objvalue5.
                    _Stype.ReadSepticTankType(Global.DataStaticFilePath, "", "", cboLocation1.Text.ToString());

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SepticTank + "' and Objvalue5='" + _Stype.TypeName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent1.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }

                }
            }
            else if (sp[0].ToUpper().Contains("ACCESSORY"))
            {
                ObjectHandle _Handle = new ObjectHandle();

                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

                if (dt != null && dt.Rows.Count > 0)
                {
                    AccessoryBuildings _acBuildings = new AccessoryBuildings();
                    // The accessory building record for location 1 supplies the TypeName used to
                    // filter accessory building objects on Objvalue5.
                    _acBuildings.ReadAccessoryBuildings(Global.DataStaticFilePath, "", "", cboLocation1.Text.ToString());

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.AccessoryBuilding + "' and Objvalue5='" + _acBuildings.TypeName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent1.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }

                }
            }
            else if (sp[0].ToUpper().Contains("GARAGE"))
            {
                ObjectHandle _Handle = new ObjectHandle();

                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    GarageType _GarageType = new GarageType();
                    // The garage type record for location 1 supplies the TypeName used to filter
                    // garage objects on Objvalue5.
                    _GarageType.ReadGaragetType(Global.DataStaticFilePath, "", "", cboLocation1.Text.ToString());

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Garage + "' and Objvalue5='" + _GarageType.TypeName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent1.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }

                }
            }

        }
        /// <summary>
        /// Fills component 2 from location 2. The fixed Building and Site Boundary cases are
        /// checked first; the rest depend on keywords in the distance text.
        /// </summary>
        private void cboLocation2_SelectedValueChanged(object sender, EventArgs e)
        {

            _ToolTip.SetToolTip(cboLocation2, cboLocation2.Text);

            if (cboLocation2.Text.ToString() == "") return;
            cboComponent2.Items.Clear();

            // "Building" returns straight after loading the building list, just as location 1
            // does.
            if (cboLocation2.Text.ToString() == "Building")
            {
                string[] buildinglist;
                string[] temp = new string[0];

                temp = ConnectedBuildingFunctions.GetBuildingListMergeInCB(out buildinglist, false);

                for (int i = 0; i < temp.Length; i++)
                {
                    cboComponent2.Items.Add(temp[i].ToString());
                }

                return;

            }
            else if (cboLocation2.Text.ToString() == "Site Boundary")
            {
                // Site boundary components are the four fixed sides.
                // cboComponent2_SelectedValueChanged matches them against the ObjectFace of site
                // objects.
                string[] SiteBoundaryList = new string[] { "Front", "Left", "Right", "Rear" };

                for (int i = 0; i < SiteBoundaryList.Length; i++)
                {
                    cboComponent2.Items.Add(SiteBoundaryList[i]);
                }

                return;
            }
            else if (cboDistance.Text.ToString().ToUpper().Contains("GARAGE") && cboDistance.Text.ToString().ToUpper().Contains("ROAD"))
            {
                ObjectHandle _Handle = new ObjectHandle();
                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

                if (dt != null && dt.Rows.Count > 0)
                {

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Roads + "' and Objvalue5='" + cboLocation2.Text.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            RoadDetail _Road = new RoadDetail();
                            // Each distinct road key in Objvalue2 is looked up in the road detail
                            // file, and the list shows its NameofRoad instead of the key.
                            _Road.ReadRoadDetail(Global.DrawingFilePath, _Road.FileName, dr["ObjValue2"].ToString(), "");
                            cboComponent2.Items.Add(_Road.NameofRoad);

                        }
                    }
                }

            }
            else if (cboDistance.Text.ToString().ToUpper().Contains("DISPOSAL"))
            {

                ObjectHandle _Handle = new ObjectHandle();
                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

                if (dt != null && dt.Rows.Count > 0)
                {

                    SepticTankType _Stype = new SepticTankType();
                    // Septic tank components for location 2 are found the same way as for location
                    // 1: through the TypeName of the type whose display name is location 2.
                    _Stype.ReadSepticTankType(Global.DataStaticFilePath, "", "", cboLocation2.Text.ToString());

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SepticTank + "' and Objvalue5='" + _Stype.TypeName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent2.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }

                }
            }
            else if (cboDistance.Text.ToString().ToUpper().Contains("ACCESSORY"))
            {
                ObjectHandle _Handle = new ObjectHandle();

                DataTable dt = new DataTable();

                dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

                if (dt != null && dt.Rows.Count > 0)
                {
                    AccessoryBuildings _acBuildings = new AccessoryBuildings();
                    // Accessory building components for location 2 come through the TypeName of
                    // the record whose display name is location 2.
                    _acBuildings.ReadAccessoryBuildings(Global.DataStaticFilePath, "", "", cboLocation2.Text.ToString());

                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.AccessoryBuilding + "' and Objvalue5='" + _acBuildings.TypeName + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();

                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        dt1.DefaultView.Sort = "Objvalue2";
                        DataTable distDt = dt1.DefaultView.ToTable(true, new string[] { "Objvalue2" });
                        foreach (DataRow dr in distDt.Rows)
                        {
                            cboComponent2.Items.Add(dr["ObjValue2"].ToString());

                        }
                    }

                }
            }

        }
        /// <summary>
        /// The last step for side 1. It finds the drawing object for the chosen component and
        /// stores its handle and drawing name for the mark branch to zoom to.
        /// </summary>
        private void cboComponent1_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboComponent1, cboComponent1.Text);

            ObjectHandle _Handle = new ObjectHandle();
            DataTable dt = new DataTable();

            // The whole object handle file is read again on every selection. A null or empty table
            // leaves _Handle1 and _DwgName1 unchanged.
            dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

            if (dt != null && dt.Rows.Count > 0)
            {

                // Building components are resolved to a BuildingName through the building details
                // file and then matched against Objvalue4 of Building objects.
                if (cboLocation1.Text.ToString() == "Building")
                {
                    BasicProjectDetails _BldDetails = new BasicProjectDetails();
                    _BldDetails.ReadBuildingDetails(Global.DrawingFilePath, "", cboComponent1.Text.ToString(), null);
                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Building + "' and Objvalue4='" + _BldDetails.BuildingName + "'";
                }
                else if (cboDistance.Text.ToString().ToUpper().Contains("PARKING"))
                {
                    // Parking objects are matched as they were listed: ObjValue6 against the
                    // component and ObjectDir against the location.
                    dt.DefaultView.RowFilter = "Objvalue6='" + cboComponent1.Text.ToString() + "' and ObjectDir='" + cboLocation1.Text.ToString() + "'";
                }
                else
                {
                    // Every other type is matched on Objvalue2 (component) and Objvalue5
                    // (location). When several rows match, only the first is used.
                    dt.DefaultView.RowFilter = "Objvalue2='" + cboComponent1.Text.ToString() + "' and Objvalue5='" + cboLocation1.Text.ToString() + "'";
                }

                DataTable _DistdtMarksP = dt.DefaultView.ToTable();
                if (_DistdtMarksP != null && _DistdtMarksP.Rows.Count > 0)
                {
                    // Only the first matching row's handle and drawing name are kept.
                    _Handle1 = _DistdtMarksP.Rows[0]["ObjHandle"].ToString();
                    _DwgName1 = _DistdtMarksP.Rows[0]["DrawingName"].ToString();
                }

            }


        }
        /// <summary>
        /// The same lookup for side 2, storing the result in _Handle2 and _DwgName2.
        /// </summary>
        private void cboComponent2_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboComponent2, cboComponent2.Text);

            ObjectHandle _Handle = new ObjectHandle();
            DataTable dt = new DataTable();

            dt = _Handle.Get(Global.DrawingFilePath + _Handle.FileName, "");

            if (dt != null && dt.Rows.Count > 0)
            {

                if (cboLocation2.Text.ToString() == "Building")
                {
                    BasicProjectDetails _BldDetails = new BasicProjectDetails();
                    _BldDetails.ReadBuildingDetails(Global.DrawingFilePath, "", cboComponent2.Text.ToString(), null);
                    dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Building + "' and Objvalue4='" + _BldDetails.BuildingName + "'";
                }
                else if (cboLocation2.Text.ToString() == "Site Boundary")
                {
                    // Site objects are filtered on ObjValue8 "NET" only when net-site-area
                    // verification is on and a net handle exists. Otherwise the "GROSS" boundary
                    // is used.
                    if (Global.SiteAreaVerificationBasedonNetSiteArea && Global.NetHandleAvailable)
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site + "' and ObjectFace='" + cboComponent2.Text.ToString() + "' and ObjValue8='NET'";
                    else
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site + "' and ObjectFace='" + cboComponent2.Text.ToString() + "' and ObjValue8='GROSS'";

                }
                else
                {

                    // Other components are matched on Objvalue2 and Objvalue5, just as on side 1.
                    dt.DefaultView.RowFilter = "Objvalue2='" + cboComponent2.Text.ToString() + "' and Objvalue5='" + cboLocation2.Text.ToString() + "'";
                }

                DataTable _DistdtMarksP = dt.DefaultView.ToTable();
                if (_DistdtMarksP != null && _DistdtMarksP.Rows.Count > 0)
                {
                    _Handle2 = _DistdtMarksP.Rows[0]["ObjHandle"].ToString();
                    _DwgName2 = _DistdtMarksP.Rows[0]["DrawingName"].ToString();
                }

            }
        }

        /// <summary>
        /// Handles clicks in the upper grid. A click in the Mark column either unmarks or marks the
        /// current selection; a click in the Highlight column toggles highlighting of the saved
        /// mark.
        /// </summary>
        private void dgvProjectComponent_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Highlight clicks always get through. Other clicks are ignored while HighLightAll is
            // set.
            if (!(e.ColumnIndex == clHighlight.Index))
            {
                if (HighLightAll)
                    return;
            }

            // A header click has row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;

            else if (e.ColumnIndex == clMark.Index)
            {
                // A Mark cell reading "Unmark" means a mark already exists for this row, so the
                // click removes it, but only after confirmation.
                if (dgvProjectComponent.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {


                    // The Yes/No prompt defaults to its second button.
                    // CommonFunction.MessageBoxDialogResult holds the user's answer.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {


                        // The saved mark is removed first; the row's cells are reset afterwards.
                        RemoveMarkedDetails(e.RowIndex);

                        dgvProjectComponent.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                        // ShowMarkedDetailsToGrid turned the Highlight cell into a button. Putting
                        // back a blank, read-only text cell stops the Highlight column from being
                        // used until the row is marked again.
                        dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                        dgvProjectComponent.Rows[e.RowIndex].Cells[clValue.Name].Value = "";
                        dgvProjectComponent.Rows[e.RowIndex].Cells[clValue.Name].ReadOnly = true;

                        // Flags that marking data changed, even though this was a removal.
                        CommonFunction.ObjectMarked = true;
                    }


                }

                else
                {


                    // EntryIsValid returns true for every row index, so execution always continues
                    // to the selection checks.
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }



                    // Each selection is checked in screen order. Only the first empty one is
                    // reported, and the else chain skips marking.
                    if (string.IsNullOrEmpty(cboDistance.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblDistance.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    }

                    else if (string.IsNullOrEmpty(cboLocation1.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblLocation1.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    }

                    else if (string.IsNullOrEmpty(cboLocation2.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblLocation2.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    }

                    else if (string.IsNullOrEmpty(cboComponent1.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblComponent1.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    }

                    else if (string.IsNullOrEmpty(cboComponent2.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblComponent2.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    }

                    else
                    {
                        // Building-to-building distances need two different buildings. Example:
                        // choosing the same building for both components shows the message and
                        // stops.
                        if (cboDistance.Text.ToString().ToUpper() == "DISTANCE BETWEEN BUILDINGS" || cboDistance.Text.ToString().ToUpper().Contains("BUILDINGS AT BASEMENT"))
                        {
                            if (cboComponent1.Text == cboComponent2.Text)
                            {
                                CommonFunction.ShowMessageBox("Select Different Building or Component Name", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);

                                return;
                            }

                        }
                        else if (cboDistance.Text.ToString().ToUpper().Contains("DISPOSAL"))
                        {
                            if (cboComponent1.Text == cboComponent2.Text)
                            {
                                CommonFunction.ShowMessageBox("Select Different Component Name", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);

                                return;
                            }
                        }

                        // Refuses a second mark with the same key and the same five selections.
                        // The arguments follow the same positions as the mark fields set below.
                        if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.ComponentDistance, dgvProjectComponent.Rows[e.RowIndex].Cells[clKeyName.Name].Value.ToString(), cboLocation1.Text.ToString(), cboComponent1.Text.ToString(), "", "", cboDistance.SelectedValue.ToString(), cboComponent2.Text.ToString(), cboLocation2.Text.ToString(), "", "", ""))
                        {
                            CommonFunction.ShowMessageBox("Already Marked", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                            return;
                        }

                        // Zooms to whichever stored handles exist, both when available. The
                        // drawing named for side 1 is preferred unless only side 2 has a handle.
                        if (!string.IsNullOrEmpty(_Handle1) && !string.IsNullOrEmpty(_Handle2))
                        {
                            if (!string.IsNullOrEmpty(_DwgName1))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName1);
                            else if (!string.IsNullOrEmpty(_DwgName2))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName2);

                            _Project.CadObj.ZoomHandleObjects(new string[] { _Handle1, _Handle2 });
                        }
                        else if (!string.IsNullOrEmpty(_Handle1))
                        {
                            if (!string.IsNullOrEmpty(_DwgName1))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName1);
                            else if (!string.IsNullOrEmpty(_DwgName2))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName2);

                            _Project.CadObj.ZoomHandleObjects(new string[] { _Handle1 });
                        }
                        else if (!string.IsNullOrEmpty(_Handle2))
                        {
                            if (!string.IsNullOrEmpty(_DwgName2))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName2);
                            else if (!string.IsNullOrEmpty(_DwgName1))
                                _Project.CadObj.ShowMarkingDrawingFile(_DwgName1);

                            _Project.CadObj.ZoomHandleObjects(new string[] { _Handle2 });
                        }

                        int Counter = 0;


                        // Shows the drawing view relative to this dialog before the interactive
                        // marking starts.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        // These assignments define the stored record. ObjFace is the verification
                        // key from the hidden column, and ObjValue3 and ObjValue4 are left empty.
                        _Project.ObjType = CADLibrary.DrawingObjectType.ComponentDistance;
                        _Project.ObjFace = dgvProjectComponent.Rows[e.RowIndex].Cells[clKeyName.Name].Value.ToString();

                        // This mapping of location 1 to ObjDir, component 1 to ObjValue2, distance
                        // key to ObjValue5, component 2 to ObjValue6 and location 2 to ObjValue7
                        // is what every later filter, highlight and removal expects.
                        _Project.ObjDir = cboLocation1.Text.ToString();
                        _Project.ObjValue2 = cboComponent1.Text.ToString();
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = "";
                        _Project.ObjValue5 = cboDistance.SelectedValue.ToString();
                        _Project.ObjValue6 = cboComponent2.Text.ToString();
                        _Project.ObjValue7 = cboLocation2.Text.ToString();

                        // A single open dimension is marked: no closed boundary, no joined
                        // polyline, no multiple picks.
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;

                        // MarkDimension returns a counter. Zero means nothing was marked, and the
                        // grid is then left unchanged.
                        Counter = _Project.MarkDimension();

                        // On success the row is switched to Unmark, gets a Highlight button and
                        // shows the measured value.
                        if (Counter != 0)
                            ShowMarkedDetailsToGrid();
                        // Shows the drawing view relative to the dialog again once marking is
                        // done.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        CommonFunction.ObjectMarked = true;

                    }

                }
            }

            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the row's caption first; the next line derives the highlight flag from the
                // new caption.
                dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                // True when the caption now offers to un-highlight, meaning the objects should be
                // highlighted now.
                bool Highlight = dgvProjectComponent.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlights or clears using the same key-and-selection mapping that the mark
                // stored.
                _Project.Highlight(CADLibrary.DrawingObjectType.ComponentDistance, dgvProjectComponent.Rows[e.RowIndex].Cells[clKeyName.Name].Value.ToString(), Highlight, cboLocation1.Text.ToString(), cboComponent1.Text.ToString(), "", "", cboDistance.SelectedValue.ToString(), cboComponent2.Text.ToString(), cboLocation2.Text.ToString(), "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();

            }


        }
        #endregion

        #region --------------------- Common Methods -----------------------------------------


        /// <summary>
        /// Row-level check used before marking. It currently accepts every row index.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }
        /// <summary>
        /// After a successful mark, updates the upper grid's row for saved records that match all
        /// five current selections and the row's key.
        /// </summary>
        private void ShowMarkedDetailsToGrid()
        {


            _Project.ObjType = CADLibrary.DrawingObjectType.ComponentDistance;
            // Reads all saved component-distance marks for the current project.
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // First narrows the saved marks to the current selection. Values are put into the
                // filter without escaping, so a quote in any selection would break it.
                dt.DefaultView.RowFilter = "ObjectDir='" + cboLocation1.Text.ToString() + "' and Objvalue2='" + cboComponent1.Text.ToString() + "' and Objvalue5='" + cboDistance.SelectedValue.ToString() + "' and Objvalue6='" + cboComponent2.Text.ToString() + "' and Objvalue7='" + cboLocation2.Text.ToString() + "'";
                dt = dt.DefaultView.ToTable();
                for (int i = 0; i < dgvProjectComponent.Rows.Count; i++)
                {
                    // In the per-row filter, single quotes in the key are doubled, which is how
                    // DataView filter strings escape quotes. Example: O'Hara becomes O''Hara.
                    dt.DefaultView.RowFilter = "ObjectFace='" + dgvProjectComponent.Rows[i].Cells[clKeyName.Name].Value.ToString().Replace("'", "''") + "' and Objvalue6='" + cboComponent2.Text.ToString() + "' and Objvalue7='" + cboLocation2.Text.ToString() + "' and ObjectDir='" + cboLocation1.Text.ToString() + "' and Objvalue2='" + cboComponent1.Text.ToString() + "' and Objvalue5='" + cboDistance.SelectedValue.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1.DefaultView.Count > 0)
                    {


                        // Replaces the Mark and Highlight cells with fresh button cells, because
                        // the Highlight cell may be a read-only text cell from an earlier unmark.
                        dgvProjectComponent.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvProjectComponent.Rows[i].Cells[clMark.Name].Value = "Unmark";

                        dgvProjectComponent.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvProjectComponent.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        // ObjLength is converted from drawing units to meters with the global
                        // drawing unit and then rounded for display. If several records match, the
                        // first record's length is shown.
                        dgvProjectComponent.Rows[i].Cells[clValue.Name].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dt1.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT));

                        dgvProjectComponent.Rows[i].Cells[clValue.Name].ReadOnly = true;

                    }
                }
            }


        }
        /// <summary>
        /// Removes the saved mark for the given upper-grid row, using the same key and selection
        /// positions as the mark.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {


            // The trailing true and empty string are extra options of RemoveMarkedItems; the upper
            // grid and the lower grid pass the same values.
            _Project.RemoveMarkedItems(DrawingObjectType.ComponentDistance, dgvProjectComponent.Rows[_RowIndex].Cells[clKeyName.Name].Value.ToString(), cboLocation1.Text, cboComponent1.Text.ToString(), "", "", cboDistance.SelectedValue.ToString(), cboComponent2.Text.ToString(), cboLocation2.Text.ToString(), "", "", "", "", "", "", "", "", true, "");

        }

        /// <summary>
        /// Sets up the dialog: positions it, stops the mouse wheel from changing the combos, binds
        /// the distance types, and lists existing marks.
        /// </summary>
        private void frmMarkProjectComponentDistance_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);


            _ToolTip.ShowAlways = true;

            // Places the dialog against the right edge of the primary screen's working area, 50
            // pixels from the top. Example: a 1920-pixel-wide working area and a 682-pixel-wide
            // form give x = 1238.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;

            this.Location = new Point(x, y);

            // Wheel scrolling over any of the five combos is swallowed, so the selection handlers
            // and their lookups cannot fire by accident.
            this.cboLocation1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboLocation2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboComponent1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboComponent2.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboDistance.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);

            VerificationObject _VeritificationObj = new VerificationObject();
            DataTable dt = _VeritificationObj.Get(Global.DataRuleSetPath + _VeritificationObj.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                // Keeps verification entries whose names start with "Distance of" or "Distance
                // between", except porch and cupboard distances. LIKE with % is the DataView
                // prefix match.
                dt.DefaultView.RowFilter = "(VerificationDetailName Like 'Distance of%' OR VerificationDetailName Like 'Distance between%') and VerificationDetailName Not Like 'Distance of Porch%' and VerificationDetailName Not Like 'Distance of Cupboard%'";
                DataTable distDt = dt.DefaultView.ToTable();
                if (distDt != null && distDt.Rows.Count > 0)
                {

                    // ValueMember is set before DataSource, so SelectedValue is the internal
                    // verification name and Text is the display name. The handlers use Text for
                    // keyword parsing and SelectedValue as the stored key.
                    cboDistance.ValueMember = "VerificationDetailName";
                    cboDistance.DisplayMember = "VerificationDetailDisplayName";
                    cboDistance.DataSource = distDt;


                }
            }
            // Fills the lower grid from the current distance selection. With nothing selected it
            // lists every saved component-distance mark.
            ShowMarkedDetails();
        }

        /// <summary>
        /// Setting Handled on the wheel event stops the combo from changing its selection on
        /// scroll.
        /// </summary>
        private void combo_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region -------------- Method For marked Details

        /// <summary>
        /// Rebuilds the lower grid from the saved marks, either all of them or only those for the
        /// selected distance type.
        /// </summary>
        private void ShowMarkedDetails()
        {

            // The lower grid is always cleared first, so rows added earlier by the Add button are
            // replaced by saved records.
            dgvDistanceDetails.Rows.Clear();

            // With no type selected, every saved record is listed, grouped by type through the
            // sort on ObjValue5.
            if (cboDistance.Text.ToString() == "")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.ComponentDistance;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Sorting only; no filter is applied in this branch.
                    dt.DefaultView.Sort = "ObjValue5";
                    DataTable _dt1 = dt.DefaultView.ToTable();
                    if (_dt1 != null && _dt1.Rows.Count > 0)
                    {
                        VerifyInfo _Verify = new VerifyInfo();
                        for (int i = 0; i < _dt1.Rows.Count; i++)
                        {
                            // The displayed length is in meters. Zero stays only if neither the
                            // stored length nor the measured distance gives a value.
                            double DimL = 0;

                            if (_dt1.Columns.Contains("ObjLength"))
                            {
                                // A stored ObjLength is used when it is present and positive.
                                // Otherwise the distance is measured again from the object handle,
                                // and VerifyLength's MinDistance supplies the value.
                                if (_dt1.Rows[i]["ObjLength"].ToString() != "" && CommonFunction.Val(_dt1.Rows[i]["ObjLength"].ToString()) > 0)
                                    DimL = CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt1.Rows[i]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    _Verify = _Project.CadObj.VerifyLength(_dt1.Rows[i]["ObjHandle"].ToString());
                                    DimL = CommonFunction.GetLengthInMeters(_Verify.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _Verify = _Project.CadObj.VerifyLength(_dt1.Rows[i]["ObjHandle"].ToString());
                                DimL = CommonFunction.GetLengthInMeters(_Verify.MinDistance, CommonFunction.DRAWING_UNIT);
                            }

                            // With no type selected, the stored ObjectFace (the key written at
                            // mark time) fills both the type and the hidden key-name columns.
                            dgvDistanceDetails.Rows.Add(
                                _dt1.Rows[i]["ObjectFace"].ToString(),
                                _dt1.Rows[i]["ObjValue5"].ToString(),
                                _dt1.Rows[i]["ObjValue2"].ToString(),
                                _dt1.Rows[i]["ObjValue6"].ToString(),
                                DimL,
                                 Global.HighlightCaption

                                );
                        }
                    }
                }
            }
            else
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.ComponentDistance;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only records whose ObjValue5 equals the selected type's key are listed,
                    // sorted by component 1.
                    dt.DefaultView.RowFilter = "ObjValue5='" + cboDistance.SelectedValue.ToString() + "'";
                    dt.DefaultView.Sort = "ObjValue2";
                    DataTable _dt1 = dt.DefaultView.ToTable();
                    if (_dt1 != null && _dt1.Rows.Count > 0)
                    {
                        VerifyInfo _Verify = new VerifyInfo();
                        for (int i = 0; i < _dt1.Rows.Count; i++)
                        {
                            double DimL = 0;

                            if (_dt1.Columns.Contains("ObjLength"))
                            {
                                if (_dt1.Rows[i]["ObjLength"].ToString() != "" && CommonFunction.Val(_dt1.Rows[i]["ObjLength"].ToString()) > 0)
                                    DimL = CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt1.Rows[i]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    _Verify = _Project.CadObj.VerifyLength(_dt1.Rows[i]["ObjHandle"].ToString());
                                    DimL = CommonFunction.GetLengthInMeters(_Verify.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _Verify = _Project.CadObj.VerifyLength(_dt1.Rows[i]["ObjHandle"].ToString());
                                DimL = CommonFunction.GetLengthInMeters(_Verify.MinDistance, CommonFunction.DRAWING_UNIT);
                            }

                            // With a type selected, the type column shows its display text and the
                            // key column shows SelectedValue, not the stored values.
                            dgvDistanceDetails.Rows.Add(
                                       cboDistance.Text.ToString(),
                                cboDistance.SelectedValue.ToString(),
                                _dt1.Rows[i]["ObjValue2"].ToString(),
                                _dt1.Rows[i]["ObjValue6"].ToString(),
                                DimL,
                                 Global.HighlightCaption
                                );
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the upper grid to one unmarked row for the selected type. Its description is the
        /// display text and its hidden key is the verification name.
        /// </summary>
        private void AddDetailsToGrid()
        {

            dgvProjectComponent.Rows.Clear();
            // The values fill Description, KeyName, Mark, Highlight and Value in that order.
            dgvProjectComponent.Rows.Add(cboDistance.Text, cboDistance.SelectedValue.ToString(), "Mark", "", "");
            dgvProjectComponent.Update();
            for (int i = 0; i < dgvProjectComponent.Rows.Count; i++)
            {
                dgvProjectComponent.Rows[i].Cells[clMark.Name].Value = "Mark";
                // The Highlight cell is emptied and made read-only, so it stays inactive until a
                // mark exists.
                dgvProjectComponent.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvProjectComponent.Rows[i].Cells[clHighlight.Name].ReadOnly = true;

            }
        }

        #endregion

        /// <summary>
        /// On close, brings the CAD application's window forward maximized.
        /// </summary>
        private void frmMarkProjectComponentDistance_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.SW_MAXIMIZE);
        }

        /// <summary>
        /// Handles the lower grid's Remove and Highlight clicks. Header clicks (row index -1) and
        /// clicks in other columns do nothing.
        /// </summary>
        private void dgvDistanceDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && e.ColumnIndex == clRemove.Index)
            {
                // The removal matches on the row's key and components with empty locations, and
                // takes the type key from the current distance selection, not from the row.
                _Project.RemoveMarkedItems(DrawingObjectType.ComponentDistance, dgvDistanceDetails.Rows[e.RowIndex].Cells[clVerifyKeyName.Name].Value.ToString(), "", dgvDistanceDetails.Rows[e.RowIndex].Cells[clComponent1.Name].Value.ToString(), "", "", cboDistance.SelectedValue.ToString(), dgvDistanceDetails.Rows[e.RowIndex].Cells[clComponent2.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", true, "");
                // The grid row is removed right after the saved record, so the grid and the stored
                // marks stay in step without a reload.
                dgvDistanceDetails.Rows.RemoveAt(e.RowIndex);
            }
            else if ((e.RowIndex >= 0) && (e.ColumnIndex == clHighlightVerify.Index))
            {
                // Flips the row's caption first, and the highlight flag is then taken from the new
                // caption, as in the upper grid.
                dgvDistanceDetails.Rows[e.RowIndex].Cells[clHighlightVerify.Name].Value = dgvDistanceDetails.Rows[e.RowIndex].Cells[clHighlightVerify.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvDistanceDetails.Rows[e.RowIndex].Cells[clHighlightVerify.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlights or clears using the row's key and components, with empty locations
                // and the current distance selection's key.
                _Project.Highlight(CADLibrary.DrawingObjectType.ComponentDistance, dgvDistanceDetails.Rows[e.RowIndex].Cells[clVerifyKeyName.Name].Value.ToString(), Highlight, "", dgvDistanceDetails.Rows[e.RowIndex].Cells[clComponent1.Name].Value.ToString(), "", "", cboDistance.SelectedValue.ToString(), dgvDistanceDetails.Rows[e.RowIndex].Cells[clComponent2.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }



    }
}
