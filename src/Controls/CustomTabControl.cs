using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneRio.Controls
{
    /// <summary>
    /// Tab control whose tab headers can be hidden, so that its pages are changed only in code
    /// through SelectedIndex
    /// </summary>
    public class CustomTabControl : TabControl
    {
        private bool headerVisible = true;

        /// <summary>
        /// When false the tab headers are not shown and the selected page fills the whole control
        /// </summary>
        public bool HeaderVisible
        {
            get { return headerVisible; }
            set
            {
                if (headerVisible == value)
                    return;
                headerVisible = value;
                // Pages take their bounds from DisplayRectangle whenever they are placed, so each
                // page is placed again under the new rectangle.
                foreach (TabPage page in this.TabPages)
                    page.Bounds = this.DisplayRectangle;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Without headers the pages cover the client area, which also hides the headers drawn
        /// underneath them
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                if (!headerVisible)
                    return this.ClientRectangle;
                return base.DisplayRectangle;
            }
        }
    }
}
