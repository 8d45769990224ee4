using System;
using KNOCKS.WinControls.Grids;
using System.Drawing;

namespace QuaneRio
{
	/// <summary>
	/// Custom cell content to paint the column header in the Datagrid
	/// </summary>
	public class ColumnHeaderViewer : ICellContentViewer
	{
		/// <summary>
		/// method to calculate the size of the content to fit
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="g"></param>
		/// <returns></returns>
		public Size Measure(Cell cell, Graphics g)
		{
			// Returns an empty size, so this content never asks the grid for extra room and paints
			// only within the space the cell already has.
			return new Size(0,0);
		}

		/// <summary>
		/// method to paint the content
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="g"></param>
		public void Paint(Cell cell, Graphics g)
		{
			Rectangle contentBounds = cell.ContentRectangle;

			// The cell is assumed to sit in a GroupRow and to be a TextCell; any other row or cell
			// type makes these casts throw.
			string text=((GroupRow)cell.Row).Text;

			//remove it's own text out, this only keeps plugin name
			//if 'Text' property of GroupRow changes this needs to be updated too!
			text=text.Replace(cell.Column.DataPropertyName+":","");
			
			Color forecolor = ((TextCell)cell).TextColor;

			System.Drawing.Font font=((TextCellStyle)cell.GetInheritedStyleClone()).TextFont;
			
			using(SolidBrush foreBrush=new SolidBrush(forecolor))
			{	
				// Drawing into the content rectangle wraps and clips the text to the cell bounds.
				g.DrawString(text,font, foreBrush,contentBounds);
			}	
			
		}
	}
}
