// Stand-in for the CAD program: AutoCAD 2013, which GarmeDor.AutoPlan.CADLibrary drives. It can't
// be had here, so CADFactory.CreateInstance hands back this class instead. It opens the project
// folder's *.dwg files as plain-text drawings (format: DrawingSheet.cs, DrawingEntity.cs), computes
// what the code asks of them (PlaneGeometry.cs) and writes them back on Save. Picks the user would
// make come from the pick queue (PickQueue.cs: the folder's picks.txt, or QueuePick). The window
// calls only change the state below.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    public class CADStandIn : ICAD
    {
        /// <summary>Layer of the entities a measurement draws.</summary>
        public const string VerifyLayer = "VERIFY";

        private static readonly List<CADStandIn> windows = new List<CADStandIn>();

        private readonly List<DrawingSheet> sheets;
        private readonly PickQueue picks = new PickQueue();
        private readonly HashSet<string> highlighted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private DrawingSheet current;
        private DrawingEntity clipboard;
        private double[] clipboardBase;

        public CADStandIn(string projectFolder)
        {
            sheets = Directory.GetFiles(projectFolder, "*.dwg").OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                .Select(DrawingSheet.Load).ToList();
            current = sheets.FirstOrDefault();
            string pickFile = Path.Combine(projectFolder, PickQueue.FileName);
            if (File.Exists(pickFile))
                picks.Load(pickFile);
            Caption = Base.AppCaption;
            windows.Add(this);
        }

        /// <summary>The stand-in runs for any project folder that exists.</summary>
        public static bool CanRun(string projectFolder)
        {
            return !string.IsNullOrEmpty(projectFolder) && Directory.Exists(projectFolder);
        }

        /// <summary>Base.ActivateWindow: shows the CAD windows with that caption in that state.</summary>
        public static void ActivateWindow(string caption, WindowState state)
        {
            foreach (CADStandIn window in windows.Where(w => w.Caption == caption))
            {
                window.ShowState = state;
                window.Visible = state != WindowState.Hide;
            }
        }

        #region State

        public string Caption { get; private set; }

        public bool Visible { get; private set; }

        public WindowState ShowState { get; private set; } = WindowState.Normal;

        /// <summary>The form the drawing window was last shown beside.</summary>
        public IntPtr OwnerForm { get; private set; }

        public string CurrentDrawing
        {
            get { return current == null ? null : current.Name; }
        }

        /// <summary>The part of the drawing in view: {minX, minY, maxX, maxY}.</summary>
        public double[] View { get; private set; }

        public IEnumerable<string> Highlighted
        {
            get { return highlighted; }
        }

        /// <summary>Queues the answer to a later pick, in the pick file's line format.</summary>
        public void QueuePick(string answer)
        {
            picks.Enqueue(answer);
        }

        #endregion

        #region Window

        public string[] DrawingFile
        {
            get { return sheets.Select(s => s.Name).ToArray(); }
        }

        public void ShowDrawingFile(IntPtr ownerFormHandle)
        {
            Visible = true;
            OwnerForm = ownerFormHandle;
        }

        public void HideDrawingFile(IntPtr ownerFormHandle)
        {
            Visible = false;
            OwnerForm = IntPtr.Zero;
        }

        public void ShowMarkingDrawingFile(string drawingName)
        {
            DrawingSheet sheet = Sheet(drawingName);
            if (sheet != null)
                current = sheet;
        }

        public void Refresh()
        {
            highlighted.Clear();
        }

        public void HighlightObject(string handle, bool highlight)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return;
            if (highlight)
                highlighted.Add(e.Handle);
            else
                highlighted.Remove(e.Handle);
        }

        public void GroupAndZoom()
        {
            Zoom(highlighted);
        }

        public void ZoomHandleObjects(string[] handles)
        {
            Zoom(handles);
        }

        public void ZoomExtents()
        {
            if (current != null)
                Zoom(current.Entities.Select(e => e.Handle));
        }

        private void Zoom(IEnumerable<string> handles)
        {
            List<DrawingEntity> found = handles.Select(Find).Where(e => e != null).ToList();
            if (found.Count > 0)
            {
                View = PlaneGeometry.Bounds(found.Select(e => e.Extents)
                    .SelectMany(b => new[] { new[] { b[0], b[1] }, new[] { b[2], b[3] } }));
            }
        }

        #endregion

        #region Entities

        private DrawingSheet Sheet(string drawingName)
        {
            return sheets.FirstOrDefault(s => string.Equals(s.Name, drawingName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The entity with that handle in the current drawing, or null.</summary>
        private DrawingEntity Find(string handle)
        {
            return current == null ? null : current.Find(handle);
        }

        private static int ColorOf(DrawingColors color, int colorIndex)
        {
            if (color == DrawingColors.ColorMarking || color == DrawingColors.String)
                return colorIndex;
            return (int)color;
        }

        private string Draw(string kind, string layer, int color, bool closed, IEnumerable<Vertex> vertices, string text)
        {
            DrawingEntity e = new DrawingEntity
            {
                Kind = kind,
                Layer = string.IsNullOrEmpty(layer) ? "0" : layer,
                Color = color,
                Closed = closed,
                Vertices = vertices.ToList(),
                Text = text
            };
            return current.Add(e);
        }

        private static Vertex At(double x, double y)
        {
            return new Vertex(x, y, 0, 0);
        }

        public void RemoveDrawnLine(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return;
            current.Entities.Remove(e);
            highlighted.Remove(e.Handle);
        }

        public string[] ConvertObjectTo2DPLine(string[] handles, bool close, bool join, DrawingColors color, int colorIndex, string layer)
        {
            List<DrawingEntity> sources = handles.Select(Find).ToList();
            if (sources.Any(e => e == null || !e.IsCurve || e.Kind == "DIMENSION"))
                return new string[0];
            List<string> created = new List<string>();
            foreach (DrawingEntity source in sources)
            {
                List<Vertex> v = new List<Vertex>(source.Vertices);
                if (close && v.Count > 2 && PlaneGeometry.Same(v[0], v[v.Count - 1]))
                    v.RemoveAt(v.Count - 1);
                else if (!close && source.Closed)
                    v.Add(new Vertex(v[0].X, v[0].Y, v[0].Z, 0));
                created.Add(Draw("PLINE", layer, ColorOf(color, colorIndex), close, v, ""));
            }
            return created.ToArray();
        }

        public string Join(ref bool ok, string[] handles)
        {
            List<DrawingEntity> pieces = handles.Select(Find).ToList();
            List<Vertex> chain = null;
            if (pieces.Count > 0 && pieces.All(e => e != null && e.IsCurve && (pieces.Count == 1 || !e.Closed)))
                chain = PlaneGeometry.Chain(pieces.Select(e => e.Vertices).ToList());
            ok = chain != null;
            if (!ok)
                return "";
            pieces[0].Vertices = chain;
            foreach (DrawingEntity e in pieces.Skip(1))
                RemoveDrawnLine(e.Handle);
            return pieces[0].Handle;
        }

        public void Explode(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null || !e.IsPolyline)
                return;
            int segments = e.Closed ? e.Vertices.Count : e.Vertices.Count - 1;
            for (int i = 0; i < segments; i++)
            {
                Vertex p = e.Vertices[i], q = e.Vertices[(i + 1) % e.Vertices.Count];
                q.Bulge = 0;
                Draw(p.Bulge == 0 ? "LINE" : "PLINE", e.Layer, e.Color, false, new[] { p, q }, "");
            }
        }

        public string CopyObject(string handle)
        {
            DrawingEntity e = Find(handle);
            return e == null ? "" : current.Add(e.Copy());
        }

        #endregion

        #region Picks

        public List<string> SelectObjects()
        {
            string[] words = picks.Next("SELECT");
            if (words == null)
                return new List<string>();
            return words.Select(Find).Where(e => e != null).Select(e => e.Handle).ToList();
        }

        public string[] SelectBlocks(ref string[] blockNames, ref string[] layers)
        {
            string[] words = picks.Next("BLOCKS");
            List<DrawingEntity> blocks = words == null ? new List<DrawingEntity>()
                : words.Select(Find).Where(e => e != null && e.Kind == "BLOCK").ToList();
            blockNames = blocks.Select(e => e.Text).ToArray();
            layers = blocks.Select(e => e.Layer).ToArray();
            return blocks.Select(e => e.Handle).ToArray();
        }

        public string DimensionPick(ref double length, DrawingColors color, int colorIndex, string layer)
        {
            string[] words = picks.Next("DIM");
            if (words == null)
                return "";
            double[] p = PickQueue.Point(words[0]), q = PickQueue.Point(words[1]);
            length = PlaneGeometry.Distance(p[0], p[1], q[0], q[1]);
            return Draw("DIMENSION", layer, ColorOf(color, colorIndex), false,
                new[] { new Vertex(p[0], p[1], p[2], 0), new Vertex(q[0], q[1], q[2], 0) }, "");
        }

        public string DimensionRadialPick(ref double length, DrawingColors color, int colorIndex, string layer)
        {
            string[] words = picks.Next("RADIAL");
            DrawingEntity e = words == null ? null : Find(words[0]);
            if (e == null)
                return "";
            int segments = e.Closed ? e.Vertices.Count : e.Vertices.Count - 1;
            for (int i = 0; i < segments; i++)
            {
                Vertex p = e.Vertices[i], q = e.Vertices[(i + 1) % e.Vertices.Count];
                if (p.Bulge == 0)
                    continue;
                double cx, cy, r, start, sweep;
                PlaneGeometry.Arc(p, q, out cx, out cy, out r, out start, out sweep);
                length = r;
                double middle = start + sweep / 2;
                return Draw("DIMENSION", layer, ColorOf(color, colorIndex), false,
                    new[] { At(cx, cy), At(cx + r * Math.Cos(middle), cy + r * Math.Sin(middle)) }, "");
            }
            return "";
        }

        public bool COPYBASE(string handle)
        {
            return COPYBASE(GetBottomLeftPoint(handle), handle);
        }

        public bool COPYBASE(double[] basePoint, string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null || basePoint == null)
                return false;
            clipboard = e.Copy();
            clipboardBase = basePoint;
            return true;
        }

        public string[] PASTECLIP(DrawingColors color, int colorIndex, string layer)
        {
            string handle = PASTECLIP(null, color, colorIndex, layer);
            return string.IsNullOrEmpty(handle) ? new string[0] : new[] { handle };
        }

        public string PASTECLIP(double[] insertionPoint, DrawingColors color, int colorIndex, string layer)
        {
            if (clipboard == null || current == null)
                return null;
            if (insertionPoint == null)
            {
                string[] words = picks.Next("POINT");
                if (words == null)
                    return null;
                insertionPoint = PickQueue.Point(words[0]);
            }
            DrawingEntity pasted = clipboard.Copy();
            pasted.Move(insertionPoint[0] - clipboardBase[0], insertionPoint[1] - clipboardBase[1],
                insertionPoint.Length > 2 && clipboardBase.Length > 2 ? insertionPoint[2] - clipboardBase[2] : 0);
            pasted.Color = ColorOf(color, colorIndex);
            if (!string.IsNullOrEmpty(layer))
                pasted.Layer = layer;
            return current.Add(pasted);
        }

        #endregion

        #region Geometry

        public double[] GetLineCoordinates(string handle, ref bool isPolyline)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return null;
            isPolyline = e.IsPolyline;
            return e.Vertices.SelectMany(v => new[] { v.X, v.Y, v.Z }).ToArray();
        }

        public double GetLineLength(string handle)
        {
            DrawingEntity e = Find(handle);
            return e == null ? 0 : e.Length;
        }

        public double[] GetLengthInSegmentWise(double[] coordinates)
        {
            double[] lengths = new double[Math.Max(0, coordinates.Length / 3 - 1)];
            for (int i = 0; i < lengths.Length; i++)
            {
                double dx = coordinates[3 * i + 3] - coordinates[3 * i];
                double dy = coordinates[3 * i + 4] - coordinates[3 * i + 1];
                double dz = coordinates[3 * i + 5] - coordinates[3 * i + 2];
                lengths[i] = Math.Sqrt(dx * dx + dy * dy + dz * dz);
            }
            return lengths;
        }

        public void GetBulge(string handle, ref double bulge)
        {
            DrawingEntity e = Find(handle);
            bulge = 0;
            if (e == null)
                return;
            int segments = e.Closed ? e.Vertices.Count : e.Vertices.Count - 1;
            for (int i = 0; i < segments; i++)
                bulge = Math.Max(bulge, Math.Abs(e.Vertices[i].Bulge));
        }

        public double[] GetBottomLeftPoint(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return null;
            double[] box = e.Extents;
            return new[] { box[0], box[1], e.Vertices[0].Z };
        }

        public string GetObstructionBox(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return "";
            double[] b = e.Extents;
            return Draw("PLINE", VerifyLayer, (int)DrawingColors.ByLayer, true, new[] { At(b[0], b[1]), At(b[2], b[1]), At(b[2], b[3]), At(b[0], b[3]) }, "");
        }

        public bool CheckObjectInsideAnotherbyWindowPolygon(string containerHandle, string objectHandle)
        {
            return Inside(containerHandle, objectHandle, false);
        }

        public bool CheckObjectInsideAnotherbyCrossingPolygon(string containerHandle, string objectHandle)
        {
            return Inside(containerHandle, objectHandle, true);
        }

        /// <summary>
        /// Window: the object lies wholly inside the container's outline (touching it counts).
        /// Crossing: the object lies inside or meets the outline anywhere. No container: inside.
        /// </summary>
        private bool Inside(string containerHandle, string objectHandle, bool crossing)
        {
            if (string.IsNullOrEmpty(containerHandle))
                return true;
            DrawingEntity container = Find(containerHandle), e = Find(objectHandle);
            if (container == null || e == null)
                return false;
            List<double[]> ring = container.Ring;
            List<double[][]> edges = PlaneGeometry.Segments(ring, true);
            List<double[][]> segments = e.Segments;
            bool within = segments.All(s => PlaneGeometry.Inside(s[0], ring) && PlaneGeometry.Inside(s[1], ring))
                && !segments.Any(s => edges.Any(t => PlaneGeometry.Cross(s, t)));
            if (within || !crossing)
                return within;
            double[] onA, onB;
            return PlaneGeometry.SetDistance(segments, edges, out onA, out onB) <= PlaneGeometry.Tolerance;
        }

        #endregion

        #region Measurements

        /// <summary>Writes the measured value as text at the middle of the entity.</summary>
        private string Label(DrawingEntity e, double value)
        {
            double[] b = e.Extents;
            return Draw("TEXT", VerifyLayer, (int)DrawingColors.ByLayer, false, new[] { At((b[0] + b[2]) / 2, (b[1] + b[3]) / 2) },
                value.ToString("0.###", CultureInfo.InvariantCulture));
        }

        public VerifyInfo VerifyArea(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return new VerifyInfo();
            return new VerifyInfo { Area = e.Area, Handle = Label(e, e.Area) };
        }

        public VerifyInfo VerifyArea(List<string> handles)
        {
            List<DrawingEntity> pieces = handles.Select(Find).ToList();
            if (pieces.Count == 0 || pieces.Any(e => e == null || !e.IsCurve))
                return new VerifyInfo();
            List<Vertex> chain = PlaneGeometry.Chain(pieces.Select(e => e.Vertices).ToList());
            if (chain == null)
                return new VerifyInfo();
            DrawingEntity outline = new DrawingEntity { Kind = "PLINE", Vertices = chain, Closed = true };
            return new VerifyInfo { Area = outline.Area, Handle = Label(outline, outline.Area) };
        }

        public VerifyInfo VerifyLength(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null)
                return new VerifyInfo();
            return new VerifyInfo { MinDistance = e.Length, Handle = Label(e, e.Length) };
        }

        /// <summary>
        /// The shortest distance between the two entities, drawn as a line between the nearest points.
        /// levelDistance: the vertical gap between them (level lines in a section), drawn upright.
        /// </summary>
        public VerifyInfo VerifyDistance(string handle1, string handle2, bool levelDistance)
        {
            DrawingEntity a = Find(handle1), b = Find(handle2);
            if (a == null || b == null)
                return new VerifyInfo();
            double[] onA, onB;
            double distance;
            if (levelDistance)
            {
                double[] ea = a.Extents, eb = b.Extents;
                double x = a.Vertices[0].X;
                double lowTop = Math.Min(ea[3], eb[3]), highBottom = Math.Max(ea[1], eb[1]);
                distance = Math.Max(0, highBottom - lowTop);
                onA = new[] { x, lowTop };
                onB = new[] { x, distance > 0 ? highBottom : lowTop };
            }
            else
            {
                distance = PlaneGeometry.SetDistance(a.Segments, b.Segments, out onA, out onB);
            }
            return new VerifyInfo { MinDistance = distance, Handle = Draw("LINE", VerifyLayer, (int)DrawingColors.ByLayer, false, new[] { At(onA[0], onA[1]), At(onB[0], onB[1]) }, "") };
        }

        /// <summary>
        /// Width and depth of the site boundary of that type (the one the project's marking file
        /// records): the short and long sides of the smallest rectangle around it.
        /// </summary>
        public VerifyInfo VerifyPlotWidthAndDepth(string typeOfSite)
        {
            DrawingEntity site = Find(AuthorVerifyCommonFunctions.GetSiteBoundary(typeOfSite));
            if (site == null)
                return new VerifyInfo();
            double width, depth;
            PlaneGeometry.MinimumRectangle(site.Points, out width, out depth);
            return new VerifyInfo { MinDistance = width, MaxDistance = depth };
        }

        #endregion

        #region Drawing data

        public object GetXRecordData()
        {
            return current == null || current.XRecord == null ? null : current.XRecord.ToArray();
        }

        public object GetObjectData(string handle)
        {
            DrawingEntity e = Find(handle);
            if (e == null || e.XData.Count == 0)
                return null;
            return e.XData.Cast<object>().ToArray();
        }

        public bool IsLayoutAvailable()
        {
            return current != null && current.HasLayout;
        }

        public string[] Collect_APLayers()
        {
            if (current == null)
                return new string[0];
            return current.Entities.Select(e => e.Layer).Where(l => l.StartsWith("AP", StringComparison.OrdinalIgnoreCase))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
        }

        public void ConvertPolyLineToHeavyPolyline(string[] layers)
        {
            foreach (DrawingEntity e in current.Entities.Where(e => e.Kind == "PLINE" && layers.Contains(e.Layer, StringComparer.OrdinalIgnoreCase)))
                e.Kind = "POLYLINE";
        }

        public void Save()
        {
            if (current != null)
                current.Save();
        }

        public void Save(string drawingName, bool multipleDrawings)
        {
            DrawingSheet sheet = Sheet(drawingName) ?? current;
            if (sheet != null)
                sheet.Save();
        }

        #endregion
    }
}
