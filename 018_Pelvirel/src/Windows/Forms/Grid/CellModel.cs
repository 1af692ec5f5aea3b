using Pelvirel.Windows.Forms.Popup;

using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Model for the cells
    /// </summary>
    public abstract class CellModel
    {
        #region CellModel

        protected GridControl grid;
        protected object originalValue;
        protected CellModelState State;

        public CellModel(GridControl parent)
        {
            grid = parent;
        }

        /// <summary>
        /// Default is idle. Editing is set by StartEdit, and by EndEndEditing(false). EndEditing is
        /// set by EndEdit and StartEndEditing.
        /// </summary>
        public enum CellModelState
        {
            Default, Editing, EndEditing
        }

        /// <summary>
        /// StartEndEditing and EndEndEditing bracket end-of-edit validation: a failed check puts
        /// the model back in Editing, a passing one in Default.
        /// </summary>
        public void StartEndEditing() => State = CellModelState.EndEditing;

        public void EndEndEditing(bool valid) => State = valid ? CellModelState.Default : CellModelState.Editing;

        #region Event handlers
        /// <summary>
        /// Can only be used for default cells, not controlcells.
        /// To vertically center times, use : cellbounds.Inflate(0,-4)
        /// </summary>
        public virtual void OnMouseMove(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnMouseDown(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnMouseUp(MouseEventArgs e, Point mousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnMouseEnter(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnMouseLeave(Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnMouseDrag(MouseEventArgs e, Point fromMousePos, Point toMousePos, Rectangle cellBounds, StyleInfo cellStyle)
        {
            // Only a left drag with Shift held starts range selection; other drags do nothing.
            if (e.Button == MouseButtons.Left && grid.IsShiftKeyDown)
            {
                grid.StartSelecting();
            }
        }

        public virtual void OnClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }

        public virtual void OnDoubleClick(MouseEventArgs e, Rectangle cellBounds, StyleInfo cellStyle)
        {
        }
        #endregion

        /// <summary>
        /// Lets the actual cell create and fill in a control. The CellModel is responsible for the control events.
        /// If the cell is not editable, an empty implementation can be used.
        /// </summary>
        /// <param name="cellBounds"></param>
        public virtual void StartEdit(Rectangle cellBounds, StyleInfo cellStyle)
        {
            State = CellModelState.Editing;

            // Reset to true on every StartEdit, so an override that wants focus elsewhere must set
            // it after calling base.
            ReturnFocusToGrid = true;
        }

        /// <summary>
        /// Determines whether a cell is editable or not.
        /// </summary>
        /// <returns></returns>
        public virtual bool CanEdit()
        {
            return false;
        }

        /// <summary>
        /// Gets value held by the cell model that can be saved
        /// </summary>
        /// <returns></returns>
        public virtual object GetEditValue()
        {
            return null;
        }

        /// <summary>
        /// Sets value held by the cell model
        /// </summary>
        /// <returns></returns>
        public virtual void SetEditValue(object value)
        {
        }

        /// <summary>
        /// Handler that is called after a keydown has been handled by the grid control
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handler that is called after a keypress has been handled by the grid control
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnKeyPress(KeyPressEventArgs e)
        {
            // Space is marked handled for every model that keeps this base behaviour.
            if (e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lets the cell remove it's control if necesarry and take an option
        /// </summary>
        public virtual void EndEdit()
        {
            State = CellModelState.EndEditing;
        }

        /// <summary>
        /// Compares the current value to the value that was originally present in the cell at editing start.
        /// Call this method in EndEdit for the cells you're interested in.
        /// </summary>
        public bool HasValueChanged => !Equals(originalValue, GetEditValue());

        /// <summary>
        /// Method that returns wether or not the cell is text-based.
        /// Non-text-based cells need to perform cell content validation at endedit to prevent errors in typecasting.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsTextBased => true;

        public virtual bool AllowAutoEndEdit => true;

        public virtual bool Focus()
        {
            // The base model has no control to focus.
            return false;
        }
        #endregion

        /// <summary>
        /// CellModelFactory overwrites Cell and CellInfo on every lookup, because one model
        /// instance is shared by all cells of a type.
        /// </summary>
        public GridCell Cell;
        public GridCellInfo CellInfo;
        protected bool returnFocusToGrid = true;
        public virtual bool ReturnFocusToGrid
        {
            get { return returnFocusToGrid; }
            set { returnFocusToGrid = value; }
        }
    }
}
