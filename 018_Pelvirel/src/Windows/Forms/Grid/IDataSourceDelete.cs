/*
 * Extends the typed data source with deleting a set of records in one call.
 */
namespace Pelvirel.Windows.Forms.Grid
{
    using System.Collections.Generic;

    public abstract class IDataSourceDelete<T> : IDataSource<T>
    {
        public abstract void Delete(IEnumerable<T> record);
    }
}
