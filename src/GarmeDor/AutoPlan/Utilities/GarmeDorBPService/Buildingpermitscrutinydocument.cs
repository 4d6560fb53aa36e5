namespace GarmeDor.AutoPlan.Utilities.GarmeDorBPService
{
    /// <summary>
    /// One application waiting on the building-permit portal for scrutiny.
    /// </summary>
    public class Buildingpermitscrutinydocument
    {
        public string Applicationnumber { get; set; }
        public string ULBName { get; set; }
    }
}
