using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.CADLibraryBase;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.UserControls;
using GarmeDor.AutoPlan.Utilities.Class;


namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    /// <summary>
    /// Holds no instance fields; the static _Project is shared between the instance methods and the
    /// static CalculateArea, supplying the mark table and the CAD object to the mark step and being
    /// passed on to the stilt, basement, service-floor, lift and balcony helpers.
    /// </summary>
    public class BuildingAreaCalculation
    {
        //mark project class
        public static ProjectMarkDetail _Project;
        /// <summary>
        /// Rebuilds the preserved building area file from the drawing marks. Control walks five
        /// nested levels: building, floor, usage (Main or Ancillary), New or Existing, and each
        /// distinct deduction type name found among the matching marks; every group of marks found
        /// is written to the four area tables. Any exception stops the loops, shows one error
        /// message and closes the progress form, but rows saved before the failure stay in the
        /// file, because each save writes the file at once. The connected building distribution
        /// runs afterwards in both cases.
        /// </summary>
        public void AddMarkAreaDetailToBuildingAreaTable()
        {
            // Created before the try block so that the catch block can close the same form when
            // the calculation fails part way.
            GarmeDor.AutoPlan.Library.Forms.frmProgressBarVerification frmprogress = new GarmeDor.AutoPlan.Library.Forms.frmProgressBarVerification();
            try
            {
                // Kept on top so the progress stays visible while the CAD object is queried and
                // marked lines are removed.
                frmprogress.TopMost = true;
                frmprogress.Show();
                int progcount = 0;
                // Starts at 1 but is overwritten by the id read from the drawing unit record;
                // every saved row carries this id next to an area that has already been converted
                // to square metres.
                int DrawingUnitId = 1;
                //get Drawing unit
                DrawingUnit drawingunit = new DrawingUnit();
                // Looks up the drawing unit record by the text of CommonFunction.DRAWING_UNIT in
                // the static data folder; the same unit value is passed to GetAreaInSqMeter for
                // every area saved below, so ids and conversions agree.
                drawingunit.ReadDrawingUnit(Global.DataStaticFilePath, "", CommonFunction.DRAWING_UNIT.ToString());
                DrawingUnitId = drawingunit.DrawingUnitId;

                BasicProjectDetails basicproject = new BasicProjectDetails();
                // The project details are read only to obtain the version string stored for the
                // drawing, which feeds the version test in the client rules further down.
                basicproject.ReadProjectInformationDetails(Global.DrawingFilePath);
                double currentversion;

                //get Version number for AutoPlan 
                VersionRevisionNumber versionrivisionnumber = CommonFunction.GetAutoPlanVersionNumber(basicproject.AutoPlanVersion);
                // Joins major and minor into text and parses it as a number, so a major of 5 and a
                // minor of 2 gives 5.2; only the legacy client rule below, which applies under
                // version 6, reads it.
                currentversion = CommonFunction.Val(versionrivisionnumber.MAJOR.ToString() + "." + versionrivisionnumber.MINOR.ToString());

                BuildingAreaPreserve markarea = new BuildingAreaPreserve();
                // The file is removed so the run starts from nothing; BuildingAreaDetailSave
                // reloads the file on each call and takes the next id from the highest stored one,
                // so without this delete the rows of an earlier run would remain and be summed
                // again by CalculateArea.
                if (System.IO.File.Exists(Global.DrawingFilePath + markarea.FileName))
                {
                    //GC is called to dispose stream reader and writer instances
                    GC.Collect();
                    //Wait for pending finalizers
                    GC.WaitForPendingFinalizers();
                    // The collection calls just above must stay before this delete so that reader
                    // and writer instances still open on the file are finalized and the delete can
                    // succeed.
                    System.IO.File.Delete(Global.DrawingFilePath + markarea.FileName);
                }

                //Mark Validation Type
                _Project.ObjType = DrawingObjectType.BUILDING_AREA;
                // Reads the marks of the object type set on the previous line, so that assignment
                // must stay before this call; the table is filtered many times through its
                // DefaultView below, and each filter replaces the one before.
                DataTable dtmarkobj = _Project.GetMarkObjDetails();
                // With no marks nothing is written and the progress form jumps to completed; the
                // connected step after the try block still runs, but with no area file on disk it
                // closes its form and returns.
                if (dtmarkobj != null && dtmarkobj.Rows.Count > 0)
                {
                    // Every pairing of these two lists is queried separately, and these exact
                    // strings end up in the FloorAreaUse and NewExisting columns that
                    // CalculateArea and the connected step filter on.
                    string[] dbuildingusage = { "Main", "Ancillary" };
                    string[] dbuildingnewexist = { "New", "Existing" };
                    // Set again for every building below: rows of a building that has a connection
                    // id are tagged Connected and all others Normal, which is the distinction
                    // CalculateArea selects through its _BuildingType flag.
                    string buildingtype = "Normal";
                    //get building name from drawing existing
                    string[] Arrdrawingbildname = new string[0];
                    // The returned list and the names array are both indexed by the same f, so
                    // they are expected to line up one to one; the list entry feeds the connection
                    // lookup and the name feeds the floor lookup and the mark key.
                    string[] DrawingbuildingList = ConnectedBuildingFunctions.GetBuildingList(true, false, out Arrdrawingbildname);
                    for (int f = 0; f < DrawingbuildingList.Length; f++)
                    {
                        ConnectedBuildings connectedbuilding = new ConnectedBuildings();
                        connectedbuilding.ReadConnectionDetails(Global.DrawingFilePath, "", DrawingbuildingList[f]);
                        string connectionid = connectedbuilding.ConnectionID;
                        // A building without a connection id keys its marks by its own name;
                        // otherwise the marks must carry the connection id in ObjValue4, and the
                        // resulting rows are later shared out among member buildings by the
                        // connected step.
                        if (connectionid == "")
                        {
                            connectionid = Arrdrawingbildname[f];
                            buildingtype = "Normal";
                        }
                        else
                        {
                            buildingtype = "Connected";
                        }
                        FloorDetails floordetail = new FloorDetails();
                        // Only the FloorName column of each floor row is read; a mark is picked up
                        // only when its ObjectFace holds that same floor name.
                        DataTable dt_floor = floordetail.GetFloorDetails(Global.DrawingFilePath, Arrdrawingbildname[f], 4);
                        for (int flr = 0; flr < dt_floor.Rows.Count; flr++)
                        {
                            string floorname = dt_floor.Rows[flr]["FloorName"].ToString();
                            // The two inner loops give four passes per floor, Main with New and
                            // Existing, then Ancillary with New and Existing, and each pass
                            // filters the mark table afresh.
                            for (int bBuidldingUsage = 0; bBuidldingUsage < dbuildingusage.Length; bBuidldingUsage++)
                            {
                                for (int bNewExist = 0; bNewExist < dbuildingnewexist.Length; bNewExist++)
                                {
                                    // Selects the marks of this building or connection, floor,
                                    // usage and new or existing state; ToTable copies the matches,
                                    // so the later filters set on the same view do not change
                                    // dtSorted.
                                    dtmarkobj.DefaultView.RowFilter = "ObjValue4 ='" + connectionid + "'" + "and ObjectFace ='" + floorname + "'" + " and ObjValue5 = '" + dbuildingusage[bBuidldingUsage] + "'" + " and ObjValue2='" + dbuildingnewexist[bNewExist] + "'";
                                    DataTable dtSorted = dtmarkobj.DefaultView.ToTable();
                                    if (dtSorted != null && dtSorted.Rows.Count > 0)
                                    {
                                        DataView View = new DataView(dtSorted);
                                        DataTable dt_DistinctTable = new DataTable();
                                        // Reduces the matches to their distinct ObjectDir values,
                                        // one per deduction type name, so each type is measured
                                        // and saved once for this pass; five marks spread over two
                                        // type names give two iterations.
                                        dt_DistinctTable = View.ToTable(true, new string[] { "ObjectDir" });

                                        //deduction type are in same order as xml
                                        //get deducntion type
                                        for (int t = 0; t < dt_DistinctTable.Rows.Count; t++)
                                        {
                                            BuildingAreaDeduction builddeduct = new BuildingAreaDeduction();
                                            // The rule-set table is read again for each type and
                                            // filtered by TypeName; a type name with no rule row
                                            // is skipped silently, so its marks add no area and
                                            // draw no progress.
                                            DataTable dt_builddeduct = builddeduct.Get(Global.DataRuleSetPath + builddeduct.FileName, "");
                                            dt_builddeduct.DefaultView.RowFilter = "TypeName ='" + dt_DistinctTable.Rows[t]["ObjectDir"].ToString() + "'";
                                            dt_builddeduct = dt_builddeduct.DefaultView.ToTable();
                                            if (dt_builddeduct != null && dt_builddeduct.Rows.Count > 0)
                                            {
                                                string deducttype = dt_builddeduct.Rows[0]["TypeName"].ToString();
                                                // The id from the rule set is the deduction type
                                                // written with the rows unless a client rule below
                                                // replaces it; CalculateArea treats type 1 as gross
                                                // area, type 3 as deduction and type 2 as further
                                                // deduction, and counts no other id.
                                                string deducttypeid = dt_builddeduct.Rows[0]["DeductionTypeID"].ToString();
                                                //progess bar count
                                                progcount++;
                                                // The maximum is the total mark count while the
                                                // counter rises once per type group, so the bar may
                                                // stop short of its end until the completion call
                                                // after the loops.
                                                frmprogress.ProgressData("Calculating Building Area", deducttype, dtmarkobj.Rows.Count, progcount);
                                                // The same selection as before, narrowed by object
                                                // type and by the deduction type name, leaving the
                                                // marks of exactly one type in this pass.
                                                dtmarkobj.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.BUILDING_AREA.ToString() + "'" + "and ObjectDir = '" + deducttype + "' and ObjValue2 ='" + dbuildingnewexist[bNewExist] + "'" + "and ObjectFace= '" + floorname + "' and ObjValue4= '" + connectionid + "' and ObjValue5= '" + dbuildingusage[bBuidldingUsage] + "'";
                                                DataTable dt_marksort = dtmarkobj.DefaultView.ToTable();
                                                if (dt_marksort != null && dt_marksort.Rows.Count > 0)
                                                {
                                                    // When GetFloorName returns several names for
                                                    // floorname, each area is written once per name into
                                                    // the split-floor tables, while the final-floor
                                                    // tables use floorname itself; with a single name
                                                    // both sets of tables get the same floor.
                                                    string[] dfloor = AuthorVerifyCommonFunctions.GetFloorName(floorname);
                                                    VerifyInfo Areaverify = new VerifyInfo();
                                                    //create another list to enter split area
                                                    List<double> Subsplitarea = new List<double>();
                                                    foreach (DataRow dr in dt_marksort.Rows)
                                                    {
                                                        // Each mark is measured through its handle, and the
                                                        // drawn line is then removed by the handle that the
                                                        // measurement returns.
                                                        Areaverify = _Project.CadObj.VerifyArea((dr["ObjHandle"].ToString()));
                                                        _Project.CadObj.RemoveDrawnLine(Areaverify.Handle);
                                                        // The area is rounded through its string form and
                                                        // kept in drawing units; conversion to square metres
                                                        // happens only when a row is saved.
                                                        Subsplitarea.Add(CommonFunction.Val(CommonFunction.ToRoundingString(Areaverify.Area)));
                                                    }

                                                    // DeductArea refers to the same list object as
                                                    // Subsplitarea; the lift and balcony paths replace
                                                    // it with the remainder returned by their comparison
                                                    // calls, and the plain path uses every measured area
                                                    // as it is.
                                                    List<double> DeductArea = Subsplitarea;
                                                    //for the lift linephirst wall with line and then recctangle guage 
                                                    //if one mark is there in data preserve it will goto normal set ny a bool expr to true
                                                    bool splitlift = false;
                                                    //for balcony
                                                    bool splitbalcony = false;


                                                    //client based updation

                                                    string buidlingdeducttypeid = deducttypeid;
                                                    // Legacy branch that applies only to the first
                                                    // listed client, to the product name tested in upper
                                                    // case, and to drawings below version 6: lift types
                                                    // become 2 on the ground floor and 3 elsewhere, and
                                                    // no split flag is set, so every mark goes through
                                                    // the plain path below.
                                                    if (Global.ClientName == "DRAVENIX" && Application.ProductName.ToUpper() == "AUTOPLAN VERIFY" && currentversion < 6)
                                                    {
                                                        if (floorname == "GROUND FLOOR" && deducttype == "Lift")
                                                        {
                                                            deducttypeid = "2";
                                                        }
                                                        else if (deducttype == "Lift")
                                                        {
                                                            deducttypeid = "3";
                                                        }
                                                    }
                                                    else
                                                    {

                                                        //if ease and wall dedution is there then subtract the ease and wall

                                                        if (deducttype.ToUpper() == "LIFT" && deducttypeid == "4")
                                                        {
                                                            // Lift marks of rule type 4 are split for the listed
                                                            // clients: the part that lies inside lift markings
                                                            // is saved with buidlingdeducttypeid and the
                                                            // remainder with deducttypeid, here types 2 and 3;
                                                            // for other clients the type stays 4, no split
                                                            // happens, and CalculateArea never counts those
                                                            // rows.
                                                            if (Global.ClientName == "DRAVENIX" || Global.ClientName == "ALTETIX")
                                                            {
                                                                buidlingdeducttypeid = "2";
                                                                splitlift = true;
                                                                deducttypeid = "3";
                                                            }
                                                            else if (Global.ClientName == "CALRERO" || Global.ClientName == "LANSAREN")
                                                            {
                                                                // For these two clients the share inside lift
                                                                // markings gets type 0 and the remainder type 2;
                                                                // type 0 rows, like type 4 rows, match none of the
                                                                // type filters in CalculateArea.
                                                                buidlingdeducttypeid = "0";
                                                                splitlift = true;
                                                                deducttypeid = "2";
                                                            }
                                                        }
                                                        else if (deducttype.ToUpper() == "BALCONY" && deducttypeid == "4")
                                                        {
                                                            // Balcony marks of rule type 4 are split only for
                                                            // these two clients, the share inside balcony
                                                            // markings saved as type 0 and the remainder as type
                                                            // 3; for every other client they keep type 4 and go
                                                            // through the plain path.
                                                            if (Global.ClientName == "CALMEVEL" || Global.ClientName == "ELNELIA")
                                                            {
                                                                buidlingdeducttypeid = "0";
                                                                deducttypeid = "3";
                                                                splitbalcony = true;
                                                            }
                                                        }
                                                        else if (deducttype.ToUpper() == "MEZZANINE")
                                                        {
                                                            if (Global.ClientName == "CALRERO")
                                                            {
                                                                // For this client every mezzanine mark is set to
                                                                // type 0, which keeps it out of the sums in
                                                                // CalculateArea, except on the floor named exactly
                                                                // GROUND FLOOR MEZZANINE, which keeps the rule-set
                                                                // id.
                                                                if (floorname != "GROUND FLOOR MEZZANINE")
                                                                {
                                                                    deducttypeid = "0";
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // Lift split path. For each floor name in dfloor the
                                                    // comparison, always given the full Subsplitarea,
                                                    // returns the lift share in liftarea and the
                                                    // remainder as DeductArea; each part is written per
                                                    // area to the segregated split and final tables and
                                                    // as a per-floor sum to the consolidated split
                                                    // table. Two floor names with lift shares of 10 and
                                                    // 5 on each give 15 per floor in the consolidated
                                                    // split table and one row of 30 for floorname in the
                                                    // consolidated final table.
                                                    if (splitlift == true)
                                                    {
                                                        double TotProposalArea = 0;
                                                        double TotIntAreaNew = 0;
                                                        // DeductArea is replaced on every pass, so after the
                                                        // loop it holds the remainder for the last floor
                                                        // name only; the lift path does not use it
                                                        // afterwards.
                                                        for (int l = 0; l < dfloor.Length; l++)
                                                        {
                                                            List<double> liftarea;
                                                            //get lift deduction within lift marking
                                                            DeductArea = ProjectBasedFunctions.CompareLiftMarkingandDeductionArea(out liftarea, _Project, connectionid, dfloor[l], Subsplitarea);
                                                            //assigning new lstdd area to add the left out dedcut in this floor.
                                                            //assigning the mapped area to lift area
                                                            if (liftarea.Count > 0)
                                                            {
                                                                //for new marking add in differnet floors
                                                                double splitarea = 0;
                                                                foreach (double liftareasplit in liftarea)
                                                                {
                                                                    // Written once for each floor name in dfloor, so
                                                                    // with several names the same share appears under
                                                                    // each of them here, and under floorname in the
                                                                    // segregated final table through the call that
                                                                    // follows.
                                                                    BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(liftareasplit, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorSplitTableName);
                                                                    splitarea += liftareasplit;
                                                                    //for normal case - to add in floor final based on floor name
                                                                    //add in consolidated  table consolidate split floor - consolidate split floor,
                                                                    BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(liftareasplit, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorFinalTableName);
                                                                }
                                                                //add in consolidated floor amd split floor
                                                                // add with cons
                                                                BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(splitarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                                                                //if one lift is there all will come under single floor then add left over area

                                                                TotProposalArea += splitarea;
                                                            }
                                                            // The remainder follows the same pattern with
                                                            // deducttypeid instead of buidlingdeducttypeid; its
                                                            // per-floor sums collect in TotIntAreaNew so that
                                                            // the consolidated final table gets a separate row
                                                            // for each of the two type ids.
                                                            if (DeductArea.Count > 0)
                                                            {
                                                                //for new marking add in differnet floors
                                                                double splitAreaNew = 0;
                                                                foreach (double DeductAreasplit in DeductArea)
                                                                {
                                                                    BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(DeductAreasplit, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorSplitTableName);
                                                                    splitAreaNew += DeductAreasplit;
                                                                    //for normal case - to add in floor final based on floor name
                                                                    //add in consolidated  table consolidate split floor - consolidate split floor,
                                                                    BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(DeductAreasplit, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorFinalTableName);
                                                                }
                                                                //add in consolidated floor amd split floor
                                                                // add with cons
                                                                BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(splitAreaNew, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                                                                //if one lift is there all will come under single floor then add left over area
                                                                TotIntAreaNew += splitAreaNew;
                                                            }
                                                        }
                                                        // Zero totals are not written, so a floor with no
                                                        // lift share, or no remainder, gets no consolidated
                                                        // final row for that type id.
                                                        if (TotProposalArea > 0)
                                                            BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(TotProposalArea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorFinalTableName);
                                                        if (TotIntAreaNew > 0)
                                                            BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(TotIntAreaNew, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorFinalTableName);
                                                    }
                                                    // Balcony split path. The comparison is made once
                                                    // with floorname rather than once per floor name,
                                                    // and both the share and the remainder are then
                                                    // repeated for every name in dfloor. Balcony shares
                                                    // of 4 and 6 on two floor names give 4, 4, 6, 6 in
                                                    // the segregated split table, 8 and 12 in the
                                                    // segregated final table, 10 per floor in the
                                                    // consolidated split table and 20 in the
                                                    // consolidated final table.
                                                    if (splitbalcony == true)
                                                    {
                                                        List<double> balconymarkarea;
                                                        //get balcony deduction within balcony marking
                                                        DeductArea = ProjectBasedFunctions.CompareBalconyMarkingandDeductionArea(out balconymarkarea, _Project, connectionid, floorname, Subsplitarea);
                                                        if (balconymarkarea.Count > 0)
                                                        {
                                                            double frmtotarea = 0;
                                                            double floorbalarea = 0;
                                                            //for new marking add in differnet floors
                                                            foreach (double balmarkarea in balconymarkarea)
                                                            {
                                                                // Sum of all balcony shares of the pass, written
                                                                // once per floor name to the consolidated split
                                                                // table after this loop.
                                                                floorbalarea += balmarkarea;
                                                                double totsplitarea = 0;
                                                                // totsplitarea grows by the same area once per floor
                                                                // name, so the segregated final row holds the area
                                                                // times the number of names.
                                                                for (int l = 0; l < dfloor.Length; l++)
                                                                {
                                                                    BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(balmarkarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorSplitTableName);
                                                                    totsplitarea += balmarkarea;
                                                                }

                                                                //add in final floor split
                                                                //for normal case - to add in floor final based on floor name
                                                                //add in consolidated  table consolidate split floor - consolidate split floor,
                                                                // for balcony
                                                                BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(totsplitarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorFinalTableName);
                                                            }
                                                            //add in cosolidated spit 
                                                            for (int l = 0; l < dfloor.Length; l++)
                                                            {
                                                                // frmtotarea ends as floorbalarea times the number
                                                                // of floor names, which is the single figure written
                                                                // for floorname to the consolidated final table.
                                                                BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(floorbalarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                                                                frmtotarea += floorbalarea;
                                                            }
                                                            BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], buidlingdeducttypeid, CommonFunction.GetAreaInSqMeter(frmtotarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorFinalTableName);

                                                        }
                                                        // The remainder outside balcony markings is written
                                                        // with deducttypeid through the same steps as the
                                                        // share above, so its final figures are also
                                                        // multiplied by the number of floor names.
                                                        if (DeductArea.Count > 0)
                                                        {
                                                            double frmtotarea = 0;
                                                            double floorbalarea = 0;
                                                            //for new marking add in differnet floors
                                                            foreach (double balmarkarea in DeductArea)
                                                            {
                                                                floorbalarea += balmarkarea;
                                                                double totsplitarea = 0;
                                                                for (int l = 0; l < dfloor.Length; l++)
                                                                {
                                                                    BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(balmarkarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorSplitTableName);
                                                                    totsplitarea += balmarkarea;
                                                                }

                                                                //add in final floor split
                                                                //for normal case - to add in floor final based on floor name
                                                                //add in consolidated  table consolidate split floor - consolidate split floor,
                                                                // for balcony
                                                                BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(totsplitarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorFinalTableName);
                                                            }
                                                            //add in cosolidated spit 
                                                            for (int l = 0; l < dfloor.Length; l++)
                                                            {
                                                                BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(floorbalarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                                                                frmtotarea += floorbalarea;
                                                            }
                                                            // One consolidated final row per type id for
                                                            // floorname; unlike the lift path, this row is
                                                            // written even when its total is zero, since
                                                            // DeductArea is not empty here.
                                                            BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(frmtotarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorFinalTableName);

                                                        }
                                                    }
                                                    // Plain path for every type that was not split,
                                                    // including those whose client rule kept or replaced
                                                    // the rule-set id. Areas of 12 and 8 on a floor
                                                    // whose name gives one entry yield 12 and 8 in the
                                                    // segregated split and final tables, 20 in the
                                                    // consolidated split table for that floor and 20 for
                                                    // floorname in the consolidated final table.
                                                    if (splitlift == false && splitbalcony == false)
                                                    {
                                                        if (DeductArea.Count > 0)
                                                        {
                                                            double consAreaNew = 0;
                                                            double frmtotarea = 0;
                                                            foreach (double DeductAreanew in DeductArea)
                                                            {

                                                                // frmtotarea collects each mark's area once, while
                                                                // splitAreaNew repeats each area once per floor name
                                                                // for the segregated final row.
                                                                frmtotarea += DeductAreanew;
                                                                double splitAreaNew = 0;
                                                                for (int l = 0; l < dfloor.Length; l++)
                                                                {
                                                                    BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(DeductAreanew, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorSplitTableName);
                                                                    splitAreaNew += DeductAreanew;
                                                                }

                                                                //add in final floor split
                                                                //for normal case - to add in floor final based on floor name
                                                                BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(splitAreaNew, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemSegregateandFloorFinalTableName);

                                                            }
                                                            // consAreaNew ends as frmtotarea times the number of
                                                            // floor names, which goes to the consolidated final
                                                            // table below.
                                                            for (int l = 0; l < dfloor.Length; l++)
                                                            {
                                                                BuildingAreaDetailSave(deducttype, connectionid, dfloor[l], dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(frmtotarea, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                                                                consAreaNew += frmtotarea;
                                                            }

                                                            //add in consolidated  table consolidate split floor - consolidate split floor,
                                                            BuildingAreaDetailSave(deducttype, connectionid, floorname, dbuildingusage[bBuidldingUsage], dbuildingnewexist[bNewExist], deducttypeid, CommonFunction.GetAreaInSqMeter(consAreaNew, CommonFunction.DRAWING_UNIT), DrawingUnitId, buildingtype, markarea.BuildingAreaItemConsolidateandFloorFinalTableName);
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

                // Reached only when nothing above threw; sets the bar to its end just before the
                // form closes.
                frmprogress.ProgressData("Calculating Building Area", "Completed", 100, 100);
                frmprogress.Close();
            }
            catch
            {
                // Any exception raised inside the loops lands here with no detail shown; the file
                // keeps every row saved before the failure.
                CommonFunction.ShowMessageBox("Error during calculating Building Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                frmprogress.Close();
            }
            // Outside the try block, so connected buildings are shared out even after a failure,
            // using whatever rows reached the file.
            ConnectedBuildingAreaDetailToBuildingAreaTable();
        }

        /// <summary>
        /// Appends one area row to the table named by _TableName in the preserved file. Each call
        /// loads the file, creates the dataset when it is missing, takes the next id as the highest
        /// id in that table plus one, fills a new preserve object, attaches the stored table so the
        /// row joins its existing rows, and saves the whole dataset again, so the cost of a call
        /// grows with the size of the file. A name matching none of the four tables adds no row but
        /// still writes the file.
        /// </summary>
        private void BuildingAreaDetailSave(string _Markingobject, string _BuildingName, string _FloorName, string _FloorAreaUse, string _NewExist, string _DeductionTypeId, double _Area, int _UnitId, string _Buildingtype, string _TableName = "", string _Handle = "")
        {
            BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
            // The file is read afresh because no dataset is passed between calls; this keeps ids
            // and rows in step with the rows saved earlier in the same run.
            DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
            //create table first time
            if (DsBuildingArea == null)
            {
                // First call after the delete: a new dataset is built and every column setup
                // method is called, not only the one for the table this call targets.
                DsBuildingArea = buildingarea.CreateDatasetForBuildingAreaPreserve();
                buildingarea.AddColumnAreainFloorandUnitWise();
                buildingarea.AddColumnAreainFloorandCategoryWise();
                buildingarea.AddColumnAreainTypicalFloorandUnitWise();
                buildingarea.AddColumnAreainTypicalFloorandCategoryWise();
                buildingarea.AddColumnsAreaStatement();
                buildingarea.AddCoulmninOtherMarkingObjectTypeDeduction();
            }
            //if table not created then use dataset directly
            //saving in seprate tables
            //IMP dttable return null if table not found
            DataTable dtBuildingAreaFloorUnitSplit = DsBuildingArea.Tables[buildingarea.BuildingAreaItemSegregateandFloorSplitTableName];
            DataTable dtBuildingAreaFloorCatSplit = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
            DataTable dtBuildingAreaTypicalFloorUnitSplit = DsBuildingArea.Tables[buildingarea.BuildingAreaItemSegregateandFloorFinalTableName];
            DataTable dtBuildingAreaTypicalFloorCatSplit = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorFinalTableName];


            //create different tanbles
            ///with unit wise split
            //build area drawing 
            int BuildingAreaid = 1;
            if (buildingarea.BuildingAreaItemSegregateandFloorSplitTableName == _TableName)
            {
                if (dtBuildingAreaFloorUnitSplit != null && dtBuildingAreaFloorUnitSplit.Rows.Count > 0)
                    BuildingAreaid = CommonFunction.IntVal(dtBuildingAreaFloorUnitSplit.Compute("MAX([BuildingsAreaId])", "")) + 1;
            }
            if (buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName == _TableName)
            {
                if (dtBuildingAreaFloorCatSplit != null && dtBuildingAreaFloorCatSplit.Rows.Count > 0)
                    BuildingAreaid = CommonFunction.IntVal(dtBuildingAreaFloorCatSplit.Compute("MAX([BuildingsAreaId])", "")) + 1;
            }
            //with unit wise split
            if (buildingarea.BuildingAreaItemSegregateandFloorFinalTableName == _TableName)
            {
                if (dtBuildingAreaTypicalFloorUnitSplit != null && dtBuildingAreaTypicalFloorUnitSplit.Rows.Count > 0)
                    BuildingAreaid = CommonFunction.IntVal(dtBuildingAreaTypicalFloorUnitSplit.Compute("MAX([BuildingsAreaId])", "")) + 1;
            }
            if (buildingarea.BuildingAreaItemConsolidateandFloorFinalTableName == _TableName)
            {
                if (dtBuildingAreaTypicalFloorCatSplit != null && dtBuildingAreaTypicalFloorCatSplit.Rows.Count > 0)
                    BuildingAreaid = CommonFunction.IntVal(dtBuildingAreaTypicalFloorCatSplit.Compute("MAX([BuildingsAreaId])", "")) + 1;
            }
             // The preserve object is new on every call, so each property of the row must be set
             // here; the object type is always BUILDING_AREA, which the connected step and
             // CalculateArea callers filter on.
             buildingarea.BuildingsAreaId = BuildingAreaid;
                buildingarea.MarkingObjectType = DrawingObjectType.BUILDING_AREA.ToString();
                buildingarea.MarkingObject = _Markingobject;
                buildingarea.BuildingType = _Buildingtype;
                buildingarea.BuildingId = _BuildingName;
                buildingarea.FloorId = _FloorName;
                buildingarea.FloorAreaUse = _FloorAreaUse;
                buildingarea.NewExisting = _NewExist;
                //add data based on deduction type
                buildingarea.DeductionTypeId = CommonFunction.IntVal(_DeductionTypeId);
                buildingarea.UnitId = _UnitId;
            
            buildingarea.Area = _Area;
            buildingarea.Handle = _Handle;

            // When the stored table exists it is handed to the preserve object so the new row
            // joins its rows; only when neither the stored table nor the object's own table exists
            // are columns created first.
            if (buildingarea.BuildingAreaItemSegregateandFloorSplitTableName == _TableName)
            {
                if (dtBuildingAreaFloorUnitSplit == null && buildingarea.DtAreaFloorUnit == null)
                    buildingarea.AddColumnAreainFloorandUnitWise();
                else if (dtBuildingAreaFloorUnitSplit != null)
                    buildingarea.DtAreaFloorUnit = dtBuildingAreaFloorUnitSplit;
                buildingarea.AddRowAreainFloorandUnitWise();
            }
            if (buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName == _TableName)
            {
                if (dtBuildingAreaFloorCatSplit == null && buildingarea.DtAreaFloorCategory == null)
                    buildingarea.AddColumnAreainFloorandCategoryWise();
                else if (dtBuildingAreaFloorCatSplit != null)
                    buildingarea.DtAreaFloorCategory = dtBuildingAreaFloorCatSplit;
                buildingarea.AddRowAreainFloorandCategoryWise();
            }
            if (buildingarea.BuildingAreaItemSegregateandFloorFinalTableName == _TableName)
            {
                if (dtBuildingAreaTypicalFloorUnitSplit == null && buildingarea.DtAreaTypicalFloorUnit == null)
                    buildingarea.AddColumnAreainTypicalFloorandUnitWise();
                else if (dtBuildingAreaTypicalFloorUnitSplit != null)
                    buildingarea.DtAreaTypicalFloorUnit = dtBuildingAreaTypicalFloorUnitSplit;
                buildingarea.AddRowAreainTypicalFloorandUnitWise();
            }
            if (buildingarea.BuildingAreaItemConsolidateandFloorFinalTableName == _TableName)
            {
                if (dtBuildingAreaTypicalFloorCatSplit == null && buildingarea.DtAreaTypicalFloorCategory == null)
                    buildingarea.AddColumnAreainTypicalFloorandCategoryWise();
                else if (dtBuildingAreaTypicalFloorCatSplit != null)
                    buildingarea.DtAreaTypicalFloorCategory = dtBuildingAreaTypicalFloorCatSplit;
                buildingarea.AddRowAreainTypicalFloorandCategoryWise();
            }

            // The tables held by the preserve object are put into the loaded dataset and the whole
            // file is written back; the result of the save is not acted on.
            DataSet dsSaveData = buildingarea.AddTableInDataSet(DsBuildingArea);
            if (buildingarea.SaveDataSet(dsSaveData, Global.DrawingFilePath + buildingarea.FileName))
            {
       
            }

        }

        /// <summary>
        /// Shares out the consolidated split rows of each connection among its member buildings and
        /// floors. Rows whose BuildingId is the connection id are read from the file; each area is
        /// divided by the ratio of the members' gross areas or equally, and every share is written
        /// to all four tables with an empty building type, which is what CalculateArea selects when
        /// _BuildingType is false. Without a connected buildings file nothing happens and no form
        /// is shown.
        /// </summary>
        private void ConnectedBuildingAreaDetailToBuildingAreaTable()
        {
            ConnectedBuildings connectedbuilding = new ConnectedBuildings();
            DataSet dsconbuild = connectedbuilding.GetDataSet(Global.DrawingFilePath + connectedbuilding.FileName);
            if (dsconbuild != null && dsconbuild.Tables.Count > 0)
            {
                frmProgressBarVerification frmprogress = new frmProgressBarVerification();
                frmprogress.TopMost = true;
                frmprogress.Show();

                //get Drawing unit
                DrawingUnit drawingunit = new DrawingUnit();
                drawingunit.ReadDrawingUnit(Global.DataStaticFilePath, "", CommonFunction.DRAWING_UNIT.ToString());
                int DrawingUnitId = drawingunit.DrawingUnitId;
                //get calculate area
                BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
                // Loaded once before any share is saved; BuildingAreaDetailSave writes the file
                // but this dataset is not reloaded, so ratios and source rows come only from the
                // rows the mark step wrote.
                DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
                // No area file means the mark step wrote nothing, so the form is closed and no
                // share is made.
                if (DsBuildingArea == null)
                {
                    frmprogress.Close();
                    return;
                }
                // Only the consolidated split table is shared out here; the other three tables
                // receive the shares without being read.
                DataTable dtBuildingAreaFloorUnit = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
                //get area split
                DataTable dtconbuild = dsconbuild.Tables[connectedbuilding.ConnectionDetails];
                //get area sepearted accoring to total area for connected Building
                int progcount = 0;
                // One pass per connection; its AreaDivision value decides the sharing rule for
                // every row of that connection.
                for (int l = 0; l < dtconbuild.Rows.Count; l++)
                {
                    //again filter based on category
                    string areadivision = dtconbuild.Rows[l]["AreaDivision"].ToString();
                    DataTable dtbuiding = dsconbuild.Tables[connectedbuilding.ConnectionBuildDetails];
                    dtBuildingAreaFloorUnit.DefaultView.RowFilter = "MarkingObjectType = '" + DrawingObjectType.BUILDING_AREA.ToString() + "' and BuildingId ='" + dtconbuild.Rows[l]["ConnectionID"].ToString() + "'";
                    // Copied with ToTable, so the filters set on the same view inside the loop
                    // leave the rows being iterated unchanged.
                    DataTable dtconbud = dtBuildingAreaFloorUnit.DefaultView.ToTable();
                    foreach (DataRow drbul in dtconbud.Rows)
                    {
                        // Each row of the connection, one per marking object, type id, usage and
                        // state, is shared out on its own, starting from its own area.
                        double Totalarea = CommonFunction.Val(drbul["Area"].ToString());
                        double[] buildingtotalarea = new double[0];
                        // For the ratio rule, each member's gross area is gathered first: type 1
                        // rows of Normal buildings with the same state and usage as the current
                        // row, summed; a member with no such rows counts as 0. Any other
                        // AreaDivision value shares equally.
                        if (areadivision == "Ratio")
                        {
                            dtbuiding.DefaultView.RowFilter = "ConnectionID='" + dtconbuild.Rows[l]["ConnectionID"].ToString() + "'";
                            DataTable dtbuilnameconnected = dtbuiding.DefaultView.ToTable();
                            for (int b = 0; b < dtbuilnameconnected.Rows.Count; b++)
                            {
                                // The maximum is the member row count over all connections, so the
                                // bar gives only a rough position.
                                frmprogress.ProgressData("Calculating Connected Building Area Detail", dtbuilnameconnected.Rows[b]["BuildingName"].ToString(), dtbuiding.Rows.Count, b);

                                dtBuildingAreaFloorUnit.DefaultView.RowFilter = "MarkingObjectType = '" + DrawingObjectType.BUILDING_AREA.ToString() + "' and Deductiontypeid='1' and BuildingType='Normal' and BuildingId ='" + dtbuilnameconnected.Rows[b]["BuildingName"].ToString() + "'" + "and NewExisting = '" + drbul["NewExisting"].ToString() + "' and FloorAreause='" + drbul["FloorAreause"].ToString() + "'";
                                DataTable dtbald = dtBuildingAreaFloorUnit.DefaultView.ToTable();
                                // The array gains one entry per member in the order of
                                // dtbilnameconnected, which comes from the same filter as
                                // dtbuildingname below, so index k refers to the same member in
                                // both.
                                Array.Resize(ref buildingtotalarea, buildingtotalarea.Length + 1);
                                buildingtotalarea[buildingtotalarea.Length - 1] = 0;
                                if (dtbald != null && dtbald.Rows.Count > 0)
                                {
                                    buildingtotalarea[buildingtotalarea.Length - 1] = CommonFunction.Val(dtbald.Compute("Sum(Area)", ""));
                                }
                            }
                        }
                        // The same member rows as in the ratio step, now giving the building and
                        // floor names under which the shares are saved.
                        dtbuiding.DefaultView.RowFilter = "ConnectionID='" + dtconbuild.Rows[l]["ConnectionID"].ToString() + "'";
                        DataTable dtbuildingname = dtbuiding.DefaultView.ToTable();
                        for (int k = 0; k < dtbuildingname.Rows.Count; k++)
                        {
                            //Calculate Area for each building 
                            double floorarea = 0;
                            if (areadivision == "Ratio")
                            {

                                // A member with zero gross area gets nothing. Members with gross
                                // areas of 300 and 100 and a row of 40 give shares of 30 and 10;
                                // when every member has zero gross area every share is 0.
                                if (buildingtotalarea[k] > 0)
                                {
                                    //if category are Split Then div area avilable
                                    floorarea = CommonFunction.Val(Totalarea * (buildingtotalarea[k] / buildingtotalarea.Sum()));
                                }
                            }
                            else
                            {
                                // Equal split by the number of member rows: a row of 40 over two
                                // members gives 20 each.
                                floorarea = CommonFunction.Val(Totalarea / dtbuildingname.Rows.Count);
                            }
                            frmprogress.ProgressData("Calculating Connected Building Area Detail", dtbuildingname.Rows[k]["FloorName"].ToString(), dtbuiding.Rows.Count, k);

                            // The share is saved under the member's building and floor name, with
                            // the row's marking object, usage, state and type id, to all four
                            // tables; the empty building type keeps these rows apart from the
                            // Normal and Connected rows of the mark step.
                            BuildingAreaDetailSave(drbul["MarkingObject"].ToString(), dtbuildingname.Rows[k]["BuildingName"].ToString(), dtbuildingname.Rows[k]["FloorName"].ToString(), drbul["FloorAreause"].ToString(), drbul["NewExisting"].ToString(), drbul["DeductionTypeID"].ToString(), floorarea, DrawingUnitId, "", buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName);
                            BuildingAreaDetailSave(drbul["MarkingObject"].ToString(), dtbuildingname.Rows[k]["BuildingName"].ToString(), dtbuildingname.Rows[k]["FloorName"].ToString(), drbul["FloorAreause"].ToString(), drbul["NewExisting"].ToString(), drbul["DeductionTypeID"].ToString(), floorarea, DrawingUnitId, "", buildingarea.BuildingAreaItemSegregateandFloorSplitTableName);
                            BuildingAreaDetailSave(drbul["MarkingObject"].ToString(), dtbuildingname.Rows[k]["BuildingName"].ToString(), dtbuildingname.Rows[k]["FloorName"].ToString(), drbul["FloorAreause"].ToString(), drbul["NewExisting"].ToString(), drbul["DeductionTypeID"].ToString(), floorarea, DrawingUnitId, "", buildingarea.BuildingAreaItemConsolidateandFloorFinalTableName);
                            BuildingAreaDetailSave(drbul["MarkingObject"].ToString(), dtbuildingname.Rows[k]["BuildingName"].ToString(), dtbuildingname.Rows[k]["FloorName"].ToString(), drbul["FloorAreause"].ToString(), drbul["NewExisting"].ToString(), drbul["DeductionTypeID"].ToString(), floorarea, DrawingUnitId, "", buildingarea.BuildingAreaItemSegregateandFloorFinalTableName);

                        }
                    }
                }
                // Sets the bar to its end once every connection has been processed.
                frmprogress.ProgressData("Calculating Connected Building Area Detail", "Completed", 100, 100);
                frmprogress.Close();
            }
        }

        /// <summary>
        /// Returns one summed area from the consolidated split-floor table, read from the file or
        /// from _DsVerifyDB when that is given. _ReqArea picks the figure: FloorArea sums type 1
        /// rows, NetBUA is that sum less the type 3 rows, DeductArea gives deductions and FARArea
        /// gross area less all counted deductions; any other request, or a missing or empty table,
        /// returns 0. Each row is rounded through its string form before it is added, and NetBUA
        /// and FARArea never fall below 0.
        /// </summary>
        public static double CalculateArea(string _ReqArea, string _BuildingName = "", string _FloorName = "", string _FloorAreaUse = "", string _NewExisting = "", string _MarkingObject = "", string _DeductTypeId = "", bool _BuildingType = false, DataSet _DsVerifyDB = null)
        {

            double NetBUA = 0;
            double DeductArea = 0;
            double NetBUAnew = 0;
            double Fsi = 0;
            double grossdeduct = 0;
            double netdeductvalue = 0;
            string strmarkingObj = "";
            BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
            DataTable dtBuildingArea = null;
            //dsVerifyDB from verification
            if (_DsVerifyDB == null)
            {
                // Without a dataset from the caller the file is read on every call; the area
                // statement methods pass their loaded dataset to avoid this.
                DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
                if (DsBuildingArea != null)
                    dtBuildingArea = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
            }
            else
            {
                dtBuildingArea = _DsVerifyDB.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
            }
            if (dtBuildingArea != null && dtBuildingArea.Rows.Count > 0)
            {
                //floor name may be pipe line to identify split area
                //combine
                //bul upare area conditional query 
                string BuildupareaFilter = "( BuildingType ='')";
                string commonFloorfilter = string.Empty;
                string comfloorname = string.Empty;
                // By default only rows with an empty building type are selected, which are the
                // shares the connected step wrote; with _BuildingType set, the Normal and
                // Connected rows of the mark step are selected instead.
                if (_BuildingType)
                    BuildupareaFilter = "(BuildingType ='Connected' or BuildingType ='Normal')";
                // Each non-empty argument adds one and clause; an empty one leaves that column
                // unfiltered, so an empty usage sums Main and Ancillary together.
                if (_BuildingName != "")
                {
                    BuildupareaFilter = BuildupareaFilter + " and BuildingId ='" + _BuildingName + "'";
                }
                if (_FloorAreaUse != "")
                {
                    BuildupareaFilter = BuildupareaFilter + " and FloorAreaUse = '" + _FloorAreaUse + "'";
                }
                if (_NewExisting != "")
                {
                    BuildupareaFilter = BuildupareaFilter + " and NewExisting = '" + _NewExisting + "'";
                }
                if (_MarkingObject != "")
                {
                    BuildupareaFilter = BuildupareaFilter + " and MarkingObject = '" + _MarkingObject + "'";
                    // strmarkingObj keeps the exact clause added here so that the stilt and
                    // service-floor steps can remove it again with Replace.
                    strmarkingObj = " and MarkingObject = '" + _MarkingObject + "'";
                }
                if (_DeductTypeId != "")
                {
                    // Added in the quoted form that the stilt and service-floor steps later
                    // replace to switch from type 2 to type 3. When a type id is given, the fixed
                    // type clauses below are combined with it, so a type 2 request finds no type 3
                    // rows and its DeductArea stays 0.
                    BuildupareaFilter = BuildupareaFilter + " and DeductionTypeId = '" + _DeductTypeId + "'";
                }
                if (_FloorName != "")
                {
                    // A floor name that GetFloorName splits into several names becomes one
                    // bracketed or group: names A and B give and (FloorId ='A' or FloorId ='B').
                    // commonFloorfilter holds the same group without the leading and, and
                    // comfloorname keeps the first name for the floor details lookup.
                    string[] floornamearry = AuthorVerifyCommonFunctions.GetFloorName(_FloorName);
                    if (floornamearry.Length == 1)
                    {
                        BuildupareaFilter = BuildupareaFilter + " and FloorId ='" + _FloorName + "'";
                        commonFloorfilter = "FloorId = '" + _FloorName + "'";
                        comfloorname = _FloorName;
                    }
                    else
                    {
                        for (int f = 0; f < floornamearry.Length; f++)
                        {
                            if (f == 0)
                            {
                                BuildupareaFilter = BuildupareaFilter + " and (FloorId ='" + floornamearry[f] + "'";
                                commonFloorfilter = "(FloorId = '" + floornamearry[f] + "'";
                                comfloorname = floornamearry[f];
                            }
                            else
                            {
                                BuildupareaFilter = BuildupareaFilter + " or FloorId ='" + floornamearry[f] + "'";
                                commonFloorfilter = commonFloorfilter + " or FloorId ='" + floornamearry[f] + "'";
                            }
                            if (f == floornamearry.Length - 1)
                            {
                                BuildupareaFilter = BuildupareaFilter + ")";
                                commonFloorfilter = commonFloorfilter + ")";
                            }
                        }

                    }
                }

                //if gross or luxe anly area or BUA having area request this should be executed
                //gross area
                if (_ReqArea == "FloorArea" || _ReqArea == "FARArea" || _ReqArea == "NetBUA")
                {
                    // Gross area comes from type 1 rows; FloorArea returns right after this sum,
                    // and the other requests build on it.
                    dtBuildingArea.DefaultView.RowFilter = BuildupareaFilter + " and (DeductionTypeId = '1')";
                    DataTable dt_Floor_Details = dtBuildingArea.DefaultView.ToTable();
                    if (dt_Floor_Details != null)
                    {
                        if (dt_Floor_Details.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_Floor_Details.Rows)
                            {
                                NetBUA = NetBUA + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                            }

                        }
                    }
                    // FloorArea ignores every deduction; the remaining requests go on to the type
                    // 3 rows.
                    if (_ReqArea == "FloorArea")
                        return NetBUA; ;
                }
                //deduct area
                //if deduct area or built up area requested
                if (_ReqArea == "DeductArea" || _ReqArea == "FARArea" || _ReqArea == "NetBUA")
                {
                    // Deduction rows are type 3. Gross rows of 500 and deductions of 50 give a
                    // NetBUA of 450; deductions of 500 or more leave NetBUAnew at 0 rather than
                    // negative.
                    dtBuildingArea.DefaultView.RowFilter = BuildupareaFilter + " and DeductionTypeId = 3";
                    DataTable dt_Deduct_Floor_Details = dtBuildingArea.DefaultView.ToTable();
                    if (dt_Deduct_Floor_Details != null)
                    {
                        if (dt_Deduct_Floor_Details.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt_Deduct_Floor_Details.Rows)
                            {
                                DeductArea = DeductArea + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                            }
                        }
                    }
                    if (DeductArea < NetBUA)
                    {
                        NetBUAnew = NetBUA - DeductArea;
                    }
                    // NetBUA and type 3 deduction requests end here; DeductArea without a type,
                    // DeductArea for type 2, and FARArea go on to the type 2 rows.
                    if (_ReqArea == "NetBUA")
                        return NetBUAnew;
                    else if (_DeductTypeId == "3" && _ReqArea == "DeductArea")
                        return DeductArea;
                    //DeductType Case for Stilt and Basement
                    bool checkstilt = false;
                    bool checkservicefloor = false;
                    bool checkseravicefloorDeduct = false;
                    bool checkDeductStilt = false;
                    // Type 2 rows; which of them count depends on the client and the floor, as
                    // decided below.
                    dtBuildingArea.DefaultView.RowFilter = BuildupareaFilter + " and DeductionTypeId = 2";
                    DataTable dt_DeductStilt = dtBuildingArea.DefaultView.ToTable();
                    if (dt_DeductStilt != null)
                    {
                        if (dt_DeductStilt.Rows.Count > 0)
                        {
                            // For the two listed clients on a floor whose name contains STILT or
                            // BASEMENT, the type 2 rows, widened to all marking objects when one
                            // was requested, are passed to the stilt and basement check, whose
                            // result sets checkstilt and whose out value sets checkDeductStilt.
                            if ((Global.ClientName == "CALMEVEL" || Global.ClientName == "ELNELIA") && (_FloorName.ToUpper().Contains("STILT") || _FloorName.ToUpper().Contains("BASEMENT")))
                            {
                                DataTable dt_Verify_marks = null;
                                if (_MarkingObject != "")
                                {
                                    string replacestr = "";
                                    //for gross calc for block groups are formed but go with connected bulidings
                                    string replacestr2 = "";
                                    replacestr2 = BuildupareaFilter.Replace(strmarkingObj, replacestr);

                                    dtBuildingArea.DefaultView.RowFilter = replacestr2 + " and DeductionTypeId = 2";
                                    dt_Verify_marks = dtBuildingArea.DefaultView.ToTable();
                                }
                                else
                                    dt_Verify_marks = dt_DeductStilt;
                                // _Project must be set here as well, because this static method
                                // hands it to the check.
                                checkstilt = ProjectBasedFunctions.CheckStiltAndBasementDeduction(out checkDeductStilt, _Project, dt_Verify_marks, _FloorName);
                            }
                            else if (Global.ClientName == "CALMEVEL" || Global.ClientName == "ELNELIA")
                            {
                                // For the same clients on other floors, the first floor name is
                                // looked up in the floor details, and only a floor whose uses read
                                // SERVICES goes through the service floor check.
                                FloorDetails floordetail = new FloorDetails();
                                floordetail.ReadFloorDetails(Global.DrawingFilePath, _BuildingName, (int)EnumFloorDetailList.FloorName, "", comfloorname, false);
                                if (floordetail.FloorUses.ToUpper() == "SERVICES")
                                {
                                    DataTable dt_verify_marks = null;
                                    if (_MarkingObject != "")
                                    {
                                        string replacestr = "";
                                        string replacestr2 = "";
                                        replacestr2 = BuildupareaFilter.Replace(strmarkingObj, replacestr);
                                        dtBuildingArea.DefaultView.RowFilter = replacestr2 + " and DeductionTypeId = 2";
                                        dt_verify_marks = dtBuildingArea.DefaultView.ToTable();
                                    }
                                    else
                                        dt_verify_marks = dt_DeductStilt;
                                    checkservicefloor = ProjectBasedFunctions.CheckServiceAreaDeductionInServiceFloor(out checkseravicefloorDeduct, _Project, dt_verify_marks, commonFloorfilter);
                                }
                            }
                            // When the stilt check applies, checkstilt chooses between the stilt
                            // and basement rows and all the others, and the service floor flags
                            // make the same choice for SERVICEFLOOR rows. Otherwise, which
                            // includes every other client, rows whose marking object names STILT,
                            // BASEMENT or SERVICEFLOOR are left out of the sum.
                            if (checkDeductStilt == true)
                            {
                                if (checkstilt == true)
                                {
                                    foreach (DataRow dr in dt_DeductStilt.Rows)
                                    {
                                        if (dr["MarkingObject"].ToString().ToUpper().Contains("STILT") || dr["MarkingObject"].ToString().ToUpper().Contains("BASEMENT"))
                                            grossdeduct = grossdeduct + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dt_DeductStilt.Rows)
                                    {
                                        if (!dr["MarkingObject"].ToString().ToUpper().Contains("STILT") && !dr["MarkingObject"].ToString().ToUpper().Contains("BASEMENT"))
                                            grossdeduct = grossdeduct + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                                    }
                                }
                            }
                            else if (checkseravicefloorDeduct == true)
                            {
                                if (checkservicefloor == true)
                                {
                                    foreach (DataRow dr in dt_DeductStilt.Rows)
                                    {
                                        if (dr["MarkingObject"].ToString().ToUpper().Contains("SERVICEFLOOR"))
                                            grossdeduct = grossdeduct + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dr in dt_DeductStilt.Rows)
                                    {
                                        if (!dr["MarkingObject"].ToString().ToUpper().Contains("SERVICEFLOOR"))
                                            grossdeduct = grossdeduct + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataRow dr in dt_DeductStilt.Rows)
                                {
                                    if (!dr["MarkingObject"].ToString().ToUpper().Contains("STILT") && !dr["MarkingObject"].ToString().ToUpper().Contains("BASEMENT") && !dr["MarkingObject"].ToString().ToUpper().Contains("SERVICEFLOOR"))
                                        grossdeduct = grossdeduct + CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dr["Area"].ToString())));
                                }
                            }
                        }
                    }
                    //stilt area is not added in built up area so needs to be removed from deduct area
                    //in Staff quarters and Asylum Basement input is given using mark all lines as deduction type id -2 so below code will not reduce ...
                    //however no input is given for MSD
                    if (checkstilt == true)
                    {
                        double stiltarea = 0;
                        // The matching type 3 area is taken back out of grossdeduct only when no
                        // marking object was requested or the requested one names a stilt or
                        // basement.
                        if (string.IsNullOrEmpty(_MarkingObject) || _MarkingObject.ToUpper().Contains("STILT") || _MarkingObject.ToUpper().Contains("BASEMENT"))
                        {
                            string remstring = "DeductionTypeId = '2'";
                            string finalstring = "DeductionTypeId = '3'";
                            //for normal buildin Stilt, Asylum Basement
                            string finestilt = BuildupareaFilter.Replace(remstring, finalstring);
                            if (!finestilt.Contains(finalstring))
                                finestilt = finestilt + " and " + finalstring;
                            if (_MarkingObject != "")
                            {
                                if (_MarkingObject.ToUpper().Contains("STILT") || _MarkingObject.ToUpper().Contains("BASEMENT"))
                                {
                                    string replacestr = "";
                                    // The marking object clause is dropped so that every type 3
                                    // row of the floor is subtracted, not only the rows of the
                                    // requested stilt or basement object.
                                    finestilt = finestilt.Replace(strmarkingObj, replacestr);
                                }
                            }
                            // Select returns the matching rows; their areas are summed and the
                            // total is rounded once, unlike the per-row rounding in the sums
                            // above.
                            stiltarea = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtBuildingArea.Select(finestilt).AsEnumerable().Sum(x => CommonFunction.Val(x["Area"])))));
                            // grossdeduct can drop below zero here when the type 3 area on the
                            // floor exceeds the type 2 area counted above.
                            grossdeduct = grossdeduct - stiltarea;
                        }
                    }
                    else if (checkservicefloor == true)
                    {
                        double servicefloorarea = 0;
                        if (string.IsNullOrEmpty(_MarkingObject) || _MarkingObject.ToUpper().Contains("SERVICEFLOOR"))
                        {
                            string remstring = "DeductionTypeId = '2'";
                            string finalstring = "DeductionTypeId = '3'";
                            // The same type 2 to type 3 replacement as in the stilt step, applied
                            // to service floors.
                            string finestilt = BuildupareaFilter.Replace(remstring, finalstring);
                            if (!finestilt.Contains(finalstring))
                                finestilt = finestilt + " and " + finalstring;
                            if (_MarkingObject != "")
                            {
                                if (_MarkingObject.ToUpper().Contains("SERVICEFLOOR"))
                                {
                                    string replacestr = "";
                                    finestilt = finestilt.Replace(strmarkingObj, replacestr);
                                }
                            }
                            // The sum is rounded once as a whole, in the same way as in the stilt
                            // step.
                            servicefloorarea = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtBuildingArea.Select(finestilt).AsEnumerable().Sum(x => CommonFunction.Val(x["Area"])))));
                            grossdeduct = grossdeduct - servicefloorarea;
                        }
                    }

                    //gross deduct area for built up and deductarea
                    netdeductvalue = grossdeduct + DeductArea;
                    //if deduction type then need to pass the related area
                    if (_DeductTypeId == "2" && _ReqArea == "DeductArea")
                        return grossdeduct;
                    // The figure here is the counted type 2 area plus the type 3 area, and a type
                    // 2 request has already returned only the former. Gross 500, type 3 rows of 50
                    // and counted type 2 rows of 30 give a DeductArea of 80 and a FARArea of 420.
                    if (_ReqArea == "DeductArea")
                        return netdeductvalue;
                    if (_ReqArea == "FARArea")
                    {
                        // FARArea is 0 when the counted deductions reach the gross area.
                        if (netdeductvalue < NetBUA)
                        {
                            Fsi = NetBUA - netdeductvalue;
                        }
                        return Fsi;
                    }

                }
            }
            // Reached when the table is missing or empty, or when _ReqArea names none of the four
            // figures.
            return 0;
        }

        /// <summary>
        /// Totals one figure from the area statement table, adding the New and Existing columns of
        /// every matching row. With no building name only rows whose ParentID is "-" are taken,
        /// which are the per-building rows of AddAreaStatementToBuildingAreaTable; with a building
        /// name, rows of any ParentID for that building match, so member rows written for a
        /// connection are included. FloorArea gives gross area, NetBUA built-up area, FARArea the
        /// FAR area and DeductArea gross plus net deductions; any other request, or a missing file
        /// or table, gives 0.
        /// </summary>
        public static double GetAreaInAreaStatement(string _ReqArea, string _BuildingName = "", string _FloorName = "")
        {
            double otherArea = 0;

            BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
            DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
            if (DsBuildingArea != null)
            {
                DataTable dtAreaStatemant = DsBuildingArea.Tables[buildingarea.AreaStatementTableName];
                if (dtAreaStatemant != null && dtAreaStatemant.Rows.Count > 0)
                {
                    string BuildupareaFilter = "";
                    if (string.IsNullOrEmpty(_BuildingName) && string.IsNullOrEmpty(_BuildingName))
                    {
                        // Rows written for connection members carry the connection id as ParentID,
                        // so this clause keeps them out of totals taken without a building name.
                        BuildupareaFilter = "ParentID='-'";
                    }
                    if (!string.IsNullOrEmpty(_BuildingName))
                    {
                        if (BuildupareaFilter != "") BuildupareaFilter = BuildupareaFilter + "and ";
                        BuildupareaFilter = BuildupareaFilter + "BuildingId='" + _BuildingName + "'";
                    }
                    if (_FloorName != "")
                    {
                        // Same floor grouping as in CalculateArea: several names from GetFloorName
                        // become one bracketed or group joined to the filter with and.
                        string[] floornamearray = AuthorVerifyCommonFunctions.GetFloorName(_FloorName);
                        if (floornamearray.Length == 1)
                        {
                            BuildupareaFilter = BuildupareaFilter + " and FloorId ='" + _FloorName + "'";
                        }
                        else
                        {
                            for (int f = 0; f < floornamearray.Length; f++)
                            {
                                if (f == 0)
                                {
                                    BuildupareaFilter = BuildupareaFilter + " and (FloorId ='" + floornamearray[f] + "'";
                                }
                                else
                                {
                                    BuildupareaFilter = BuildupareaFilter + " or FloorId ='" + floornamearray[f] + "'";
                                }
                                if (f == floornamearray.Length - 1)
                                {
                                    BuildupareaFilter = BuildupareaFilter + ")";
                                }
                            }

                        }
                    }
                    if (_ReqArea == "NetBUA")
                    {

                        // Each matching row adds its New and Existing figures; the whole sum is
                        // rounded once.
                        otherArea = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtAreaStatemant.Select(BuildupareaFilter).AsEnumerable().Sum(x => CommonFunction.Val(x["BuildupAreaNew"]) + CommonFunction.Val(x["BuildupAreaExisting"])))));
                    }
                    else if (_ReqArea == "FARArea")
                    {
                        otherArea = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtAreaStatemant.Select(BuildupareaFilter).AsEnumerable().Sum(x => CommonFunction.Val(x["FARAreaNew"]) + CommonFunction.Val(x["FARAreaExisting"])))));

                    }
                    else if (_ReqArea == "FloorArea")
                    {
                        otherArea = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtAreaStatemant.Select(BuildupareaFilter).AsEnumerable().Sum(x => CommonFunction.Val(x["GrossAreaNew"]) + CommonFunction.Val(x["GrossAreaExisting"])))));

                    }
                    else if (_ReqArea == "DeductArea")
                    {
                        // The two deduction totals are rounded separately and their sum rounded
                        // again: gross deductions of 50 and net deductions of 30 give 80.
                        double grossdeductvalue = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtAreaStatemant.Select(BuildupareaFilter).AsEnumerable().Sum(x => CommonFunction.Val(x["GrossDeductionsNew"]) + CommonFunction.Val(x["GrossDeductionsExisting"])))));
                        double netdeduct = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.Val(dtAreaStatemant.Select(BuildupareaFilter).AsEnumerable().Sum(x => CommonFunction.Val(x["NetDeductionNew"]) + CommonFunction.Val(x["NetDeductionExisting"])))));
                        otherArea = CommonFunction.Val(CommonFunction.ToRoundingString(grossdeductvalue + netdeduct));
                    }
                }
            }
            // Stays 0 when the file or table is missing or the request is not one of the four
            // figures.
            return otherArea;
        }


        /// <summary>
        /// Writes one area statement row per building and floor from the Normal and Connected rows
        /// of the mark step, then runs the connected version for the shared rows. For each floor,
        /// CalculateArea gives gross area and type 3 deductions for New and Existing; built-up area
        /// is their difference, and FAR area subtracts the type 2 deductions from it. A figure
        /// below -0.01 is logged and, depending on the mode, may end the run; false means such a
        /// check stopped it.
        /// </summary>
        public bool AddAreaStatementToBuildingAreaTable(bool _VerAuto)
        {
            bool _result = true;
            string[] dbuildingname = new string[0];
            // The names array is indexed by the same b as the list, as in the mark step.
            string[] dbuildingList = ConnectedBuildingFunctions.GetBuildingList(true, false, out dbuildingname);
            BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
            DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
            // No area file: returns true without writing anything or running the connected
            // version.
            if (DsBuildingArea == null)
                return _result;
            //add check for consolidated calculation
            //remove unit form final calculation
            DataTable dtBuildingArea = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
            if (dtBuildingArea != null && dtBuildingArea.Rows.Count > 0)
            {
                int AreaStatementid = 1;
                FloorDetails floordetail = new FloorDetails();
                for (int b = 0; b < dbuildingList.Length; b++)
                {

                    string dBuildingName = dbuildingname[b];
                    // Buildings without rows in the table are skipped and get no statement rows.
                    dtBuildingArea.DefaultView.RowFilter = "BuildingId ='" + dBuildingName + "'";
                    DataTable dt_floorcal = dtBuildingArea.DefaultView.ToTable();
                    if (dt_floorcal != null && dt_floorcal.Rows.Count > 0)
                    {
                        // Every floor in the building's floor table gets one row, even when all of
                        // its figures are zero.
                        DataTable dt_floor = floordetail.GetFloorDetails(Global.DrawingFilePath, dBuildingName, 6);
                        for (int f = 0; f < dt_floor.Rows.Count; f++)
                        {
                            string dFloorName = dt_floor.Rows[f]["FloorName"].ToString();
                            // The true flag selects the Normal and Connected rows; the empty usage
                            // leaves Main and Ancillary summed together.
                            double totConst = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("FloorArea", dBuildingName, dFloorName, "", "New", "", "", true, DsBuildingArea)));
                            double totConstEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("FloorArea", dBuildingName, dFloorName, "", "Existing", "", "", true, DsBuildingArea)));
                            // Passing type "3" makes CalculateArea return only the sum of type 3
                            // rows.
                            double totded = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "New", "", "3", true, DsBuildingArea)));
                            double totdedEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "Existing", "", "3", true, DsBuildingArea)));
                            // A difference of two rounded figures; unlike NetBUA in CalculateArea,
                            // it can turn negative, which the checks below catch. Gross 500 less
                            // deductions 50 gives 450.
                            double totBUA = CommonFunction.Val(CommonFunction.ToRoundingString(totConst - totded));
                            double totBUAEx = CommonFunction.Val(CommonFunction.ToRoundingString(totConstEx - totdedEx));


                            // Only values below -0.01 count, so rounding residue such as -0.005
                            // passes and -0.02 is reported; the log entry is written in every
                            // mode.
                            if (totBUA.ToString().Contains("-") && totBUA < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Gross Deduction Area is greater than Gross Area", Global.ApplicationNo, Global.ProjectName);
                                // When running under the product name tested, started from the
                                // application list with a selected application number, that
                                // application is removed and the service is updated with the same
                                // message.
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Gross Deduction Area is greater than Gross Area", true);
                                }
                                // Interactive mode clears Global.FromAuthorCreatezip; a
                                // stand-alone run asks whether to continue and only No stops,
                                // while a run from the list or with a selected application shows
                                // an error and stops.
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area is greater than Gross Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        // Yes falls through to the next check, so the negative
                                        // figure is still stored in this floor's row.
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area is greater than Gross Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    // _VerAuto runs stop here without any message box.
                                    _result = false;
                                    return _result;
                                }
                            }
                            // The same check and handling for the Existing figures.
                            if (totBUAEx.ToString().Contains("-") && totBUAEx < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Gross Deduction Area (Existing) is greater than Gross Area (Existing)", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Gross Deduction Area (Existing) is greater than Gross Area (Existing)", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area (Existing) is greater than Gross Area (Existing), Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area (Existing) is greater than Gross Area (Existing)", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }


                            // Passing type "2" makes CalculateArea return only the counted type 2
                            // area, which depends on its client and floor rules.
                            double totDeductBup = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "New", "", "2", true, DsBuildingArea)));
                            double totDeductBupEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "Existing", "", "2", true, DsBuildingArea)));
                            // FAR area is built-up area less that type 2 area: 450 less 30 gives
                            // 420.
                            double totNetded = CommonFunction.Val(CommonFunction.ToRoundingString(totBUA - totDeductBup));
                            double totNetdedEx = CommonFunction.Val(CommonFunction.ToRoundingString(totBUAEx - totDeductBupEx));

                            // The FAR figures go through the same tolerance and the same mode
                            // handling as the built-up figures above.
                            if (totNetded.ToString().Contains("-") && totNetded < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Net Deduction Area is greater than Built-up Area", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Net Deduction Area is greater than Built-up Area", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area is greater than Built-up Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area is greater than Built-up Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }
                            // The Existing FAR figure is checked last; passing every check leads
                            // to the row being stored.
                            if (totNetdedEx.ToString().Contains("-") && totNetdedEx < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Net Deduction Area (Existing) is greater than Built-up Area", Global.ApplicationNo, Global.ProjectName);

                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Net Deduction Area (Existing) is greater than Built-up Area", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area (Existing) is greater than Built-up Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area (Existing) is greater than Built-up Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }

                            // The next id is the highest id in the area statement table plus one,
                            // read from the in-memory dataset before each row.
                            DataTable dt_AreaStatement = DsBuildingArea.Tables[buildingarea.AreaStatementTableName];
                            if (dt_AreaStatement != null && dt_AreaStatement.Rows.Count > 0)
                                AreaStatementid = CommonFunction.IntVal(dt_AreaStatement.Compute("MAX([BuildingsAreaId])", "")) + 1;
                            buildingarea.BuildingsAreaId = AreaStatementid;
                            buildingarea.BuildingId = dBuildingName;
                            buildingarea.FloorId = dFloorName;
                            buildingarea.GrossAreaNew = totConst;
                            buildingarea.GrossAreaExisting = totConstEx;
                            buildingarea.GrossDeductionsNew = totded;
                            buildingarea.GrossDeductionsExisting = totdedEx;
                            buildingarea.BuildupAreaNew = totBUA;
                            buildingarea.BuildupAreaExisting = totBUAEx;
                            buildingarea.NetDeductionNew = totDeductBup;
                            buildingarea.NetDeductionExisting = totDeductBupEx;
                            buildingarea.FARAreaNew = totNetded;
                            buildingarea.FARAreaExisting = totNetdedEx;

                            // "-" marks rows of a single building, which GetAreaInAreaStatement
                            // totals when no building is named; the connected version stores the
                            // connection id here instead.
                            buildingarea.ParentID = "-";

                            // The stored table is handed over so the new row joins its rows;
                            // columns are created only when neither table exists.
                            if (dt_AreaStatement == null && buildingarea.DtAreaStatement == null) buildingarea.AddColumnsAreaStatement();
                            else if (dt_AreaStatement != null) buildingarea.DtAreaStatement = dt_AreaStatement;
                            buildingarea.AddRowAreaStatement();
                            DataSet dsSaveData = buildingarea.AddTableInDataSet(DsBuildingArea);
                            // The whole file is rewritten once per floor; the result of the save
                            // is not acted on.
                            if (buildingarea.SaveDataSet(dsSaveData, Global.DrawingFilePath + buildingarea.FileName))
                            {

                            }

                        }
                    }
                }
            }
            // Runs once all buildings are done; its false result is passed on, otherwise true is
            // returned.
            if (!ConnectedBuildingAreaDetailToAreaStatement(_VerAuto))
            {
                _result = false;
                return _result;
            }
            else
                return _result;

        }
        /// <summary>
        /// Writes area statement rows for the member buildings and floors of every connection, from
        /// the shared rows with empty building type. The figures and the negative checks follow the
        /// per-building method, and each row stores the connection id as ParentID. Returns true
        /// when the area file, its table or the connected buildings file is missing, and false when
        /// a check stops it.
        /// </summary>
        private bool ConnectedBuildingAreaDetailToAreaStatement(bool _VerAuto)
        {
            bool _result = true;
            BuildingAreaPreserve buildingarea = new BuildingAreaPreserve();
            DataSet DsBuildingArea = buildingarea.GetDataSet(Global.DrawingFilePath + buildingarea.FileName);
            if (DsBuildingArea == null)
                return _result;
            DataTable dtBuildingArea = DsBuildingArea.Tables[buildingarea.BuildingAreaItemConsolidateandFloorSplitTableName];
            if (dtBuildingArea != null && dtBuildingArea.Rows.Count > 0)
            {
                int AreaStatementid = 1;
                ConnectedBuildings connectedbuilding = new ConnectedBuildings();
                DataSet dsconbuild = connectedbuilding.GetDataSet(Global.DrawingFilePath + connectedbuilding.FileName);
                if (dsconbuild != null && dsconbuild.Tables.Count > 0)
                {
                    DataTable dtconbuild = dsconbuild.Tables[connectedbuilding.ConnectionDetails];
                    // One pass per connection; its member table rows give the building and floor
                    // names to report on.
                    for (int c = 0; c < dtconbuild.Rows.Count; c++)
                    {
                        DataTable dtbuilname = dsconbuild.Tables[connectedbuilding.ConnectionBuildDetails];
                        // The member table is filtered by connection and copied, giving one row
                        // per member building and floor.
                        dtbuilname.DefaultView.RowFilter = "ConnectionID='" + dtconbuild.Rows[c]["ConnectionID"].ToString() + "'";
                        dtbuilname = dtbuilname.DefaultView.ToTable();
                        for (int b = 0; b < dtbuilname.Rows.Count; b++)
                        {
                            string dBuildingName = dtbuilname.Rows[b]["BuildingName"].ToString();
                            string dFloorName = dtbuilname.Rows[b]["FloorName"].ToString();
                            //For Block floor ,Project calculate area on all bulidings
                            double totConst = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("FloorArea", dBuildingName, dFloorName, "", "New", "", "", false, DsBuildingArea)));
                            // The false flag selects only rows with an empty building type, which
                            // are the shares the connected step wrote for members.
                            double totConstEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("FloorArea", dBuildingName, dFloorName, "", "Existing", "", "", false, DsBuildingArea)));
                            double totded = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "New", "", "3", false, DsBuildingArea)));
                            double totdedEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "Existing", "", "3", false, DsBuildingArea)));
                            double totBUA = CommonFunction.Val(CommonFunction.ToRoundingString(totConst - totded));
                            double totBUAEX = CommonFunction.Val(CommonFunction.ToRoundingString(totConstEx - totdedEx));


                            // The same -0.01 tolerance and mode handling as in the per-building
                            // method, applied to the members' New built-up figure.
                            if (totBUA.ToString().Contains("-") && totBUA < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Gross Deduction Area is greater than Gross Area", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Gross Deduction Area is greater than Gross Area", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area is greater than Gross Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area is greater than Gross Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }
                            // The same check for the members' Existing built-up figure.
                            if (totBUAEX.ToString().Contains("-") && totBUAEX < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Gross Deduction Area (Existing) is greater than Gross Area (Existing)", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Gross Deduction Area (Existing) is greater than Gross Area (Existing)", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area (Existing) is greater than Gross Area (Existing), Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Gross Deduction Area (Existing) is greater than Gross Area (Existing)", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }



                            // Type "2" again returns only the counted type 2 area, here from the
                            // shared member rows.
                            double totdeductbup = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "New", "", "2", false, DsBuildingArea)));
                            double totdeductbupEx = CommonFunction.Val(CommonFunction.ToRoundingString(CalculateArea("DeductArea", dBuildingName, dFloorName, "", "Existing", "", "2", false, DsBuildingArea)));//need to check also for procentines, ramp and balcony
                            double totnetded = CommonFunction.Val(CommonFunction.ToRoundingString(totBUA - totdeductbup));
                            double totnetdedEx = CommonFunction.Val(CommonFunction.ToRoundingString(totBUAEX - totdeductbupEx));
                            // The members' New FAR figure is checked with the same tolerance and
                            // handling.
                            if (totnetded.ToString().Contains("-") && totnetded < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Net Deduction Area is greater than Built-up Area", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Net Deduction Area is greater than Built-up Area", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area is greater than Built-up Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area is greater than Built-up Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }
                            // The members' Existing FAR figure is checked last before the row is
                            // stored.
                            if (totnetdedEx.ToString().Contains("-") && totnetdedEx < -0.01)
                            {
                                ErrorLogWriter objErrorLogWriter = new ErrorLogWriter();
                                objErrorLogWriter.WriteLog("Update drawing file, Net Deduction Area (Existing) is greater than Built-up Area", Global.ApplicationNo, Global.ProjectName);
                                if (Application.ProductName == "AutoPlan Verify" && GarmeDorBPServiceClass.FromList && !string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
                                {
                                    ApplicationStatusWriter authorStatus = new ApplicationStatusWriter();
                                    authorStatus.RemoveApplicationAndUpdateService(GarmeDorBPServiceClass.SelAppNo, "Update drawing file, Net Deduction Area (Existing) is greater than Built-up Area", true);
                                }
                                if (!_VerAuto)
                                {
                                    Global.FromAuthorCreatezip = false;
                                    if (!GarmeDorBPServiceClass.FromList && GarmeDorBPServiceClass.SelAppNo == string.Empty)
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area (Existing) is greater than Built-up Area, Do you want to Continue?", "Building Area Calculation", enumMessageIcon.Question, enumMessageButton.YesNo);
                                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                        {
                                            _result = false;
                                            return _result;
                                        }
                                    }
                                    else
                                    {
                                        CommonFunction.ShowMessageBox("Net Deduction Area (Existing) is greater than Built-up Area", "Building Area Calculation", enumMessageIcon.Error, enumMessageButton.OK);
                                        _result = false;
                                        return _result;
                                    }
                                }
                                else
                                {
                                    _result = false;
                                    return _result;
                                }
                            }

                            // Ids continue from the rows that the per-building pass stored, since
                            // both methods write to the same area statement table.
                            DataTable dt_AreaStatement = DsBuildingArea.Tables[buildingarea.AreaStatementTableName];
                            if (dt_AreaStatement != null && dt_AreaStatement.Rows.Count > 0)
                                AreaStatementid = CommonFunction.IntVal(dt_AreaStatement.Compute("MAX([BuildingsAreaId])", "")) + 1;
                            buildingarea.BuildingsAreaId = AreaStatementid;
                            buildingarea.BuildingId = dBuildingName;
                            buildingarea.FloorId = dFloorName;
                            buildingarea.GrossAreaNew = totConst;
                            buildingarea.GrossAreaExisting = totConstEx;
                            buildingarea.GrossDeductionsNew = totded;
                            buildingarea.GrossDeductionsExisting = totdedEx;
                            buildingarea.BuildupAreaNew = totBUA;
                            buildingarea.BuildupAreaExisting = totBUAEX;
                            buildingarea.NetDeductionNew = totdeductbup;
                            buildingarea.NetDeductionExisting = totdeductbupEx;
                            buildingarea.FARAreaNew = totnetded;
                            buildingarea.FARAreaExisting = totnetdedEx;
                            // The connection id as ParentID keeps these rows out of the totals
                            // GetAreaInAreaStatement takes without a building name.
                            buildingarea.ParentID = dtconbuild.Rows[c]["ConnectionID"].ToString();

                            if (dt_AreaStatement == null && buildingarea.DtAreaStatement == null) buildingarea.AddColumnsAreaStatement();
                            else if (dt_AreaStatement != null) buildingarea.DtAreaStatement = dt_AreaStatement;
                            buildingarea.AddRowAreaStatement();
                            DataSet dsSaveData = buildingarea.AddTableInDataSet(DsBuildingArea);
                            if (buildingarea.SaveDataSet(dsSaveData, Global.DrawingFilePath + buildingarea.FileName))
                            {

                            }

                        }
                    }
                }
            }
            // True unless a negative figure stopped the run above.
            return _result;
        }
    }
}
