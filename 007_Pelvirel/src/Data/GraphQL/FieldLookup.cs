/*
 * Maps a data reader's column names to their ordinals, ignoring case. If names repeat, the last
 * ordinal wins; for example, columns Id and ID both map to 1.
 */
using System.Collections.Generic;
using System.Data;

namespace Pelvirel.Data.GraphQL
{
    internal class FieldLookup
    {
        private readonly Dictionary<string, int> _lookup = new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);

        public FieldLookup(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                _lookup[reader.GetName(i)] = i;
            }
        }

        public int GetIndex(string fieldName)
        {
            // Throws KeyNotFoundException for a name that is not one of the reader's columns.
            return _lookup[fieldName];
        }
    }
}
