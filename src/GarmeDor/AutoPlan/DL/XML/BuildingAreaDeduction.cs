namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set list of the items marked in and deducted from the building area: TypeName, DisplayName, DeductionTypeID, DrawingObjectTypeID (105 building area items, 1 connection passage items), Visible, MarkFromBA, SortOrder, ShowID.
    /// </summary>
    public class BuildingAreaDeduction : LookupTable
    {
        public string TypeName { get; set; }

        public string DisplayName { get; set; }

        public string DeductionTypeId { get; set; }

        public string DrawingObjectTypeId { get; set; }

        /// <summary>Loads the item that matches the non-empty arguments from the file in folder.</summary>
        public void ReadBuildingAreaDeduction(string folder, string typeName, string displayName = "", string deductionTypeId = "", string drawingObjectTypeId = "")
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "DisplayName", displayName, "DeductionTypeID", deductionTypeId, "DrawingObjectTypeID", drawingObjectTypeId);
        }
    }
}
