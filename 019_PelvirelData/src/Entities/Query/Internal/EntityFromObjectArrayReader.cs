/*
 * Materializes entities from a single column per row, which holds either an object array of field
 * values or a delimited string. Converters for the array form are set up once, from the value
 * types of the first non-null record, and are reused for every later record. The string form
 * parses each piece by the field's declared type instead. Both forms report a built entity to
 * OnEntityRead only when there is a parent entity.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Tracing;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal class EntityFromObjectArrayReader : ObjectReader
  {
    private object[]? currentRecord = null;
    private bool _currentRecordConverted = false;
    private bool _initialized = false;

    protected internal EntityFromObjectArrayReader(QueryContext context, EntityType entityType) : base(context, entityType)
    {
      // One converter slot per entity field; a slot left null means the value is used as it is.
      _entityFieldConverters = new Func<object, object>[entityType.GetFieldCount()];
    }

    /// <summary>
    /// For objectarrays, null is used to indicate a single entity where all fields are null i.e. a 1:1 relation that is not set in the database.
    /// </summary>
    public override object? Read(object? parentEntity, RecordReader? reader)
    {
      // With no reader, or a non-null value that is not an array, the last record is read again. Conversions overwrite
      // the array in place, so a record already converted must not be converted twice.
      object? rawValue = reader?.GetValue();
      object[]? values = reader != null && (rawValue == null || rawValue is DBNull) ? null : rawValue as object[] ?? currentRecord;
      bool currentRecordConverted = values == currentRecord && _currentRecordConverted;
      this.InitializeForObjectArray(values);
      if (values == currentRecord)
      {
        _currentRecordConverted = true;
      }
      if (values == null)
        return null;

      // DBNull entries become null even on a repeat read; only the converter step is skipped for a
      // record that is already converted.
      for (int i = 0; i < _entityType.Fields.Length; i++)
      {
        var value = values[i];
        if (object.ReferenceEquals(value, DBNull.Value))
          values[i] = null;
        else
        {
          if (!currentRecordConverted)
          {
            var converter = _entityFieldConverters[i];
            if (converter != null)
            {
              value = converter(value);
            }
          }
          values[i] = value;
        }
      }

      var entity = _entityType.Materialize(values, null);
      if (parentEntity != null)
      {
        OnEntityRead?.Invoke(parentEntity, entity, true);
      }
      return entity;
    }

    internal override void InitializeForReader(RecordReader reader)
    {
      var readerFieldType = reader.GetFieldType();
      if (RuntimeGuards.IsDebug && readerFieldType != typeof(object[]))
      {
        throw new ArgumentOutOfRangeException("Geen field type object[]");
      }
    }

    internal void InitializeForObjectArray(object[]? record)
    {
      currentRecord = record;
      _currentRecordConverted = false;
      // Converters are built from the first non-null record only; a null record leaves the reader
      // uninitialized, so the next array can set them up.
      if (_initialized)
      {
        return;
      }
      if (record == null)
        return;

      _initialized = true;
      for (var i = 0; i < _entityType.Fields.Length; i++)
      {
        var property = _entityType.Fields[i];
        // A null field value has no runtime type, so the property type is used as the source type.
        var recordType = record[i]?.GetType() ?? property.PropertyType;
        var propertyType = property.PropertyType;
        // A field named recno, in any letter case, is flagged to InitializeConverter.
        var isRecNo = String.Compare(property.Name, "recno", true) == 0;
        InitializeConverter(i, recordType, propertyType, isRecNo);
      }
    }

    internal override int CountEntityFieldsIncludingDescendants()
    {
      // The entity takes one column of the record, whatever its field count.
      return 1;
    }
  }

  /// <summary>
  /// Fastest possible reading of a denormalized record string.
  /// Fields values are delimited by '¶'.
  /// </summary>
  internal class EntityFromStringReader : ObjectReader
  {
    /// <summary>
    /// Shared buffer that is refilled on each Read and passed to Materialize.
    /// </summary>
    object[] record;

    protected internal EntityFromStringReader(QueryContext context, EntityType entityType) : base(context, entityType)
    {
      _entityFieldConverters = new Func<object, object>[entityType.GetFieldCount()];
      record = new object[_entityFieldConverters.Length];
    }

    public override object? Read(object? parentEntity, RecordReader? reader)
    {
      string? s = reader.GetValue() as string;
      if (s == null)
        return null;

      // Pieces are taken by field index, so a string with fewer pieces than the entity has fields
      // throws IndexOutOfRangeException.
      var recordRaw = s.Split('¶');
      for (int i = 0; i < this._entityType.Fields.Length; i++)
      {
        var propertyType = Nullable.GetUnderlyingType(this._entityType.Fields[i].PropertyType) ?? this._entityType.Fields[i].PropertyType;
        object value;
        if (Type.GetTypeCode(propertyType) == TypeCode.Boolean)
        {
          // Booleans are stored as integers: "0" gives false, and any other integer, such as "2",
          // gives true.
          value = int.Parse(recordRaw[i]) != 0;
        }
        else if (propertyType == typeof(Date))
        {
          value = Date.Parse(recordRaw[i]);
        }
        else
        {
          // Invariant culture fixes the decimal point, so "3.5" becomes 3.5 for a double field
          // whatever the current culture is.
          value = System.Convert.ChangeType(recordRaw[i], propertyType, System.Globalization.CultureInfo.InvariantCulture);
        }
        record[i] = value;
      }

      var entity = _entityType.Materialize(record, null);
      if (parentEntity != null)
      {
        OnEntityRead?.Invoke(parentEntity, entity, true);
      }
      return entity;
    }

    internal override void InitializeForReader(RecordReader reader)
    {
      var readerFieldType = reader.GetFieldType();
      if (RuntimeGuards.IsDebug && readerFieldType != typeof(string))
      {
        throw new ArgumentOutOfRangeException("Geen field type string.");
      }
    }

    internal override int CountEntityFieldsIncludingDescendants()
    {
      return 1;
    }
  }
}
