using Pelvirel.Data.Common;
using Pelvirel.Data.Postgres.Meta;

namespace Pelvirel.Data.Postgres;

public abstract partial class PostgresDbTable
{
    private partial class PagingSeekingIndexTableStrategy
    {
        /// <summary>
        /// Moves to the first record in read order at or after the key. A hard seek needs every
        /// given field to match (the exact fields become conditions of the query) and otherwise
        /// moves to the empty record; a soft seek stays on the next record and tells whether it
        /// matches the key.
        /// </summary>
        public bool Seek(IEnumerable<FieldValue> seekFields, IEnumerable<FieldValue> seekFieldsNoMissingFields, bool soft,
            bool adsTimeStamp)
        {
            using (resetCommandsLocker.Enter(13))
            {
                FieldValue[] seekFieldsNoMissing = seekFieldsNoMissingFields.ToArray();
                var command = GetSeekCommand(pageSize > 0 ? pageSize : defaultPageSize, soft ? null : seekFieldsNoMissing);
                foreach (var seekField in seekFields)
                {
                    var parameter = command.Parameters[(seekField.Field.Name + "_index").ToLowerInvariant()];
                    // As in Exists: a missing value is the extreme that sorts first in read order.
                    parameter.Value = seekField.Value is SeekString s ? s.Value : seekField.Value ??
                        (table.descendingOrder ^ (seekField.Field.Direction == Data.Meta.Direction.Descending) ?
                            _GetBiggestParameterValue(parameter, seekField.Field) : _GetSmallestParameterValue(parameter));
                }

                command.Parameters["pkey"].Value = table.descendingOrder ? int.MaxValue : 0;
                _SetParameterValues(command, table.scope_top_fields, "_scopetop",
                    table.descendingOrder ? DefaultValue.Biggest : DefaultValue.Smallest);
                _SetParameterValues(command, table.scope_bottom_fields, "_scopebottom",
                    table.descendingOrder ? DefaultValue.Smallest : DefaultValue.Biggest);
                _SetParameterValuesPKeyScope(command, table.descendingOrder);

                bool found = table.Read(command, this);
                if (found)
                {
                    foreach (var f in seekFieldsNoMissing)
                    {
                        object value = f.Field.GetValue(table.record);
                        object key = f.Value is SeekString ss ? ss.Value : f.Value;
                        bool match = f.Left > 0 || value is string && key is string && !(f.Value is SeekString { Exact: true })
                            ? ((value as string)?.TrimEnd() ?? "").StartsWith(((key as string) ?? "").TrimEnd(), StringComparison.Ordinal)
                            : Equals(value, key);
                        if (!match)
                        {
                            found = false;
                            break;
                        }
                    }
                }

                if (!found && !soft)
                {
                    _MoveToEmptyRecord();
                }

                return found;
            }
        }
    }
}
