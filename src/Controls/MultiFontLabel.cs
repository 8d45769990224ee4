using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// Label whose Text is split on '|' into parts drawn one after the other on one line, each
    /// part bold or regular and in its own colour. FontIsBold and ForeColors give one entry per
    /// part; a part without an entry uses the label's Font and ForeColor.
    /// </summary>
    public class MultiFontLabel : Label
    {
        private const TextFormatFlags DrawFlags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;

        private List<bool> fontIsBold = new List<bool>();
        private List<Color> foreColors = new List<Color>();
        private Font boldFont = null;
        private Font regularFont = null;

        /// <summary>
        /// One text part of the label with the font and colour it is drawn in
        /// </summary>
        internal class Part
        {
            public string Text;
            public Font Font;
            public Color Color;
        }

        public MultiFontLabel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Bold flag of each part of the text
        /// </summary>
        public List<bool> FontIsBold
        {
            get { return fontIsBold; }
        }

        /// <summary>
        /// Colour of each part of the text
        /// </summary>
        public List<Color> ForeColors
        {
            get { return foreColors; }
        }

        /// <summary>
        /// The parts of the text in drawing order, each with the font and colour OnPaint uses
        /// </summary>
        internal List<Part> GetParts()
        {
            List<Part> parts = new List<Part>();
            string[] texts = (this.Text ?? "").Split('|');
            for (int i = 0; i < texts.Length; i++)
            {
                Part part = new Part();
                part.Text = texts[i];
                part.Font = this.Font;
                if (i < fontIsBold.Count)
                    part.Font = fontIsBold[i] ? BoldFont : RegularFont;
                part.Color = i < foreColors.Count ? foreColors[i] : this.ForeColor;
                parts.Add(part);
            }
            return parts;
        }

        private Font BoldFont
        {
            get
            {
                if (boldFont == null)
                    boldFont = new Font(this.Font, this.Font.Style | FontStyle.Bold);
                return boldFont;
            }
        }

        private Font RegularFont
        {
            get
            {
                if (regularFont == null)
                    regularFont = new Font(this.Font, this.Font.Style & ~FontStyle.Bold);
                return regularFont;
            }
        }

        /// <summary>
        /// Width of the space put between two parts
        /// </summary>
        private int SpaceWidth()
        {
            Size spaced = TextRenderer.MeasureText("x x", this.Font, Size.Empty, DrawFlags);
            Size joined = TextRenderer.MeasureText("xx", this.Font, Size.Empty, DrawFlags);
            return Math.Max(1, spaced.Width - joined.Width);
        }

        /// <summary>
        /// Size of all the parts drawn on one line
        /// </summary>
        private Size MeasureParts()
        {
            List<Part> parts = GetParts();
            int width = 0;
            int height = TextRenderer.MeasureText("X", this.Font, Size.Empty, DrawFlags).Height;
            foreach (Part part in parts)
            {
                Size size = TextRenderer.MeasureText(part.Text, part.Font, Size.Empty, DrawFlags);
                width += size.Width;
                height = Math.Max(height, size.Height);
            }
            width += SpaceWidth() * (parts.Count - 1);
            return new Size(width, height);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = MeasureParts();
            return new Size(size.Width + this.Padding.Horizontal, size.Height + this.Padding.Vertical);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int x = this.Padding.Left;
            int space = SpaceWidth();
            foreach (Part part in GetParts())
            {
                Size size = TextRenderer.MeasureText(part.Text, part.Font, Size.Empty, DrawFlags);
                Color color = this.Enabled ? part.Color : SystemColors.GrayText;
                TextRenderer.DrawText(g, part.Text, part.Font, new Point(x, this.Padding.Top), color, DrawFlags);
                x += size.Width + space;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitSize();
            this.Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            ReleaseFonts();
            base.OnFontChanged(e);
            FitSize();
            this.Invalidate();
        }

        /// <summary>
        /// An AutoSize label takes the size of its drawn parts
        /// </summary>
        private void FitSize()
        {
            if (this.AutoSize)
                this.Size = GetPreferredSize(Size.Empty);
        }

        private void ReleaseFonts()
        {
            if (boldFont != null)
                boldFont.Dispose();
            if (regularFont != null)
                regularFont.Dispose();
            boldFont = null;
            regularFont = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseFonts();
            base.Dispose(disposing);
        }
    }
}
