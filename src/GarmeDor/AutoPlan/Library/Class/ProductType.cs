namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The product the code runs in; some checks differ per product.
    /// </summary>
    public enum ProductType
    {
        AutoPlanAuthor,
        SingleWindowPlus,
        AutoPlanKL
    }
}
