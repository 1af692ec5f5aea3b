using System;
using System.Data;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class AnonymousTypeProjectionReader : ProjectionReader
    {
        private object[] args;
        private ObjectReader[] _childReaders;

        public AnonymousTypeProjectionReader(QueryContext context, EntityType entityType)
            : base(context, entityType)
        {
            _entityFieldConverters = new Func<object, object>[_entityType.Fields.Length];
            // One slot per projected field, overwritten on every row.
            args = new object[_entityType.Fields.Length];
            _childReaders = new EntityReader[_entityType.Fields.Length];
        }

        internal override void InitializeForReader(RecordReader reader)
        {
            // A child reader is chosen by the field's property type, so navigation readers must be
            // added before this runs. Scalar fields get converters at the same index.
            for (int i = 0; i < _entityType.Fields.Length; i++)
            {
                var type = _entityType.Fields[i].PropertyType;
                var entityReader = GetReader(type);
                if (entityReader != null)
                {
                    _childReaders[i] = entityReader;
                    entityReader.InitializeForReader(reader);
                }
                else
                {
                    Type readerType = reader.GetFieldType();
                    InitializeConverter(i, readerType, type, false);
                }
            }
        }

        public override object Read(object parentEntity, RecordReader reader)
        {
            // No key columns in ADS statments with rowcolumns; using statement level IsValid to really check for null.
            // result could practically be that some variables in projection is null and some is set if missing left join
            // column value. In reality this seems not to be the case. Subquery rowcolumns
            // (RECNO) are no problem and gets excluded on entity level.
            object entity = null;
            bool isValid = true;
            int fieldIndex = 0;

            isValid = true;

            // Fields are read in declaration order with no column index, so that order must match
            // the column order of the row.
            for (var i = 0; i < _entityType.Fields.Length; i++)
            {
                var entityReader = _childReaders[i];
                if (entityReader != null)
                {
                    var valueReader = entityReader.Read(null, reader);
                    if (valueReader != null)
                    {
                        args[i] = valueReader;
                    }
                    else
                    {
                        // Login Navigation: Two OuterJoin 1:1 needed to Thoroughfare and LoginState.
                        // The select for Thoroughfare may be null, but the one for LoginState can still be valid.
                        isValid = false;
                        // A null navigation marks the row invalid. The remaining fields are still
                        // read so the row is fully consumed, but no object is built.
                        continue;
                    }
                    fieldIndex += entityReader.CountEntityFieldsIncludingDescendants() - 1;
                }
                else
                {
                    object value = reader.GetValue();

                    if (value != DBNull.Value)
                    {
                        var converter = _entityFieldConverters[i];
                        if (converter != null)
                            value = converter(value);

                        args[i] = value;
                    }
                    else
                    {
                        // DBNull skips the converter, and the constructor receives null for this
                        // argument.
                        args[i] = null;
                    }
                }
            }

            if (isValid)
                entity = _entityType.MaterializeUsingConstructor(args);

            // Listeners are told even for an invalid row, with a null entity and false.
            OnEntityRead?.Invoke(parentEntity, entity, isValid);

            if (!isValid)
            {
                return null;
            }
            return entity;
        }
    }
}
