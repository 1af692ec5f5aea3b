/*
 * Maps a CLR type onto a table in the model's dictionary. The constructor collects mapped scalar,
 * string and complex-type properties into Fields and column-array properties into FieldsArray.
 * Initialize then finds collection navigations, loads the table's primary key and builds
 * Navigation descriptors for relation properties. Derived values (table, table name, field count,
 * key indexes, primary-key properties, compiled materializers, key reader and writer, comparer)
 * are computed on first use and cached in fields. Key-dependent members rely on primaryKeys, which
 * only Initialize assigns. Materialization and key access hand this metadata to Compiler, which
 * returns delegates that are cached here.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Compiling;
using Pelvirel.Data.Entities.Query;
using Pelvirel.Data.Entities.Query.Internal;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using static Pelvirel.ObjectExtensions;

namespace Pelvirel.Data.Entities.Metadata
{
    [DebuggerDisplay("EntityType: {Type.Name,nq}")]
    internal class EntityType: ModelType
    {
        public bool IsProjection => Kind == EntityTypeKinds.Projection;

        /// <summary>
        /// Also true when the constructor found an OwnedAttribute on the type, whatever kind was
        /// passed in.
        /// </summary>
        public bool IsOwned => Kind == EntityTypeKinds.Owned;

        /// <summary>
        /// Goes through GetTable, so it can throw DbTableMappingException when the type resolves to
        /// no table.
        /// </summary>
        internal int GetFieldLength(string mappedName)
        {
            return GetTable().GetField(mappedName).Length;
        }

        internal Field GetField(string mappedName)
        {
            return GetTable().GetField(mappedName);
        }

        /// <summary>
        /// A TableAttribute on the type or its base interfaces wins and must name an existing
        /// public table, otherwise this throws. Without it, the CLR type name is tried first as a
        /// table name and then as a table alias. The result is cached in _table, so a table given
        /// to the constructor skips the lookup. Example: a class Customer with no attribute tries
        /// Tables.Get("Customer"), then GetByAlias("Customer").
        /// </summary>
        internal Table GetTable()
        {
            if(_table == null)
            {
                // Only the first TableAttribute found is used.
                var tableAttribute = Type.GetCustomAttributesIncludingBaseInterfaces<TableAttribute>().FirstOrDefault();
                if(tableAttribute != null)
                {
                    _table = _model.Dictionary.Public.Tables.Get(tableAttribute.Name);
                    if(_table == null)
                        throw new DbTableMappingException(this, tableAttribute.Name);
                    return _table;
                }
                var typeName = Type.Name;
                _table = _model.Dictionary.Public.Tables.Get(typeName) ?? _model.Dictionary.Public.Tables.GetByAlias(typeName);
                if(_table == null)
                    throw new DbTableMappingException(this, typeName);
            }
            return _table;
        }

        /// <summary>
        /// Uses the same lookup order as GetTable but neither throws nor caches, so a type can be
        /// tested before an EntityType is built for it.
        /// </summary>
        internal static bool IsMappedToTable(Model model, Type type)
        {
            var tableAttribute = type.GetCustomAttributesIncludingBaseInterfaces<TableAttribute>().FirstOrDefault();
            if(tableAttribute != null)
            {
                return model.Dictionary.Public.Tables.Get(tableAttribute.Name) != null;
            }
            var typeName = type.Name;
            return (model.Dictionary.Public.Tables.Get(typeName) ?? model.Dictionary.Public.Tables.GetByAlias(typeName)) != null;
        }
        /// <summary>
        /// Set by Initialize to the mapped properties whose type implements IList and is not an
        /// array. It stays null until then, unless it was copied from another instance.
        /// </summary>
        internal PropertyInfo[] NavigationsArray { get; private set;}

        /// <summary>
        /// Clears only the cached comparer, so Comparer rebuilds it on next access. Every other
        /// cache is kept.
        /// </summary>
        internal void Reset()
        {
            _entityComparer = null;
        }
        /// <summary>
        /// Concurrent cache of compiled delegates keyed by PropertyInfo, filled lazily through
        /// GetOrAdd.
        /// </summary>
        private ConcurrentDictionary<PropertyInfo, Action<object, object, bool>> _materializerPropertySetters 
            = new ConcurrentDictionary<PropertyInfo, Action<object, object, bool>>();

        /// <summary>
        /// Order matters: GetKeyFields stores positions in this array.
        /// </summary>
        public Property[] Fields;
        public PropertyArray[] FieldsArray;

        /// <summary>
        /// Keyed by property plus parent entity type, so one property can have a different
        /// Navigation for each owning parent. Created lazily in Find.
        /// </summary>
        private ConcurrentDictionary<(PropertyInfo, EntityType), Navigation> _navigations;
        private Model _model;
        private Table _table;
        private Func<object[], BitArray, object> _materializer;
        private Func<object[], object> _materializerConstructor;
        private Property[] _primaryKeyFields;
        /// <summary>
        /// Cached total of scalar fields plus array elements. See GetFieldCount.
        /// </summary>
        private int? fieldCount;

        /// <summary>
        /// With fields false, Fields and FieldsArray stay null until SetFields or SetField fills
        /// Fields. For Normal kinds, building Fields can already call GetTable through
        /// GetPropertyMappedName, so table resolution and its exceptions may happen during
        /// construction.
        /// </summary>
        public EntityType(Type type, EntityTypeKinds kind, Model model, bool fields = true, Table table = null)
        {
            _model = model;
            _table = table;
            Type = type;
            Kind = kind;
            // Kind must be final before GetFields runs, because mapped names are derived
            // differently for Normal kinds.
            if(type.GetCustomAttribute<OwnedAttribute>() != null)
                Kind = EntityTypeKinds.Owned;
            Fields = fields ? GetFields(this, type) : null;
            FieldsArray = fields ? GetFieldsArray(this, type) : null;
        }

        /// <summary>
        /// Copies references, so the new instance shares the same Fields and FieldsArray arrays and
        /// the same navigation dictionary as the source. Kind is taken as-is from the source.
        /// primaryKeys is not carried over; instead _primaryKeyFields is taken from the source's
        /// GetPrimaryKeyFields, which needs the source's keys to be loaded or already cached.
        /// </summary>
        internal EntityType(EntityType entityType)
        {
            _model = entityType._model;
            _table = entityType._table;
            Type = entityType.Type;
            Kind = entityType.Kind;
            Fields = entityType.Fields;
            FieldsArray = entityType.FieldsArray;
            _navigations = entityType._navigations;
            NavigationsArray = entityType.NavigationsArray;
            _keyFields = entityType._keyFields;
            _primaryKeyFields = entityType.GetPrimaryKeyFields();
        }

        /// <summary>
        /// Builds the copy through the copy constructor, which keeps the source's Kind.
        /// </summary>
        internal static EntityType CreateProjectionFromEntityType(EntityType entityType)
        {
            return new EntityType(entityType);
        }

        /// <summary>
        /// Sums Fields.Length and each PropertyArray's Length. Example: 5 fields plus one array of
        /// length 3 gives 8. The sum is cached on first call and not recomputed afterwards.
        /// </summary>
        internal int GetFieldCount()
        {
            if(!fieldCount.HasValue)
            {
                var count = Fields.Length;
                if(FieldsArray != null)
                {
                    foreach(var array in FieldsArray)
                    {
                        count += array.Length;
                    }
                }
                fieldCount = count;
            }
            return fieldCount.Value;
        }
        /// <summary>
        /// Drops a property named Recno (matched on property name, ignoring case).
        /// </summary>
        public IEnumerable<Property> GetTableFields()
        {
            return Fields.Where(f => string.Compare("Recno", f.Name, ignoreCase:true) != 0);
        }

        /// <summary>
        /// Also drops any property mapped to the xmin column (matched on mapped name), so that
        /// column is never written.
        /// </summary>
        public IEnumerable<Property> GetTableFieldsForInsertOrUpdate()
        {
            return Fields.Where(f => string.Compare("Recno", f.Name, ignoreCase:true) != 0
        && string.Compare("xmin", f.MappedName, ignoreCase:true) != 0);
        }
        private bool _initialized;

        internal bool IsInitialized => _initialized;

        /// <summary>
        /// Runs once per instance, guarded by _initialized. It collects collection navigations. For
        /// non-projection kinds it also prepares the table and key and pre-creates navigations. The
        /// flag is set last, so an exception leaves the type uninitialized and a later call
        /// retries.
        /// </summary>
        internal void Initialize()
        {
            if(!_initialized)
            {
                NavigationsArray = Type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(p => IsMapped(p) && typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray).ToArray();
                if(Kind != EntityTypeKinds.Projection)
                {
                    switch(Kind)
                    {
                    case EntityTypeKinds.Normal:
                        // Evaluating TableName runs GetTable, which throws DbTableMappingException
                        // when no table matches. The exception below is only reached when the
                        // lookup by the lowercased name finds nothing.
                        _table = _table ?? _model.Dictionary.Public.Tables.Get(TableName);
                        if(_table == null)
                            throw new Exception($"Tabel '{TableName}' voor EntityType '{Type.Name}' bestaat niet in de dictionary.");
                        primaryKeys = _table.GetPrimaryKey();
                        // Fallback: a table without a primary key, on an entity that has a
                        // property named recno in any case, gets the single integer key field
                        // Recno.
                        if(primaryKeys.Length == 0)
                        {
                            if(Fields.Any(f => f.Name.EqualsCI("recno")))
                                primaryKeys = RecnoPKey;
                        }
                        break;
                    case EntityTypeKinds.Temporary:
                        // Temporary kinds get a table built from Fields. primaryKeys is not
                        // assigned for them here.
                        _table = CreateTemporaryTable();
                        break;
                    }
                    // Creates one Navigation per navigation property with a null parent. A missing
                    // relation definition throws here rather than later.
                    foreach(var p in GetNavigationProperties())
                    {
                        Find(p, null);
                    }
                }
                // With primaryKeys null (projection or temporary), this yields an empty key index
                // array.
                GetKeyFields();
                _initialized = true;
            }
        }

        /// <summary>
        /// The table is named temp_ plus the type name, prefixed with # when the configuration is
        /// not PostgreSQL. Example: type Order gives "#temp_Order", or "temp_Order" on PostgreSQL.
        /// It has one column per Fields entry, using the mapped name and the property's database
        /// type.
        /// </summary>
        private Table CreateTemporaryTable()
        {
            var table = new Table { Temporary = true, Name = "temp_" + Type.Name };
            if(!Configuration.Get().IsPostgres())
                table.Name = $"#{table.Name}";
            foreach(var field in Fields)
            {
                table.Add(new Field(field.MappedName, field.ToDbFieldType()));
            }
            return table;
        }

        /// <summary>
        /// Either NotMappedAttribute type excludes a property.
        /// </summary>
        static bool IsNotMapped(PropertyInfo p) => p.GetCustomAttribute<NotMappedAttribute>() != null || p.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute>() != null;
        static bool IsMapped(PropertyInfo p) => !IsNotMapped(p);

        /// <summary>
        /// Takes public instance properties whose type is a value type, string, or a complex type
        /// known to the model. Other class types, including arrays, are left out. Each becomes a
        /// Property through PropertyFactory, with its mapped name, converter and concurrency-check
        /// flag.
        /// </summary>
        private Property[] GetFields(EntityType entityType, Type type)
        {
            return type.GetProperties().Where(p => !p.PropertyType.IsClass || p.PropertyType == typeof(string) || _model.IsComplexType(p.PropertyType)).Where(IsMapped)
                .Select(p => PropertyFactory.Create(_model, this, p, GetPropertyMappedName(p), GetPropertyConverter(p)
                ,concurrencyCheck: p.GetCustomAttribute<ConcurrencyCheckAttribute>() != null)).ToArray();
        }

        /// <summary>
        /// Takes array properties that carry ColumnArrayAttribute. The attribute supplies the base
        /// name, element count, pattern and postfix that PropertyArray uses to name each element's
        /// column.
        /// </summary>
        private PropertyArray[] GetFieldsArray(EntityType entityType, Type type)
        {
            return type.GetProperties().Where(p => p.PropertyType.IsArray).Where(p => !(p.GetCustomAttribute<ColumnArrayAttribute>() == null)).Where(IsMapped)
                .Select(p => {
                    var attribute = p.GetCustomAttribute<ColumnArrayAttribute>();
                    return new PropertyArray(this, p, attribute.Name, attribute.Length, attribute.Pattern, attribute.NamePostfix);
                }
                ).ToArray();
        }

        /// <summary>
        /// Order of precedence: recno and _pkey keep their own names. Next comes a ColumnAttribute
        /// name. Next, for Normal kinds only, the table's alias entry maps the property name to the
        /// real column name in lower case. Last, the property name itself is used. For Normal kinds
        /// without ColumnAttribute this calls GetTable.
        /// </summary>
        private string GetPropertyMappedName(PropertyInfo propertyInfo)
        {
            if(propertyInfo == null)
                return null;
            if(propertyInfo.Name.EqualsCI("recno") || propertyInfo.Name.EqualsCI("_pkey"))
                return propertyInfo.Name;
            string mappedName = propertyInfo.GetCustomAttribute<ColumnAttribute>()?.Name;
            if(mappedName == null && Kind == EntityTypeKinds.Normal && GetTable().AliasFields.TryGetValue(propertyInfo.Name, out var field))
                mappedName = field.NameLower;
            return mappedName ?? propertyInfo.Name;
        }

        public IEnumerable<Property> GetConcurrencyCheckFields()
        {
            return Fields.Where(f => f.ConcurrencyCheck);
        }

        /// <summary>
        /// Selects mapped class-typed properties that are not string, array or complex types; IList
        /// collections are included. For Temporary kinds, only properties carrying
        /// RelationAttribute are kept, since relations for them can come from that attribute
        /// through GetRelationFromProperty.
        /// </summary>
        private IEnumerable<PropertyInfo> GetNavigationProperties()
        {
            return Type.GetProperties().Where(p => p.PropertyType.IsClass && p.PropertyType != typeof(string) && !p.PropertyType.IsArray && !IsComplexType(p.PropertyType))
                .Where(IsMapped)
                .Where(p => Kind != EntityTypeKinds.Temporary || p.GetCustomAttribute<RelationAttribute>() != null);
        }

        /// <summary>
        /// Compiles the materializer on first call and reuses it afterwards. The record and the
        /// BitArray are passed straight to the compiled delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal object Materialize(object[] record, BitArray navigationFlags)
        {
            return (_materializer ?? (_materializer = Compiler.CompileMaterializer(this)))(record, navigationFlags);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal object MaterializeUsingConstructor(object[] record)
        {
            return (_materializerConstructor ?? (_materializerConstructor = Compiler.CompileMaterializerConstructor(this)))(record);
        }

        /// <summary>
        /// Compiles and caches one setter per property. A property whose declaring type is neither
        /// Type nor one of its bases throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal virtual Action<object, object, bool> GetSetter(PropertyInfo propertyInfo)
        {
            // Properties inherited from a base type pass this check, since their DeclaringType is
            // a base of Type.
            return _materializerPropertySetters.GetOrAdd(propertyInfo, p =>
            {
                if(!p.DeclaringType.IsAssignableFrom(Type))
                    throw new Exception($"Property {p} is not a member of '{Type}'.");
                return Compiler.CompileMaterializeSetter(p);
            });
        }

        /// <summary>
        /// Same check and cache as GetSetter, but compiles a delegate that adds to a collection
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal virtual Action<object, object, bool> GetCollectionAdder(PropertyInfo propertyInfo)
        {
            return _materializerPropertySetters.GetOrAdd(propertyInfo, p =>
            {
                if(!p.DeclaringType.IsAssignableFrom(Type))
                    throw new Exception($"Property {p} is not a member of '{Type}'.");
                return Compiler.CompileMaterializeCollectionAdder(p);
            });
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal virtual EntityReader CreateEntityReader(QueryContext context, bool fieldSelection = true)
        {
            return new EntityReader(context, this, fieldSelection);
        }
        private string _tableName;

        /// <summary>
        /// Lowercased with invariant culture and cached. Example: table "Customers" gives
        /// "customers".
        /// </summary>
        public string TableName => _tableName ?? (_tableName = GetTableName());

        private string GetTableName()
        {
            return GetTable().Name.ToLowerInvariant();
        }

        /// <summary>
        /// Reads primaryKeys, which Initialize assigns.
        /// </summary>
        public bool IsKeyless => !primaryKeys.Any();

        /// <summary>
        /// Key fields from the dictionary table, or the shared RecnoPKey fallback.
        /// </summary>
        private Field[] primaryKeys;
        /// <summary>
        /// For each primary key, the position of its property in Fields. -1 means not matched yet.
        /// </summary>
        private int[] _keyFields;
        private Func<object, EntityKey> _primaryKeyReader;
        private Action<object, EntityKey> _primaryKeyWriter;
        private IEntityComparer _entityComparer;

        /// <summary>
        /// Checks that the property belongs to Type or a base type, then creates the dictionary on
        /// first use. It returns one cached Navigation per (property, parent) pair. Under
        /// concurrent calls, ConcurrentDictionary.GetOrAdd may run the factory more than once but
        /// stores a single value.
        /// </summary>
        public Navigation Find(PropertyInfo propertyInfo, EntityType parentEntityType = null)
        {
            if(!propertyInfo.DeclaringType.IsAssignableFrom(Type))
                throw new ArgumentOutOfRangeException($"PropertyInfo '{propertyInfo}' is not part of type '{Type}'.");
            if(_navigations == null)
                _navigations = new ConcurrentDictionary<(PropertyInfo, EntityType), Navigation>();
            return _navigations.GetOrAdd((propertyInfo, parentEntityType), p => CreateNavigation(propertyInfo, parentEntityType));
        }

        /// <summary>
        /// Holds only navigations already created through Find. It is empty before any call.
        /// </summary>
        public IEnumerable<Navigation> Navigations
        {
            get
            {
                var entityTypes = _navigations?.Values;
                return entityTypes ?? Enumerable.Empty<Navigation>();
            }
        }

        /// <summary>
        /// A property type implementing IList is treated as a collection, with its first generic
        /// argument as the target. Example: List&lt;OrderLine&gt; targets OrderLine. Keys are
        /// resolved for non-owned types, and for owned types reached through a parent. An owned
        /// type with no parent gets a Navigation with null keys. An owned target only receives
        /// source keys.
        /// </summary>
        internal Navigation CreateNavigation(PropertyInfo propertyInfo, EntityType parentEntityType)
        {
            var relationType = propertyInfo.PropertyType;
            var isCollection = false;
            Field[] sourceKeys = null, targetKeys = null;
            EntityType targetType = null;
            string inverseProperty = null;
            bool cascadeDelete = false;
            bool constraintsInDatabase = false;
            bool ignoreFKeyWithDefaultValue = false;
            if(typeof(IList).IsAssignableFrom(relationType))
            {
                isCollection = true;
                relationType =  relationType.GenericTypeArguments[0];
                targetType = _model.Find(relationType);
            }
            else 
            {
                targetType = _model.Find(relationType);
            }
            if(!IsOwned || parentEntityType != null)
            {
                if(!targetType.IsOwned)
                {
                    var relationName = GetRelationName(propertyInfo);
                    // An owned type may have no table of its own, in which case the parent's table
                    // is used.
                    var table = _table ?? (parentEntityType != null ? parentEntityType._table : null);
                    var relation = table?.GetRelation(relationName);
                    // Lookup order: relation name, then relation alias, then a relation built from
                    // RelationAttribute.
                    if(relation == null)
                    {
                        relation = table?.GetRelationByAlias(relationName) ?? GetRelationFromProperty(propertyInfo);
                    }
                    if(relation == null)
                        throw new Exception($"Missing relation definition with name '{relationName}' in table '{_table.Name}'.");
                    cascadeDelete = relation.CascadeDelete;
                    constraintsInDatabase = relation.ConstraintsInDatabase;
                    ignoreFKeyWithDefaultValue = relation.IgnoreFKeyWithDefaultValue;
                    var targetTable = targetType._table;
                    if(isCollection)
                    {
                        // Source keys come from the relation, else from the primary key (the
                        // parent's when this type is owned). Target keys come from the relation's
                        // key fields, else from resolving its key expressions against the target
                        // table.
                        sourceKeys = ExtractKeyFields(relation.SourceKeys) ?? (IsOwned ? parentEntityType.GetPrimaryKey() : GetPrimaryKey());
                        targetKeys = relation.TargetKeysFields ?? ExtractKeyFields(targetTable, relation.TargetKeys);
                        inverseProperty = ExtractInversePropertyName(relation.InverseRelation);
                    }
                    else
                    {
                        // Unlike the collection case, target keys finally fall back to the target
                        // type's primary key, and no inverse property is read.
                        sourceKeys = ExtractKeyFields(relation.SourceKeys) ?? GetPrimaryKey();
                        targetKeys = relation.TargetKeysFields ?? ExtractKeyFields(targetTable, relation.TargetKeys) ?? targetType.GetPrimaryKey();
                    }
                }
                else
                {
                    sourceKeys = IsOwned ? parentEntityType.GetPrimaryKey() : GetPrimaryKey();
                }
            }

            return new Navigation(this, targetType, propertyInfo, isCollection, sourceKeys, targetKeys, inverseProperty, cascadeDelete, constraintsInDatabase, ignoreFKeyWithDefaultValue);
        }

        /// <summary>
        /// A RelationNameAttribute name overrides the property name.
        /// </summary>
        private string GetRelationName(PropertyInfo propertyInfo)
        {
            return propertyInfo.GetCustomAttribute<RelationNameAttribute>()?.Name ?? propertyInfo.Name;
        }

        /// <summary>
        /// Returns null without RelationAttribute. Otherwise it builds a Relation named after the
        /// property, with other flags left at their defaults. The database type for each key name,
        /// source and target alike, comes from this type's own property of that name through
        /// GetProperty, which throws when no property matches.
        /// </summary>
        private Relation GetRelationFromProperty(PropertyInfo propertyInfo)
        {
            var relationAttribute = propertyInfo.GetCustomAttribute<RelationAttribute>();
            if(relationAttribute == null)
                return null;

            var relation = new Relation();
            relation.Name = propertyInfo.Name;
            if(relationAttribute.SourceKeys?.Any() == true)
            {
                relation.SourceKeys = new Field[relationAttribute.SourceKeys.Length];
                for(int i = 0; i < relationAttribute.SourceKeys.Length; i++)
                {
                    var dbFieldType = GetProperty(relationAttribute.SourceKeys[i]).ToDbFieldType();
                    relation.SourceKeys[i] = new Field(relationAttribute.SourceKeys[i], dbFieldType);
                }
            }
            if(relationAttribute.TargetKeys?.Any() == true)
            {
                relation.TargetKeysFields = new Field[relationAttribute.TargetKeys.Length];
                for(int i = 0; i < relationAttribute.TargetKeys.Length; i++)
                {
                    var dbFieldType = GetProperty(relationAttribute.TargetKeys[i]).ToDbFieldType();
                    relation.TargetKeysFields[i] = new Field(relationAttribute.TargetKeys[i], dbFieldType);
                }
            }
            return relation;
        }

        /// <summary>
        /// Broader test than GetNavigationProperties: it ignores mapping attributes and complex
        /// types.
        /// </summary>
        internal bool IsNavigation(PropertyInfo propertyInfo)
        {
            if(propertyInfo == null)
                return false;
            var t = propertyInfo.PropertyType;
            return t.IsClass && t != typeof(string) && !t.IsArray;
        }

        /// <summary>
        /// Each expression must be a lambda whose body is a member access, or the casts throw. The
        /// member name is looked up as-is, then with trailing underscores trimmed. Example: x =&gt;
        /// x.Kind_ tries "Kind_", then "Kind". An unmatched name leaves a null entry.
        /// </summary>
        internal static Field[] ExtractKeyFields(Table targetTable, Expression[] targetKeys)
        {
            if(targetKeys == null)
                return null;
            var fields = new Field[targetKeys.Length];
            for(int i = 0; i < targetKeys.Length; i++)
            {
                var member = (MemberExpression)((LambdaExpression)targetKeys[i]).Body;
                var field = targetTable.GetField(member.Member.Name) 
                    ?? targetTable.GetField(member.Member.Name.TrimEnd('_')); // Entity Framework Style descriminator
                fields[i] = field;
            }
            return fields;
        }

        /// <summary>
        /// Same lambda member-access shape as ExtractKeyFields, returning only the member name.
        /// </summary>
        private string ExtractInversePropertyName(Expression inversePropertyExp)
        {
            if(inversePropertyExp == null)
                return null;
            var member = (MemberExpression)((LambdaExpression)inversePropertyExp).Body;
            return member.Member.Name;
        }

        /// <summary>
        /// Replaces Fields with plain Property instances, without PropertyFactory and without the
        /// concurrency-check flag.
        /// </summary>
        internal void SetFields(IEnumerable<PropertyInfo> propertyInfos)
        {
            Fields = propertyInfos.Select(p => new Property(this, p, GetPropertyMappedName(p), GetPropertyConverter(p))).ToArray();
        }

        /// <summary>
        /// Replaces Fields with one property that has no mapped name and no converter.
        /// </summary>
        internal void SetField(PropertyInfo propertyInfo)
        {
            Fields = new Property[]{new Property(this, propertyInfo, null, null)};
        }

        /// <summary>
        /// Returns its argument unchanged, so a null SourceKeys lets callers fall back with ??.
        /// </summary>
        private Field[] ExtractKeyFields(Field[] sourceKeys)
        {
            return sourceKeys;
        }

        /// <summary>
        /// For owned types a missing key returns null instead of throwing.
        /// </summary>
        public Field[] GetPrimaryKey()
        {
            if(primaryKeys == null || primaryKeys.Length == 0)
            {
                if(IsOwned)
                    return null;
                throw new Exception("Missing primary key(s) for table '" + TableName + "'.");
            }
            return primaryKeys;
        }

        /// <summary>
        /// Maps each key field, in key order, to the first Property whose mapped name matches it,
        /// ignoring case. First throws if none matches. The result is cached.
        /// </summary>
        public Property[] GetPrimaryKeyFields()
        {
            return _primaryKeyFields ?? (_primaryKeyFields = primaryKeys.Select(pk => Fields.Where(f => string.Compare(f.MappedName, pk.Name, ignoreCase:true) == 0).First()).ToArray());
        }

        /// <summary>
        /// Compares property names, not mapped names, ignoring case.
        /// </summary>
        public bool IsPrimaryKey(PropertyInfo field)
        {
            foreach(var key in GetPrimaryKeyFields())
            {
                if(key.PropertyInfo.Name.EqualsCI(field.Name))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Single static array, returned for every type that falls back to Recno.
        /// </summary>
        private static Field[] RecnoPKey = new Field[]{new Field("Recno", DbFieldType.Integer)};

        /// <summary>
        /// Matches the property name case-sensitively, unlike GetProperty.
        /// </summary>
        public string GetMappedName(MemberInfo memberInfo)
        {
            return Fields.FirstOrDefault(f => f.Name.Equals(memberInfo.Name)).MappedName;
        }

        public string GetMappedNameLowerCase(MemberInfo memberInfo)
        {
            return Fields.FirstOrDefault(f => f.Name.Equals(memberInfo.Name)).MappedNameLowerCase;
        }

        /// <summary>
        /// Column naming for the given element index is left to the PropertyArray.
        /// </summary>
        public string GetMappedNameArray(MemberInfo memberInfo, int index)
        {
            return FieldsArray.FirstOrDefault(f => f.Name.Equals(memberInfo.Name)).GetFieldName(index);
        }

        /// <summary>
        /// Indexes are stored in Fields order, not key order. Example: keys (b, a) with a at
        /// Fields[0] and b at Fields[3] give [0, 3]. Any slot still -1 after the scan throws.
        /// </summary>
        internal int[] GetKeyFields()
        {
            if(_keyFields == null)
            {
                _keyFields = Enumerable.Repeat(-1, primaryKeys?.Length ?? 0).ToArray();
                int ki = 0;
                if(_keyFields.Length > 0)
                {
                    for(int i = 0; i < Fields.Length; i++)
                    {
                        if(primaryKeys.Any(f => string.Compare(f.Name, Fields[i].MappedName, ignoreCase:true) == 0))
                            _keyFields[ki++] = i;
                    }
                    for(int i = 0; i < _keyFields.Length; i++)
                    {
                        if(_keyFields[i] < 0)
                            throw new Exception($"Missing primary key property '{primaryKeys[i].NameLower}' in EntityType '{Type.Name}'.");
                    }
                }
            }
            return _keyFields;
        }

        /// <summary>
        /// The reader is compiled on first use and cached. SetEntityKey does the same for the
        /// writer.
        /// </summary>
        public EntityKey GetEntityKey(object entity)
        {
            return (_primaryKeyReader ?? (_primaryKeyReader = Compiler.CompileEntityKeyReader(this)))(entity);
        }

        public void SetEntityKey(object entity, EntityKey entityKey)
        {
            (_primaryKeyWriter ?? (_primaryKeyWriter = Compiler.CompileEntityKeyWriter(this)))(entity, entityKey);
        }
        /// <summary>
        /// Built lazily from the model. Reset clears it.
        /// </summary>
        public IEntityComparer Comparer => _entityComparer
                ?? (_entityComparer = EntityCompositionComparer.Create(_model, this));

        /// <summary>
        /// Creates a new EntityCompositionComparer on each call when none is supplied.
        /// </summary>
        public EntityCompareResult Compare(EntityEntry entry, EntityCompositionComparer comparer = null)
        {
            return (comparer ?? new EntityCompositionComparer(_model)).Compare(entry, Comparer);
        }

        public EntityCompareResult Compare(ChangeEntry entry, EntityCompositionComparer comparer)
        {
            return comparer.Compare(entry, Comparer);
        }

        /// <summary>
        /// Resolves each key field to the property with that mapped name, ignoring case. For owned
        /// types the whole result is null as soon as one is missing. Otherwise a missing property
        /// throws.
        /// </summary>
        public Property[] FindKeyProperties(Field[] metaFields)
        {
            var propertyFields = new Property[metaFields.Length];
            for(int i = 0; i < metaFields.Length; i++)
            {
                propertyFields[i] = Fields.Where(f => string.Compare(metaFields[i].Name, f.MappedName, ignoreCase:true) == 0).FirstOrDefault();
                if(propertyFields[i] == null)
                {
                    if(IsOwned)
                    {
                        return null;
                    }
                    throw new Exception($"Voor foreign key {metaFields[i].Name} mist entity {Type.Name} een property.");
                }
            }
            return propertyFields;
        }

        /// <summary>
        /// Case-insensitive invariant match. It throws InvalidOperationException when no property
        /// matches, while HasProperty tests the same condition.
        /// </summary>
        public Property GetProperty(string name)
        {
            return Fields.First(f => f.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }
        
        public bool HasProperty(string name)
        {
            return Fields.Any(f => f.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Matches on mapped name, ignoring case, and returns null when nothing matches.
        /// </summary>
        public Property FindPropertyForField(string fieldName)
        {
            for(int i = 0; i < Fields.Length; i++)
            {
                if(Fields[i].MappedName.EqualsCI(fieldName))
                {
                    return Fields[i];
                }
            }
            return null;
        }
        private List<Relation> _relationsWithClientConstraints;

        /// <summary>
        /// Computed once and cached. It keeps SourceToOne relations of the table whose constraints
        /// are not enforced in the database, and only those where at least one source key field
        /// maps to a property here. The break adds each relation at most once.
        /// </summary>
        public IEnumerable<Relation> GetRelationsWithClientConstraints()
        {
            if(_relationsWithClientConstraints == null)
            {
                _relationsWithClientConstraints = new List<Relation>();
                var table = GetTable();
                foreach(var rel in table.Relations.Values)
                {
                    if(!rel.ConstraintsInDatabase && rel.Type == RelationType.SourceToOne)
                    {
                        if(rel.SourceKeys?.Length > 0)
                        {
                            for(int i = 0; i < rel.SourceKeys.Length; i++)
                            {
                                var f = rel.SourceKeys[i];
                                if(FindPropertyForField(f.Name) != null)
                                {
                                    _relationsWithClientConstraints.Add(rel);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return _relationsWithClientConstraints;
        }

        /// <summary>
        /// Hands construction to ComplexProperty.Create with this model and entity type.
        /// </summary>
        internal ComplexProperty GetComplexProperty(PropertyInfo propertyInfo, string mappedName, ValueConverter converter)
        {
            return ComplexProperty.Create(_model, this, propertyInfo, mappedName, converter);
        }

        internal bool IsComplexType(Type propertyType)
        {
            return _model.IsComplexType(propertyType);
        }
    }
}
