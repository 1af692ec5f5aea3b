using System.Collections.Generic;

namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// Sort order: visible before hidden, then frozen before unfrozen, then Position ascending.
    /// Equal keys compare as 0, and List.Sort is not stable.
    /// </summary>
    public class ColumnStyleInfoComparer_AfterSettingsChange : IComparer<ColumnStyleInfo>
    {
        public ColumnStyleInfoComparer_AfterSettingsChange()
        {
        }

        public int Compare(ColumnStyleInfo e, ColumnStyleInfo n)
        {
            ColumnStyleInfo l = e;
            ColumnStyleInfo r = n;
            int compareResult;

            // first, compare on column visibility
            //
            compareResult = l.Visible == r.Visible ? 0 : l.Visible ? -1 : 1;
            // alle visibles bovenaan sorteren
            // die eventueel dezelfde frozen values hebben.

            // 
            // then, compare on column frozenness
            //
            if (compareResult == 0)
                compareResult = l.Frozen == r.Frozen ? 0 : l.Frozen ? -1 : 1;

            // if the two columns are the same, compare on position
            //
            if (compareResult == 0)
                compareResult = l.Position == r.Position ? 0 : l.Position < r.Position ? -1 : 1;

            return compareResult;
        }
    }

    /// <summary>
    /// Visible columns come first, ordered by Position. Hidden columns follow, ordered
    /// alphabetically by HeaderText. The arguments to CompareTo are swapped so that true sorts
    /// before false.
    /// </summary>
    public class ColumnStyleInfoComparer_AanName : IComparer<ColumnStyleInfo>
    {
        public ColumnStyleInfoComparer_AanName()
        {

        }
        public int Compare(ColumnStyleInfo e, ColumnStyleInfo n)
        {
            ColumnStyleInfo l = e;
            ColumnStyleInfo r = n;
            int compareResult;

            // first, compare on column visibility
            //
            compareResult = r.Visible.CompareTo(l.Visible);

            if (compareResult != 0)
                return compareResult;


            if (l.Visible)
            {
                // if the two columns are the same, compare on position
                //
                compareResult = l.Position.CompareTo(r.Position);
            }
            else
            {
                // compare on column HeaderText
                //
                compareResult = l.HeaderText.CompareTo(r.HeaderText);
            }

            return compareResult;
        }
    }

    /// <summary>
    /// Visible columns are ordered by Position and hidden columns by HeaderId.
    /// </summary>
    public class ColumnStyleInfoComparer_HeaderID : IComparer<ColumnStyleInfo>
    {
        public ColumnStyleInfoComparer_HeaderID()
        {

        }
        public int Compare(ColumnStyleInfo e, ColumnStyleInfo n)
        {
            ColumnStyleInfo l = e;
            ColumnStyleInfo r = n;
            int compareResult;

            // first, compare on column visibility
            //
            compareResult = r.Visible.CompareTo(l.Visible);

            if (compareResult != 0)
                return compareResult;


            if (l.Visible)
            {
                // if the two columns are the same, compare on position
                //
                compareResult = l.Position.CompareTo(r.Position);
            }
            else
            {
                // compare on column HeaderId
                //
                compareResult = l.HeaderId.CompareTo(r.HeaderId);
            }

            return compareResult;
        }
    }

    /// <summary>
    /// Visible columns are ordered by Position and hidden columns by ColSelectHeaderText.
    /// </summary>
    public class ColumnStyleInfoComparer_ColSelectHeaderText : IComparer<ColumnStyleInfo>
    {
        public ColumnStyleInfoComparer_ColSelectHeaderText()
        {

        }
        public int Compare(ColumnStyleInfo e, ColumnStyleInfo n)
        {
            ColumnStyleInfo l = e;
            ColumnStyleInfo r = n;
            int compareResult;

            // first, compare on column visibility
            //
            compareResult = r.Visible.CompareTo(l.Visible);

            if (compareResult != 0)
                return compareResult;


            if (l.Visible)
            {
                // if the two columns are the same, compare on position
                //
                compareResult = l.Position.CompareTo(r.Position);
            }
            else
            {
                // compare on column ColSelectHeaderText
                //
                compareResult = l.ColSelectHeaderText.CompareTo(r.ColSelectHeaderText);
            }

            return compareResult;
        }
    }
}
