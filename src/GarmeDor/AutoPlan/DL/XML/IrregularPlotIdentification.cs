using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set limit for an irregular site: the bounding box may exceed the site area by at most SiteAreaAllowedPercentage per cent (Active rows count).
    /// </summary>
    public class IrregularPlotIdentification : LookupTable
    {
        public double SiteAreaAllowedPercentage { get; set; }

        public bool Active { get; set; }

        /// <summary>Loads the first row of the rule set whose Active flag equals active.</summary>
        public void ReadIrregularPlotIdentification(bool active)
        {
            Lookup(Global.DataRuleSetPath + FileName, "", "Active", active.ToString());
        }
    }
}
