using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// Borderless popup at the bottom right of the screen's working area, drawn over a background
    /// bitmap with a bold title and a content text. Show(title, content, ...) rolls it up, keeps
    /// it for a while, rolls it down and then closes and disposes it, so callers need not keep it.
    /// </summary>
    public class TaskbarNotifier : Form
    {
        private enum NotifierState
        {
            Hidden,
            Appearing,
            Visible,
            Disappearing
        }

        private Image backgroundBitmap = null;
        private Rectangle titleRectangle = Rectangle.Empty;
        private Rectangle contentRectangle = Rectangle.Empty;
        private string titleText = "";
        private string contentText = "";
        private int timeToShow = 0;
        private int timeToStay = 0;
        private int timeToHide = 0;
        private int fullHeight = 0;
        private NotifierState state = NotifierState.Hidden;
        private Timer timer = new Timer();
        private Stopwatch watch = new Stopwatch();
        private Font titleFont = null;

        public TaskbarNotifier()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.MinimumSize = new Size(1, 1);
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);
            timer.Interval = 15;
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// Area of the popup where the title is drawn
        /// </summary>
        public Rectangle TitleRectangle
        {
            get { return titleRectangle; }
            set { titleRectangle = value; this.Invalidate(); }
        }

        /// <summary>
        /// Area of the popup where the content is drawn, wrapped over several lines
        /// </summary>
        public Rectangle ContentRectangle
        {
            get { return contentRectangle; }
            set { contentRectangle = value; this.Invalidate(); }
        }

        /// <summary>
        /// The popup takes the size of the bitmap; pixels of transparentColor are cut out of it
        /// </summary>
        public void SetBackgroundBitmap(Image image, Color transparentColor)
        {
            backgroundBitmap = image;
            if (image == null)
                return;
            this.ClientSize = image.Size;
            this.Region = TransparentRegion(image, transparentColor);
            this.Invalidate();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the popup: it appears over timeToShow, stays timeToStay, disappears over
        /// timeToHide (all in milliseconds) and then closes itself.
        /// </summary>
        public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
        {
            this.titleText = title ?? "";
            this.contentText = content ?? "";
            this.timeToShow = Math.Max(0, timeToShow);
            this.timeToStay = Math.Max(0, timeToStay);
            this.timeToHide = Math.Max(0, timeToHide);
            if (fullHeight == 0)
                fullHeight = this.Height;

            state = NotifierState.Appearing;
            PlaceWithHeight(1);
            this.Show();
            watch.Reset();
            watch.Start();
            timer.Start();
        }

        /// <summary>
        /// Puts the popup at the bottom right of the working area with the given visible height
        /// </summary>
        private void PlaceWithHeight(int height)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            height = Math.Max(1, Math.Min(fullHeight, height));
            this.SetBounds(area.Right - this.Width, area.Bottom - height, this.Width, height);
        }

        /// <summary>
        /// Part of a phase done, from 0 to 1
        /// </summary>
        private double Progress(int duration)
        {
            if (duration <= 0)
                return 1;
            return Math.Min(1.0, watch.ElapsedMilliseconds / (double)duration);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            double progress;
            switch (state)
            {
                case NotifierState.Appearing:
                    progress = Progress(timeToShow);
                    PlaceWithHeight((int)(fullHeight * progress));
                    if (progress >= 1)
                    {
                        state = NotifierState.Visible;
                        watch.Reset();
                        watch.Start();
                    }
                    break;
                case NotifierState.Visible:
                    if (Progress(timeToStay) >= 1)
                    {
                        state = NotifierState.Disappearing;
                        watch.Reset();
                        watch.Start();
                    }
                    break;
                case NotifierState.Disappearing:
                    progress = Progress(timeToHide);
                    PlaceWithHeight((int)(fullHeight * (1 - progress)));
                    if (progress >= 1)
                    {
                        state = NotifierState.Hidden;
                        timer.Stop();
                        // A form shown without a dialog is disposed by Close.
                        this.Close();
                    }
                    break;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (backgroundBitmap == null)
                base.OnPaintBackground(e);
            else
                e.Graphics.DrawImage(backgroundBitmap, 0, 0, backgroundBitmap.Width, backgroundBitmap.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (titleFont == null)
                titleFont = new Font(this.Font, FontStyle.Bold);

            TextFormatFlags titleFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, titleText, titleFont, titleRectangle, this.ForeColor, titleFlags);

            TextFormatFlags contentFlags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, contentText, this.Font, contentRectangle, this.ForeColor, contentFlags);
        }

        /// <summary>
        /// Region of the pixels not of the transparent colour, or null when the image has none of
        /// that colour
        /// </summary>
        private static Region TransparentRegion(Image image, Color transparentColor)
        {
            Bitmap bitmap = image as Bitmap ?? new Bitmap(image);
            try
            {
                Region region = new Region(new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bool cut = false;
                int key = transparentColor.ToArgb();
                for (int y = 0; y < bitmap.Height; y++)
                {
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        if (bitmap.GetPixel(x, y).ToArgb() != key)
                            continue;
                        int start = x;
                        while (x < bitmap.Width && bitmap.GetPixel(x, y).ToArgb() == key)
                            x++;
                        region.Exclude(new Rectangle(start, y, x - start, 1));
                        cut = true;
                    }
                }
                if (cut)
                    return region;
                region.Dispose();
                return null;
            }
            finally
            {
                if (bitmap != image)
                    bitmap.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                if (titleFont != null)
                    titleFont.Dispose();
                titleFont = null;
            }
            base.Dispose(disposing);
        }
    }
}
