namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// Rule-set vehicle sizes for parking lots, in metres: TypeName (the drawing object type marked), DefaultName (the vehicle or lot description), Length, Width.
    /// </summary>
    public class ParkingDimension : LookupTable
    {
        public string TypeName { get; set; }

        public string DefaultName { get; set; }

        public double Length { get; set; }

        public double Width { get; set; }

        /// <summary>
        /// The length of the vehicle of this object type and description, from the file in folder;
        /// its width comes back in width. Both are 0 when there is no such vehicle.
        /// </summary>
        public double GetVehicleDimensions(string folder, string typeName, string defaultName, ref double width)
        {
            Lookup(folder + FileName, "", "TypeName", typeName, "DefaultName", defaultName);
            width = Width;
            return Length;
        }
    }
}
