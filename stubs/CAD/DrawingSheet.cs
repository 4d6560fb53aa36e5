// Stand-in for the CAD program (AutoCAD 2013 driven through GarmeDor.AutoPlan.CADLibrary):
// one drawing, kept as a plain-text *.dwg file in the project folder.
//
// File format, one item a line; blank lines and lines starting with '#' are skipped:
//   LAYOUT|yes                 the drawing has a paper-space layout (no line: it has none)
//   XRECORD|1A 1B ...          handles listed in the drawing's XRecord (no line: no XRecord)
//   HANDSEED|2F                next free handle, hexadecimal (no line: one past the largest handle)
//   handle|kind|layer|color|closed|points|text|xdata      one entity (see DrawingEntity)

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    public class DrawingSheet
    {
        public string Name;
        public string FilePath;
        public List<DrawingEntity> Entities = new List<DrawingEntity>();
        public bool HasLayout;
        public List<string> XRecord;
        private long handSeed = 1;

        public static DrawingSheet Load(string filePath)
        {
            DrawingSheet sheet = new DrawingSheet { Name = Path.GetFileName(filePath), FilePath = filePath };
            bool seedGiven = false;
            foreach (string raw in File.ReadAllLines(filePath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                string keyword = line.Split('|')[0].Trim().ToUpperInvariant();
                string value = line.Substring(line.IndexOf('|') + 1).Trim();
                if (keyword == "LAYOUT")
                {
                    sheet.HasLayout = value.Equals("yes", StringComparison.OrdinalIgnoreCase);
                }
                else if (keyword == "XRECORD")
                {
                    sheet.XRecord = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                }
                else if (keyword == "HANDSEED")
                {
                    sheet.handSeed = long.Parse(value, NumberStyles.HexNumber);
                    seedGiven = true;
                }
                else
                {
                    sheet.Entities.Add(DrawingEntity.Parse(line));
                }
            }
            if (!seedGiven && sheet.Entities.Count > 0)
                sheet.handSeed = sheet.Entities.Max(e => long.Parse(e.Handle, NumberStyles.HexNumber)) + 1;
            return sheet;
        }

        public void Save()
        {
            List<string> lines = new List<string>
            {
                "# AutoPlan CAD stand-in drawing: handle|kind|layer|color|closed|points|text|xdata"
            };
            if (HasLayout)
                lines.Add("LAYOUT|yes");
            if (XRecord != null)
                lines.Add("XRECORD|" + string.Join(" ", XRecord));
            lines.Add("HANDSEED|" + handSeed.ToString("X"));
            lines.AddRange(Entities.Select(e => e.Format()));
            File.WriteAllLines(FilePath, lines);
        }

        public DrawingEntity Find(string handle)
        {
            if (string.IsNullOrEmpty(handle))
                return null;
            return Entities.FirstOrDefault(e => string.Equals(e.Handle, handle.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Adds the entity under the next free handle; returns the handle.</summary>
        public string Add(DrawingEntity entity)
        {
            entity.Handle = (handSeed++).ToString("X");
            Entities.Add(entity);
            return entity.Handle;
        }
    }
}
