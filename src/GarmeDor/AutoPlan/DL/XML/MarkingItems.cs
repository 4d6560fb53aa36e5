namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set marking items: table MarkingItems (ID = CADLibrary.DrawingObjectType value, MarkingDisplayName, Enabled, Mandatory) and table MarkingGroup (GroupCode such as DCR or LAND, Enabled).
    /// </summary>
    public class MarkingItems : Base
    {
        public string MarkingTableName
        {
            get { return "MarkingItems"; }
        }

        public string MarkingGroupTableName
        {
            get { return "MarkingGroup"; }
        }
    }
}
