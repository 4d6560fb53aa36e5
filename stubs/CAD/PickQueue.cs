// Stand-in for the CAD program (AutoCAD 2013 driven through GarmeDor.AutoPlan.CADLibrary):
// what the user would pick in the drawing. The answers come, in order, from the project folder's
// pick file "picks.txt" and from CADStandIn.QueuePick; an empty queue is a cancelled pick.
//
// picks.txt, one answer a line; blank lines and lines starting with '#' are skipped:
//   SELECT 1A 1B ...     entities picked for SelectObjects (handles in the current drawing)
//   BLOCKS 2C 2D ...     block references picked for SelectBlocks
//   POINT x,y[,z]        a point: where PASTECLIP puts the clipboard when no point is given
//   DIM x1,y1 x2,y2      the two points of DimensionPick
//   RADIAL 3A            the entity whose first arc DimensionRadialPick measures
//   CANCEL               the user cancels the pick, whatever is asked

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GarmeDor.AutoPlan.Stubs.CAD
{
    public class PickQueue
    {
        public const string FileName = "picks.txt";

        private readonly Queue<string> answers = new Queue<string>();

        public int Count
        {
            get { return answers.Count; }
        }

        public void Load(string filePath)
        {
            foreach (string line in File.ReadAllLines(filePath))
                Enqueue(line);
        }

        public void Enqueue(string answer)
        {
            string line = answer.Trim();
            if (line.Length > 0 && !line.StartsWith("#"))
                answers.Enqueue(line);
        }

        /// <summary>
        /// The words of the next answer after its keyword, or null when the queue is empty or the user
        /// cancels. An answer of another kind than asked means the pick script is out of step.
        /// </summary>
        public string[] Next(string keyword)
        {
            if (answers.Count == 0)
                return null;
            string[] words = answers.Dequeue().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string given = words[0].ToUpperInvariant();
            if (given == "CANCEL")
                return null;
            if (given != keyword)
                throw new InvalidOperationException("The pick script gives " + given + " where the drawing asks for " + keyword + ".");
            return words.Skip(1).ToArray();
        }

        public static double[] Point(string text)
        {
            double[] n = text.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return new[] { n[0], n[1], n.Length > 2 ? n[2] : 0 };
        }
    }
}
