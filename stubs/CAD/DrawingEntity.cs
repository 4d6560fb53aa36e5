// Stand-in for the CAD program (AutoCAD 2013 driven through GarmeDor.AutoPlan.CADLibrary):
// one entity of the plain-text drawing, read from and written to one line of a *.dwg file.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    /// <summary>
    /// An entity: handle|kind|layer|color|closed|points|text|xdata.
    /// Kinds: LINE (2 points), PLINE (lightweight polyline), POLYLINE (heavy 2D polyline),
    /// DIMENSION (2 points), TEXT and BLOCK (1 point; text = the string or the block name).
    /// color is an AutoCAD colour index (256 = by layer); closed is 1 or 0; points are separated by
    /// spaces, each x,y or x,y,z or x,y,z,bulge; xdata values are separated by ';'.
    /// </summary>
    public class DrawingEntity
    {
        public string Handle;
        public string Kind;
        public string Layer;
        public int Color;
        public bool Closed;
        public List<Vertex> Vertices = new List<Vertex>();
        public string Text = "";
        public List<string> XData = new List<string>();

        /// <summary>Lines, polylines and dimensions: entities with a length.</summary>
        public bool IsCurve
        {
            get { return Kind == "LINE" || Kind == "PLINE" || Kind == "POLYLINE" || Kind == "DIMENSION"; }
        }

        public bool IsPolyline
        {
            get { return Kind == "PLINE" || Kind == "POLYLINE"; }
        }

        public double Length
        {
            get { return PlaneGeometry.Length(Vertices, Closed); }
        }

        public double Area
        {
            get { return IsCurve ? PlaneGeometry.Area(Vertices, Closed) : 0; }
        }

        /// <summary>{minX, minY, maxX, maxY}</summary>
        public double[] Extents
        {
            get { return PlaneGeometry.Extents(Vertices, Closed); }
        }

        public List<double[]> Points
        {
            get { return PlaneGeometry.Flatten(Vertices, Closed); }
        }

        public List<double[][]> Segments
        {
            get { return PlaneGeometry.Segments(Points, Closed); }
        }

        /// <summary>The area the entity encloses as a ring of points, closed back to the start.</summary>
        public List<double[]> Ring
        {
            get { return PlaneGeometry.Flatten(Vertices, true); }
        }

        /// <summary>A copy that is not in a drawing yet (DrawingSheet.Add gives it a handle).</summary>
        public DrawingEntity Copy()
        {
            DrawingEntity copy = (DrawingEntity)MemberwiseClone();
            copy.Handle = null;
            copy.Vertices = new List<Vertex>(Vertices);
            copy.XData = new List<string>(XData);
            return copy;
        }

        public void Move(double dx, double dy, double dz)
        {
            for (int i = 0; i < Vertices.Count; i++)
                Vertices[i] = new Vertex(Vertices[i].X + dx, Vertices[i].Y + dy, Vertices[i].Z + dz, Vertices[i].Bulge);
        }

        public static DrawingEntity Parse(string line)
        {
            string[] f = line.Split('|');
            if (f.Length < 6)
                throw new FormatException("drawing line needs at least 6 fields: " + line);
            DrawingEntity e = new DrawingEntity
            {
                Handle = f[0].Trim().ToUpperInvariant(),
                Kind = f[1].Trim().ToUpperInvariant(),
                Layer = f[2].Trim(),
                Color = int.Parse(f[3].Trim(), CultureInfo.InvariantCulture),
                Closed = f[4].Trim() == "1",
                Text = f.Length > 6 ? f[6] : ""
            };
            foreach (string point in f[5].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                double[] n = point.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                e.Vertices.Add(new Vertex(n[0], n[1], n.Length > 2 ? n[2] : 0, n.Length > 3 ? n[3] : 0));
            }
            if (f.Length > 7 && f[7].Length > 0)
                e.XData.AddRange(f[7].Split(';'));
            return e;
        }

        public string Format()
        {
            IEnumerable<string> points = Vertices.Select(v =>
            {
                string s = Number(v.X) + "," + Number(v.Y);
                if (v.Z != 0 || v.Bulge != 0)
                    s += "," + Number(v.Z);
                if (v.Bulge != 0)
                    s += "," + Number(v.Bulge);
                return s;
            });
            return string.Join("|", Handle, Kind, Layer, Color.ToString(CultureInfo.InvariantCulture), Closed ? "1" : "0",
                string.Join(" ", points), Text, string.Join(";", XData));
        }

        private static string Number(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
