// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// Glyph names of a button drawn inside a cell (kept only: the stand-in draws no cell
    /// buttons but check boxes)
    /// </summary>
    public class CellButtonStyle
    {
        public string NormalBackgroundGlyphName { get; set; }
        public string NormalForegroundGlyphName { get; set; }
        public string HoveredBackgroundGlyphName { get; set; }
        public string HoveredForegroundGlyphName { get; set; }
        public string PressedBackgroundGlyphName { get; set; }
        public string PressedForegroundGlyphName { get; set; }
        public string DisabledBackgroundGlyphName { get; set; }
        public string DisabledForegroundGlyphName { get; set; }
    }

    /// <summary>
    /// Glyph names of the expand button of a group row
    /// </summary>
    public class ExpandCellButtonStyle : CellButtonStyle
    {
        public string CollapsedNormalBackgroundGlyphName { get; set; }
        public string CollapsedNormalForegroundGlyphName { get; set; }
        public string CollapsedHoveredBackgroundGlyphName { get; set; }
        public string CollapsedHoveredForegroundGlyphName { get; set; }
        public string CollapsedPressedBackgroundGlyphName { get; set; }
        public string CollapsedPressedForegroundGlyphName { get; set; }
        public string CollapsedDisabledBackgroundGlyphName { get; set; }
        public string CollapsedDisabledForegroundGlyphName { get; set; }
        public string ExpandedNormalBackgroundGlyphName { get; set; }
        public string ExpandedNormalForegroundGlyphName { get; set; }
        public string ExpandedHoveredBackgroundGlyphName { get; set; }
        public string ExpandedHoveredForegroundGlyphName { get; set; }
        public string ExpandedPressedBackgroundGlyphName { get; set; }
        public string ExpandedPressedForegroundGlyphName { get; set; }
        public string ExpandedDisabledBackgroundGlyphName { get; set; }
        public string ExpandedDisabledForegroundGlyphName { get; set; }
    }

    /// <summary>
    /// Glyph names of the ellipsis button of a cell
    /// </summary>
    public class EllipsisCellButtonStyle : CellButtonStyle
    {
    }

    /// <summary>
    /// Glyph names of the drop-down button of a cell
    /// </summary>
    public class DropDownCellButtonStyle : CellButtonStyle
    {
    }

    /// <summary>
    /// Glyph names of a push button shown as the content of a cell
    /// </summary>
    public class TextCellButtonStyle : CellButtonStyle
    {
    }

    /// <summary>
    /// Glyph names of the check box of a check box cell
    /// </summary>
    public class CheckBoxCellButtonStyle : CellButtonStyle
    {
        public string CheckedNormalBackgroundGlyphName { get; set; }
        public string CheckedNormalForegroundGlyphName { get; set; }
        public string CheckedHoveredBackgroundGlyphName { get; set; }
        public string CheckedHoveredForegroundGlyphName { get; set; }
        public string CheckedPressedBackgroundGlyphName { get; set; }
        public string CheckedPressedForegroundGlyphName { get; set; }
        public string CheckedDisabledBackgroundGlyphName { get; set; }
        public string CheckedDisabledForegroundGlyphName { get; set; }
        public string UncheckedNormalBackgroundGlyphName { get; set; }
        public string UncheckedNormalForegroundGlyphName { get; set; }
        public string UncheckedHoveredBackgroundGlyphName { get; set; }
        public string UncheckedHoveredForegroundGlyphName { get; set; }
        public string UncheckedPressedBackgroundGlyphName { get; set; }
        public string UncheckedPressedForegroundGlyphName { get; set; }
        public string UncheckedDisabledBackgroundGlyphName { get; set; }
        public string UncheckedDisabledForegroundGlyphName { get; set; }
    }
}
