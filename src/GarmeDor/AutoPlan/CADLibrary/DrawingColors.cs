namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// Colour of an entity the CAD side draws. The named colours are AutoCAD colour indexes;
    /// ColorMarking and String take the colour index passed with them; ByLayer and Bylayer leave the
    /// colour to the layer.
    /// </summary>
    public enum DrawingColors
    {
        ColorMarking = 0,
        String = -1,
        Red = 1,
        Green = 3,
        Cyan = 4,
        Magenta = 6,
        Grey = 8,
        DarkGreen = 94,
        ByLayer = 256,
        Bylayer = 256
    }
}
