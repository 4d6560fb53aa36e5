// AuthorDll namespaces that the code names in using directives but takes nothing from.
namespace GarmeDor.AutoPlan.AuthorDll.Reports
{
}

namespace GarmeDor.AutoPlan.AuthorDll.Controls
{
}

namespace GarmeDor.AutoPlan.AuthorDll.ID
{
}
