namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Floor lists handed to FloorDetails.GetFloorDetails as its int mode. LobbyLevel lists each
    /// floor on its own (typical floors are not combined, as mode 5 does).
    /// </summary>
    public enum enumBuildingLevels
    {
        LobbyLevel = 6
    }
}
