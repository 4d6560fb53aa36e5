using System.Data;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Buildings joined into one connected building, in the project folder: a ConnectionDetails
    /// table with one row per connection and a ConnectionBuildDetails table with the building
    /// floors each connection joins. A connection's ConnectionID is also its building key.
    /// </summary>
    public class ConnectedBuildings : Base
    {
        public string ConnectionID { get; set; }
        public string DisplayName { get; set; }
        public string TypeofConnection { get; set; }

        /// <summary>The name of the table of connections.</summary>
        public string ConnectionDetails
        {
            get { return "ConnectionDetails"; }
        }

        /// <summary>The name of the table of the buildings and floors each connection joins.</summary>
        public string ConnectionBuildDetails
        {
            get { return "ConnectionBuildDetails"; }
        }

        /// <summary>
        /// Copies a connection into the properties: the one with the given ID or, when the ID is
        /// empty, the first one that joins the given building. Reads the data set given, or the file
        /// in folder when it is null. The properties keep their values when no connection joins the
        /// building, and are reset when the connection ID is not found.
        /// </summary>
        public void ReadConnectionDetails(string folder, string connectionID, string buildingName = "", DataSet ds = null)
        {
            if (ds == null)
            {
                ds = GetDataSet(folder + FileName);
            }
            if (ds == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(connectionID))
            {
                DataRow[] buildings = SelectRows(ds.Tables[ConnectionBuildDetails], "BuildingName", buildingName);
                if (string.IsNullOrEmpty(buildingName) || buildings.Length == 0)
                {
                    return;
                }
                connectionID = buildings[0]["ConnectionID"].ToString();
            }
            ReadDetails(ds.Tables[ConnectionDetails], "ConnectionID", connectionID);
        }

        /// <summary>A new data set holding the two tables (copies when they belong to another data set).</summary>
        public DataSet MakeDataset(DataTable connectionBuildDetails, DataTable connectionDetails)
        {
            return AddTables(new DataSet(), connectionBuildDetails, connectionDetails);
        }
    }
}
