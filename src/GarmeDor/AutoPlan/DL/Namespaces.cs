// Namespaces that files of the project import with a using directive but take no type from.
// They are declared here so those using directives resolve.

namespace GarmeDor.AutoPlan.DL.XMLEnums
{
}

namespace GarmeDor.AutoPlan.DL.UISetting
{
}

namespace GarmeDor.AutoPlan.DL.DataBase
{
}

namespace GarmeDor.AutoPlan.DL.DataAccess
{
}

namespace GarmeDor.AutoPlan.DL.Class
{
}

namespace GarmeDor.AutoPlan.DL.BusinessObject
{
}

namespace GarmeDor.AutoPlan.DL.AAP
{
}

namespace GarmeDor.AutoPlan.DL.XML.Constants
{
}
