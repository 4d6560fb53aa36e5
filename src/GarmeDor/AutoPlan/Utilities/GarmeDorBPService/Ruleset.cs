namespace GarmeDor.AutoPlan.Utilities.GarmeDorBPService
{
    /// <summary>
    /// One rule set of an authority (ULB) as the building-permit portal lists it. The portal also
    /// answers its authority list with these records, filling only Ulbcode and Ulbname.
    /// </summary>
    public class Ruleset
    {
        public int Ulbcode { get; set; }
        public string Ulbname { get; set; }
        public int Rulesetcode { get; set; }
        public string Rulesetname { get; set; }
        public string Rulesetdescription { get; set; }
        public string UniqueId { get; set; }
        public int Versionno { get; set; }
    }
}
