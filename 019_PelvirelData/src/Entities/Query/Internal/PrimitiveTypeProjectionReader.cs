using Pelvirel.Data.Common;
using System;
using System.Data;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class PrimitiveTypeProjectionReader : ProjectionReader
    {
        public PrimitiveTypeProjectionReader(QueryContext context, EntityType entityType)
            : base(context, entityType)
        {
        }

        internal override void InitializeForReader(RecordReader reader)
        {
            // One slot. It stays null when the column type already equals the projected type.
            _entityFieldConverters = new Func<object, object>[1];

            var readerType = reader.GetFieldType();
            if (readerType != _entityType.Type)
            {
                if (_entityType.Type == DateType)
                {
                    _entityFieldConverters[0] = (initialValue) => initialValue == DBNull.Value ? Date.MinValue : (Date)(DateTime)initialValue;
                }
                else if (_entityType.Type == typeof(int) && readerType == typeof(string))
                {
                    // ADS doc: Reading RECNO Column Values "When a DataReader retrieves a RECNO pseudocolumn, the value will be returned as a base 64 encoded string."
                    _entityFieldConverters[0] = (initialValue) => GetAdsRecno((string)initialValue);
                }
                else
                {
                    // DBNull becomes 0 of the target type. Other values go through
                    // Convert.ChangeType.
                    _entityFieldConverters[0] = (initialValue) => Convert.ChangeType(initialValue == DBNull.Value ? 0 : initialValue, _entityType.Type);
                }
            }
        }

        public override object Read(object parentEntity, RecordReader reader)
        {
            // DBNull is passed to the converter unchanged. The Date and ChangeType converters map
            // it, and with no converter DBNull itself is returned.
            var initialValue = reader.GetValue();

            if (_entityFieldConverters[0] != null)
            {
                initialValue = _entityFieldConverters[0](initialValue);
            }

            OnEntityRead(parentEntity, initialValue, true);
            // Entity is primitive. No children. No more tasks.
            return initialValue;
        }
    }
}
