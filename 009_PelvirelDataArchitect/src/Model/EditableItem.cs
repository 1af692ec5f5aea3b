using System.Data;

namespace Pelvirel.Data.Architect.Model
{
    /// <summary>
    /// Base class for rows
    /// </summary>
    internal class EditableItem
    {
        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        public DataRowState State { get; set; } = DataRowState.Unchanged;

        /// <summary>
        /// Marks this instance as added.
        /// </summary>
        public void MarkAsAdded()
        {
            // State is used as a set of flags. OR-ing adds Added without clearing bits already
            // present, so a new item no longer equals plain Unchanged.
            State |= DataRowState.Added;
        }

        /// <summary>
        /// Marks this instance as deleted.
        /// </summary>
        public void MarkAsDeleted()
        {
            State |= DataRowState.Deleted;
        }

        /// <summary>
        /// Unmarks this instance as deleted.
        /// </summary>
        public void UnmarkAsDeleted()
        {
            // Clears only the Deleted bit, so toggling twice restores the flags the item had
            // before.
            State &= ~DataRowState.Deleted;
        }

        /// <summary>
        /// Marks/Unmarks this instance as deleted.
        /// </summary>
        public void ToggleAsDeleted()
        {
            // Used by the grid when rows are marked rather than removed, so a second delete on the
            // same row undoes the mark.
            if (State.HasFlag(DataRowState.Deleted))
            {
                UnmarkAsDeleted();
            }
            else
            {
                MarkAsDeleted();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is added.
        /// </summary>
        public bool IsAdded()
        {
            return State.HasFlag(DataRowState.Added);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is deleted.
        /// </summary>
        public bool IsDeleted()
        {
            return State.HasFlag(DataRowState.Deleted);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is modified.
        /// </summary>
        public bool IsModified()
        {
            return State.HasFlag(DataRowState.Modified);
        }
    }
}
