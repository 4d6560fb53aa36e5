namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>Excess floor area details (MezzanineArea, MezzanineExcessArea...) in the project folder; read and saved through Get and Save.</summary>
    public class ExcessFloorAreaDetails : Base
    {
    }
}
