// Namespaces that the code names in using directives but takes nothing from.
namespace GarmeDor.AutoPlan.Controls
{
}

namespace GarmeDor.AutoPlan.Controls.Class
{
}
