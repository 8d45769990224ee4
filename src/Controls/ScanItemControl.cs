using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// One scan category's row on the scan page: its state as a glyph at the left (nothing
    /// scanned yet: an empty ring, scanning: an orange dot, scanned: a green tick), its name, and
    /// its error count at the right
    /// </summary>
    public class ScanItemControl : UserControl
    {
        private const int GlyphSize = 10;
        private const int Gap = 6;

        private string itemText = "";
        private int errorCount = 0;
        private ScanItemStatus status = ScanItemStatus.NotScanned;

        public ScanItemControl()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor, true);
            this.Size = new Size(217, 22);
        }

        /// <summary>
        /// Name of the category, matched against the plugin name of each progress report
        /// </summary>
        public string ItemText
        {
            get { return itemText; }
            set
            {
                itemText = value ?? "";
                this.Invalidate();
            }
        }

        /// <summary>
        /// Number of problems found in this category
        /// </summary>
        public int ErrorCount
        {
            get { return errorCount; }
            set
            {
                errorCount = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// State of the category's scan, shown by the glyph at the left
        /// </summary>
        public ScanItemStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The count text drawn at the right of the row
        /// </summary>
        internal string CountText
        {
            get { return errorCount.ToString(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle glyph = new Rectangle(Gap, (this.Height - GlyphSize) / 2, GlyphSize, GlyphSize);
            if (status == ScanItemStatus.NotScanned)
            {
                using (Pen pen = new Pen(Color.Silver, 1.5f))
                {
                    g.DrawEllipse(pen, glyph);
                }
            }
            else if (status == ScanItemStatus.Scanning)
            {
                g.FillEllipse(Brushes.Orange, glyph);
                using (Pen pen = new Pen(Color.DarkOrange))
                {
                    g.DrawEllipse(pen, glyph);
                }
            }
            else
            {
                using (Pen pen = new Pen(Color.ForestGreen, 2.5f))
                {
                    g.DrawLines(pen, new Point[]
                        {
                        new Point(glyph.Left, glyph.Top + GlyphSize / 2),
                        new Point(glyph.Left + GlyphSize / 3, glyph.Bottom),
                        new Point(glyph.Right, glyph.Top)
                        });
                }
            }

            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            Size countSize = TextRenderer.MeasureText(this.CountText, this.Font, Size.Empty, flags);
            Rectangle countRect = new Rectangle(this.Width - Gap - countSize.Width, 0, countSize.Width, this.Height);
            Color countColor = errorCount > 0 ? Color.Red : this.ForeColor;
            TextRenderer.DrawText(g, this.CountText, this.Font, countRect, countColor, flags | TextFormatFlags.Right);

            int textLeft = glyph.Right + Gap;
            Rectangle textRect = new Rectangle(textLeft, 0, Math.Max(0, countRect.Left - Gap - textLeft), this.Height);
            TextRenderer.DrawText(g, itemText, this.Font, textRect, this.ForeColor, flags | TextFormatFlags.EndEllipsis);
        }
    }
}
