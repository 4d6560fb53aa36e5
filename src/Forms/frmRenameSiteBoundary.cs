/*
 * Lets the user pick a side name for each of the four site boundary faces (Front, Left, Right,
 * Rear) and stores those names against the project. On load, each combo is filled from the
 * sides-of-site table of the setback rule set, narrowed by a KeyName clause that GetComboData
 * builds from the drawing's road-facing site faces and the active side-selection and
 * multiple-front settings. The combos then preselect the name already stored in the drawing XML's
 * Objvalue7 column. Save requires four chosen, distinct names and writes each one for both the
 * GROSS and the NET boundary through _Project. _Project must be assigned before Save is clicked,
 * and HighLightAll hides Save when set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmRenameSiteBoundary : Form
    {
        /// <summary>
        /// Project that receives the side names; Save dereferences it without a null check, so the
        /// caller must assign it before the form is shown.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Read once in Load: when true the Save button is hidden, so the form can only be closed
        /// with Cancel and nothing is written.
        /// </summary>
        public bool HighLightAll;
        /// <summary>
        /// Set to true only at the end of Load, after every combo has been filled and preselected.
        /// </summary>
        private bool _InitialLoad = false;

        public frmRenameSiteBoundary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the combos must be bound to their data tables before SelectedValue
        /// is set, because SelectedValue is matched against the KeyName ValueMember of the bound
        /// rows.
        /// </summary>
        private void frmRenameSiteBoundary_Load(object sender, EventArgs e)
        {
            // Swallows wheel scrolling on every combo so that moving the mouse wheel over a closed
            // drop-down cannot silently change a side name.
            cboFront.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLeft.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRight.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRear.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboPlotWidth.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboPlotDepth.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Key numbers 1 to 4 stand for Front, Left, Right and Rear; the same number chooses
            // the GetComboData branch and filters the KeyNumber column of the sides table.
            LoadComboData(cboFront, 1, GetComboData(1));
            LoadComboData(cboLeft, 2, GetComboData(2));
            LoadComboData(cboRight, 3, GetComboData(3));
            LoadComboData(cboRear, 4, GetComboData(4));

            //get value from xml
            ObjectHandle xmlHandle = new ObjectHandle();
            // The empty second argument is passed as is; when the drawing XML yields no table or
            // no rows, no preselection is done and each combo keeps the state LoadComboData left
            // (one row selected automatically, otherwise nothing).
            DataTable dtObject = xmlHandle.Get(Global.DrawingFilePath + xmlHandle.FileName, "");
            if (dtObject != null && dtObject.Rows.Count > 0)
            {
                // Only the first matching row is used if the drawing holds several Site rows for
                // the same face.
                DataRow[] dr = dtObject.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectFace='Front' and ObjectDir='Site'");
                if (dr != null && dr.Length > 0)
                {
                    // Objvalue7 holds the KeyName saved for this face; if it is not among the
                    // filtered rows, the stored name cannot be shown as selected.
                    cboFront.SelectedValue = dr[0]["Objvalue7"].ToString();
                }

                DataRow[] dr1 = dtObject.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectFace='Left' and ObjectDir='Site'");
                if (dr1 != null && dr1.Length > 0)
                {
                    cboLeft.SelectedValue = dr1[0]["Objvalue7"].ToString();
                }

                DataRow[] dr2 = dtObject.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectFace='Right' and ObjectDir='Site'");
                if (dr2 != null && dr2.Length > 0)
                {
                    cboRight.SelectedValue = dr2[0]["Objvalue7"].ToString();
                }

                DataRow[] dr3 = dtObject.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectFace='Rear' and ObjectDir='Site'");
                if (dr3 != null && dr3.Length > 0)
                {
                    cboRear.SelectedValue = dr3[0]["Objvalue7"].ToString();
                }
            }
            // Marks the load as finished only after all preselection above, so it is never true
            // while the combos are still being filled.
            _InitialLoad = true;
            if (HighLightAll)
                btnSave.Visible = false;
            else
                btnSave.Visible = true;
        }

        /// <summary>
        /// Closes without writing anything, so any selection made in the combos is discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates first and returns early with a warning on each failure, so nothing reaches
        /// _Project unless all four names are present and different.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen (SelectedIndex -1) and also when a
            // combo was never bound because its filter matched no rows.
            if (cboFront.SelectedValue == null || cboLeft.SelectedValue == null || cboRight.SelectedValue == null || cboRear.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select Side name before Save.", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return;
            }

            string[] array = new string[]
            {
                cboFront.SelectedValue.ToString(),
                cboLeft.SelectedValue.ToString(),
                cboRight.SelectedValue.ToString(),
                cboRear.SelectedValue.ToString()
            };
            // Names are compared upper-cased, so the check is case-insensitive; for example FRONT,
            // SIDE1, SIDE1, REAR gives 3 distinct names and is rejected.
            int uniqueNames = array.Select(s => s.ToUpper()).Distinct().Count();

            if (uniqueNames != 4)
            {
                CommonFunction.ShowMessageBox("Side name cannot be same.", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return;
            }

            // Each face is written twice, first with GROSS and then with NET, with the chosen
            // KeyName at the same argument position in every call; the four faces and the two
            // kinds give eight calls in all.
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", cboFront.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", cboLeft.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", cboRight.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", cboRear.SelectedValue.ToString(), "", "", "");

            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", cboFront.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", cboLeft.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", cboRight.SelectedValue.ToString(), "", "", "");
            _Project.UpdateObjectDetails(DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", cboRear.SelectedValue.ToString(), "", "", "");

            // Save and Cancel both just close the form without setting DialogResult, so the caller
            // cannot tell them apart that way.
            this.Close();
        }

        /// <summary>
        /// Binds the active rows for one face key without any KeyName restriction and always leaves
        /// the combo with no selection, unlike the three-argument overload below.
        /// </summary>
        private void LoadComboData(ComboBox _cbo, int _KeyNumber)
        {
            SetbackSettings _SB = new SetbackSettings();
            DataSet _Ds = _SB.GetDataSet(Global.DataRuleSetPath + _SB.FileName);
            if (_Ds != null)
            {
                //Preloaded settings
                DataTable dtSidesofSite = _Ds.Tables[_SB.SidesofSiteTableName];

                if (dtSidesofSite != null && dtSidesofSite.Rows.Count > 0)
                {
                    // KeyNumber is compared as text and Active as the string 'True'; the filter is
                    // set on the table's shared DefaultView and replaced on every call.
                    dtSidesofSite.DefaultView.RowFilter = "KeyNumber='" + _KeyNumber.ToString() + "' and Active='True'";

                    // ToTable copies the filtered rows, so each combo gets its own table and later
                    // filter changes on the shared view don't alter what an earlier combo shows.
                    DataTable dt = dtSidesofSite.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        _cbo.ValueMember = "KeyName";
                        _cbo.DisplayMember = "DisplayName";

                        _cbo.DataSource = dt;
                        _cbo.SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the overload above, but also applies the KeyName clause from GetComboData and
        /// selects the only row when exactly one matches.
        /// </summary>
        private void LoadComboData(ComboBox _cbo, int _KeyNumber, string _SelectStatement)
        {
            SetbackSettings _SB = new SetbackSettings();
            DataSet _Ds = _SB.GetDataSet(Global.DataRuleSetPath + _SB.FileName);
            if (_Ds != null)
            {
                //Preloaded settings
                DataTable dtSidesofSite = _Ds.Tables[_SB.SidesofSiteTableName];

                if (dtSidesofSite != null && dtSidesofSite.Rows.Count > 0)
                {
                    // The clause is wrapped in parentheses so the AND conditions apply to every
                    // alternative: without them, "KeyName ='SIDE1' or KeyName ='SIDE2' and
                    // KeyNumber='2'" would let SIDE1 rows through for any key number and any
                    // Active state, because AND binds tighter than OR.
                    if (!string.IsNullOrEmpty(_SelectStatement))
                       dtSidesofSite.DefaultView.RowFilter = "(" + _SelectStatement + ") and KeyNumber='" + _KeyNumber.ToString() + "' and Active='True'";
                    else
                        dtSidesofSite.DefaultView.RowFilter = "KeyNumber='" + _KeyNumber.ToString() + "' and Active='True'";

                    // If nothing matches, the combo is left unbound, its SelectedValue stays null,
                    // and Save will refuse with the "Select Side name" warning.
                    DataTable dt = dtSidesofSite.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        _cbo.ValueMember = "KeyName";
                        _cbo.DisplayMember = "DisplayName";
                        _cbo.DataSource = dt;
                        // Binding a DataSource selects the first row by default, so with several
                        // choices the selection is cleared explicitly to force the user to pick;
                        // with one row that row is taken as the answer.
                        if (dt.Rows.Count > 1)
                            _cbo.SelectedIndex = -1;
                        else
                            _cbo.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a DataView filter on KeyName that limits which side names one face may take,
        /// based on how many road-facing site rows the drawing has, which faces they lie on, and
        /// which setback options are active; returns an empty string when no case applies.
        /// </summary>
        private string GetComboData(int _KeyNumber)
        {
            string _WhereStatement = string.Empty;

            bool isSIDE1andSIDE2 = false;
            bool isLeftRight = false;
            bool isSide = false;

            bool isAllSide = false;
            bool isTwoSide = false;
            bool isThreeSide = false;

            bool isFront = false;
            bool isLeft = false;
            bool isRight = false;
            bool isRear = false;

            bool IsUserSet = false;
            string SideWithRA = string.Empty;

            // Counts road-facing Site rows, not distinct faces, so two rows on the same face still
            // count as two.
            int NoofSites = 0;

            SetbackSettings _SE = new SetbackSettings();
            ObjectHandle xmlHandle = new ObjectHandle();
            DataTable dtObject = xmlHandle.Get(Global.DrawingFilePath + xmlHandle.FileName, "");
            if (dtObject != null && dtObject.Rows.Count > 0)
            {
                // Keeps only Site rows whose ObjValue5 starts with ROAD; dtObject is replaced by
                // this narrowed copy, so the face filters below work on road rows only.
                dtObject.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjValue5 Like 'ROAD%'";
                dtObject = dtObject.DefaultView.ToTable();
                if (dtObject.Rows.Count > 0)
                {
                    NoofSites = dtObject.Rows.Count;

                    // Each face filter runs on the narrowed copy and only sets a flag telling
                    // whether that face has a road row.
                    dtObject.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjectFace='Front' and ObjValue5 Like 'ROAD%'";
                    DataTable dtObject1 = dtObject.DefaultView.ToTable();
                    if (dtObject1.Rows.Count > 0)
                    {
                        isFront = true;
                    }

                    dtObject.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjectFace='Left' and ObjValue5 Like 'ROAD%'";
                    DataTable dtObject2 = dtObject.DefaultView.ToTable();
                    if (dtObject2.Rows.Count > 0)
                    {
                        isLeft = true;
                    }

                    dtObject.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjectFace='Right' and ObjValue5 Like 'ROAD%'";
                    DataTable dtObject3 = dtObject.DefaultView.ToTable();
                    if (dtObject3.Rows.Count > 0)
                    {
                        isRight = true;
                    }

                    dtObject.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjectFace='Rear' and ObjValue5 Like 'ROAD%'";
                    DataTable dtObject4 = dtObject.DefaultView.ToTable();
                    if (dtObject4.Rows.Count > 0)
                    {
                        isRear = true;
                    }
                }
            }

            // The side-selection options are tried in the order SYSTEM, SIDE1ANDSIDE2, LEFTRIGHT
            // and the first active one wins; SYSTEM sets isSIDE1andSIDE2, SIDE1ANDSIDE2 sets
            // isLeftRight and LEFTRIGHT sets isSide, so at most one of these flags is true.
            _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.SideSelectionTableName, "SYSTEM", "");
            if (_SE.Active)
            {
                isSIDE1andSIDE2 = true;
            }
            else
            {
                _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.SideSelectionTableName, "SIDE1ANDSIDE2", "");
                if (_SE.Active)
                {
                    isLeftRight = true;
                }
                else
                {
                    _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.SideSelectionTableName, "LEFTRIGHT", "");
                    if (_SE.Active)
                        isSide = true;
                }
            }

            // The multiple-front options are tried in the order ALLSIDE, TWOSIDE, THREESIDE, and
            // again only the first active one sets its flag.
            _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.MultipleFrontTableName, "ALLSIDE", "");
            if (_SE.Active)
            {
                isAllSide = true;
            }
            else
            {
                _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.MultipleFrontTableName, "TWOSIDE", "");
                if (_SE.Active)
                {
                    isTwoSide = true;
                }
                else
                {
                    _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.MultipleFrontTableName, "THREESIDE", "");
                    if (_SE.Active)
                        isThreeSide = true;
                }
            }

            // Any active multiple-front option means the side names depend on the number of roads;
            // with none active, the single-road naming below is used.
            if (isAllSide || isTwoSide || isThreeSide)
                IsUserSet = true;

            // SideWithRA is the KeyName from the front-and-rear-road setting and is compared below
            // with NONE, LEFT and RIGHT.
            _SE.ReadSetbackSettings(Global.DataRuleSetPath + _SE.FileName, _SE.SideNameFrontandRearRoadTableName, true);
            SideWithRA = _SE.KeyName;

            // Single-frontage naming, used when no multiple-front option is active or there is
            // exactly one road row. For example, with LEFTRIGHT active (isSide), key 2 gets
            // "KeyName ='LEFT' or KeyName ='RIGHT'". With SYSTEM active, neither inner branch
            // matches, the clause stays empty, and each combo lists every active row for its key.
            if (!IsUserSet || NoofSites == 1)
            {
                if (isLeftRight)
                {
                    if (_KeyNumber == 1)
                        _WhereStatement = "KeyName ='FRONT'";
                    else if (_KeyNumber == 2)
                        _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2'";
                    else if (_KeyNumber == 3)
                        _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2'";
                    else if (_KeyNumber == 4)
                        _WhereStatement = "KeyName ='REAR'";
                }
                else if (isSide)
                {
                    if (_KeyNumber == 1)
                        _WhereStatement = "KeyName ='FRONT'";
                    else if (_KeyNumber == 2)
                        _WhereStatement = "KeyName ='LEFT' or KeyName ='RIGHT'";
                    else if (_KeyNumber == 3)
                        _WhereStatement = "KeyName ='LEFT' or KeyName ='RIGHT'";
                    else if (_KeyNumber == 4)
                        _WhereStatement = "KeyName ='REAR'";
                }
            }
            else
            {
                // Two roads on adjacent faces: the road faces get FRONT1 and FRONT2 and the other
                // two faces get REAR names. For example, Front and Left roads give Front FRONT1,
                // Left FRONT2, Right REAR2 and Rear REAR1. Two road rows with no Front road match
                // no branch and return an empty clause.
                if (NoofSites == 2)
                {
                    if (isFront && isLeft)
                    {
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";
                        else if (_KeyNumber == 2)
                            _WhereStatement = "KeyName ='FRONT2'";
                        else if (_KeyNumber == 3)
                            _WhereStatement = "KeyName ='REAR2'";
                        else if (_KeyNumber == 4)
                            _WhereStatement = "KeyName ='REAR1'";
                    }
                    else if (isFront && isRight)
                    {
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";
                        else if (_KeyNumber == 2)
                            _WhereStatement = "KeyName ='REAR2'";
                        else if (_KeyNumber == 3)
                            _WhereStatement = "KeyName ='FRONT2'";
                        else if (_KeyNumber == 4)
                            _WhereStatement = "KeyName ='REAR1'";
                    }
                    else if (isFront && isRear)
                    {
                        // Roads on Front and Rear: Rear takes FRONT2, and Left and Right share a
                        // pair of names chosen by the side-selection option and, for SYSTEM, by
                        // SideWithRA; a SideWithRA value other than NONE, LEFT or RIGHT leaves the
                        // clause empty.
                        if (isSIDE1andSIDE2)
                        {
                            if (SideWithRA == "NONE")
                            {
                                if (_KeyNumber == 1)
                                    _WhereStatement = "KeyName ='FRONT1'";
                                else if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='LEFT'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='RIGHT'";
                                else if (_KeyNumber == 4)
                                    _WhereStatement = "KeyName ='FRONT2'";
                            }
                            else if (SideWithRA == "LEFT")
                            {
                                if (_KeyNumber == 1)
                                    _WhereStatement = "KeyName ='FRONT1'";
                                else if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='LEFT1' or KeyName ='LEFT2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='LEFT1' or KeyName ='LEFT2'";
                                else if (_KeyNumber == 4)
                                    _WhereStatement = "KeyName ='FRONT2'";
                            }
                            else if (SideWithRA == "RIGHT")
                            {
                                if (_KeyNumber == 1)
                                    _WhereStatement = "KeyName ='FRONT1'";
                                else if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='RIGHT1' or KeyName ='RIGHT2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='RIGHT1' or KeyName ='RIGHT2'";
                                else if (_KeyNumber == 4)
                                    _WhereStatement = "KeyName ='FRONT2'";
                            }
                        }
                        else if (isLeftRight)
                        {
                            if (_KeyNumber == 1)
                                _WhereStatement = "KeyName ='FRONT1'";
                            else if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2'";
                        }
                        else if (isSide)
                        {
                            if (_KeyNumber == 1)
                                _WhereStatement = "KeyName ='FRONT1'";
                            else if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='LEFT' or KeyName ='RIGHT'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='LEFT' or KeyName ='RIGHT'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2'";
                        }
                    }
                }
                else if (NoofSites == 3)
                {
                    // Three roads with TWOSIDE: Front is fixed to FRONT1 before the face checks,
                    // and the remaining faces get FRONT2, REAR1 or REAR2 names depending on where
                    // the roads lie.
                    if (isTwoSide)
                    {
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";

                        if (isFront && isLeft && isRight)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='REAR2'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='REAR2'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='REAR1'";
                        }
                        else if (isFront && isLeft && isRear)
                        {
                            // With roads on Front, Left and Rear, Rear may be FRONT2 or REAR1;
                            // this is set before the side-option checks, which only assign keys 2
                            // and 3 and so never override it.
                            if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='REAR1'";

                            if (isSIDE1andSIDE2)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='LEFT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='RIGHT' or KeyName ='REAR2'";
                            }
                            else if (isLeftRight)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='FRONT2' or KeyName ='SIDE1' or KeyName ='SIDE2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='REAR2' or KeyName ='SIDE1' or KeyName ='SIDE2'";
                            }
                            else if (isSide)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='FRONT2' or KeyName ='LEFT' or KeyName ='RIGHT'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='REAR2' or KeyName ='LEFT' or KeyName ='RIGHT'";
                            }
                        }
                        else if (isFront && isRight && isRear)
                        {
                            if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='REAR1'";

                            if (isSIDE1andSIDE2)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='LEFT' or KeyName ='REAR2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='RIGHT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                            }
                            else if (isLeftRight)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='FRONT2' or KeyName ='SIDE1' or KeyName ='SIDE2'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='REAR2' or KeyName ='SIDE1' or KeyName ='SIDE2'";
                            }
                            else if (isSide)
                            {
                                if (_KeyNumber == 2)
                                    _WhereStatement = "KeyName ='FRONT2' or KeyName ='LEFT' or KeyName ='RIGHT'";
                                else if (_KeyNumber == 3)
                                    _WhereStatement = "KeyName ='REAR2' or KeyName ='LEFT' or KeyName ='RIGHT'";
                            }
                        }
                    }
                    else
                    {
                        // Three roads with THREESIDE or ALLSIDE active: Front is FRONT1, the other
                        // two road faces choose between FRONT2 and FRONT3, and the face without a
                        // road is REAR.
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";

                        if (isFront && isLeft && isRight)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='REAR'";
                        }
                        else if (isFront && isLeft && isRear)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='REAR'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                        }
                        else if (isFront && isRight && isRear)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='REAR'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                            else if (_KeyNumber == 4)
                                _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3'";
                        }
                    }
                }
                else if (NoofSites == 4)
                {
                    // Four roads with ALLSIDE: Front is FRONT1 and the other three faces each
                    // choose from FRONT2, FRONT3 and FRONT4, so Save's distinct-name check forces
                    // one of each.
                    if (isAllSide)
                    {
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";
                        else if (_KeyNumber == 2)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='FRONT4'";
                        else if (_KeyNumber == 3)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='FRONT4'";
                        else if (_KeyNumber == 4)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='FRONT4'";
                    }
                    else if (isTwoSide)
                    {
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";

                        // Rear is set before the side-option checks, which only assign keys 2 and
                        // 3, so Rear always offers FRONT2 or REAR1 in this case.
                        if (_KeyNumber == 4)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='REAR1'";

                        if (isSIDE1andSIDE2)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='LEFT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='RIGHT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                        }
                        else if (isLeftRight)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2' or KeyName ='FRONT2' or KeyName ='REAR2'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='SIDE1' or KeyName ='SIDE2' or KeyName ='FRONT2' or KeyName ='REAR2'";
                        }
                        else if (isSide)
                        {
                            if (_KeyNumber == 2)
                                _WhereStatement = "KeyName ='LEFT' or KeyName ='RIGHT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                            else if (_KeyNumber == 3)
                                _WhereStatement = "KeyName ='RIGHT' or KeyName ='LEFT' or KeyName ='FRONT2' or KeyName ='REAR2'";
                        }
                    }
                    else if (isThreeSide)
                    {
                        // Four roads with THREESIDE: the three faces other than Front choose from
                        // FRONT2, FRONT3 and REAR.
                        if (_KeyNumber == 1)
                            _WhereStatement = "KeyName ='FRONT1'";
                        else if (_KeyNumber == 2)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='REAR'";
                        else if (_KeyNumber == 3)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='REAR'";
                        else if (_KeyNumber == 4)
                            _WhereStatement = "KeyName ='FRONT2' or KeyName ='FRONT3' or KeyName ='REAR'";
                    }
                }
            }

            // An empty result, for example from a key outside 1 to 4 or an unmatched road layout,
            // makes LoadComboData filter by key number and Active only.
            return _WhereStatement;
        }

        /// <summary>
        /// Wired in the designer to the Left combo; its body is empty, so committing a choice on
        /// one face does not change the lists of the others.
        /// </summary>
        private void cboLeft_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired in the designer to the Right combo; the body is empty.
        /// </summary>
        private void cboRight_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired in the designer to the Rear combo; the body is empty.
        /// </summary>
        private void cboRear_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// WinForms raises MouseWheel with a HandledMouseEventArgs, so the cast holds; setting
        /// Handled stops the combo from moving its selection on wheel scroll.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        { ((HandledMouseEventArgs)e).Handled = true; }
    }
}
