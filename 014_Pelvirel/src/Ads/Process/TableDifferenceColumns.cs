using System.Linq;
using Pelvirel.Data.Meta;

namespace Pelvirel.Ads.Process;

/// <summary>
/// What PurgeProcessPostgres asks of a table difference about its columns: whether any column is
/// added, altered or dropped, and the primary-key field among the added ones (null when none).
/// </summary>
internal static class TableDifferenceColumns
{
    extension(TableDifference difference)
    {
        public bool HasDifferencesInColumns()
            => difference.AddedFields.Count > 0 || difference.AlteredFields.Count > 0 || difference.DroppedFields.Count > 0;

        public FieldPrimaryKey FindAddedPrimaryKey()
            => difference.AddedFields.OfType<FieldPrimaryKey>().FirstOrDefault();
    }
}
