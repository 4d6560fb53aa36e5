// Namespaces of the UserControls part that the code names in using directives but takes
// nothing from.
namespace GarmeDor.AutoPlan.UserControls
{
}

namespace GarmeDor.AutoPlan.UserControls.Forms
{
}

namespace GarmeDor.AutoPlan.UserControls.Class
{
}

namespace GarmeDor.AutoPlan.UserControls.Classes
{
}
