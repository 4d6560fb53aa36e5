/*
 * Checks the shared CommonFunction helpers. These read numbers out of text and database values,
 * round to two-decimal text, convert drawing measures to meters, and show a message box whose
 * pressed button is read back from a static property once the call returns. The message-box test
 * arms a WinForms timer before showing the box, and the timer clicks a button as soon as the box
 * is visible.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using Xunit;

namespace AutoPlan.Tests.Library
{
    public class CommonFunctionTests
    {
        [Fact]
        public void ValReadsTheLeadingNumberAndIntValTruncates()
        {
            // Val parses the leading number and ignores the text after it; text with no leading
            // number and DBNull both give 0.
            Assert.Equal(12.5, CommonFunction.Val("12.5 m"));
            Assert.Equal(-0.75, CommonFunction.Val(" -.75"));
            Assert.Equal(0, CommonFunction.Val("abc"));
            Assert.Equal(0, CommonFunction.Val(DBNull.Value));
            Assert.Equal(0.1 + 0.2, CommonFunction.Val(0.1 + 0.2));
            // IntVal truncates toward zero, so -2.9 gives -2, not -3.
            Assert.Equal(2, CommonFunction.IntVal("2.9"));
            Assert.Equal(-2, CommonFunction.IntVal("-2.9"));
            Assert.Equal(3, CommonFunction.IntFromMixStringNumber("Staircase 3"));
            Assert.Equal("Staircase", CommonFunction.StringFromMixStringNumber("Staircase 3"));
        }

        [Fact]
        public void ToRoundingStringRoundsHalvesAwayFromZeroToTwoDecimals()
        {
            // The double nearest 1.005 lies just below it, so this requires the half to round up
            // as written, not as stored; -0.001 must show without a minus sign.
            Assert.Equal("1.01", CommonFunction.ToRoundingString(1.005));
            Assert.Equal("-2.35", (-2.345).ToRoundingString());
            Assert.Equal("120.50", CommonFunction.ToRoundingString(120.5));
            Assert.Equal("0.00", CommonFunction.ToRoundingString(-0.001));
        }

        [Fact]
        public void DrawingMeasuresAreConvertedByTheDrawingUnit()
        {
            // These asserts fix the factors: unit 1 divides lengths by 1000, unit 5 multiplies
            // them by 0.3048 and unit 3 keeps them; unit 2 divides areas by 10000 and unit 4
            // multiplies them by 0.00064516.
            Assert.Equal(5.0, CommonFunction.GetLengthInMeters(5000, (DrawingUnit)1), 9);
            Assert.Equal(3.048, 10.0.GetLengthInMeters((DrawingUnit)5), 9);
            Assert.Equal(2.5, CommonFunction.GetLengthInMeters(2.5, (DrawingUnit)3), 9);
            Assert.Equal(1.0, CommonFunction.GetAreaInSqMeter(10000, (DrawingUnit)2), 9);
            Assert.Equal(0.00064516, 1.0.GetAreaInSqMeter((DrawingUnit)4), 12);
        }

        [Fact]
        public void MessageBoxLeavesTheAnswerOfTheButtonPressed()
        {
            // Enter presses the default button: the second one of Yes/No.
            AnswerNextMessageBox(box => ((Button)box.AcceptButton).PerformClick());
            CommonFunction.ShowMessageBox("Unmark?", "Test", enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
            Assert.Equal(DialogResult.No, CommonFunction.MessageBoxDialogResult);

            AnswerNextMessageBox(box => ((Button)box.Controls.Find("btnYes", true).Single()).PerformClick());
            CommonFunction.ShowMessageBox("Unmark?", "Test", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2, "details");
            Assert.Equal(DialogResult.Yes, CommonFunction.MessageBoxDialogResult);
        }

        /// <summary>Answers the next message box the way a user would, once it is open.</summary>
        internal static void AnswerNextMessageBox(Action<frmMessageBox> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                frmMessageBox box = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault();
                // Ticks before the box is shown do nothing; after the first answer the timer is
                // stopped and disposed, so no later box is clicked.
                if (box == null || !box.Visible)
                    return;
                timer.Stop();
                timer.Dispose();
                answer(box);
            };
            timer.Start();
        }
    }
}
