// Stand-in for the CAD program (AutoCAD 2013 driven through GarmeDor.AutoPlan.CADLibrary):
// one polyline vertex of the plain-text drawing, with the bulge of the segment that starts at it.

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    /// <summary>
    /// A vertex; Bulge is the tangent of a quarter of the included angle of the arc from this vertex
    /// to the next (0 = straight, 1 = half circle, positive = counter-clockwise), as in AutoCAD.
    /// </summary>
    public struct Vertex
    {
        public double X;
        public double Y;
        public double Z;
        public double Bulge;

        public Vertex(double x, double y, double z, double bulge)
        {
            X = x;
            Y = y;
            Z = z;
            Bulge = bulge;
        }
    }
}
