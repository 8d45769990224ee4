using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// Button drawn with one image for each of its states (normal, focused, inactive, mouse over,
    /// pressed). Every image may be null; the normal image stands in for a missing one.
    /// </summary>
    public class BitmapButton : Button
    {
        private Image imageNormal = null;
        private Image imageFocused = null;
        private Image imageInactive = null;
        private Image imageMouseOver = null;
        private Image imagePressed = null;
        private Color borderColor = Color.DarkBlue;
        private Color imageBorderColor = Color.Chocolate;
        private bool imageBorderEnabled = false;
        private bool imageDropShadow = false;
        private Color innerBorderColor = Color.LightGray;
        private Color innerBorderColorFocus = Color.LightBlue;
        private Color innerBorderColorMouseOver = Color.Gold;
        private bool offsetPressedContent = true;
        private bool stretchImage = false;
        private bool textDropShadow = false;
        private bool focusRectangleEnabled = true;

        private bool mouseOver = false;
        private bool pressed = false;

        public BitmapButton()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Image drawn in the normal state, and in any state whose own image is null
        /// </summary>
        public Image ImageNormal
        {
            get { return imageNormal; }
            set { imageNormal = value; this.Invalidate(); }
        }

        /// <summary>
        /// Image drawn while the button has the focus
        /// </summary>
        public Image ImageFocused
        {
            get { return imageFocused; }
            set { imageFocused = value; this.Invalidate(); }
        }

        /// <summary>
        /// Image drawn while the button is disabled
        /// </summary>
        public Image ImageInactive
        {
            get { return imageInactive; }
            set { imageInactive = value; this.Invalidate(); }
        }

        /// <summary>
        /// Image drawn while the mouse is over the button
        /// </summary>
        public Image ImageMouseOver
        {
            get { return imageMouseOver; }
            set { imageMouseOver = value; this.Invalidate(); }
        }

        /// <summary>
        /// Image drawn while the button is held down
        /// </summary>
        public Image ImagePressed
        {
            get { return imagePressed; }
            set { imagePressed = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the outer border
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the frame around the image, drawn when ImageBorderEnabled
        /// </summary>
        public Color ImageBorderColor
        {
            get { return imageBorderColor; }
            set { imageBorderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws a frame in ImageBorderColor around the image
        /// </summary>
        public bool ImageBorderEnabled
        {
            get { return imageBorderEnabled; }
            set { imageBorderEnabled = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws a grey shadow behind the image, offset to the bottom right
        /// </summary>
        public bool ImageDropShadow
        {
            get { return imageDropShadow; }
            set { imageDropShadow = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the border just inside the outer border, in the normal state
        /// </summary>
        public Color InnerBorderColor
        {
            get { return innerBorderColor; }
            set { innerBorderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the inner border while the button has the focus
        /// </summary>
        public Color InnerBorderColor_Focus
        {
            get { return innerBorderColorFocus; }
            set { innerBorderColorFocus = value; this.Invalidate(); }
        }

        /// <summary>
        /// Colour of the inner border while the mouse is over the button
        /// </summary>
        public Color InnerBorderColor_MouseOver
        {
            get { return innerBorderColorMouseOver; }
            set { innerBorderColorMouseOver = value; this.Invalidate(); }
        }

        /// <summary>
        /// Moves the image and text one pixel down and right while the button is pressed
        /// </summary>
        public bool OffsetPressedContent
        {
            get { return offsetPressedContent; }
            set { offsetPressedContent = value; this.Invalidate(); }
        }

        /// <summary>
        /// Stretches the image over the button instead of centring it
        /// </summary>
        public bool StretchImage
        {
            get { return stretchImage; }
            set { stretchImage = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws a dark shadow under the text
        /// </summary>
        public bool TextDropShadow
        {
            get { return textDropShadow; }
            set { textDropShadow = value; this.Invalidate(); }
        }

        /// <summary>
        /// Draws the dotted focus rectangle while the button has the focus
        /// </summary>
        public bool FocusRectangleEnabled
        {
            get { return focusRectangleEnabled; }
            set { focusRectangleEnabled = value; this.Invalidate(); }
        }

        /// <summary>
        /// The image of the current state, or the normal image when that one is null
        /// </summary>
        private Image CurrentImage
        {
            get
            {
                Image image;
                if (!this.Enabled)
                    image = imageInactive;
                else if (pressed)
                    image = imagePressed;
                else if (mouseOver)
                    image = imageMouseOver;
                else if (this.Focused)
                    image = imageFocused;
                else
                    image = imageNormal;
                return image ?? imageNormal;
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.Clear(this.BackColor.A == 0 ? Color.White : this.BackColor);

            int offset = (pressed && offsetPressedContent) ? 1 : 0;
            Image image = CurrentImage;
            if (image != null)
            {
                Rectangle imageRect;
                if (stretchImage)
                    imageRect = new Rectangle(0, 0, this.Width, this.Height);
                else
                    imageRect = new Rectangle((this.Width - image.Width) / 2, (this.Height - image.Height) / 2, image.Width, image.Height);
                imageRect.Offset(offset, offset);

                if (imageDropShadow)
                {
                    using (SolidBrush shadow = new SolidBrush(Color.FromArgb(80, Color.Black)))
                    {
                        g.FillRectangle(shadow, imageRect.X + 2, imageRect.Y + 2, imageRect.Width, imageRect.Height);
                    }
                }
                g.DrawImage(image, imageRect);
                if (imageBorderEnabled)
                {
                    using (Pen pen = new Pen(imageBorderColor))
                    {
                        g.DrawRectangle(pen, imageRect.X, imageRect.Y, imageRect.Width - 1, imageRect.Height - 1);
                    }
                }
            }

            if (!string.IsNullOrEmpty(this.Text))
            {
                Rectangle textRect = new Rectangle(offset, offset, this.Width, this.Height);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                if (textDropShadow)
                {
                    Rectangle shadowRect = textRect;
                    shadowRect.Offset(1, 1);
                    TextRenderer.DrawText(g, this.Text, this.Font, shadowRect, Color.FromArgb(100, 100, 100), flags);
                }
                TextRenderer.DrawText(g, this.Text, this.Font, textRect, this.Enabled ? this.ForeColor : SystemColors.GrayText, flags);
            }

            Color inner = innerBorderColor;
            if (mouseOver)
                inner = innerBorderColorMouseOver;
            else if (this.Focused)
                inner = innerBorderColorFocus;
            using (Pen innerPen = new Pen(inner))
            using (Pen borderPen = new Pen(borderColor))
            {
                g.DrawRectangle(innerPen, 1, 1, this.Width - 3, this.Height - 3);
                g.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
            }

            if (focusRectangleEnabled && this.Focused && this.ShowFocusCues)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(3, 3, this.Width - 6, this.Height - 6));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            pressed = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                pressed = true;
                this.Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            pressed = false;
            this.Invalidate();
            base.OnMouseUp(mevent);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnEnabledChanged(e);
        }
    }
}
