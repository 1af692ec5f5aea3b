/*
 * Reads one column of the current row as a primitive value of a fixed type. InitializeForReader
 * must run before Read, because it creates the one-slot converter array that Read indexes. It
 * compares the column's field type with the target type and installs a converter only when they
 * differ. Read maps DBNull to the stored default, converts other values, reports the value through
 * OnEntityRead as completely loaded, and returns it.
 */
using Pelvirel.Data.Common;
using System;
using System.Data;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class PrimitiveFromObjectReader : ObjectReader
    {
        private Type _primitiveType;

        private object _defaultValue;

        public PrimitiveFromObjectReader(QueryContext context, EntityType entityType, Type primitiveType)
            : base(context, entityType)
        {
            _primitiveType = primitiveType;
            // Built once, so every null row reuses the same value. For a value type such as int it
            // is 0.
            _defaultValue = Activator.CreateInstance(primitiveType);
        }

        internal override void InitializeForReader(RecordReader reader)
        {
           // The array is recreated on each initialization, so a converter from an earlier
           // initialization is dropped when the types now match.
           _entityFieldConverters = new Func<object, object>[1];

            var readerType = reader.GetFieldType();
            if (readerType != _primitiveType)
            {
                if (_primitiveType == DateType)
                {
                    _entityFieldConverters[0] = (initialValue) => (Date)(DateTime)initialValue;
                    return;
                }
                // Any other mismatch goes through Convert.ChangeType. For example, a long column
                // value 5 read for an int target becomes the int 5.
                _entityFieldConverters[0] = (initialValue) => Convert.ChangeType(initialValue, _primitiveType);
            }
        }

        public override object Read(object parentEntity, RecordReader reader)
        {
            var initialValue = reader.GetValue();

            // A simple type gets its default value instead of DBNull.
            if (initialValue == DBNull.Value)
            {
                initialValue = _defaultValue;
            }

            else if (_entityFieldConverters[0] != null)
            {
                // Runs only for non-null values, since the default value already has the
                // target type and converters never get DBNull.
                initialValue = _entityFieldConverters[0](initialValue);
            }

            OnEntityRead(parentEntity, initialValue, true);
            // Entity is primitive. No children. No more tasks.
            return initialValue;
        }

        internal override int CountEntityFieldsIncludingDescendants()
        {
            return 1;
        }
    }
}
