// Part of a stand-in for the KNOCKS grid control (KNOCKS.WinControls.Grids), written from the callers.
using System;

namespace KNOCKS.WinControls.Grids
{
    /// <summary>
    /// A grid column bound to one property of the rows' items
    /// </summary>
    public class Column
    {
        private readonly CellStyleCollection cellStyles = new CellStyleCollection();

        public Column()
        {
            CellType = typeof(TextCell);
            Visible = true;
            Width = 100;
        }

        /// <summary>
        /// Styles of this column's cells, indexed by style type
        /// </summary>
        public CellStyleCollection CellStyles
        {
            get { return cellStyles; }
        }

        /// <summary>
        /// typeof(CheckBoxCell) shows the bool property as a check box, anything else as text
        /// </summary>
        public Type CellType { get; set; }

        /// <summary>
        /// Name of the item property shown in the column
        /// </summary>
        public string DataPropertyName { get; set; }

        public string HeaderText { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public string MappingDisplayDataMember { get; set; }
        public string MappingValueDataMember { get; set; }
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Sorts the rows by one column
    /// </summary>
    public class SortRule
    {
        public SortRule(Column column, SortDirection direction)
        {
            Column = column;
            Direction = direction;
        }

        public Column Column { get; set; }
        public SortDirection Direction { get; set; }
    }
}
