/*
 * Paints a grid-box cell exactly as ComboBoxCellPainter does, with the text and the gray triangle
 * on the current cell, adding only matching constructors.
 */
using System.Windows.Forms;
using System.Drawing;
using Pelvirel.Application.Views.GridControl;

using Win32;

namespace Pelvirel.Windows.Forms.Grid
{
	public class GridBoxCellPainter : ComboBoxCellPainter
	{
		#region Constructors

		public GridBoxCellPainter()
		{
		}

		public GridBoxCellPainter(
			Color backgroundColor, Color lineColor) :
			base(backgroundColor, lineColor)
		{
		}

        #endregion
    }
}
