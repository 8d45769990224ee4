/*
 * Renders the project's own controls to bitmaps and checks their pixels as well as their
 * properties. MultiFontLabel is checked for splitting its text into parts with their own boldness
 * and colour, ScanItemControl for redrawing its status glyph and error count, and TaskbarNotifier
 * for standing whole at the bottom right of the working area and then disposing of itself. Render
 * draws a control into a new bitmap of its size, and CountDifferences compares column ranges of
 * two such bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuaneRio.Controls;
using Xunit;

namespace QuaneRio.Tests
{
    /// <summary>
    /// The project's own controls. They create windows, so these tests need a display
    /// (xvfb-run under CI).
    /// </summary>
    public class ControlsTests
    {
        [Fact]
        public void MultiFontLabel_DrawsEachPartInItsOwnBoldnessAndColour()
        {
            using (MultiFontLabel label = new MultiFontLabel())
            {
                label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
                label.ForeColor = Color.MidnightBlue;
                label.BackColor = Color.White;
                label.Size = new Size(300, 20);
                // Each list has two entries for three parts, so the third part has no entries of
                // its own.
                label.FontIsBold.AddRange(new bool[] { true, false });
                label.ForeColors.AddRange(new Color[] { Color.Red, Color.Blue });
                // The text is split at each '|' into three parts.
                label.Text = "Scan|RESULTS|more";

                // The split happens only when drawing.
                Assert.Equal("Scan|RESULTS|more", label.Text);

                List<MultiFontLabel.Part> parts = label.GetParts();
                Assert.Equal(3, parts.Count);
                Assert.Equal("Scan", parts[0].Text);
                Assert.True(parts[0].Font.Bold);
                Assert.Equal(Color.Red, parts[0].Color);
                Assert.Equal("RESULTS", parts[1].Text);
                Assert.False(parts[1].Font.Bold);
                Assert.Equal(Color.Blue, parts[1].Color);
                // A part without entries keeps the label's own font and colour.
                Assert.Equal("more", parts[2].Text);
                Assert.Equal(label.Font, parts[2].Font);
                Assert.Equal(Color.MidnightBlue, parts[2].Color);

                // The red part is drawn on the same line before the blue one.
                using (Bitmap bitmap = Render(label))
                {
                    // lastRed holds the rightmost column with a red pixel and firstBlue the
                    // leftmost column with a blue one; the loose thresholds accept pixels close to
                    // pure red or blue, not only exact ones.
                    int lastRed = -1;
                    int firstBlue = int.MaxValue;
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        for (int y = 0; y < bitmap.Height; y++)
                        {
                            Color c = bitmap.GetPixel(x, y);
                            if (c.R > 180 && c.G < 100 && c.B < 100)
                                lastRed = Math.Max(lastRed, x);
                            if (c.B > 180 && c.R < 100 && c.G < 100)
                                firstBlue = Math.Min(firstBlue, x);
                        }
                    }
                    Assert.True(lastRed >= 0, "no red part drawn");
                    Assert.True(firstBlue < int.MaxValue, "no blue part drawn");
                    // Every red column lies left of every blue column, which holds only if the two
                    // parts are laid out side by side.
                    Assert.True(lastRed < firstBlue, "the parts are not drawn one after the other");
                }
            }
        }

        [Fact]
        public void ScanItemControl_ShowsItsStatusAndErrorCount()
        {
            using (ScanItemControl item = new ScanItemControl())
            {
                item.BackColor = Color.White;
                item.ForeColor = Color.DimGray;
                item.Size = new Size(217, 22);
                item.ItemText = "Font Entries";
                // A new control starts as NotScanned with a count of 0.
                Assert.Equal(ScanItemStatus.NotScanned, item.Status);
                Assert.Equal("0", item.CountText);

                // The first rendering is kept while the status and count change, so later
                // renderings can be compared with it.
                using (Bitmap notScanned = Render(item))
                {
                    item.Status = ScanItemStatus.Scanning;
                    item.ErrorCount = 12;
                    Assert.Equal(12, item.ErrorCount);
                    Assert.Equal("12", item.CountText);

                    using (Bitmap scanning = Render(item))
                    {
                        // The glyph at the left and the count at the right both change.
                        Assert.True(CountDifferences(notScanned, scanning, 0, 30) > 0, "the status glyph did not change");
                        // Columns 180 to 216, up to the right end of the 217-wide control, are
                        // compared for the count, which went from 0 to 12.
                        Assert.True(CountDifferences(notScanned, scanning, 180, 217) > 0, "the error count did not change");

                        item.Status = ScanItemStatus.Scanned;
                        using (Bitmap scanned = Render(item))
                        {
                            // Scanned must draw a glyph different from Scanning, not just from
                            // NotScanned.
                            Assert.True(CountDifferences(scanning, scanned, 0, 30) > 0, "the scanned glyph looks like the scanning one");
                        }
                    }
                }
            }
        }

        [Fact]
        public void TaskbarNotifier_ShowsAndThenClosesItself()
        {
            TaskbarNotifier notifier = new TaskbarNotifier();
            try
            {
                // The 150 by 150 bitmap matches the height of 150 that the loop below looks for.
                notifier.SetBackgroundBitmap(new Bitmap(150, 150), Color.FromArgb(255, 0, 255));
                notifier.TitleRectangle = new Rectangle(5, 0, 140, 30);
                notifier.ContentRectangle = new Rectangle(8, 41, 133, 68);
                Assert.False(notifier.ShowInTaskbar);
                Assert.True(notifier.TopMost);

                notifier.Show("Last Scan Information", "Errors Detected : 3", 100, 200, 100);

                bool seenVisible = false;
                bool seenFullyShown = false;
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // The loop pumps messages for at most ten seconds and stops early once the
                // notifier has disposed of itself.
                DateTime deadline = DateTime.Now.AddSeconds(10);
                while (!notifier.IsDisposed && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    // IsDisposed is checked again because DoEvents can run the notifier's own
                    // closing.
                    if (!notifier.IsDisposed && notifier.Visible)
                    {
                        seenVisible = true;
                        Rectangle bounds = notifier.Bounds;
                        // Whole means the full height and flush with the right and bottom edges of
                        // the primary screen's working area.
                        if (bounds.Height == 150 && bounds.Right == area.Right && bounds.Bottom == area.Bottom)
                            seenFullyShown = true;
                    }
                    Thread.Sleep(5);
                }

                Assert.True(seenVisible, "the notifier never became visible");
                Assert.True(seenFullyShown, "the notifier never stood whole at the bottom right of the working area");
                // The test makes no Dispose call before this point, so disposal can only come from
                // the notifier itself.
                Assert.True(notifier.IsDisposed, "the notifier did not close itself");
            }
            finally
            {
                // If it did not close in time, it is disposed here so its window does not outlive
                // the test.
                if (!notifier.IsDisposed)
                    notifier.Dispose();
            }
        }

        /// <summary>
        /// Draws the control as OnPaintBackground and OnPaint draw it
        /// </summary>
        private static Bitmap Render(Control control)
        {
            // The bitmap has the control's size, so the pixel checks use the control's own
            // coordinates.
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// Number of pixels that differ between two renderings, in the columns from left to right
        /// </summary>
        private static int CountDifferences(Bitmap first, Bitmap second, int left, int right)
        {
            int count = 0;
            // Columns stop at right or at the first bitmap's width, whichever comes first; the
            // second bitmap has the same size because both come from the same control.
            for (int x = left; x < right && x < first.Width; x++)
            {
                for (int y = 0; y < first.Height; y++)
                {
                    if (first.GetPixel(x, y).ToArgb() != second.GetPixel(x, y).ToArgb())
                        count++;
                }
            }
            return count;
        }
    }
}
