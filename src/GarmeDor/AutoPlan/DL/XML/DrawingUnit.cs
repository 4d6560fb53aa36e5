namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// A drawing unit: DrawingUnitId 1 millimetre, 2 centimetre, 3 metre, 4 inch, 5 foot. The static list holds DrawingUnitId and DisplayName. An id cast to DrawingUnit gives a unit with that id, and ToString gives the id as text.
    /// </summary>
    public class DrawingUnit : LookupTable
    {
        public int DrawingUnitId { get; set; }

        public string DisplayName { get; set; }

        public static explicit operator DrawingUnit(int id)
        {
            DrawingUnit unit = new DrawingUnit();
            unit.DrawingUnitId = id;
            return unit;
        }

        /// <summary>Loads the unit with this display name and/or id (as text) from the file in folder.</summary>
        public void ReadDrawingUnit(string folder, string displayName, string drawingUnitId)
        {
            Lookup(folder + FileName, "", "DisplayName", displayName, "DrawingUnitId", drawingUnitId);
        }

        public override string ToString()
        {
            return DrawingUnitId.ToString();
        }
    }
}
