using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// Panel with a vertical gradient background, a rounded border and a drop shadow. The shadow
    /// is drawn inside the panel's bounds: the body leaves ShadowWidth pixels free at the right and
    /// the bottom, where the shadow shows.
    /// </summary>
    public class RoundPanel : Panel
    {
        private Color backGroundColor = Color.White;
        private Color backGroundGradientColor = Color.White;
        private Image backGroundImage = null;
        private Color borderColor = Color.Black;
        private int borderThickness = 1;
        private bool dropShadow = true;
        private bool rounded = true;
        private int roundedCornerWidth = 5;
        private int shadowWidth = 5;

        public RoundPanel()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Colour at the top of the body
        /// </summary>
        public Color BackGroundColor
        {
            get { return backGroundColor; }
            set { backGroundColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour at the bottom of the body
        /// </summary>
        public Color BackGroundGradientColor
        {
            get { return backGroundGradientColor; }
            set { backGroundGradientColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Image stretched over the body, over the gradient; may be null
        /// </summary>
        public Image BackGroundImage
        {
            get { return backGroundImage; }
            set { backGroundImage = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the border around the body
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Width of the border in pixels; 0 draws no border
        /// </summary>
        public int BorderThickness
        {
            get { return borderThickness; }
            set { borderThickness = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws the shadow at the bottom right of the body
        /// </summary>
        public bool DropShadow
        {
            get { return dropShadow; }
            set { dropShadow = value; this.Invalidate(); }
        }

        /// <summary>
        /// Rounds the corners of the body and of the shadow
        /// </summary>
        public bool Rounded
        {
            get { return rounded; }
            set { rounded = value; this.Invalidate(); }
        }

        /// <summary>
        /// Radius of the rounded corners in pixels
        /// </summary>
        public int RoundedCornerWidth
        {
            get { return roundedCornerWidth; }
            set { roundedCornerWidth = value; this.Invalidate(); }
        }

        /// <summary>
        /// Offset of the shadow to the right and to the bottom, in pixels
        /// </summary>
        public int ShadowWidth
        {
            get { return shadowWidth; }
            set { shadowWidth = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Graphics g = e.Graphics;
            int shadow = dropShadow ? Math.Max(0, shadowWidth) : 0;
            Rectangle body = new Rectangle(0, 0, this.Width - 1 - shadow, this.Height - 1 - shadow);
            if (body.Width < 1 || body.Height < 1)
                return;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The shadow is built of layers that grow darker towards the body.
            for (int i = shadow; i > 0; i--)
            {
                Rectangle layer = body;
                layer.Offset(i, i);
                using (GraphicsPath path = Outline(layer))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(100 / shadow, Color.Black)))
                {
                    g.FillPath(brush, path);
                }
            }

            using (GraphicsPath path = Outline(body))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(body.X, body.Y, body.Width + 1, body.Height + 1), backGroundColor, backGroundGradientColor, LinearGradientMode.Vertical))
                {
                    g.FillPath(brush, path);
                }

                if (backGroundImage != null)
                {
                    GraphicsState state = g.Save();
                    g.SetClip(path, CombineMode.Intersect);
                    g.DrawImage(backGroundImage, body);
                    g.Restore(state);
                }

                if (borderThickness > 0)
                {
                    using (Pen pen = new Pen(borderColor, borderThickness))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        /// <summary>
        /// Outline of the body, with rounded corners when Rounded
        /// </summary>
        private GraphicsPath Outline(Rectangle rect)
        {
            int d = Math.Min(roundedCornerWidth * 2, Math.Min(rect.Width, rect.Height));
            if (rounded && d >= 2)
                return GlassButton.RoundedRectangle(rect, d / 2);
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(rect);
            return path;
        }
    }
}
