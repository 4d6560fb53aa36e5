// A namespace that the code names in a using directive but takes nothing from.
namespace GarmeDor.AutoPlan.ID
{
}
