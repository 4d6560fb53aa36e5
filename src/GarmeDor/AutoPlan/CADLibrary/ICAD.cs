using System;
using System.Collections.Generic;

namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// The CAD program as the marking and viewing code sees it. Handles are entity handle strings and
    /// are valid in the sheet that is current (see ShowMarkingDrawingFile); coordinates are flat
    /// x,y,z triples; lengths and areas are in drawing units. Picks wait for the user; a cancelled
    /// pick gives an empty result.
    /// </summary>
    public interface ICAD
    {
        /// <summary>Names of the drawing sheets open in the session.</summary>
        string[] DrawingFile { get; }

        /// <summary>Shows the drawing window beside the given form.</summary>
        void ShowDrawingFile(IntPtr ownerFormHandle);

        /// <summary>Hides the drawing window tied to the given form.</summary>
        void HideDrawingFile(IntPtr ownerFormHandle);

        /// <summary>Makes the named sheet current.</summary>
        void ShowMarkingDrawingFile(string drawingName);

        /// <summary>Regenerates the view and clears highlighting.</summary>
        void Refresh();

        void HighlightObject(string handle, bool highlight);

        /// <summary>Zooms to the highlighted entities.</summary>
        void GroupAndZoom();

        void ZoomHandleObjects(string[] handles);

        void ZoomExtents();

        /// <summary>Erases the entity; null, "" and unknown handles are ignored.</summary>
        void RemoveDrawnLine(string handle);

        /// <summary>The user picks entities; their handles, or an empty list when cancelled.</summary>
        List<string> SelectObjects();

        /// <summary>The user picks block references; their names and layers come back in parallel.</summary>
        string[] SelectBlocks(ref string[] blockNames, ref string[] layers);

        /// <summary>The user picks two points; draws a dimension and returns its handle and length.</summary>
        string DimensionPick(ref double length, DrawingColors color, int colorIndex, string layer);

        /// <summary>The user picks an arc; draws a radial dimension and returns its handle and the radius.</summary>
        string DimensionRadialPick(ref double length, DrawingColors color, int colorIndex, string layer);

        /// <summary>Makes a 2D polyline copy of each entity, in the order given; empty on failure.</summary>
        string[] ConvertObjectTo2DPLine(string[] handles, bool close, bool join, DrawingColors color, int colorIndex, string layer);

        /// <summary>Joins the polylines into the first one; ok is false when they do not chain.</summary>
        string Join(ref bool ok, string[] handles);

        /// <summary>Adds the segments of the polyline as separate entities; the polyline stays.</summary>
        void Explode(string handle);

        double[] GetLineCoordinates(string handle, ref bool isPolyline);

        double GetLineLength(string handle);

        double[] GetLengthInSegmentWise(double[] coordinates);

        /// <summary>The largest absolute bulge of the polyline's segments (0 when all are straight).</summary>
        void GetBulge(string handle, ref double bulge);

        double[] GetBottomLeftPoint(string handle);

        /// <summary>Draws the bounding box of the entity as a closed polyline and returns its handle.</summary>
        string GetObstructionBox(string handle);

        bool CheckObjectInsideAnotherbyWindowPolygon(string containerHandle, string objectHandle);

        bool CheckObjectInsideAnotherbyCrossingPolygon(string containerHandle, string objectHandle);

        VerifyInfo VerifyArea(string handle);

        /// <summary>Area enclosed by a chain of open lines.</summary>
        VerifyInfo VerifyArea(List<string> handles);

        VerifyInfo VerifyLength(string handle);

        /// <summary>Shortest distance; levelDistance measures the vertical gap between level lines.</summary>
        VerifyInfo VerifyDistance(string handle1, string handle2, bool levelDistance);

        /// <summary>Width (MinDistance) and depth (MaxDistance) of the site boundary of that type.</summary>
        VerifyInfo VerifyPlotWidthAndDepth(string typeOfSite);

        /// <summary>Copies the entity to the clipboard with its bottom-left corner as base point.</summary>
        bool COPYBASE(string handle);

        bool COPYBASE(double[] basePoint, string handle);

        /// <summary>Pastes the clipboard at a point the user picks.</summary>
        string[] PASTECLIP(DrawingColors color, int colorIndex, string layer);

        /// <summary>Pastes the clipboard at the point; null lets the user pick it.</summary>
        string PASTECLIP(double[] insertionPoint, DrawingColors color, int colorIndex, string layer);

        /// <summary>Duplicates the entity in place; "" when it is not found.</summary>
        string CopyObject(string handle);

        /// <summary>Handles listed in the drawing's XRecord, or null when it has none.</summary>
        object GetXRecordData();

        /// <summary>The entity's XData as object[], or null.</summary>
        object GetObjectData(string handle);

        bool IsLayoutAvailable();

        string[] Collect_APLayers();

        void ConvertPolyLineToHeavyPolyline(string[] layers);

        /// <summary>Saves the current sheet.</summary>
        void Save();

        void Save(string drawingName, bool multipleDrawings);
    }
}
