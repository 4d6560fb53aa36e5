/*
 * Static helpers in a partial part of AuthorVerifyCommonFunctions that check and patch the data
 * files a verification run reads. NatureofDevelopmentValidation decides whether the current
 * project may go on, using the nature-of-development config, the rule-set version and the marking
 * groups. It reports a refusal to the error log or a message box. UpdateFloorMezzanineDetails and
 * UpdateRoofDetails rewrite the floor-details file in place, and CNUpdate rewrites garage rows of
 * the object-handle file. The other helpers sort typical and normal names by a number read from
 * them, delete a one-table configuration file, compare neighbour types of site rows and drop
 * mezzanine columns from the excess-floor-area file.
 */
namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    using GarmeDor.AutoPlan.CADLibrary;
    using GarmeDor.AutoPlan.CADLibrary.Interrop;
    using GarmeDor.AutoPlan.DL.DataBase;
    using GarmeDor.AutoPlan.DL.XML;
    using Base = GarmeDor.AutoPlan.DL.XML.Base;
    using GarmeDor.AutoPlan.Library.Class;
    using GarmeDor.AutoPlan.Library.Forms;
    using GarmeDor.AutoPlan.UserControls;
    using PDFView;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Sorts the names by an integer key read from each one and returns the same array object
        /// it was given, so the caller's array is reordered too. A name containing TYPICAL in any
        /// case takes its key from the text after its first two words, up to the first comma. Any
        /// other name is passed whole to IntFromMixStringNumber. Array.Sort is not stable, so names
        /// with equal keys may come back in any order. An empty array comes back unchanged, and a
        /// null element throws.
        /// </summary>
        public static string[] NormalAndTypicalArraySort(string[] SourceArray)
        {
            string[] strArray = SourceArray;
            // Grows by one slot per name, so sortKeys[i] always pairs with SourceArray[i] when
            // Array.Sort runs.
            int[] sortKeys = new int[0];
            for (int i = 0; i < SourceArray.Length; i++)
            {
                int sortKey;
                if (SourceArray[i].ToUpper().Contains("TYPICAL"))
                {
                    string str = SourceArray[i];
                    // The "to" test is case-sensitive, unlike the TYPICAL test above. Only names
                    // passing it are rewritten by TypicalNameToValueSplit before the words are
                    // split.
                    if (SourceArray[i].ToString().Contains("to"))
                    {
                        str = ClsMarkCommonFunctions.TypicalNameToValueSplit(SourceArray[i]);
                    }
                    // The name needs at least two space-separated words, because words[1] is
                    // read. A one-word typical name throws IndexOutOfRangeException.
                    string[] words = str.ToString().Split(new char[] { ' ' });
                    // Replace removes every occurrence of the first two words joined by one space,
                    // then the rest is cut at commas. Example: "Typical Floor 3,5" gives the words
                    // Typical and Floor and leaves " 3,5", so numbers[0] is " 3" and the key is
                    // read from " 3".
                    string[] numbers = str.ToString().Replace(words[0] + " " + words[1], string.Empty).Split(new char[] { ',' });
                    sortKey = CommonFunction.IntFromMixStringNumber(numbers[0]);
                }
                else
                {
                    // Non-typical names give their key from the full string, with no word
                    // stripping and no comma cut.
                    sortKey = CommonFunction.IntFromMixStringNumber(SourceArray[i]);
                }
                Array.Resize<int>(ref sortKeys, sortKeys.Length + 1);
                sortKeys[sortKeys.Length - 1] = sortKey;
            }
            // Sorts the keys and moves each name along with its key. Because strArray is
            // SourceArray, the input array itself ends up sorted.
            Array.Sort<int, string>(sortKeys, strArray);
            return strArray;
        }

        /// <summary>
        /// Deletes the AutoPlan configuration file from the common application folder, but only
        /// when it exists and loads as a data set with exactly one table. With zero or several
        /// tables it is left in place.
        /// </summary>
        public static void AutoPlanConfigurationFileRemoval()
        {
            AutoPlanConfiguration configuration = new AutoPlanConfiguration();
            if (File.Exists(Global.AutoPlanApplicationCommonPath + configuration.FileName))
            {
                DataSet dataSet = new Base().GetDataSet(Global.AutoPlanApplicationCommonPath + configuration.FileName);
                if (dataSet.Tables.Count == 1)
                {
                    // Runs a full collection and waits for finalizers, so an unreachable object
                    // still holding a handle on the file can release it before File.Delete.
                    // File.Delete throws IOException while the file is in use.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    File.Delete(Global.AutoPlanApplicationCommonPath + configuration.FileName);
                }
            }
        }

        /// <summary>
        /// Returns true when the selected authority's configuration allows the current project's
        /// nature of development under the current product, and false otherwise. It reads four
        /// enabled-nature flags, two version majors and two marking-group flags. It then walks a
        /// decision tree chosen by product and by _ProjectType ("NEW" or "OPEN", compared
        /// case-sensitively). On false it writes errorMessage to the error log during automated
        /// verification, or shows it in a message box otherwise.
        /// </summary>
        public static bool NatureofDevelopmentValidation(string _ProjectType)
        {
            // flag only becomes true on an explicit pass. Every path the tree below does not cover
            // leaves it false with an empty errorMessage, including an unknown product or
            // _ProjectType, or a Global nature pair that is neither LAND/LAYOUT nor
            // BUILDING/BUILDING.
            bool flag = false;

            string errorMessage = string.Empty;

            try
            {
                // Each flag is set when its table has at least one row with the given code and
                // Enabled 'True': isBLDG for nature BUILDING, isSubBLDG for sub-nature BUILDING,
                // isLand for nature LAND, and isSubLand for sub-nature LAYOUT.
                bool isBLDG = false;
                bool isSubBLDG = false;
                bool isLand = false;
                bool isSubLand = false;

                NatureofDevelopment natureofDev = new NatureofDevelopment();
                if (File.Exists(Global.DataConfigPath + natureofDev.FileName))
                {
                    // The four flags depend only on this file. When it does not exist they all
                    // stay false, so every product branch below ends with flag false.
                    DataSet dataSet = natureofDev.GetDataSet(Global.DataConfigPath + natureofDev.FileName);
                    DataTable natureTable = null;
                    DataTable subNatureTable = null;
                    if (dataSet != null)
                    {
                        if (dataSet.Tables.Contains(natureofDev.NatureofDevelopmentTableName))
                        {
                            natureTable = dataSet.Tables[natureofDev.NatureofDevelopmentTableName];
                        }
                        if (dataSet.Tables.Contains(natureofDev.SubNatureofDevelopmentTableName))
                        {
                            subNatureTable = dataSet.Tables[natureofDev.SubNatureofDevelopmentTableName];
                        }
                    }
                    if ((natureTable != null) && (natureTable.Rows.Count > 0))
                    {
                        // Setting RowFilter changes the shared DefaultView of natureTable, and the
                        // LAND filter further down replaces this one. That is why each ToTable
                        // copy is taken right after its own filter is set.
                        natureTable.DefaultView.RowFilter = "NatureofDevelopmentCode ='BUILDING' and Enabled= 'True'";
                        DataTable buildingNature = natureTable.DefaultView.ToTable();
                        if ((buildingNature != null) && (buildingNature.Rows.Count > 0))
                        {
                            isBLDG = true;
                        }
                    }
                    if ((subNatureTable != null) && (subNatureTable.Rows.Count > 0))
                    {
                        subNatureTable.DefaultView.RowFilter = "SubNatureofDevelopmentCode= 'BUILDING' and Enabled= 'True'";
                        DataTable buildingSubNature = subNatureTable.DefaultView.ToTable();
                        if ((buildingSubNature != null) && (buildingSubNature.Rows.Count > 0))
                        {
                            isSubBLDG = true;
                        }
                    }
                    if ((natureTable != null) && (natureTable.Rows.Count > 0))
                    {
                        natureTable.DefaultView.RowFilter = "NatureofDevelopmentCode ='LAND' and Enabled= 'True'";
                        DataTable landNature = natureTable.DefaultView.ToTable();
                        if ((landNature != null) && (landNature.Rows.Count > 0))
                        {
                            isLand = true;
                        }
                    }
                    if ((subNatureTable != null) && (subNatureTable.Rows.Count > 0))
                    {
                        subNatureTable.DefaultView.RowFilter = "SubNatureofDevelopmentCode= 'LAYOUT' and Enabled= 'True'";
                        DataTable layoutSubNature = subNatureTable.DefaultView.ToTable();
                        if ((layoutSubNature != null) && (layoutSubNature.Rows.Count > 0))
                        {
                            isSubLand = true;
                        }
                    }
                }

                
                // RuleFileName is preferred when it exists in the rule-set folder; otherwise
                // FileName is read without an existence check.
                ConfigurationDetails autoPlanConfiguration = new ConfigurationDetails();
                if (System.IO.File.Exists(Global.DataRuleSetPath + autoPlanConfiguration.RuleFileName))
                    autoPlanConfiguration.ReadConfigurationDetails( Global.DataRuleSetPath + autoPlanConfiguration.RuleFileName );
                else
                    autoPlanConfiguration.ReadConfigurationDetails(Global.DataRuleSetPath + autoPlanConfiguration.FileName);

                // presentPlanningPermit comes from the AutoPlanVersion of the rule-set
                // configuration just read.
                VersionRevisionNumber presentPlanningPermit = AutoPlan.Library.Class.CommonFunction.GetAutoPlanVersionNumber(autoPlanConfiguration.AutoPlanVersion);
                // oldPlanningPermit comes from Global.AutoPlanVersion instead. Only the OPEN and
                // AutoPlanKL branches compare its major, and every major is compared with 6 after
                // IntVal.
                VersionRevisionNumber oldPlanningPermit = AutoPlan.Library.Class.CommonFunction.GetAutoPlanVersionNumber(Global.AutoPlanVersion);

                DataTable markingGroups = null;
                bool isDcrGroupEnabled = false;
                bool isLandGroupEnabled = false;
                // isDcrGroupEnabled marks an enabled DCR marking group and isLandGroupEnabled an enabled LAND group. With a
                // major version of 6 or more, building projects need isDcrGroupEnabled and land projects need
                // isLandGroupEnabled.
                MarkingItems items = new MarkingItems();
                // The marking-items file is read without a File.Exists check, and a throw from
                // GetDataSet lands in the catch below, which returns false. If no group table is
                // found, both group flags stay false, so every path at major 6 or more that needs
                // them fails.
                DataSet markingDataSet = items.GetDataSet(Global.DataRuleSetPath + items.FileName);
                if (markingDataSet != null)
                {
                    if (markingDataSet.Tables.Contains(items.MarkingGroupTableName))
                    {
                        markingGroups = markingDataSet.Tables[items.MarkingGroupTableName];
                        if ((markingGroups != null) && (markingGroups.Rows.Count > 0))
                        {
                            // Either group flag needs at least one row with that GroupCode whose
                            // Enabled text is 'True'. A disabled group counts as absent.
                            markingGroups.DefaultView.RowFilter = "GroupCode ='DCR' and Enabled= 'True'";
                            DataTable dcrGroups = markingGroups.DefaultView.ToTable();
                            if ((dcrGroups != null) && (dcrGroups.Rows.Count > 0))
                            {
                                isDcrGroupEnabled = true;
                            }
                            markingGroups.DefaultView.RowFilter = "GroupCode ='LAND' and Enabled= 'True'";
                            DataTable landGroups = markingGroups.DefaultView.ToTable();
                            if ((landGroups != null) && (landGroups.Rows.Count > 0))
                            {
                                isLandGroupEnabled = true;
                            }
                        }
                    }
                }
                // SingleWindowPlus branches on _ProjectType. The AutoPlanKL branch below never
                // reads _ProjectType and follows its own tree.
                if (Global.CurrentProduct == ProductType.SingleWindowPlus)
                {
                    // For NEW only presentPlanningPermit matters. Example: major 5 with
                    // LAND/LAYOUT fails with the land message. Major 6 with BUILDING/BUILDING and
                    // no enabled DCR group fails with the building message.
                    if (_ProjectType == "NEW")
                    {
                        // With all four flags set, the Global nature pair picks the land rule or
                        // the building rule. A pair matching neither leaves flag false.
                        if (((isBLDG & isSubBLDG) & isLand) & isSubLand)
                        {
                            // The land rule: nothing passes below major 6, and from 6 an enabled
                            // LAND marking group is required.
                            if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                    flag = false;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isLandGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                            else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                            {
                                // The building rule: any major below 6 passes without checking
                                // marking groups.
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    flag = true;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isDcrGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                        }
                        else if ((isLand & isSubLand) && ((!isBLDG && !isSubBLDG)))
                        {
                            if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                            {
                                errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                flag = false;
                            }
                            else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                            {
                                if (isLandGroupEnabled)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                    flag = false;
                                }
                            }
                        }
                        else if ((isBLDG & isSubBLDG) && ((!isLand && !isSubLand)))
                        {
                            if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                            {
                                flag = true;
                            }
                            else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                            {
                                if (isDcrGroupEnabled)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                    flag = false;
                                }
                            }
                        }
                    }
                    else if (_ProjectType == "OPEN")
                    {
                        // The three OPEN checks are separate ifs, but their flag patterns exclude
                        // each other: all four set, land pair without building, building pair
                        // without land. So at most one of them runs.
                        if (((isBLDG & isSubBLDG) & isLand) & isSubLand)
                        {
                            // A project opened from an older version, with major below 6, is
                            // treated as a building project. It passes under an older present
                            // version, or under a newer one when isDcrGroupEnabled is set.
                            if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    flag = true;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isDcrGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                            else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                            {
                                if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                                {
                                    if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                    {
                                        errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                        flag = false;
                                    }
                                    else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                    {
                                        if (isLandGroupEnabled)
                                        {
                                            flag = true;
                                        }
                                        else
                                        {
                                            errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                            flag = false;
                                        }
                                    }
                                }
                                else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                                {
                                    if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                    {
                                        flag = true;
                                    }
                                    else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                    {
                                        if (isDcrGroupEnabled)
                                        {
                                            flag = true;
                                        }
                                        else
                                        {
                                            errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                            flag = false;
                                        }
                                    }
                                }
                            }
                        }
                        // Land-only setup: a project with an old major below 6 is refused as a
                        // building project. A newer one passes only as LAND/LAYOUT, with a present
                        // major of 6 or more and an enabled LAND group. BUILDING/BUILDING gets the
                        // not-supported message.
                        if ((isLand & isSubLand) && ((!isBLDG && !isSubBLDG)))
                        {
                            if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                            {
                                errorMessage = "Building Plan Approval projects not supported in Land Approval System," +
                                    " Building Plan Approval module is not enabled" +
                                    ", Trying to open Building Plan Approval project in Land Approval System";
                                flag = false;
                            }
                            else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                            {
                                if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                                {
                                    if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                    {
                                        errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                        flag = false;
                                    }
                                    else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                    {
                                        if (isLandGroupEnabled)
                                        {
                                            flag = true;
                                        }
                                        else
                                        {
                                            errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                            flag = false;
                                        }
                                    }
                                }
                                else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                                {
                                    errorMessage = "Building Plan Approval projects not supported in Land Approval System," +
                                        " Building Plan Approval module is not enabled" +
                                        ", Trying to open Building Plan Approval project in Land Approval System";
                                    flag = false;
                                }
                            }
                        }
                        // Building-only setup mirrors the land-only one. Older projects take the
                        // building rule, newer LAND/LAYOUT projects are refused, and newer
                        // BUILDING/BUILDING projects take the building rule.
                        if ((isBLDG & isSubBLDG) && ((!isLand && !isSubLand)))
                        {
                            if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    flag = true;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isDcrGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                            else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                            {
                                // A newer LAND/LAYOUT project is refused outright here, since this
                                // branch is reached only when neither land flag is set.
                                if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                                {
                                    errorMessage = "Land Approval projects not supported in Building Plan Approval System,"+
                                        " Land Approval module is not enabled" +
                                        ", Trying to open Land Approval project in Building Plan Approval System";
                                    flag = false;
                                }
                                else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                                {
                                    if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                    {
                                        flag = true;
                                    }
                                    else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                    {
                                        if (isDcrGroupEnabled)
                                        {
                                            flag = true;
                                        }
                                        else
                                        {
                                            errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                            flag = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (Global.CurrentProduct == ProductType.AutoPlanKL)
                {
                    // With all four flags set, AutoPlanKL passes whenever either major is below 6.
                    // Only when both are 6 or more do the nature pair and the group flags decide.
                    // Example: old 7 with present 5 passes at the second test without looking at
                    // marking groups.
                    if (((isBLDG & isSubBLDG) & isLand) & isSubLand)
                    {
                        if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                        {
                            flag = true;
                        }
                        else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                        {
                            flag = true;
                        }
                        else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                        {
                            if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                    flag = false;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isLandGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                            else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    flag = true;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isDcrGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                        }
                    }
                    // The land-only and building-only rules here match those of the
                    // SingleWindowPlus OPEN branch. As there, the three checks exclude each other.
                    if ((isLand & isSubLand) && ((!isBLDG && !isSubBLDG)))
                    {
                        if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                        {
                            errorMessage = "Building Plan Approval projects not supported in Land Approval System," +
                                    " Building Plan Approval module is not enabled" +
                                    ", Trying to open Building Plan Approval project in Land Approval System";
                            flag = false;
                        }
                        else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                        {
                            if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                    flag = false;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isLandGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Land Approval, cannot proceed with Land Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                            else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                            {
                                errorMessage = "Building Plan Approval projects not supported in Land Approval System," +
                                    " Building Plan Approval module is not enabled" +
                                    ", Trying to open Building Plan Approval project in Land Approval System";
                                flag = false;
                            }
                        }
                    }
                    if ((isBLDG & isSubBLDG) && ((!isLand && !isSubLand)))
                    {
                        if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) < 6)
                        {
                            if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                            {
                                flag = true;
                            }
                            else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                            {
                                if (isDcrGroupEnabled)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                    flag = false;
                                }
                            }
                        }
                        else if (CommonFunction.IntVal(oldPlanningPermit.MAJOR) >= 6)
                        {
                            if (Global.NatureofDevelopment == "LAND" && Global.SubNatureofDevelopment == "LAYOUT")
                            {
                                errorMessage = "Land Approval projects not supported in Building Plan Approval System,"+
                                    " Land Approval module is not enabled" +
                                    ", Trying to open Land Approval project in Building Plan Approval System";
                                flag = false;
                            }
                            else if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                            {
                                if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) < 6)
                                {
                                    flag = true;
                                }
                                else if (CommonFunction.IntVal(presentPlanningPermit.MAJOR) >= 6)
                                {
                                    if (isDcrGroupEnabled)
                                    {
                                        flag = true;
                                    }
                                    else
                                    {
                                        errorMessage = "No rule available for Building Approval, cannot proceed with Building Approval project for the selected Authority";
                                        flag = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #region catch

            catch (Exception)
            {
                // Any exception from the file reads or the tree returns false at once, so the
                // logging and message box below are skipped.
                return false;
            }
            #endregion

            // Every refusal is reported. A path that set no errorMessage reports an empty string.
            if (flag == false)
            {
                if (Global.AutomatedVerification)
                {
                    ErrorLogWriter writer = new ErrorLogWriter();
                    writer.WriteLog(errorMessage, Global.ApplicationNo, Global.ProjectName);
                }
                else
                {
                    // The caption reads "File missing" for every refusal, including the version
                    // and marking-group ones.
                    CommonFunction.ShowMessageBox(errorMessage, "File missing", GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Error,
                        GarmeDor.AutoPlan.Library.Forms.enumMessageButton.OK);
                }
            }
            return flag;
        }

        public static void UpdateFloorMezzanineDetails()
        {

            try
            {
                FloorDetails floorArea = new FloorDetails();
                DataSet floorAreaDataSet = floorArea.GetDataSet(Global.DrawingFilePath + floorArea.FileName);
                if (floorAreaDataSet != null)
                {
                    // If the floor table name is missing, table is null and reading its rows
                    // throws, which the catch turns into a message box.
                    DataTable table = floorAreaDataSet.Tables[floorArea.FloorDetailsTableName];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // The column check sits inside the loop, so a table with no rows gets no
                        // Mezzanine column. Once the column is added on the first row, later rows
                        // skip the add.
                        if (floorAreaDataSet.Tables[floorArea.FloorDetailsTableName].Columns["Mezzanine"] == null)
                            floorAreaDataSet.Tables[floorArea.FloorDetailsTableName].Columns.Add("Mezzanine", typeof(System.Int32));

                        table.Rows[i]["Mezzanine"] = 0;

                        table.Rows[i]["FloorLevelHierarchy"] = table.Rows[i]["FloorLevelHierarchy"].ToString() + ".0";
                    }
                    // What gets written is the result of AddTableInDataSet, not floorAreaDataSet
                    // itself.
                    DataSet dSet = floorArea.AddTableInDataSet(floorAreaDataSet);
                    floorArea.SaveDataSet(dSet, Global.DrawingFilePath + floorArea.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonFunction.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Moves every floor whose name contains ROOF, in any case, to level 999 and rewrites its
        /// FloorLevelHierarchy with 999 as the first part. The hierarchy needs at least four
        /// dot-separated parts; fewer throws IndexOutOfRangeException, which the catch shows before
        /// anything is saved. The ".0" appended by UpdateFloorMezzanineDetails adds one part.
        /// </summary>
        public static void UpdateRoofDetails()
        {
            try
            {
                FloorDetails floorArea = new FloorDetails();
                DataSet floorAreaDataSet = floorArea.GetDataSet(Global.DrawingFilePath + floorArea.FileName);
                if (floorAreaDataSet != null)
                {
                    DataTable table = floorAreaDataSet.Tables[floorArea.FloorDetailsTableName];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i]["FloorName"].ToString().ToUpper().Contains("ROOF"))
                        {
                            table.Rows[i]["FloorLevel"] = 999;
                            string[] tokens = table.Rows[i]["FloorLevelHierarchy"].ToString().Split(new char[] { '.' });
                            table.Rows[i]["FloorLevelHierarchy"] =  table.Rows[i]["FloorLevel"].ToString() + "." +
                                                                                           tokens[1] +"."+
                                                                                           tokens[2] +"."+
                                                                                           tokens[3];
                        }
                    }
                    DataSet dSet = floorArea.AddTableInDataSet(floorAreaDataSet);
                    floorArea.SaveDataSet(dSet, Global.DrawingFilePath + floorArea.FileName);
                }
            }
            catch (Exception ex)
            {
                CommonFunction.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Compares the site rows of type _TypeofSiteArea against the row with the lowest
        /// ObjValue11. It returns false and puts the neighbour type's DisplayName in _Name when
        /// both type IDs are below 4 and the reference's ID is the larger. Otherwise it returns
        /// true with _Name empty. Example: reference 3 and later row 2 fails with the name of type
        /// 2. Reference 2 and later row 3 passes.
        /// </summary>
        public static bool ValidateSiteNeighbouringDetails(out string _Name, string _TypeofSiteArea)
        {
            bool bOk = true;

            _Name = string.Empty;

            int _NeighbourProperietyTypeID = 0;
            int _SiteNeighbourProperietyTypeID = 0;


            NeighbouringType neighbouring = new NeighbouringType();
            // _Project.ObjType is set to Site before GetMarkObjDetails and stays Site after this
            // method returns.
            _Project.ObjType = AutoPlan.CADLibrary.DrawingObjectType.Site;
            
            DataTable resultsTable = _Project.GetMarkObjDetails();
            if (resultsTable != null && resultsTable.Rows.Count > 0)
            {
                DataRow[] dataRowSite=null;
                // The first row of this ascending sort is the reference. Its objvalue5 names the
                // neighbouring type whose TypeId every later row is compared with.
                dataRowSite = resultsTable.Select("ObjectType='" + AutoPlan.CADLibrary.DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjValue8 ='" + _TypeofSiteArea + "'", "ObjValue11 ASC");
                if (dataRowSite != null && dataRowSite.Length > 0)
                {
                    neighbouring.ReadNeighbouringType(Global.DataStaticFilePath, dataRowSite[0]["objvalue5"].ToString(), "", "");
                    _SiteNeighbourProperietyTypeID = neighbouring.TypeId;

                    DataRow[] res = null;
                    // The strict > excludes rows whose ObjValue11 equals the reference's, so those
                    // rows are never compared.
                    res = resultsTable.Select("ObjectType='" + AutoPlan.CADLibrary.DrawingObjectType.Site.ToString() + "' and ObjectDir='Site' and ObjValue8 ='" + _TypeofSiteArea + "' and ObjValue11 >'" + dataRowSite[0]["objvalue11"].ToString() + "'");
                    if (res != null && res.Length > 0)
                    {
                        foreach (DataRow dr in res)
                        {
                            // The same NeighbouringType object is reread for each row, so
                            // DisplayName at the return belongs to the row that failed.
                            neighbouring.ReadNeighbouringType(Global.DataStaticFilePath, dr["objvalue5"].ToString(), "", "");
                            _NeighbourProperietyTypeID = neighbouring.TypeId;

                            // Type IDs of 4 or more are never compared, so a site or neighbour
                            // with such an ID always passes.
                            if (_SiteNeighbourProperietyTypeID < 4 && _NeighbourProperietyTypeID < 4)
                            {
                                if (_SiteNeighbourProperietyTypeID > _NeighbourProperietyTypeID)
                                {
                                    _Name = neighbouring.DisplayName;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // bOk is never changed, so reaching this line always returns true.
            return bOk;
        }

        /// <summary>
        /// Drops the MezzanineArea and MezzanineExcessArea columns from the excess-floor-area table
        /// when it has rows, then saves it to the same path. The save runs even when the table came
        /// back null or empty, and then no column is removed.
        /// </summary>
        private static void RemoveMezzanineDetailsFromExcessFloorAreaDetails()
        {
            ExcessFloorAreaDetails exFlArDetails = new ExcessFloorAreaDetails();
            DataTable dtExFlArDetails = exFlArDetails.Get(Global.DrawingFilePath + exFlArDetails.FileName, "");
            if (dtExFlArDetails != null && dtExFlArDetails.Rows.Count > 0)
            {
                if (dtExFlArDetails.Columns.Contains("MezzanineArea"))
                    dtExFlArDetails.Columns.Remove("MezzanineArea");
                if (dtExFlArDetails.Columns.Contains("MezzanineExcessArea"))
                    dtExFlArDetails.Columns.Remove("MezzanineExcessArea");               
            }
            exFlArDetails.Save(dtExFlArDetails, Global.DrawingFilePath + exFlArDetails.FileName);
        }

        /// <summary>
        /// Runs UpdateGargeDetails first, then UpdateFlightDetails. The garage step swallows its
        /// own exceptions, so the flight step runs even when the garage step fails.
        /// </summary>
        public static void CNUpdate()
        {
            UpdateGargeDetails();
            UpdateFlightDetails();
        }

        /// <summary>
        /// For each floor ID (ObjValue2) among the matching object-handle rows, sets ObjectDir on
        /// all rows of that object type on that floor. The value is "IsUpperFloor" if any of them
        /// has ObjectFace 'Area', else "IsNotUpperFloor". objectHandle.Data is then saved once
        /// after the loop. The progress form is closed on success and failure alike, because the
        /// empty catch swallows every exception.
        /// </summary>
        private static void UpdateGargeDetails()
        {
            frmProgressBarVerification objprogbar = new frmProgressBarVerification();
            try
            {
                ObjectHandle objectHandle = new ObjectHandle();
                string sObjPath = Global.DrawingFilePath + objectHandle.FileName;
                DataTable resultsTableGarageDetails = objectHandle.Get(sObjPath, "");
                if (resultsTableGarageDetails != null && resultsTableGarageDetails.Rows.Count > 0)
                {
                    string where = "";
                    where = "(ObjectType='" + DrawingObjectType.AnthClassSection_AECBeginBlockLinks.ToString() + " ')";
                    DataRow[] drow3 = resultsTableGarageDetails.Select(where);
                    if (drow3 != null && drow3.Length > 0)
                    {
                        // Distinct floor IDs, compared as objects. Each is put into the filter
                        // text below through its string form.
                        System.Collections.Generic.List<Object> FloorIdList = drow3.AsEnumerable().Select(d => d["ObjValue2"]).Distinct().ToList<Object>();
                        for (int i = 0; i <= FloorIdList.Count - 1; i++)
                        {
                            string objectDirGarage = "";
                            // A floor with at least one 'Area' face row counts as an upper floor.
                            // Example: a floor with rows faced Area and Line gets IsUpperFloor on
                            // both rows.
                            string where1 = where + " and ObjValue2='" + FloorIdList[i] + "' and ObjectFace='Area'";
                            DataRow[] drow4 = resultsTableGarageDetails.Select(where1);
                            if (drow4!=null && drow4.Length > 0)
                                objectDirGarage = "IsUpperFloor";
                            else
                                objectDirGarage = "IsNotUpperFloor";

                            // This filter has no ObjectFace condition, so every row of the type on
                            // that floor gets the new ObjectDir, not only the Area rows.
                            string where2 = "ObjectType='" + DrawingObjectType.AnthClassSection_AECBeginBlockLinks.ToString() + "' and ObjValue2='" + FloorIdList[i] + "'";
                            DataRow[] drow5 = resultsTableGarageDetails.Select(where2);
                            if (drow5 != null && drow5.Length > 0)
                            {
                                foreach (DataRow dRow in drow5)
                                {
                                    dRow["ObjectDir"] = objectDirGarage;
                                }
                            }

                            // Reports floor i of FloorIdList.Count, so the last value passed is
                            // Count - 1 before the completion call below.
                            objprogbar.ProgressData("Saving Garage Details", "Garage", FloorIdList.Count, i);
                        }
                        // The file is saved only when matching rows were found; with none, it is
                        // left untouched.
                        objectHandle.Save(objectHandle.Data, Global.DrawingFilePath + objectHandle.FileName);
                    }
                    // This completion call runs whenever the table had rows, even when no garage
                    // row matched.
                    objprogbar.ProgressData("Garage Details", "Completed", 100, 100); 
                }
            }
            catch (Exception)
            {
            }
            objprogbar.Close();
        }
      
    }
}
