// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System.Drawing;
using System.Windows.Forms;

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// Settings of the grid that the stand-in keeps but does not act on: border, glyph names,
    /// the values of the grid's own scroll bars (a plain VScrollBar is used instead),
    /// selection and look.
    /// </summary>
    public partial class BoundGrid
    {
        public BorderStyle BorderStyle { get; set; }
        public ColumnAutoSizeMode ColumnsAutoSizeMode { get; set; }
        public string DataMember { get; set; }
        public bool DockRepositionExpected { get; set; }
        public Cell FocusedCell { get; set; }
        public Font GroupByBoxInfoTextFont { get; set; }
        public ImageDrawMethod OverlayImageDrawMethod { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public bool ShowSelectionAlways { get; set; }
        public bool ShowSelectionOnFocusedCells { get; set; }
        public bool ShowHorizontalScrollBarButtons { get; set; }
        public bool ShowVerticalScrollBarButtons { get; set; }
        public VisualStyles VisualStyle { get; set; }

        // Column header glyphs
        public string HeaderLeftHoveredCustomGlyphName { get; set; }
        public string HeaderLeftNormalCustomGlyphName { get; set; }
        public string HeaderRightHoveredCustomGlyphName { get; set; }
        public string HeaderRightNormalCustomGlyphName { get; set; }

        // Horizontal scroll bar
        public bool HorizontalScrollBarEnabled { get; set; }
        public int HorizontalScrollBarHeight { get; set; }
        public int HorizontalScrollBarLargeChange { get; set; }
        public int HorizontalScrollBarMaximum { get; set; }
        public int HorizontalScrollBarSmallChange { get; set; }
        public int HorizontalScrollBarValue { get; set; }
        public bool HorizontalScrollBarVisible { get; set; }
        public string HorizontalScrollBarNextButtonArrowDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackPressedCustomGlyphName { get; set; }

        // Vertical scroll bar
        public bool VerticalScrollBarEnabled { get; set; }
        public int VerticalScrollBarWidth { get; set; }
        public int VerticalScrollBarLargeChange { get; set; }
        public int VerticalScrollBarMaximum { get; set; }
        public int VerticalScrollBarSmallChange { get; set; }
        public int VerticalScrollBarValue { get; set; }
        public bool VerticalScrollBarVisible { get; set; }
        public string VerticalScrollBarNextButtonArrowDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackPressedCustomGlyphName { get; set; }
    }
}
