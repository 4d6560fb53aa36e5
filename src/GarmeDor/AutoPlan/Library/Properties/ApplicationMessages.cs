/*
 * Holds fixed English texts as read-only static properties, each returning the same literal on
 * every read, so screens share one wording.
 */
namespace GarmeDor.AutoPlan.Library.Properties
{
    /// <summary>
    /// Message texts shared by several screens.
    /// </summary>
    public static class ApplicationMessages
    {
        public static string ProjectBase_Validate_FloorDetailEntry
        {
            get { return "Floor details are not entered for the selected building. Enter the floor details and continue."; }
        }

        public static string RuleSetDetails_Save
        {
            get { return "Rule set details saved successfully."; }
        }
    }
}
