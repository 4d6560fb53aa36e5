// Namespaces of the Library part that the code names in using directives but takes nothing
// from.
namespace GarmeDor.AutoPlan.Library.Utilities
{
}

namespace GarmeDor.AutoPlan.Library.DL
{
}
