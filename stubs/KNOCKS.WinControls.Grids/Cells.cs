// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System;
using System.Drawing;

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// Paints the content of a cell in place of the grid
    /// </summary>
    public interface ICellContentViewer
    {
        Size Measure(Cell cell, Graphics g);
        void Paint(Cell cell, Graphics g);
    }

    /// <summary>
    /// A row of the grid; a data row shows one item of the bound list
    /// </summary>
    public class Row
    {
        internal Row(object dataItem)
        {
            DataItem = dataItem;
        }

        /// <summary>
        /// The bound item, null for a group row
        /// </summary>
        internal object DataItem { get; private set; }
    }

    /// <summary>
    /// Heads the rows that share one value of the grouping column
    /// </summary>
    public class GroupRow : Row
    {
        internal GroupRow(Column column, string text)
            : base(null)
        {
            Column = column;
            Text = text;
        }

        /// <summary>
        /// "DataPropertyName: value" of the grouping column
        /// </summary>
        public string Text { get; private set; }

        internal Column Column { get; private set; }
    }

    /// <summary>
    /// One cell as handed to a content viewer
    /// </summary>
    public abstract class Cell
    {
        private readonly BoundGrid grid;
        private readonly Type styleType;

        internal Cell(BoundGrid grid, Row row, Column column, Type styleType, Rectangle contentRectangle)
        {
            this.grid = grid;
            this.styleType = styleType;
            Row = row;
            Column = column;
            ContentRectangle = contentRectangle;
        }

        public Row Row { get; private set; }
        public Column Column { get; private set; }

        /// <summary>
        /// Where the content is painted, in grid client coordinates
        /// </summary>
        public Rectangle ContentRectangle { get; private set; }

        /// <summary>
        /// A copy of the style that applies to the cell: the column's style of the cell's style
        /// type, else the grid's, with the grid font and colour filled in
        /// </summary>
        public CellStyle GetInheritedStyleClone()
        {
            return grid.GetInheritedStyle(Column, styleType);
        }
    }

    /// <summary>
    /// A cell that shows text
    /// </summary>
    public class TextCell : Cell
    {
        internal TextCell(BoundGrid grid, Row row, Column column, Type styleType, Rectangle contentRectangle)
            : base(grid, row, column, styleType, contentRectangle)
        {
            TextColor = ((TextCellStyle)GetInheritedStyleClone()).TextColor;
        }

        public Color TextColor { get; private set; }
    }

    /// <summary>
    /// A cell that shows a bool value as a check box; used as a Column.CellType
    /// </summary>
    public class CheckBoxCell : Cell
    {
        private CheckBoxCell()
            : base(null, null, null, typeof(CellStyle), Rectangle.Empty)
        {
        }
    }
}
