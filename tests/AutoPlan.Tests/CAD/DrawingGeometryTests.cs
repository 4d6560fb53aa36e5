using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Stubs.CAD;
using Xunit;

namespace AutoPlan.Tests.CAD
{
    /// <summary>The drawing geometry the marking and verification jobs rest on, through ICAD.</summary>
    public class DrawingGeometryTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid().ToString("N"));

        public DrawingGeometryTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private CADStandIn Open(params string[] entities)
        {
            File.WriteAllLines(Path.Combine(_folder, "Plan.dwg"), entities);
            return new CADStandIn(_folder);
        }

        [Fact]
        public void AreaAndLengthCountTheArcSegment()
        {
            // A 10 x 10 square whose top side is a half circle bulging upwards (radius 5).
            ICAD cad = Open("1A|PLINE|ROOM|7|1|0,0 10,0 10,10,0,1 0,10||");

            VerifyInfo area = cad.VerifyArea("1A");
            VerifyInfo length = cad.VerifyLength("1A");
            double bulge = 0;
            cad.GetBulge("1A", ref bulge);

            Assert.Equal(100 + Math.PI * 25 / 2, area.Area, 6);
            Assert.Equal(30 + Math.PI * 5, length.MinDistance, 6);
            Assert.Equal(1, bulge);
            cad.RemoveDrawnLine(area.Handle);
            Assert.Equal(0, cad.GetLineLength(area.Handle));
            Assert.NotEqual(0, cad.GetLineLength("1A"));
        }

        [Fact]
        public void SiteSidesDrawnEitherWayEncloseOneArea()
        {
            ICAD cad = Open(
                "10|PLINE|AP_MARKING|7|0|0,0 20,0||",
                "11|PLINE|AP_MARKING|7|0|20,10 20,0||",
                "12|PLINE|AP_MARKING|7|0|0,10,0,-1 20,10||",
                "13|PLINE|AP_MARKING|7|0|0,10 0,0||",
                "14|PLINE|AP_MARKING|7|0|50,50 60,50||");

            // The top side is a half circle of radius 10 bulging outwards.
            Assert.Equal(200 + Math.PI * 100 / 2, cad.VerifyArea(new List<string> { "10", "11", "12", "13" }).Area, 6);
            Assert.Equal(0, cad.VerifyArea(new List<string> { "10", "14" }).Area);
        }

        [Fact]
        public void DistanceIsShortestBetweenSegmentsOrVerticalBetweenLevels()
        {
            ICAD cad = Open(
                "20|LINE|SECTION|7|0|0,0 10,0||",
                "21|LINE|SECTION|7|0|3,5 8,2||",
                "22|LINE|SECTION|7|0|20,3.5 30,3.5||");

            VerifyInfo plan = cad.VerifyDistance("20", "21", false);
            VerifyInfo level = cad.VerifyDistance("20", "22", true);

            Assert.Equal(2, plan.MinDistance, 6);
            Assert.Equal(2, cad.GetLineLength(plan.Handle), 6);
            Assert.Equal(3.5, level.MinDistance, 6);
            Assert.Equal(Math.Sqrt(100 + 3.5 * 3.5), cad.VerifyDistance("20", "22", false).MinDistance, 6);
        }

        [Fact]
        public void WindowNeedsFullContainmentWhileCrossingTakesTouching()
        {
            // An L-shaped container: the line 31 has both ends inside but runs across the notch.
            ICAD cad = Open(
                "30|PLINE|BOUND|7|1|0,0 100,0 100,50 50,50 50,100 0,100||",
                "31|LINE|ROOM|7|0|75,45 45,75||",
                "32|PLINE|ROOM|7|1|10,10 40,10 40,40 10,40||",
                "33|LINE|ROOM|7|0|90,40 120,40||",
                "34|LINE|ROOM|7|0|120,120 130,130||");

            Assert.True(cad.CheckObjectInsideAnotherbyWindowPolygon("30", "32"));
            Assert.False(cad.CheckObjectInsideAnotherbyWindowPolygon("30", "31"));
            Assert.False(cad.CheckObjectInsideAnotherbyWindowPolygon("30", "33"));
            Assert.True(cad.CheckObjectInsideAnotherbyCrossingPolygon("30", "33"));
            Assert.False(cad.CheckObjectInsideAnotherbyCrossingPolygon("30", "34"));
            Assert.True(cad.CheckObjectInsideAnotherbyCrossingPolygon("", "34"));
        }

        [Fact]
        public void PasteKeepsTheOffsetFromTheBasePointAndPicksThePointWhenNoneIsGiven()
        {
            CADStandIn standIn = Open("40|PLINE|LIB|7|1|5,5 15,5 15,8 5,8||");
            ICAD cad = standIn;
            bool isPolyline = false;

            Assert.True(cad.COPYBASE(new double[] { 5, 0, 0 }, "40"));
            string moved = cad.PASTECLIP(new double[] { 100, 200, 0 }, DrawingColors.Red, 0, "AP_MARKING");
            Assert.True(cad.COPYBASE("40"));
            standIn.QueuePick("POINT 50,50");
            string[] picked = cad.PASTECLIP(DrawingColors.ColorMarking, 40, "AP_MARKING");
            string[] cancelled = cad.PASTECLIP(DrawingColors.ColorMarking, 40, "AP_MARKING");

            Assert.Equal(new double[] { 100, 205, 0, 110, 205, 0, 110, 208, 0, 100, 208, 0 }, cad.GetLineCoordinates(moved, ref isPolyline));
            Assert.Equal(new double[] { 50, 50, 0 }, cad.GetBottomLeftPoint(picked[0]));
            Assert.Empty(cancelled);
            Assert.Equal(new double[] { 5, 5, 0 }, cad.GetBottomLeftPoint("40"));
        }

        [Fact]
        public void MarkedCopiesJoinEndToEndOrFail()
        {
            CADStandIn standIn = Open(
                "50|LINE|SITE|7|0|0,0 10,0||",
                "51|LINE|SITE|7|0|10,5 10,0||",
                "52|LINE|SITE|7|0|40,40 50,40||");
            ICAD cad = standIn;
            standIn.QueuePick("SELECT 50 51 FF");
            List<string> selected = cad.SelectObjects();
            string[] copies = cad.ConvertObjectTo2DPLine(selected.ToArray(), false, true, DrawingColors.ColorMarking, 40, "AP_MARKING");
            bool ok = true;

            string joined = cad.Join(ref ok, copies);
            bool isPolyline = false;

            Assert.Equal(new[] { "50", "51" }, selected.ToArray());
            Assert.True(ok);
            Assert.Equal(new double[] { 0, 0, 0, 10, 0, 0, 10, 5, 0 }, cad.GetLineCoordinates(joined, ref isPolyline));
            Assert.Equal(15, cad.GetLineLength(joined), 6);
            cad.Join(ref ok, cad.ConvertObjectTo2DPLine(new[] { "50", "52" }, false, true, DrawingColors.ColorMarking, 40, "AP_MARKING"));
            Assert.False(ok);
        }

        [Fact]
        public void SavedDrawingReloadsWithArcsAndWithoutErasedEntities()
        {
            ICAD cad = Open(
                "LAYOUT|yes",
                "60|PLINE|ROOM|7|1|0,0 10,0,0,0.5 10,10 0,10||AP;ROOM;Bedroom",
                "61|LINE|ROOM|7|0|0,0 5,5||");
            string copy = cad.ConvertObjectTo2DPLine(new[] { "60" }, false, false, DrawingColors.Green, 0, "AP_MARKING")[0];
            cad.RemoveDrawnLine("61");
            double area = cad.VerifyArea(copy).Area;
            cad.Save(cad.DrawingFile[0], false);

            ICAD reloaded = new CADStandIn(_folder);
            bool isPolyline = false;
            double[] coordinates = reloaded.GetLineCoordinates(copy, ref isPolyline);

            Assert.Equal(new[] { "Plan.dwg" }, reloaded.DrawingFile);
            Assert.Equal(area, reloaded.VerifyArea(copy).Area, 9);
            Assert.Equal(new double[] { 0, 0, 0, 10, 0, 0 }, coordinates.Take(6));
            Assert.Equal(new double[] { 0, 0, 0 }, coordinates.Skip(coordinates.Length - 3));
            Assert.Null(reloaded.GetLineCoordinates("61", ref isPolyline));
            Assert.Equal(new object[] { "AP", "ROOM", "Bedroom" }, (object[])reloaded.GetObjectData("60"));
            Assert.True(reloaded.IsLayoutAvailable());
            Assert.NotEqual(copy, reloaded.CopyObject("60"));
        }
    }
}
