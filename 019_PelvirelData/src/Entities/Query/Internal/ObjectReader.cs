using Pelvirel.Data.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal abstract partial class ObjectReader
    {
        /// <summary>
        /// Base for the readers that turn one result row into an object. Derived readers size and
        /// fill _entityFieldConverters by field position. A null slot means the raw column value is
        /// used unchanged.
        /// </summary>
        protected QueryContext _context;
        protected EntityType _entityType;
        protected Func<object, object>[] _entityFieldConverters;
        /// <summary>
        /// Stays null until Add or AddChildReader is first called. Every walk over it checks for
        /// null first.
        /// </summary>
        protected List<ObjectReader> _childEntityReaders = null;

        /// <summary>
        /// Invoked after each row's object is built, with the parent, the object and whether it
        /// loaded completely. The primitive readers call it without a null check, so it must be
        /// assigned before they read.
        /// </summary>
        internal Action<object /* parent entity */, object /* this entity */, bool /* completely loaded */> OnEntityRead;
        internal Action<object /* parent entity */> OnParentEntityReadDone;

        public abstract object Read(object parentEntity, RecordReader reader);
        public ObjectReader(QueryContext context, EntityType entityType)
        {
            _context = context;
            _entityType = entityType;
        }

        protected ObjectReader _currentChildReader = null;
        protected static Type DateType = typeof(Date);
#if NET6_0_OR_GREATER
        protected static Type DateOnlyType = typeof(DateOnly);
#endif
        protected static Type TimeType = typeof(Time);
#if NET6_0_OR_GREATER
        protected static Type TimeOnlyType = typeof(TimeOnly);
#endif

        /// <summary>
        /// These count as primitive alongside CLR primitives. CreateProjectionReader also treats
        /// Guid as primitive, but IsPrimitiveType does not.
        /// </summary>
        protected static Type[] PrimitiveTypes = new Type[] { typeof(Date), typeof(DateTime), typeof(String) };

        protected ObjectReader GetReader(Type type)
        {
            // Value types never get a child reader, so struct-typed fields fall through to
            // converters instead.
            if (type.IsValueType)
                return null; // ValueObjects are embedded tables.

            return GetReader(_childEntityReaders, type);
        }

        internal static bool IsPrimitiveType(Type type)
        {
            return type.IsPrimitive || Array.IndexOf(PrimitiveTypes, type) >= 0;
        }

        /// <summary>
        /// Depth-first search. A reader's own match wins over its descendants, and earlier siblings
        /// win over later ones. Two navigations of the same type therefore resolve to the same
        /// first reader.
        /// </summary>
        private ObjectReader GetReader(IEnumerable<ObjectReader> reader, Type type)
        {
            if (reader == null) return null;
            foreach (var lr in reader)
            {
                if (lr.IsForType(type))
                    return lr;
                var inner = GetReader(lr._childEntityReaders, type);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        internal virtual object GetDefaultEntityObject(object parentEntity)
        {
            return null;
        }

        /// <summary>
        /// Only forwards completion to the child tree. Overrides must call the base so that child
        /// readers are still notified.
        /// </summary>
        public virtual void OnDone()
        {
            if (_childEntityReaders != null)
            {
                foreach (var child in _childEntityReaders)
                {
                    child.OnDone();
                }
            }
        }

        public bool IsForType(Type type)
        {
            return _entityType.Type == type;
        }

        /// <summary>
        /// Projection entity types get a projection reader. All others get the entity type's own
        /// reader.
        /// </summary>
        public static ObjectReader Create(QueryContext context, EntityType entityType)
        {
            if (entityType.IsProjection)
                return ProjectionReader.CreateProjectionReader(context, entityType);

            return entityType.CreateEntityReader(context, true);
        }

        internal virtual void AddForeignKeyField(int count = 1)
        {
        }

        internal virtual void AddRelationToManyForeignKeyField(int count = 1)
        {
        }

        internal virtual void InitializeForReader(RecordReader reader)
        {
        }

        /// <summary>
        /// Takes the 6 characters at offset 12, so rowid needs at least 18 characters. The
        /// two-character prefix makes a full 8-character base64 group, which decodes to 6 bytes.
        /// </summary>
        protected int GetAdsRecno(string rowid)
        {
            // Add prefix to restore padding to base64 string, then convert back from base64 byte[].
            // Example: convert AAAAAAAAAAAKwv to 00010B.
            // If lowercase original rowid has always padding AA, for simplicity instead of removing first 32 bits we replace AA...
            rowid = "AA" + rowid.Substring(12, 6); // example 00010B

            byte[] data = Convert.FromBase64String(rowid); // equivalent to hex C2 AC
            int adsrn = 0;
            // The first 2 bytes are skipped and bytes 2..5 are read big-endian. For example, bytes
            // x y 00 00 01 02 give 0x0102 = 258. A byte 2 above 0x7F gives a negative result.
            for (int i = 2; i < data.Length; i++)
            {
                // Shift before adding, so earlier bytes end up more significant.
                adsrn = adsrn << 8;
                adsrn += data[i];
            }

            return adsrn;
        }

        /// <summary>
        /// Sets _entityFieldConverters[i] only for the type pairs handled below, and otherwise
        /// leaves the slot as it was. The array must already have more than i slots. recno selects
        /// the row-id decode for a string column read into an int property.
        /// </summary>
        protected void InitializeConverter(int i, Type readerType, Type propertyType, bool recno)
        {
            // Only initialize when readerType(i.e. schema) and propertyType(i.e. model) differ with the same name.

            if (readerType != propertyType)
            {
                var fieldValueTypeCode = Type.GetTypeCode(readerType);

                // If property type is complex/value type table then no conversion from reader type,
                // but materialzation from object[] type in Read() override.
                if (_entityType.IsComplexType(propertyType)) return;

                // Cases that return leave the slot unset for unlisted targets. Only Int32, Boolean
                // and unlisted type codes break out to the TimeSpan, object[] and ChangeType
                // fallback below.
                switch (fieldValueTypeCode)
                {
                    case TypeCode.Decimal:
                        if (Type.GetTypeCode(propertyType) == TypeCode.Double)
                        {
                            _entityFieldConverters[i] = (o) => (double)(decimal)o;
                            return;
                        }
                        return;
                    case TypeCode.DateTime:
#if NET6_0_OR_GREATER
                        if (propertyType == DateOnlyType)
                        {
                            // A null becomes MinValue instead of failing the unbox. DBNull is not
                            // handled here.
                            _entityFieldConverters[i] = (o) => o == null ? DateOnly.MinValue : DateOnly.FromDateTime((DateTime)o);
                            return;
                        }
                        if (propertyType == TimeOnlyType)
                        {
                            _entityFieldConverters[i] = (o) => o == null ? TimeOnly.MinValue : TimeOnly.FromDateTime((DateTime)o);
                            return;
                        }
#endif
                        if (propertyType == DateType)
                        {
                            _entityFieldConverters[i] = (o) => (Date)(DateTime)o;
                            return;
                        }
                        if (propertyType == TimeType)
                        {
                            _entityFieldConverters[i] = (o) => (Time)(DateTime)o;
                            return;
                        }
                        return;
                    case TypeCode.Int32:
                        if (propertyType == typeof(int?))
                        {
                            _entityFieldConverters[i] = (o) => o != null ? (int)o : (int?)null;
                            return;
                        }
                        break;
                    case TypeCode.Int64:
                        {
                            var code = Type.GetTypeCode(propertyType);
                            switch (code)
                            {
                                case TypeCode.Double:
                                    _entityFieldConverters[i] = (o) => (double)(long)o;
                                    return;
                                case TypeCode.Int32:
                                    // Default unchecked casts wrap out-of-range values. For
                                    // example, 4294967297L becomes 1 as an int.
                                    _entityFieldConverters[i] = (o) => (int)(long)o;
                                    return;
                                case TypeCode.Int16:
                                    _entityFieldConverters[i] = (o) => (short)(long)o;
                                    return;
                                case TypeCode.Decimal:
                                    _entityFieldConverters[i] = (o) => (decimal)(long)o;
                                    return;
                                default:
                                    break;
                            }
                            return;
                        }
                    case TypeCode.Double:
                        {
                            var code = Type.GetTypeCode(propertyType);
                            switch (code)
                            {
                                case TypeCode.Int64:
                                    // Fractions are truncated toward zero. For example, 2.9
                                    // becomes 2.
                                    _entityFieldConverters[i] = (o) => (long)(double)o;
                                    return;
                                case TypeCode.Int32:
                                    _entityFieldConverters[i] = (o) => (int)(double)o;
                                    return;
                                case TypeCode.Int16:
                                    _entityFieldConverters[i] = (o) => (short)(double)o;
                                    return;
                                case TypeCode.Decimal:
                                    _entityFieldConverters[i] = (o) => (decimal)(double)o;
                                    return;
                                default:
                                    if (propertyType == typeof(double?))
                                    {
                                        _entityFieldConverters[i] = (o) => o != null ? (double)o : (double?)null;
                                        return;
                                    }
                                    break;
                            }
                            return;
                        }
                    case TypeCode.String:
                        {
                            var code = Type.GetTypeCode(propertyType);
                            switch (code)
                            {
                                case TypeCode.Object:
                                    if (propertyType.IsClass) // for value types to involve DBModel object[] casting.
                                    {
                                        _entityFieldConverters[i] = (o) =>
                                        {
                                            // Segments are split on '¶' and matched to
                                            // GetProperties() by position. The column needs one
                                            // segment per public property, and too few segments
                                            // throw IndexOutOfRangeException.
                                            var arr = ((String)o).Split('¶', StringSplitOptions.None);
                                            // Requires a public parameterless constructor on the
                                            // property type.
                                            object value = Activator.CreateInstance(propertyType);
                                            var properties = propertyType.GetProperties();
                                            for (int j = 0; j < properties.Length; j++)
                                            {
                                                object val;
                                                var codeProp = Type.GetTypeCode(properties[j].PropertyType);
                                                // Booleans are stored as integers: any non-zero
                                                // value is true. For example, "2" gives true and "0"
                                                // gives false.
                                                if (codeProp == TypeCode.Boolean) // convert to bool
                                                    val = int.Parse(arr[j]) != 0;
                                                else if (properties[j].PropertyType == typeof(Date))
                                                    val = Date.Parse(arr[j]);
                                                else
                                                    val = Convert.ChangeType(arr[j], properties[j].PropertyType, CultureInfo.InvariantCulture);
                                                properties[j].SetValue(value, val);
                                            }
                                            return value;
                                        };
                                        return;
                                    }
                                    break;
                                case TypeCode.Int32: // from String to int
                                    // A row-id column is decoded by GetAdsRecno rather than parsed
                                    // as digits.
                                    if (recno)
                                        _entityFieldConverters[i] = (o) => GetAdsRecno((string)o);
                                    else
                                        _entityFieldConverters[i] = (o) => int.Parse((string)o);
                                    return;
                                default:
                                    break;
                            }
                            return;
                        }
                    case TypeCode.Int16: // from Short to int or long
                        {
                            var code = Type.GetTypeCode(propertyType);
                            switch (code)
                            {
                                case TypeCode.Int32:
                                    _entityFieldConverters[i] = (o) => (int)(short)o;
                                    return;
                                case TypeCode.Int64:
                                    _entityFieldConverters[i] = (o) => (long)(short)o;
                                    return;
                                default:
                                    break;
                            }
                            return;
                        }
                    case TypeCode.Boolean:
                        if (propertyType == typeof(bool?))
                        {
                            _entityFieldConverters[i] = (o) => o != null ? (bool)o : (bool?)null;
                            return;
                        }
                        break;
                    case TypeCode.UInt16:
                    case TypeCode.UInt32:
                    case TypeCode.UInt64:
                    case TypeCode.Single:
                    case TypeCode.Char:
                    default:
                        break;
                }

                // Reached only through the fallthrough cases. TimeSpan and object[] have
                // TypeCode.Object and arrive via default.
                if (readerType == typeof(TimeSpan))
                {
                    if (propertyType == TimeType)
                    {
                        _entityFieldConverters[i] = (o) => (Time)(TimeSpan)o;
                        return;
                    }
                }
                else
                {
                    // A lower Audit model may differ from DBModel in C# for example int port to string port.

                    // For value types to involve DBModel object[] casting.
                    if (propertyType.IsClass && readerType == typeof(object[]))
                    {
                        var entityType = _context.DbContext.Model.FindNormalOrProjection(propertyType);
                        // One nested reader is built here and shared by all rows. It is
                        // re-initialized with each row's array before reading.
                        var reader = new EntityFromObjectArrayReader(_context, entityType);
                        _entityFieldConverters[i] = (o) =>
                        {
                            object[] values = (object[])o;
                            reader.InitializeForObjectArray(values);
                            return reader.Read(null, null);
                        };
                        return;
                    }

                    // Enum properties keep the raw value. Any other type goes through
                    // Convert.ChangeType, which throws when the value cannot be converted.
                    if (!propertyType.IsEnum) // Convert from string to enum will break data conversion
                        _entityFieldConverters[i] = (o) => Convert.ChangeType(o, propertyType);
                }
            }
        }

        internal virtual void AddCached(CachedEntityReader cachedEntityReader)
        {
        }

        /// <summary>
        /// The number of columns this reader and its child readers take from a row.
        /// </summary>
        internal virtual int CountEntityFieldsIncludingDescendants()
        {
            return 1;
        }

        internal virtual string GetDebugStateInvalidCast()
        {
            return "";
        }

        /// <summary>
        /// Reader for navigation.
        /// </summary>
        internal void Add(EntityReader childEntityReader)
        {
            // Both Add methods create the list lazily, so a reader without navigations keeps it
            // null.
            if (_childEntityReaders == null)
                _childEntityReaders = new List<ObjectReader>();
            _childEntityReaders.Add(childEntityReader);
        }

        internal void AddChildReader(ObjectReader childObjectReader)
        {
            if (_childEntityReaders == null)
                _childEntityReaders = new List<ObjectReader>();
            _childEntityReaders.Add(childObjectReader);
        }

        /// <summary>
        /// Follows _currentChildReader down to the deepest active reader. Returns this when none is
        /// set.
        /// </summary>
        protected ObjectReader GetCurrentReader()
        {
            return _currentChildReader == null ? this : _currentChildReader.GetCurrentReader();
        }
    }
}
