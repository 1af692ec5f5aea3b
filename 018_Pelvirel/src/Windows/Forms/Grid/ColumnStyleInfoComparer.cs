using System;
using System.Collections;

namespace Pelvirel.Windows.Forms.Grid
{



    /// <summary>
    /// Diese Klasse wird zum Sortieren benutzt, nachdem IColList.Sort('') aufgerufen wurde. Dies passier auf zwei Wegen:
    /// <para>
    /// 1. Im GridHeader Haupt-ContextMenu beim Clicken auf "Standardsortierung" oder "Standardsortierung wiederherstellen".</para>
    /// <para>
    /// 2. Im ColumnSelection Mini-ContextMenu beim Clicken auf ein Mit- oder Ex-kludier-Verändern mit folgenden Schritten:</para>
    /// <para>
    /// - Nachdem der User im Column-Mini-ContextMenu auf Checkbox "Mitkludieren" oder "Exkludieren" oder "Kurztext" klickt, wird in Pelvirel.Windows.Forms.Grid.GridBody.CreateColListSelection() die Methode GridHeader.PreviewMouseDown_ContextMenu() aufgerufen,</para>
    /// <para>
    /// - die dann eine Methode InputForm.ShowDialog() aufruft [s. if (Form.ShowDialog(ContainerControl.FindFormOfControl(ctrl)) == DialogResult.OK)]</para>
    /// <para>
    /// - die dann eine Methode FDialog.OK_Button_Click() aufruft</para>
    /// <para>
    /// - die dann eine Methode GridStates.ApplyEvent(GridObserver observer, GridState firstNewState) aufruft</para>
    /// <para>
    /// - die dann eine Methode GridStateBag.ApplyColOrder(bool withSort) aufruft</para>
    /// <para>
    /// - die dann die Klasse ColumnStyleInfoComparer() aufruft und die Methode Sort() im ColumnStyleInfoCollection</para>
    /// <para>
    /// - die die Methode ColumnStyleInfoCollection_CurrentSortOrderChanged() aufruft.</para>
    /// </summary>
    public class ColumnStyleInfoComparer_AfterSettingsChange : IComparer
    {
        public ColumnStyleInfoComparer_AfterSettingsChange()
        {
        }

        /// <summary>
        /// Orders visible columns before hidden ones, then frozen before unfrozen, then by
        /// ascending Position; returns 0 only when all three match.
        /// </summary>
        public int Compare(object a, object b)
        {
            // Both arguments must be ColumnStyleInfo; any other type throws InvalidCastException,
            // and null throws NullReferenceException when Visible is read.
            ColumnStyleInfo colStyleInfoA = (ColumnStyleInfo)a;
            ColumnStyleInfo colStyleInfoB = (ColumnStyleInfo)b;

            // true sorts first, so a visible column gets -1 against a hidden one.
            int sort = colStyleInfoA.Visible == colStyleInfoB.Visible ? 0 : colStyleInfoA.Visible ? -1 : 1;
            if (sort == 0)
                sort = colStyleInfoA.Frozen == colStyleInfoB.Frozen ? 0 : colStyleInfoA.Frozen ? -1 : 1;
            if (sort == 0)
                sort = colStyleInfoA.Position == colStyleInfoB.Position ? 0 : colStyleInfoA.Position < colStyleInfoB.Position ? -1 : 1;
            return sort;
        }
    }






    /// <summary>
    /// Visible columns first in Position order; hidden columns follow, ordered by HeaderText.
    /// </summary>
    public class ColumnStyleInfoComparer_AanName : IComparer
    {
        /// <summary>
        /// Hilfsklasse zum Sortieren
        /// </summary>
        public ColumnStyleInfoComparer_AanName()
        { }

        public int Compare(object a, object b)
        {
            int result;
            // Arguments are swapped so that true (visible) sorts before false, because
            // bool.CompareTo places false first.
            result = ((ColumnStyleInfo)b).Visible.CompareTo(((ColumnStyleInfo)a).Visible);
            if (result != 0)
                return result;
            // Visible is equal here, so checking a alone decides for both.
            if (((ColumnStyleInfo)a).Visible == true)
                return ((ColumnStyleInfo)a).Position.CompareTo(((ColumnStyleInfo)b).Position);
            // Throws if a's HeaderText is null; the comparison is culture-sensitive
            // string.CompareTo.
            return ((ColumnStyleInfo)a).HeaderText.CompareTo(((ColumnStyleInfo)b).HeaderText);
        }
    }









    /// <summary>
    /// Visible columns first in Position order; hidden columns follow, ordered by HeaderId.
    /// </summary>
    public class ColumnStyleInfoComparer_HeaderID : IComparer
    {
        /// <summary>
        /// Hilfsklasse zum Sortieren
        /// </summary>
        public ColumnStyleInfoComparer_HeaderID()
        { }

        public int Compare(object a, object b)
        {
            int result;
            // Swapped arguments put visible columns first.
            result = ((ColumnStyleInfo)b).Visible.CompareTo(((ColumnStyleInfo)a).Visible);
            if (result != 0)
                return result;
            if (((ColumnStyleInfo)a).Visible == true)
                return ((ColumnStyleInfo)a).Position.CompareTo(((ColumnStyleInfo)b).Position);
            return ((ColumnStyleInfo)a).HeaderId.CompareTo(((ColumnStyleInfo)b).HeaderId);
        }
    }








    /// <summary>
    /// Visible columns first in Position order; hidden columns follow, ordered by
    /// ColSelectHeaderText.
    /// </summary>
    public class ColumnStyleInfoComparer_ColSelectHeaderText : IComparer
    {
        /// <summary>
        /// Hilfsklasse zum Sortieren
        /// </summary>
        public ColumnStyleInfoComparer_ColSelectHeaderText()
        { }

        public int Compare(object a, object b)
        {
            int result;
            // Swapped arguments put visible columns first.
            result = ((ColumnStyleInfo)b).Visible.CompareTo(((ColumnStyleInfo)a).Visible);
            if (result != 0)
                return result;
            if (((ColumnStyleInfo)a).Visible == true)
                return ((ColumnStyleInfo)a).Position.CompareTo(((ColumnStyleInfo)b).Position);
            // Throws if a's ColSelectHeaderText is null.
            return ((ColumnStyleInfo)a).ColSelectHeaderText.CompareTo(((ColumnStyleInfo)b).ColSelectHeaderText);
        }
    }






}
