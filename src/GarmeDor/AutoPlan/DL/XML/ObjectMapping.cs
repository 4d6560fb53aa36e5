using System.Collections.Generic;

namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Static map of the markings that are drawn on the same sheet: the rows of one GroupName name a marking (MarkingCode = drawing object type, MarkingDetailName / MarkingDetailDisplayName = its face) and say whether the site location, building and floor narrow the search (IsSiteDependant, IsBuildingDependant, IsFloorDependant: YES or NO).
    /// </summary>
    public class ObjectMapping : LookupTable
    {
        public string GroupName { get; set; }

        public string MarkingCode { get; set; }

        public string MarkingDetailName { get; set; }

        public string MarkingDetailDisplayName { get; set; }

        public string MarkingIndividualId { get; set; }

        public string IsSiteDependant { get; set; }

        public string IsBuildingDependant { get; set; }

        public string IsFloorDependant { get; set; }

        /// <summary>
        /// Loads the mapping of this drawing object type whose detail name or display name is the
        /// given face, from the file in folder.
        /// </summary>
        public void ReadObjectMappingDetails(string folder, string markingCode, string markingDetail)
        {
            if (!Lookup(folder + FileName, "", "MarkingCode", markingCode, "MarkingDetailName", markingDetail))
            {
                Lookup(folder + FileName, "", "MarkingCode", markingCode, "MarkingDetailDisplayName", markingDetail);
            }
        }

        /// <summary>The mappings of a group, in file order.</summary>
        public List<ObjectMapping> GetObjectMappingList(string folder, string groupName)
        {
            return ToList<ObjectMapping>(FindRows(folder + FileName, "", "GroupName", groupName));
        }

        /// <summary>The mappings of a drawing object type with this individual id, in file order.</summary>
        public List<ObjectMapping> GetMarkingDetails(string folder, string markingCode, string markingIndividualId)
        {
            return ToList<ObjectMapping>(FindRows(folder + FileName, "", "MarkingCode", markingCode, "MarkingIndividualId", markingIndividualId));
        }
    }
}
