namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static list of fire safety equipment as a tree: FireSafetyEquipmentId, FireSafetyEquipmentDisplayName, ParentId ("0" at the top) and Level (1 type, 2 category, 3 sub-category).
    /// </summary>
    public class FireSafetyEquipments : Base
    {
    }
}
