// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// Settings of one kind of cell, kept by the grid or by a column
    /// </summary>
    public class CellStyle
    {
        private bool allowEdit = true;

        public Color SelectedBackgroundColor { get; set; }
        public Color SelectedHoveredBackgroundColor { get; set; }

        /// <summary>
        /// Type of an ICellContentViewer that paints the content of the cells instead of the grid
        /// (used for group rows)
        /// </summary>
        public Type CustomContentViewerType { get; set; }

        /// <summary>
        /// Whether the cell text may be edited. The stand-in never edits text, so it is kept only.
        /// </summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }

        internal CellStyle Clone()
        {
            return (CellStyle)MemberwiseClone();
        }
    }

    /// <summary>
    /// Style of a cell that shows text
    /// </summary>
    public class TextCellStyle : CellStyle
    {
        /// <summary>
        /// Font of the text; empty (null) means the font of the grid
        /// </summary>
        public Font TextFont { get; set; }

        /// <summary>
        /// Colour of the text; Color.Empty means the fore colour of the grid
        /// </summary>
        public Color TextColor { get; set; }
    }

    /// <summary>
    /// Style of the cell of a group row
    /// </summary>
    public class GroupRowCellStyle : TextCellStyle
    {
    }

    /// <summary>
    /// Style of a column header cell
    /// </summary>
    public class ColumnHeaderCellStyle : TextCellStyle
    {
        public string CustomBackgroundGlyphName { get; set; }
        public string HoveredCustomBackgroundGlyphName { get; set; }
        public string PressedCustomBackgroundGlyphName { get; set; }
    }

    /// <summary>
    /// Cell styles, at most one of each style type is looked up
    /// </summary>
    public class CellStyleCollection : List<CellStyle>
    {
        /// <summary>
        /// The style of exactly the given type; it is created and added when missing
        /// </summary>
        public CellStyle this[Type styleType]
        {
            get
            {
                CellStyle style = FindStyle(styleType);
                if (style == null)
                {
                    style = (CellStyle)Activator.CreateInstance(styleType);
                    Add(style);
                }
                return style;
            }
        }

        internal CellStyle FindStyle(Type styleType)
        {
            foreach (CellStyle style in this)
            {
                if (style != null && style.GetType() == styleType)
                    return style;
            }
            return null;
        }
    }
}
