namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The product line the code runs in; some checks differ per product (NatureofDevelopmentValidation
    /// knows these two).
    /// </summary>
    public enum ProductType
    {
        SingleWindowPlus,
        AutoPlanKL
    }
}
