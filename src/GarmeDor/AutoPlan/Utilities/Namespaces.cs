// Namespaces of the Utilities library that the code names in `using` lines without using
// anything from them. An empty declaration is enough for the directive to resolve.

namespace GarmeDor.AutoPlan.Utilities
{
}

namespace GarmeDor.AutoPlan.Utilities.Validation
{
}

namespace GarmeDor.AutoPlan.Utilities.Utility
{
}

namespace GarmeDor.AutoPlan.Utilities.Marking
{
}

namespace GarmeDor.AutoPlan.Utilities.Data
{
}

namespace GarmeDor.AutoPlan.Utilities.Controls.PDF
{
}

namespace GarmeDor.AutoPlan.Utilities.Classes
{
}
