// Stand-in for the CAD program (AutoCAD 2013 driven through GarmeDor.AutoPlan.CADLibrary):
// the plane geometry it computes on the drawing's polylines. Areas, lengths and extents treat arc
// segments exactly; distances and containment work on the arcs divided into one-degree chords.

using System;
using System.Collections.Generic;
using System.Linq;

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    /// <summary>
    /// Static helpers that turn a vertex list with bulges into plane measurements. Arc derives each
    /// arc segment's centre, radius, start angle and signed sweep from the bulge, and Length, Area,
    /// Flatten and Extents call it for every segment that IsArc accepts. Flatten's point lists feed
    /// Segments, which in turn feeds SegmentDistance and SetDistance, while Inside takes a point
    /// list as its ring directly. MinimumRectangle works on the convex hull of a point list. Chain
    /// joins open pieces end to end, using Reverse and Same to match their ends within Tolerance.
    /// </summary>
    internal static class PlaneGeometry
    {
        /// <summary>Two points closer than this are the same point.</summary>
        public const double Tolerance = 1e-6;

        private const double ArcStep = Math.PI / 180;

        /// <summary>The arc from p to q with p's bulge: centre, radius, start angle and signed sweep.</summary>
        public static void Arc(Vertex p, Vertex q, out double cx, out double cy, out double radius, out double start, out double sweep)
        {
            sweep = 4 * Math.Atan(p.Bulge);
            double dx = q.X - p.X, dy = q.Y - p.Y;
            double chord = Math.Sqrt(dx * dx + dy * dy);
            double signedRadius = chord / (2 * Math.Sin(sweep / 2));
            double sagitta = p.Bulge * chord / 2;
            // The arc bulges to the right of the chord for a positive bulge.
            double nx = dy / chord, ny = -dx / chord;
            cx = (p.X + q.X) / 2 + (sagitta - signedRadius) * nx;
            cy = (p.Y + q.Y) / 2 + (sagitta - signedRadius) * ny;
            radius = Math.Abs(signedRadius);
            start = Math.Atan2(p.Y - cy, p.X - cx);
        }

        /// <summary>Number of segments: one per vertex when closed, one fewer when open.</summary>
        private static int SegmentCount(IList<Vertex> v, bool closed)
        {
            if (v.Count < 2)
                return 0;
            return closed ? v.Count : v.Count - 1;
        }

        private static bool IsArc(Vertex p, Vertex q)
        {
            return p.Bulge != 0 && Distance(p.X, p.Y, q.X, q.Y) > Tolerance;
        }

        public static double Length(IList<Vertex> v, bool closed)
        {
            double length = 0;
            for (int i = 0; i < SegmentCount(v, closed); i++)
            {
                Vertex p = v[i], q = v[(i + 1) % v.Count];
                if (IsArc(p, q))
                {
                    double cx, cy, r, start, sweep;
                    Arc(p, q, out cx, out cy, out r, out start, out sweep);
                    length += r * Math.Abs(sweep);
                }
                else
                {
                    length += Distance(p.X, p.Y, q.X, q.Y);
                }
            }
            return length;
        }

        /// <summary>
        /// Area enclosed by the vertices, closed back to the first vertex (straight when the polyline
        /// is open); each arc segment adds or removes its circular segment.
        /// </summary>
        public static double Area(IList<Vertex> v, bool closed)
        {
            double area = 0;
            for (int i = 0; i < v.Count; i++)
            {
                Vertex p = v[i], q = v[(i + 1) % v.Count];
                area += (p.X * q.Y - q.X * p.Y) / 2;
                if ((closed || i < v.Count - 1) && IsArc(p, q))
                {
                    double cx, cy, r, start, sweep;
                    Arc(p, q, out cx, out cy, out r, out start, out sweep);
                    area += r * r / 2 * (sweep - Math.Sin(sweep));
                }
            }
            return Math.Abs(area);
        }

        /// <summary>
        /// The points along the polyline, arcs divided into one-degree steps. A closed polyline's
        /// first point is not repeated at the end.
        /// </summary>
        public static List<double[]> Flatten(IList<Vertex> v, bool closed)
        {
            List<double[]> points = new List<double[]>();
            int segments = SegmentCount(v, closed);
            for (int i = 0; i < segments; i++)
            {
                Vertex p = v[i], q = v[(i + 1) % v.Count];
                points.Add(new[] { p.X, p.Y });
                if (IsArc(p, q))
                {
                    double cx, cy, r, start, sweep;
                    Arc(p, q, out cx, out cy, out r, out start, out sweep);
                    // Each arc is cut into at least two chords of at most one degree, so a chord's
                    // midpoint lies up to r(1 − cos 0.5°) inside the true arc, about 0.00038 for a
                    // radius of 10. Distances and Inside tests built on these points carry that
                    // error, whereas AutoCAD measures on the curve itself.
                    int steps = Math.Max(2, (int)Math.Ceiling(Math.Abs(sweep) / ArcStep));
                    for (int k = 1; k < steps; k++)
                    {
                        double a = start + sweep * k / steps;
                        points.Add(new[] { cx + r * Math.Cos(a), cy + r * Math.Sin(a) });
                    }
                }
            }
            if (!closed || segments == 0)
                points.Add(new[] { v[v.Count - 1].X, v[v.Count - 1].Y });
            return points;
        }

        /// <summary>Extents {minX, minY, maxX, maxY}, arcs included exactly.</summary>
        public static double[] Extents(IList<Vertex> v, bool closed)
        {
            List<double[]> points = v.Select(p => new[] { p.X, p.Y }).ToList();
            for (int i = 0; i < SegmentCount(v, closed); i++)
            {
                Vertex p = v[i], q = v[(i + 1) % v.Count];
                if (!IsArc(p, q))
                    continue;
                double cx, cy, r, start, sweep;
                Arc(p, q, out cx, out cy, out r, out start, out sweep);
                for (int k = 0; k < 4; k++)
                {
                    double a = k * Math.PI / 2;
                    double turn = sweep > 0 ? Normalize(a - start) : Normalize(start - a);
                    if (turn <= Math.Abs(sweep))
                        points.Add(new[] { cx + r * Math.Cos(a), cy + r * Math.Sin(a) });
                }
            }
            return Bounds(points);
        }

        public static double[] Bounds(IEnumerable<double[]> points)
        {
            double[] box = { double.MaxValue, double.MaxValue, double.MinValue, double.MinValue };
            foreach (double[] p in points)
            {
                box[0] = Math.Min(box[0], p[0]);
                box[1] = Math.Min(box[1], p[1]);
                box[2] = Math.Max(box[2], p[0]);
                box[3] = Math.Max(box[3], p[1]);
            }
            return box;
        }

        private static double Normalize(double angle)
        {
            angle %= 2 * Math.PI;
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        public static double Distance(double x1, double y1, double x2, double y2)
        {
            return Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }

        /// <summary>The segments between consecutive points; a single point is one segment of no length.</summary>
        public static List<double[][]> Segments(List<double[]> points, bool closed)
        {
            List<double[][]> segments = new List<double[][]>();
            if (points.Count == 1)
                segments.Add(new[] { points[0], points[0] });
            for (int i = 0; i + 1 < points.Count; i++)
                segments.Add(new[] { points[i], points[i + 1] });
            if (closed && points.Count > 2)
                segments.Add(new[] { points[points.Count - 1], points[0] });
            return segments;
        }

        private static double[] ClosestOnSegment(double[] p, double[] a, double[] b)
        {
            double dx = b[0] - a[0], dy = b[1] - a[1];
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared == 0 ? 0 : ((p[0] - a[0]) * dx + (p[1] - a[1]) * dy) / lengthSquared;
            t = Math.Max(0, Math.Min(1, t));
            return new[] { a[0] + t * dx, a[1] + t * dy };
        }

        private static double Cross(double[] a, double[] b, double[] c)
        {
            return (b[0] - a[0]) * (c[1] - a[1]) - (b[1] - a[1]) * (c[0] - a[0]);
        }

        /// <summary>Shortest distance between two segments, with the nearest point on each.</summary>
        public static double SegmentDistance(double[][] s, double[][] t, out double[] onS, out double[] onT)
        {
            double d1 = Cross(s[0], s[1], t[0]), d2 = Cross(s[0], s[1], t[1]);
            double d3 = Cross(t[0], t[1], s[0]), d4 = Cross(t[0], t[1], s[1]);
            if (d1 * d2 < 0 && d3 * d4 < 0)
            {
                double k = d3 / (d3 - d4);
                onS = new[] { s[0][0] + k * (s[1][0] - s[0][0]), s[0][1] + k * (s[1][1] - s[0][1]) };
                onT = onS;
                return 0;
            }
            double best = double.MaxValue;
            onS = onT = null;
            foreach (double[][] pair in new[] { new[] { s[0], t[0], t[1] }, new[] { s[1], t[0], t[1] } })
            {
                double[] c = ClosestOnSegment(pair[0], pair[1], pair[2]);
                double d = Distance(pair[0][0], pair[0][1], c[0], c[1]);
                if (d < best)
                {
                    best = d;
                    onS = pair[0];
                    onT = c;
                }
            }
            foreach (double[][] pair in new[] { new[] { t[0], s[0], s[1] }, new[] { t[1], s[0], s[1] } })
            {
                double[] c = ClosestOnSegment(pair[0], pair[1], pair[2]);
                double d = Distance(pair[0][0], pair[0][1], c[0], c[1]);
                if (d < best)
                {
                    best = d;
                    onS = c;
                    onT = pair[0];
                }
            }
            return best;
        }

        /// <summary>Shortest distance between two sets of segments, with the nearest points.</summary>
        public static double SetDistance(List<double[][]> a, List<double[][]> b, out double[] onA, out double[] onB)
        {
            double best = double.MaxValue;
            onA = onB = null;
            foreach (double[][] s in a)
            {
                foreach (double[][] t in b)
                {
                    double[] ps, pt;
                    double d = SegmentDistance(s, t, out ps, out pt);
                    if (d < best)
                    {
                        best = d;
                        onA = ps;
                        onB = pt;
                    }
                }
            }
            return best;
        }

        /// <summary>Whether the point lies inside the ring or on its boundary.</summary>
        public static bool Inside(double[] p, List<double[]> ring)
        {
            bool inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                double[] a = ring[j], b = ring[i];
                double[] c = ClosestOnSegment(p, a, b);
                if (Distance(p[0], p[1], c[0], c[1]) <= Tolerance)
                    return true;
                if ((a[1] > p[1]) != (b[1] > p[1]) && p[0] < (b[0] - a[0]) * (p[1] - a[1]) / (b[1] - a[1]) + a[0])
                    inside = !inside;
            }
            return inside;
        }

        /// <summary>Whether the two segments cross each other at a point inside both.</summary>
        public static bool Cross(double[][] s, double[][] t)
        {
            return Cross(s[0], s[1], t[0]) * Cross(s[0], s[1], t[1]) < 0
                && Cross(t[0], t[1], s[0]) * Cross(t[0], t[1], s[1]) < 0;
        }

        /// <summary>
        /// Width and depth of the smallest rectangle around the points (one side of it lies along an
        /// edge of their convex hull).
        /// </summary>
        public static void MinimumRectangle(List<double[]> points, out double width, out double depth)
        {
            List<double[]> hull = ConvexHull(points);
            width = 0;
            depth = 0;
            if (hull.Count < 2)
                return;
            double bestArea = double.MaxValue;
            for (int i = 0; i < hull.Count; i++)
            {
                double[] a = hull[i], b = hull[(i + 1) % hull.Count];
                double edge = Distance(a[0], a[1], b[0], b[1]);
                if (edge <= Tolerance)
                    continue;
                double ux = (b[0] - a[0]) / edge, uy = (b[1] - a[1]) / edge;
                double minU = double.MaxValue, maxU = double.MinValue, minV = double.MaxValue, maxV = double.MinValue;
                foreach (double[] p in hull)
                {
                    double u = p[0] * ux + p[1] * uy, v = -p[0] * uy + p[1] * ux;
                    minU = Math.Min(minU, u);
                    maxU = Math.Max(maxU, u);
                    minV = Math.Min(minV, v);
                    maxV = Math.Max(maxV, v);
                }
                double area = (maxU - minU) * (maxV - minV);
                if (area < bestArea)
                {
                    bestArea = area;
                    width = Math.Min(maxU - minU, maxV - minV);
                    depth = Math.Max(maxU - minU, maxV - minV);
                }
            }
        }

        private static List<double[]> ConvexHull(List<double[]> points)
        {
            List<double[]> sorted = points.OrderBy(p => p[0]).ThenBy(p => p[1]).ToList();
            if (sorted.Count < 3)
                return sorted;
            double[][] hull = new double[2 * sorted.Count][];
            int k = 0;
            for (int i = 0; i < sorted.Count; i++)
            {
                while (k >= 2 && Cross(hull[k - 2], hull[k - 1], sorted[i]) <= 0)
                    k--;
                hull[k++] = sorted[i];
            }
            for (int i = sorted.Count - 2, lower = k + 1; i >= 0; i--)
            {
                while (k >= lower && Cross(hull[k - 2], hull[k - 1], sorted[i]) <= 0)
                    k--;
                hull[k++] = sorted[i];
            }
            return hull.Take(k - 1).ToList();
        }

        /// <summary>
        /// Chains open polylines that meet end to end into one vertex list (pieces may run either
        /// way); null when they do not form one chain.
        /// </summary>
        public static List<Vertex> Chain(List<List<Vertex>> pieces)
        {
            List<Vertex> chain = new List<Vertex>(pieces[0]);
            List<List<Vertex>> rest = pieces.Skip(1).ToList();
            while (rest.Count > 0)
            {
                bool attached = false;
                foreach (List<Vertex> piece in rest)
                {
                    List<Vertex> reversed = Reverse(piece);
                    if (Same(piece[0], chain[chain.Count - 1]))
                        Append(chain, piece);
                    else if (Same(reversed[0], chain[chain.Count - 1]))
                        Append(chain, reversed);
                    else if (Same(piece[piece.Count - 1], chain[0]))
                        chain.InsertRange(0, piece.Take(piece.Count - 1));
                    else if (Same(reversed[reversed.Count - 1], chain[0]))
                        chain.InsertRange(0, reversed.Take(reversed.Count - 1));
                    else
                        continue;
                    rest.Remove(piece);
                    attached = true;
                    break;
                }
                if (!attached)
                    return null;
            }
            return chain;
        }

        private static void Append(List<Vertex> chain, List<Vertex> piece)
        {
            Vertex last = chain[chain.Count - 1];
            last.Bulge = piece[0].Bulge;
            chain[chain.Count - 1] = last;
            chain.AddRange(piece.Skip(1));
        }

        /// <summary>The vertices in the opposite direction; each arc keeps its shape.</summary>
        public static List<Vertex> Reverse(List<Vertex> v)
        {
            List<Vertex> reversed = new List<Vertex>();
            for (int i = v.Count - 1; i >= 0; i--)
            {
                double bulge = i > 0 ? -v[i - 1].Bulge : 0;
                reversed.Add(new Vertex(v[i].X, v[i].Y, v[i].Z, bulge));
            }
            return reversed;
        }

        public static bool Same(Vertex a, Vertex b)
        {
            return Distance(a.X, a.Y, b.X, b.Y) <= Tolerance;
        }
    }
}
