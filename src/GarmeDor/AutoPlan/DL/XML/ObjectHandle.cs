namespace GarmeDor.AutoPlan.DL.XML
{
    /// <summary>
    /// The marking file of the project folder: one row per drawing object marked as a regulatory
    /// item. Written through the Base members (Get, Create, AddRow, Save).
    /// </summary>
    public class ObjectHandle : Base
    {
        public string ObjectType { get; set; }
        public string ObjHandle { get; set; }
        public string ObjectFace { get; set; }
        public string ObjectDir { get; set; }
        public string ObjValue2 { get; set; }
        public string ObjValue3 { get; set; }
        public string ObjValue4 { get; set; }
        public string ObjValue5 { get; set; }
        public string ObjValue6 { get; set; }
        public string ObjValue7 { get; set; }
        public string ObjValue8 { get; set; }
        public string ObjValue9 { get; set; }
        public string ObjValue10 { get; set; }
        public string ObjValue11 { get; set; }
        public string ObjValue12 { get; set; }
        public string ObjValue13 { get; set; }
        public string ObjValue14 { get; set; }
        public string ObjValue15 { get; set; }
        public string DrawingName { get; set; }
        public string OriginalHandle { get; set; }
        public double ObjLength { get; set; }
        public string BlockName { get; set; }
        public string LayerName { get; set; }
    }
}
