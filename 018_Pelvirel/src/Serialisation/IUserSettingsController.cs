/*
 * Declares an interface that takes child IUserSettingsSerializable controls, and grid callback
 * delegates that take a row index, a sort direction, or nothing.
 */
using Pelvirel.Serialisation;
using System.ComponentModel;

namespace Pelvirel.Serialisation
{
    public interface IUserSettingsController
    {
        void AddUserSettingsControl(IUserSettingsSerializable childControl);
    }
}

namespace Pelvirel.Windows.Forms.Grid
{

    public delegate void SetRowIndex(int rowIndex);

    public delegate bool SortColumnDelegate(ListSortDirection order);

    public delegate void OpenF3ZoekschermDelegate();
}
