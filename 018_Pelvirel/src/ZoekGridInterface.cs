/*
 * Declares one search call over a 2D object table, with header, columns and refresh callback,
 * returning an IntCollection.
 */
using Pelvirel.Windows.Forms.Grid;
using System;

namespace Pelvirel
{
    public interface ZoekGridInterface
    {
        IntCollection OpenZoek(object[,] data, String headerName, String gekozen, bool multiSelect, ColumnStyleInfoCollection columns, Func<object[,]> datarefresh);
    }
}
