/*
 * Pairs one row's values with a shared FieldLookup so a value can be read by column name; the
 * array must follow the reader's column order, because it is indexed by those ordinals.
 */
namespace Pelvirel.Data.GraphQL
{
    using Pelvirel.Data.Meta;

    internal class RecordData
    {
        private readonly FieldLookup _lookup;
        private readonly object[] _data;

        internal RecordData(FieldLookup lookup, object[] data)
        {
            _lookup = lookup;
            _data = data;
        }

        public object GetValue(string fieldName)
        {
            var index = _lookup.GetIndex(fieldName);
            return _data[index];
        }
    }
}
