using System;
using System.Data;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    /// <summary>
    /// A reader that materializes a concrete type. Can handle nested types.
    /// </summary>
    internal class ConcreteTypeProjectionReader : ProjectionReader
    {
        private Property[] _properties;
        private ObjectReader[] _childReaders;
        private object[] _record;

        public ConcreteTypeProjectionReader(QueryContext context, EntityType entityType)
            : base(context, entityType)
        {
            _properties = entityType.Fields;
            // _record is reused for every row and handed to Materialize without constructor
            // arguments.
            _record = new object[_properties.Length];

            _entityFieldConverters = new Func<object, object>[_properties.Length];
            _childReaders = new EntityReader[_properties.Length];
        }

        internal override void InitializeForReader(RecordReader reader)
        {
            // Navigation-typed properties reuse a child reader. All other properties get a
            // converter at the same index.
            for (int i = 0; i < _properties.Length; i++)
            {
                var type = _properties[i].PropertyType;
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

                for (var i = 0; i < _properties.Length; i++)
                {
                var entityReader = _childReaders[i];
                if (entityReader != null)
                    {
                        var valueReader = entityReader.Read(null, reader);
                    if (valueReader != null)
                    {
                        _record[i] = valueReader;
                    }
                    else
                    {
                        // The slot is cleared and the loop goes on, so the later slots and
                        // readers still take this row's columns.
                        _record[i] = null;
                        // Login Navigation: Two OuterJoin 1:1 needed to Thoroughfare and LoginState.
                        // The select for Thoroughfare may be null, but the one for LoginState can still be valid.
                        isValid = false;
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
                            // Converters only ever see non-DBNull values.
                            _record[i] = value;
                        }
                        else
                        {
                            _record[i] = null;
                        }
                    }
                }

            // Unlike the anonymous reader, this materializes even after a null navigation. The
            // object is still reported to listeners, but Read then returns null.
            entity = _entityType.Materialize(_record, null);

            OnEntityRead?.Invoke(parentEntity, entity, isValid);

            if (!isValid)
            {
                return null;
            }
            return entity;
        }
    }
}
