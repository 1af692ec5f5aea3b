using Pelvirel.Windows.Forms.Grid;

namespace Pelvirel.Application.Views.GridControl
{
    /// <summary>
    /// Stand-in for the grid data source whose rows live on the other side of a connection, under the
    /// resource id of an IRemoteResource. This build has no such connection, so the source is the
    /// empty one: no columns and no rows.
    /// </summary>
    public class PagedVirtualDataSourceRemote : EmptyVirtualDataSource
    {
        public PagedVirtualDataSourceRemote(IRemoteResource resource)
        {
            if (resource == null)
                throw new ArgumentNullException(nameof(resource));
        }

        /// <summary>Fetches the columns and the row count: there are none to fetch.</summary>
        public void Initialize()
        {
        }
    }
}
