// Namespaces of the CAD library that the code imports but takes no type from.

namespace GarmeDor.AutoPlan.CADLibraryBase
{
}

namespace GarmeDor.AutoPlan.CADLibrary.External
{
}

namespace GarmeDor.AutoPlan.CADLibrary.Interrop
{
}
