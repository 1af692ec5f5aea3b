/*
 * Declares one generic search-screen call over typed items and column styles, with an optional
 * comparer, multi-select on by default, and preselected items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pelvirel.UILibrary;

public interface IZoekScherm
{
    List<T> StartFSSearch<T>(string colSettingsName, IWin32Window form, IEnumerable<Pelvirel.Windows.Forms.Grid.ColumnStyleInfo> columns, IEnumerable<T> dataItems, Func<T, T, bool> compare = null, bool multikeuze = true, List<T> selected = null) where T : class;
}
