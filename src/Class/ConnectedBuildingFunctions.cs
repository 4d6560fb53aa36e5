/*
 * Collects building and connection names for the current drawing from two dataset files: the basic
 * project details and the connected buildings. GetBuildingList puts building rows first and
 * connection rows after them. It returns display names and fills a parallel key array through an
 * out parameter. GetBuildingListMergeInCB starts from that combined list and drops entries based
 * on ground-floor connection rows. RemoveConnectedDetails deletes every row of one connection,
 * resets the floors involved and saves both tables. The remaining helpers filter connection member
 * rows, resolve a display name for a key, and map a building to its ground-floor TotalArea
 * connection.
 */
using System;
using System.Linq;
using GarmeDor.AutoPlan.DL.XML;
using System.Data;
using GarmeDor.AutoPlan.Library.Class;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    /// <summary>
    /// Holds no fields, so nothing is shared between calls. Each method calls GetDataSet again or
    /// uses a dataset the caller passes in.
    /// </summary>
    public class ConnectedBuildingFunctions
    {
        /// <summary>
        /// To Get the list of building in the drawing
        /// </summary>
        /// <param name="_IncludeConnBuildings">true - to include the connectionbuilding</param>
        /// <param name="_BuildingBoundary">true - to get only connection building that has boundary</param>
        /// <param name="_BuildingNameKey">it will return the key name of the building</param>
        /// <returns>string - building display name</returns>
        public static string[] GetBuildingList(bool _IncludeConnBuildings, bool _BuildingBoundary, out string[] _BuildingNameKey)
        {
            // Both arrays grow by one slot for each row added, so index i of the returned names
            // always pairs with index i of the keys.
            string[] _BuildingName = new string[0];
            _BuildingNameKey = new string[0];
            BasicProjectDetails objBPD = new BasicProjectDetails();
            DataSet ds = objBPD.GetDataSet(Global.DrawingFilePath + objBPD.FileName);
            DataTable dtBasicDetails = ds.Tables[objBPD.ProDetTabName];
            // Buildings are added before connections. Example: buildings A and B plus connection
            // C1 give names [A display, B display, C1 display] and keys [A, B, C1].
            if (dtBasicDetails != null && dtBasicDetails.Rows.Count > 0)
            {
                foreach (DataRow dr in dtBasicDetails.Rows)
                {
                    Array.Resize(ref _BuildingName, _BuildingName.Length + 1);
                    _BuildingName[_BuildingName.Length - 1] = dr["BuildingDisplayName"].ToString();

                    Array.Resize(ref _BuildingNameKey, _BuildingNameKey.Length + 1);
                    _BuildingNameKey[_BuildingNameKey.Length - 1] = dr["BuildingName"].ToString();
                }
            }

            // check if we need to include connection building
            if (_IncludeConnBuildings)
            {
                ConnectedBuildings objCBuilding = new ConnectedBuildings();
                ds = objCBuilding.GetDataSet(Global.DrawingFilePath + objCBuilding.FileName);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTable dtConnbDetails = ds.Tables[objCBuilding.ConnectionDetails];
                    if (dtConnbDetails != null && dtConnbDetails.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtConnbDetails.Rows)
                        {
                            // blnadd is never changed in the loop, so every connection row is
                            // appended whatever the value of _BuildingBoundary.
                            bool blnadd = true;
                            if (_BuildingBoundary)
                            {
                            }
                            if (blnadd)
                            {
                                Array.Resize(ref _BuildingName, _BuildingName.Length + 1);
                                _BuildingName[_BuildingName.Length - 1] = dr["DisplayName"].ToString();

                                Array.Resize(ref _BuildingNameKey, _BuildingNameKey.Length + 1);
                                // Connection keys are ConnectionID values, so the key array mixes
                                // building names and connection IDs.
                                _BuildingNameKey[_BuildingNameKey.Length - 1] = dr["ConnectionID"].ToString();
                            }
                        }
                    }
                }
            }

            return _BuildingName;
        }

        /// <summary>
        /// To remove the Connection Buildings Details and update the floor and floor rooom detaills
        /// </summary>
        /// <param name="ProjectPath">Pass the project path</param>
        /// <param name="_BuildingName">Pass the Building Name</param>
        /// <param name="_FloorName">Pass the FloorName</param>
        public void RemoveConnectedDetails(string ProjectPath, string _BuildingName, string _FloorName = "", bool Isconnectedfloor = false)
        {

            FloorDetails objfloor = new FloorDetails();

            ConnectedBuildings objCB = new ConnectedBuildings();
            DataSet ds = objCB.GetDataSet(ProjectPath + objCB.FileName);

            // Copy() detaches the table from ds, so the deletes below only reach the file through
            // the save at the end.
            DataTable dtConnBuildDetails = ds.Tables[objCB.ConnectionBuildDetails].Copy();
            // An empty _FloorName means every floor of the building matches.
            if (_FloorName != "")
                dtConnBuildDetails.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "' and FloorName='" + _FloorName.ToString() + "'";
            else
                dtConnBuildDetails.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "'";

            // Only the first matching row's ConnectionID is used below, so one call removes at
            // most one connection.
            DataTable dtUpdateValue = dtConnBuildDetails.DefaultView.ToTable();
            // If nothing matched, the method returns without writing anything.
            if (dtUpdateValue.Rows.Count == 0)
                return;

            // DataTable.Select ignores the DefaultView RowFilter set above. It therefore returns
            // every member row of the connection, including other buildings and floors.
            DataRow[] drarray = dtConnBuildDetails.Select("ConnectionID='" + dtUpdateValue.Rows[0]["ConnectionID"].ToString() + "'");
            if (drarray != null && drarray.Length > 0)
            {
                for (int i = 0; i < drarray.Length; i++)
                {
                    // Each member floor is passed to UpdateFloorDetails with false before its row
                    // is deleted, so the floor records stay in step with the removal.
                    objfloor.UpdateFloorDetails(drarray[i]["BuildingName"].ToString(), drarray[i]["FloorName"].ToString(), false);
                    // Delete only marks the row as deleted, and the Select result is a fixed
                    // array, so the loop index stays valid.
                    drarray[i].Delete();
                }
            }

            // The connection header table is copied the same way, and its row for the same
            // ConnectionID is deleted.
            DataTable dtConnDetails = ds.Tables[objCB.ConnectionDetails].Copy();

            drarray = dtConnDetails.Select("ConnectionID='" + dtUpdateValue.Rows[0]["ConnectionID"].ToString() + "'");
            if (drarray != null && drarray.Length > 0)
            {
                for (int i = 0; i < drarray.Length; i++)
                {
                    drarray[i].Delete();
                }
            }


            DataSet dsNew = new DataSet();
            // Both tables come from Copy(), so the two trimmed tables are rebuilt into one dataset
            // and saved to the same path they were read from.
            if (dtConnBuildDetails != null && dtConnDetails != null)
            {
                dsNew = objCB.MakeDataset(dtConnBuildDetails, dtConnDetails);
                objCB.SaveDataSet(dsNew, ProjectPath + objCB.FileName);
            }

        }

        /// <summary>
        /// To Get the list of building in the drawing
        /// </summary>
        /// <param name="_BuildingConnectionKeyName">it will return the key name of the building or connection</param>
        /// <param name="_AreaConnectionGround">true - to check the connections against their ground floor</param>
        /// <returns>string - building display name</returns>
        public static string[] GetBuildingListMergeInCB(out string[] _BuildingConnectionKeyName, bool _AreaConnectionGround)
        {
            string[] _BuildingName = new string[0];
            _BuildingConnectionKeyName = new string[0];

            string[] _ConnBuildingKeyName = new string[0];
            // Starts from the full list of buildings plus connections. ValBuilding and
            // _ConnBuildingKeyName keep the original arrays, while _BuildingName and
            // _BuildingConnectionKeyName are replaced as entries are removed.
            string[] ValBuilding = GetBuildingList(true, _BuildingBoundary: false, _BuildingNameKey: out _ConnBuildingKeyName);
            _BuildingName = ValBuilding;
            _BuildingConnectionKeyName = _ConnBuildingKeyName;


            // check if we need to include connection building

            ConnectedBuildings objCBuilding = new ConnectedBuildings();
            DataSet ds = objCBuilding.GetDataSet(Global.DrawingFilePath + objCBuilding.FileName);
            if (ds != null && ds.Tables.Count > 0)
            {
            }
            else
            {
                // With no connection data, the combined list is returned unchanged.
                return _BuildingName;
            }

            if (_AreaConnectionGround)
            {
                BasicProjectDetails objb = new BasicProjectDetails();
                DataTable dtConnbDetails = ds.Tables[objCBuilding.ConnectionDetails];
                DataTable dtConnbBuildDetails = ds.Tables[objCBuilding.ConnectionBuildDetails];

                if (dtConnbDetails != null && dtConnbDetails.Rows.Count > 0)
                {
                    for (int i = 0; i < dtConnbDetails.Rows.Count; i++)
                    {
                        // Selects the ground-floor member rows of connection i. The RowFilter
                        // stays set on the dataset's table view after the loop.
                        dtConnbBuildDetails.DefaultView.RowFilter = "ConnectionID='" + dtConnbDetails.Rows[i]["ConnectionID"].ToString() + "' and FloorType = 'GROUND'";
                        DataTable dtConnbBuildDetailsGround = dtConnbBuildDetails.DefaultView.ToTable();

                        if (dtConnbBuildDetailsGround != null && dtConnbBuildDetailsGround.Rows.Count > 0)
                        {
                            // For a TotalArea connection with ground-floor members, each of those
                            // buildings is dropped so the connection entry stands in for them.
                            // Example: C1 joins the ground floors of A and B, so [A, B, C1]
                            // becomes [C1].
                            if (dtConnbDetails.Rows[i]["TypeofConnection"].ToString().ToUpper() == "TOTALAREA")
                            {
                                for (int j = 0; j < dtConnbBuildDetailsGround.Rows.Count; j++)
                                {
                                    // IndexOf returns -1 when the key is absent. No index equals
                                    // -1, so both arrays then come back unchanged.
                                    int _RemoveIndex = Array.IndexOf(_BuildingConnectionKeyName, dtConnbBuildDetailsGround.Rows[j]["BuildingName"].ToString());


                                    // Both arrays are filtered by the same index, which keeps
                                    // names and keys aligned.
                                    _BuildingName = (from val in _BuildingName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                    _BuildingConnectionKeyName = (from val in _BuildingConnectionKeyName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                }
                            }
                        }
                        else
                        {
                            // A connection with no ground-floor member rows has its own entry
                            // removed. A connection with ground rows that is not TotalArea is left
                            // as it is.
                            int _RemoveIndex = Array.IndexOf(_BuildingConnectionKeyName, dtConnbDetails.Rows[i]["ConnectionID"].ToString());

                            _BuildingName = (from val in _BuildingName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                            _BuildingConnectionKeyName = (from val in _BuildingConnectionKeyName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                        }
                    }
                }

            }
            else
            {
                // This pass iterates over the original list, so removals from _BuildingName do not
                // shift i, and _ConnBuildingKeyName[i] is always an original key.
                for (int i = 0; i < ValBuilding.Length; i++)
                {
                    DataTable dtConnbBuildDetails = ds.Tables[objCBuilding.ConnectionBuildDetails];
                    if (dtConnbBuildDetails != null && dtConnbBuildDetails.Rows.Count > 0)
                    {
                        // Checks whether key i is a building with a ground floor in some
                        // connection. Only the first matching row's connection is followed.
                        DataRow[] dr = dtConnbBuildDetails.Select("BuildingName='" + _ConnBuildingKeyName[i] + "' and FloorType = 'GROUND'");
                        if (dr != null && dr.Length > 0)
                        {
                            // Takes every member row of that connection, whatever the floor type.
                            dtConnbBuildDetails.DefaultView.RowFilter = "ConnectionID='" + dr[0]["ConnectionID"].ToString() + "'";
                            DataTable dtAreaGfloor = dtConnbBuildDetails.DefaultView.ToTable();

                            if (dtAreaGfloor != null && dtAreaGfloor.Rows.Count > 0)
                            {
                                for (int j = 0; j < dtAreaGfloor.Rows.Count; j++)
                                {
                                    for (int k = 0; k < _BuildingName.Length; k++)
                                    {
                                        // Any current entry whose key is a member building of that
                                        // connection is removed.
                                        if (_BuildingConnectionKeyName[k].ToString() == dtAreaGfloor.Rows[j]["BuildingName"].ToString())
                                        {
                                            // The index is looked up by display-name value within
                                            // the current array.
                                            int _RemoveIndex = Array.IndexOf(_BuildingName, _BuildingName[k].ToString());

                                            _BuildingName = (from val in _BuildingName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                            _BuildingConnectionKeyName = (from val in _BuildingConnectionKeyName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A building that joins a connection only on non-ground floors causes
                            // that connection's own entry to be removed, while the building stays.
                            // Example: D joined to C2 on its first floor removes C2 and keeps D.
                            DataRow[] dr1 = dtConnbBuildDetails.Select("BuildingName='" + _ConnBuildingKeyName[i] + "' and FloorType <> 'GROUND'");
                            if (dr1 != null && dr1.Length > 0)
                            {

                                DataTable dtConnbDetails = ds.Tables[objCBuilding.ConnectionDetails];
                                if (dtConnbDetails != null && dtConnbDetails.Rows.Count > 0)
                                {
                                    DataRow[] dr2 = dtConnbDetails.Select("ConnectionID='" + dr1[0]["ConnectionID"].ToString() + "'");
                                    if (dr2 != null && dr2.Length > 0)
                                    {
                                        for (int j = 0; j < _BuildingName.Length; j++)
                                        {
                                            if (_BuildingConnectionKeyName[j].ToString() == dr2[0]["ConnectionID"].ToString())
                                            {
                                                int _RemoveIndex = Array.IndexOf(_BuildingName, _BuildingName[j].ToString());

                                                _BuildingName = (from val in _BuildingName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                                _BuildingConnectionKeyName = (from val in _BuildingConnectionKeyName.Where((val, idx) => idx != _RemoveIndex) select val).ToArray();
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }



            return _BuildingName;
        }


        /// <summary>
        /// Returns the connection member rows matching a ConnectionID, a DisplayName or both. An
        /// empty argument skips that criterion, and if both are empty the filter is empty and every
        /// row is returned. A passed _DsVerifyDB is used instead of reading the file.
        /// </summary>
        public static DataTable GetConnectionBuildList(string _ConnectionID, string _DisplayName = "", DataSet _DsVerifyDB = null)
        {
            // When no data or no rows match, the caller gets this new table with no columns.
            DataTable _dt = new DataTable();
            // check if we need to include connection building

            ConnectedBuildings objCBuilding = new ConnectedBuildings();
            DataSet ds;
            if (_DsVerifyDB == null)
            {
                ds = objCBuilding.GetDataSet(Global.DrawingFilePath + objCBuilding.FileName);
            }
            else
            {
                ds = _DsVerifyDB;
            }
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtConnbBuildDetails = ds.Tables[objCBuilding.ConnectionBuildDetails];

                string strfilter = "";
                if (_ConnectionID != "")
                {
                    // strfilter is still empty here, so only the DisplayName clause can be
                    // prefixed. Example: "C1" and "X" give ConnectionID='C1'and DisplayName='X'.
                    if (strfilter != "") strfilter += "and ";
                    strfilter += "ConnectionID='" + _ConnectionID + "'";
                }
                if (_DisplayName != "")
                {
                    if (strfilter != "") strfilter += "and ";
                    strfilter += "DisplayName='" + _DisplayName + "'";
                }

                // Setting RowFilter changes the DefaultView of the table inside ds, including a
                // table the caller passed in.
                dtConnbBuildDetails.DefaultView.RowFilter = strfilter;
                DataTable dtConnDis = dtConnbBuildDetails.DefaultView.ToTable();
                if (dtConnDis != null && dtConnDis.Rows.Count > 0)
                {
                    _dt = dtConnDis;
                }
            }
            return _dt;
        }

        /// <summary>
        /// Looks up _TypeName as a building first and falls back to a connection lookup.
        /// _Connection is set true whenever the fallback runs, even if that lookup also yields an
        /// empty name.
        /// </summary>
        public static string NameDisplayToGrid(out bool _Connection, string _TypeName, DataSet _DsVerifyDB = null)
        {
            _Connection = false;
            BasicProjectDetails objBPD = new BasicProjectDetails();
            objBPD.ReadBuildingDetails(Global.DrawingFilePath, _TypeName, "", _DsVerifyDB);
            string _DisplayName = objBPD.BuildingDisplayName;
            // An empty BuildingDisplayName is taken to mean the key is not a building.
            if (objBPD.BuildingDisplayName == "")
            {
                ConnectedBuildings objConnectionBuildingDet = new ConnectedBuildings();
                objConnectionBuildingDet.ReadConnectionDetails(Global.DrawingFilePath, _TypeName, "", _DsVerifyDB);
                _DisplayName = objConnectionBuildingDet.DisplayName;
                _Connection = true;
            }
            return _DisplayName;
        }

        /// <summary>
        /// Returns the building name unchanged unless the building's ground floor belongs to a
        /// TotalArea connection. In that case it returns that connection's ID.
        /// </summary>
        public static string GrounFloorConnectedConnectionName(string _BuildingName)
        {
            string returnvalue = _BuildingName;
            ConnectedBuildings objCBuilding = new ConnectedBuildings();
            DataSet ds = objCBuilding.GetDataSet(Global.DrawingFilePath + objCBuilding.FileName);
            if (ds != null && ds.Tables.Count > 0)
            {
            }
            else
            {
                // With no connection data, the building name itself is returned.
                return returnvalue;
            }
            DataTable dtConnbDetails = ds.Tables[objCBuilding.ConnectionDetails];
            DataTable dtConnbBuildDetails = ds.Tables[objCBuilding.ConnectionBuildDetails];
            if (dtConnbDetails != null && dtConnbDetails.Rows.Count > 0)
            {
                // Only the first ground-floor row is used if the building appears in several
                // connections.
                dtConnbBuildDetails.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "' and FloorType = 'GROUND'";
                DataTable dtConnbBuildDetailsGround = dtConnbBuildDetails.DefaultView.ToTable();

                if (dtConnbBuildDetailsGround != null && dtConnbBuildDetailsGround.Rows.Count > 0)
                {
                    // The literal 'TotalArea' is matched by a DataView filter, which follows the
                    // table's CaseSensitive setting (false by default). This differs from the
                    // ToUpper comparison used in GetBuildingListMergeInCB.
                    dtConnbDetails.DefaultView.RowFilter = "ConnectionID='" + dtConnbBuildDetailsGround.Rows[0]["ConnectionID"].ToString() + "' and TypeofConnection = 'TotalArea'";


                    DataTable dt = dtConnbDetails.DefaultView.ToTable();

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        returnvalue = dt.Rows[0]["ConnectionID"].ToString();
                    }
                }
            }
            return returnvalue;

        }

    }
}
