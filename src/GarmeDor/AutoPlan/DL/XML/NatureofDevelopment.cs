namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Configuration of the kinds of development offered: table NatureofDevelopment (NatureofDevelopmentCode BUILDING or LAND, Enabled) and table SubNatureofDevelopment (SubNatureofDevelopmentCode BUILDING or LAYOUT, Enabled).
    /// </summary>
    public class NatureofDevelopment : Base
    {
        public string NatureofDevelopmentTableName
        {
            get { return "NatureofDevelopment"; }
        }

        public string SubNatureofDevelopmentTableName
        {
            get { return "SubNatureofDevelopment"; }
        }
    }
}
