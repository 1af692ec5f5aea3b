using Pelvirel.Data.Common;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
#if !NETCOREAPP
using Pelvirel.Data.Meta; // HasSequenceId, an extension on net48
#endif

namespace Pelvirel.Data.Entities.Updating.Internal;

/// <summary>
/// Builds the SQL batches for one compare result. The first batch holds resets, inserts, updates
/// and deletes. A second batch holds CompareResult.Statements. Parameters are named "p" plus the
/// running count of batch.Parameters, so names stay unique within a batch, and ParameterValues must
/// stay index-aligned with Parameters.
/// </summary>
internal class ChangesUpdaterQueryProvider
{
    protected DbContext _dbcontext;
    private static RawExpression _DEFAULT = new RawExpression("DEFAULT");
    protected IReadOnlyCollection<ChangeEntry> Entries;
    protected virtual bool SingleUpdateQueryPerType => false;
    protected virtual bool SingleInsertQueryPerType => false;
    protected EntityCompareResult CompareResult { get; }

    private readonly DecimalRoundingMath _decimalRounding;
    protected List<ResetEntityFKey> _entriesResetFKey;

    private void AddResetEntityFKey(object entity, Navigation navigation)
    {
        if (_entriesResetFKey == null)
        {
            _entriesResetFKey = new();
        }
        _entriesResetFKey.Add(new ResetEntityFKey(navigation.Target, entity, navigation));
    }

    public ChangesUpdaterQueryProvider(DbContext dbcontext, EntityCompareResult compareResult)
    {
        _dbcontext = dbcontext;
        CompareResult = compareResult;
        Entries = compareResult.Changes;
        _decimalRounding = DecimalRoundingMath.ForContext(dbcontext);
    }

    /// <summary>
    /// Only double, decimal and float values are rounded. Any other value, and every value when
    /// rounding is off (_decimalRounding is null), is returned as is.
    /// </summary>
    protected object PrepareWriteValue(Meta.Field field, object value)
    {
        if (_decimalRounding == null || value is not (double or decimal or float))
        {
            return value;
        }

        return _decimalRounding.Round(value, field.Decimals);
    }

    private object PrepareWriteValue(EntityType entityType, string mappedName, object value)
    {
        if (_decimalRounding == null || value is not (double or decimal or float))
        {
            return value;
        }

        return PrepareWriteValue(entityType.GetField(mappedName), value);
    }

    /// <summary>
    /// Writes the rounded values back into added and modified entities, so that each entity holds
    /// the value that is stored.
    /// </summary>
    internal void ApplyRoundedValuesToEntities()
    {
        if (_decimalRounding == null)
        {
            return;
        }

        foreach (var entry in Entries.Where(e => e.State == EntityState.Added || e.State == EntityState.Modified))
        {
            ApplyRoundedValues(entry, entry.EntityType, entry.Entity);
        }
    }

    private void ApplyRoundedValues(ChangeEntry entry, EntityType entityType, object entity)
    {
        if (entity == null)
        {
            return;
        }

        foreach (var property in entityType.GetTableFieldsForInsertOrUpdate())
        {
            if (!property.PropertyInfo.CanWrite)
            {
                continue;
            }

            // For a modified entry, only properties listed as changed are rounded. For an added
            // entry, all properties are rounded.
            if (entry.State != EntityState.Added && !entry.ChangedProperties.Any(p => p.Property == property))
            {
                continue;
            }

            var value = property.GetProviderValue(entity);
            object fixedValue;
            // A complex property with a converter and an array provider value is rounded element
            // by element on a copy. It is written back through the converter only if some element
            // changed.
            if (property is ComplexProperty cp && value is object[] arr && property.Converter != null)
            {
                var fixedArray = (object[])arr.Clone();
                for (var i = 0; i < arr.Length; i++)
                {
                    if (cp.ComplexType.ColumnNames != null || cp.ComplexType.Fields[i].IsMapped)
                    {
                        var mappedName = cp.ComplexType.ColumnNames?[i] ?? cp.ComplexType.Fields[i].MappedName;
                        // Column metadata is taken from the entry's own type, also for owned
                        // targets, because their columns sit in the owner's table.
                        fixedArray[i] = PrepareWriteValue(entry.EntityType, mappedName, arr[i]);
                    }
                }

                if (arr.SequenceEqual(fixedArray))
                {
                    continue;
                }

                fixedValue = fixedArray;
            }
            else
            {
                fixedValue = PrepareWriteValue(entry.EntityType, property.MappedName, value);
                if (object.Equals(value, fixedValue))
                {
                    continue;
                }
            }

            property.SetValue(entity, property.Converter == null ? fixedValue : property.Converter.ConvertFromProvider(fixedValue));
        }

        foreach (var property in entityType.FieldsArray)
        {
            if (property.PropertyInfo.GetValue(entity) is not Array arr)
            {
                continue;
            }

            for (var i = 0; i < property.Length; i++)
            {
                if (entry.State != EntityState.Added && !entry.ChangedArrayProperties.Any(p => p.Property == property && p.Index == i))
                {
                    continue;
                }

                var value = arr.GetValue(i);
                var fixedValue = PrepareWriteValue(entry.EntityType, property.GetFieldName(i), value);
                if (!object.Equals(value, fixedValue))
                {
                    arr.SetValue(fixedValue, i);
                }
            }
        }

        // Owned targets are rounded with the owner's entry, so its changed-property lists decide
        // what is touched.
        foreach (var nav in entityType.Navigations.Where(n => n.Target.IsOwned))
        {
            ApplyRoundedValues(entry, nav.Target, nav.Property.GetValue(entity));
        }
    }

    private void ApplyRoundingToQueryUpdate(UpdateStatement update)
    {
        if (_decimalRounding == null)
        {
            return;
        }

        var table = _dbcontext.Model.Dictionary.Public.Tables.Get(update.Table.TableName);
        foreach (var assign in update.Set.OfType<BinaryExpression>())
        {
            if (assign.Left is not FieldExpression fieldExpression)
            {
                continue;
            }

            var field = table.GetField(fieldExpression.FieldName);
            // Only numeric column types are rounded. Columns that get no decimals from the
            // rounding settings are left alone.
            if (field.Type is not (DbFieldType.Numeric or DbFieldType.Double or DbFieldType.Currency or DbFieldType.Float))
            {
                continue;
            }

            var decimals = _decimalRounding.GetDecimals(field.Decimals);
            if (decimals == null)
            {
                continue;
            }

            var precision = decimals.Value;
            Expression replacement;
            if (assign.Right is ConstExpression constExpression)
            {
                var converted = PrepareWriteValue(field, constExpression.Value);
                // A constant is rounded here in memory, and a float is widened to double.
                replacement = Factory.Constant(converted is float f ? (double)f : converted);
            }
            else
            {
                var operand = assign.Right;
                // PostgreSQL's two-argument round only accepts numeric, so any other expression is
                // cast to numeric first.
                if (Configuration.IsPostgres())
                {
                    operand = new CastExpression { Operand = operand, CastToType = DbFieldType.Numeric };
                }

                // Example: with precision 2, "price * qty" becomes round(price * qty, 2).
                replacement = new FunctionExpression("round", operand, Factory.Constant(precision));
            }

            assign.Right = replacement;
            replacement.SetParent(assign);
        }
    }

    protected virtual void OnNewBatch(ChangesUpdateBatch batch)
    {
    }

    internal void AssignUnsetEntityKeys()
    {
        var requests = new List<UniqueIdRequest>();
        var filledUIds = new List<ChangeEntry>();
        var unset2 = new List<IGrouping<EntityType, ChangeEntry>>();
        var unset = new List<IGrouping<EntityType, ChangeEntry>>();
        // Only added entities whose key is still empty are considered. They are grouped by type,
        // so each sequence gets one request sized to its group.
        var unsetGrouped = Entries.Where(e => e.State == EntityState.Added && e.EntityType.GetEntityKey(e.Entity).IsEmpty).GroupBy(e => e.EntityType).ToList();

        if (unsetGrouped.Any())
        {
            foreach (var group in unsetGrouped)
            {
                var pkey = group.Key.GetPrimaryKey();
                // Composite keys, and single keys without a sequence, cannot be generated. They go
                // to unset2 and must already be filled by the time of the check at the end.
                if (pkey.Length > 1)
                {
                    unset2.Add(group);
                }
                else
                {
                    // A key named "recno" is neither assigned nor checked here.
                    if (pkey[0].NameLower == "recno")
                    {
                        continue;
                    }

                    if (pkey[0] is not Meta.IFieldWithSequence field)
                    {
                        unset2.Add(group);
                    }
                    else
                    {
                        if (!field.HasSequenceId())
                        {
                            unset2.Add(group);
                        }
                        else
                        {
                            unset.Add(group);
                            requests.Add(new UniqueIdRequest { SequenceId = field.SequenceId.Value, Count = group.Count() });
                        }
                    }
                }
            }

            UniqueIds uids = null;
            if (requests.Any())
            {
                uids = Configuration.Get().GetUniqueIds(_dbcontext.OpenConnection(), requests);
            }

            if (uids != null)
            {
                foreach (var grp in unset)
                {
                    var key = grp.Key;
                    var pkey = key.GetPrimaryKey();
                    if (pkey[0] is Meta.IFieldWithSequence fseq)
                    {
                        // Ids from the range are handed out in group order. If the range has fewer
                        // ids than the group has entities, an exception is thrown.
                        var etUIds = uids.GetRange(fseq.SequenceId.Value).GetEnumerator();
                        foreach (var e in grp)
                        {
                            if (!etUIds.MoveNext())
                            {
                                throw new Exception("Unique id outside of range.");
                            }

                            filledUIds.Add(e);
                            key.SetEntityKey(e.Entity, new EntityKey((IComparable)etUIds.Current));

                        }
                    }
                }
            }

            // Newly assigned keys must reach child entities before the empty-key check below,
            // since a child's composite key may come from its parent.
            PropageerFKeysNaarTargetEntities(filledUIds);

            foreach (var group in unset2)
            {
                if (group.Where(e => e.EntityType.GetEntityKey(e.Entity).IsEmpty).Any())
                {
                    throw new Exception("Entities of type " + group.Key.ToString() + " mist primary key waardes.");
                }
            }
        }
    }

    internal virtual IReadOnlyList<ChangesUpdateBatch> Execute()
    {
        var batches = new List<ChangesUpdateBatch>();
        var batch = new ChangesUpdateBatch();

        // Order matters here. Parent keys are first copied into newly added children, and removed
        // children are queued for a foreign key reset. Only then are missing keys assigned, and
        // that step propagates again for the entities that just received a sequence key.
        PropageerFKeysNaarTargetEntities(Entries);

        AssignUnsetEntityKeys();

        // Removed children are reset before any insert, update or delete is added, so their
        // statements come first in the batch.
        if (_entriesResetFKey != null)
        {
            // The set of (table, key) rows that this save deletes, directly or by cascade. A
            // removed child in this set gets no reset update, because its row is deleted anyway.
            var cascadedEntityKeys = Entries.Where(e => e.State == EntityState.Deleted)
                .Concat(CompareResult.CascadeDeletes)
                .Select(e => (table: e.EntityType.TableName, key: e.EntityType.GetEntityKey(e.Entity ?? e.Original)))
                .Where(row => !row.key.IsEmpty)
                .ToHashSet();

            foreach (var e in _entriesResetFKey)
            {
                var entityType = e.EntityType;
                var key = entityType.GetEntityKey(e.Entity);
                // An empty key is not skipped. It reaches CreateUpdate, which throws
                // DbUpdateException.
                if (key.IsEmpty || !cascadedEntityKeys.Contains((entityType.TableName, key)))
                {
                    batch.AddStatement(CreateUpdate(e, key));
                    batch.NumberOfChanges++;
                }
            }
        }

        foreach (var e in Entries
            .Where(e => e.ChangedOnOneNavigations.Any()))
        {
            foreach (var c in e.ChangedOnOneNavigations)
            {
                if (c.Entity != null && e.Entity != null)
                {
                    // Here src holds the navigation's target key fields and tgt holds its source
                    // key fields. If the source key is this entity's own primary key, the key
                    // flows from e into the related entity. Otherwise the related entity's key is
                    // copied into e's foreign key fields.
                    var src = c.Navigation.GetTargetKeyFields();
                    var tgt = c.Navigation.GetSourceKeyFields();
                    if (tgt != null)
                    {
                        if (e.EntityType.GetPrimaryKeyFields().SequenceEqual(tgt))
                        {
                            for (var i = 0; i < src.Length; i++)
                            {
                                src[i].SetValue(c.Entity, tgt[i].GetProviderValue(e.Entity));
                            }
                        }
                        else
                        {
                            for (var i = 0; i < src.Length; i++)
                            {
                                tgt[i].SetValue(e.Entity, src[i].GetProviderValue(c.Entity));
                            }
                        }
                    }
                }
            }
        }

        // When the flag is on, one update per entity type replaces the per-entry updates below.
        // The base CreateUpdate(batch, group) throws NotSupportedException, so a subclass that
        // turns this on must override it.
        if (SingleUpdateQueryPerType)
        {
            foreach (var group in Entries.Where(e => e.State == EntityState.Modified && e.HasUpdateChanges).GroupBy(e => e.EntityType))
            {
                CreateUpdate(batch, group);
            }
        }

        if (SingleInsertQueryPerType)
        {
            // Cloned entities are left out of the per-type insert. They are always written one by
            // one below as INSERT ... SELECT.
            foreach (var group in Entries.Where(e => e.State == EntityState.Added && !e.Entry.ClonedFrom.HasValue).GroupBy(e => e.EntityType))
            {
                CreateInsert(batch, group.Key, group);
            }
        }

        foreach (var e in Entries)
        {
            if (e.State == EntityState.Modified && e.HasUpdateChanges)
            {
                if (!SingleUpdateQueryPerType)
                {
                    batch.AddStatement(CreateUpdate(batch, e));
                    batch.NumberOfChanges++;
                }
            }
            else if (e.State == EntityState.Added)
            {
                if (!e.Entry.ClonedFrom.HasValue)
                {
                    if (!SingleInsertQueryPerType)
                    {
                        CreateInsert(batch, e.EntityType, [e]);
                    }
                }
                else
                {
                    // A cloned entity is inserted by selecting the source row whose key is
                    // ClonedFrom. That row must exist when the batch runs. Columns the entity maps
                    // take parameter values, and every other column is copied from the source row.
                    var insert = new InsertStatement();
                    insert.Table = new TableNameFromItemExpression { TableName = e.EntityType.TableName };

                    // Foreign keys from changed one-navigations are copied into the clone before
                    // its field values are read below.
                    foreach (var change in e.ChangedOnOneNavigations)
                    {
                        var targetPKeys = change.Navigation.GetTargetKeyFields();
                        var sourceFKeys = change.Navigation.GetSourceKeyFields();
                        if (change.Entity == null)
                        {
                            continue;
                        }
                        for (var i = 0; i < targetPKeys.Length; i++)
                        {
                            sourceFKeys[i].SetValue(e.Entity, targetPKeys[i].GetProviderValue(change.Entity));
                        }
                    }

                    // Case-insensitive, so table column names match mapped names whatever their
                    // case.
                    var _setFields = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);
                    var selectCreated = false;

                    //Kopier alle velden van de clone naar het entity.
                    void InsertEntity(EntityType entityType, object entity)
                    {
                        if (entity == null)
                        {
                            return;
                        }

                        if (!selectCreated)
                        {
                            selectCreated = true;
                            insert.Select = new SelectStatement();
                            insert.Select.Selection = new SelectFieldListExpression();
                            insert.Select.From = new FromExpression();
                            insert.Select.From.FromItems.Add(new TableNameFromItemExpression { TableName = e.EntityType.TableName });
                            var where = new MultinaryExpression(Operator.And, e.EntityType.GetPrimaryKeyFields()
                                .Select((p, i) => CreatePKeyFieldCompare(e.EntityType.TableName, p, i, e.Entry.ClonedFrom.Value)));
                            insert.Select.Where = new WhereExpression {Condition = where};
                        }

                        foreach (var p in entityType.GetTableFields())
                        {
                            var param = Factory.Parameter("p" + batch.Parameters.Count.ToString(), Common.Convert.ToDbType(p));
                            batch.Parameters.Add(param);
                            insert.Fields.Add(new FieldExpression(p.MappedName));
                            _setFields.Add(p.MappedName);
                            insert.Select.Selection.Fields.Add(new SelectFieldExpression { Field = param });
                            batch.ParameterValues.Add(PrepareWriteValue(e.EntityType, p.MappedName, p.GetProviderValue(entity)));
                        }

                        foreach (var p in entityType.FieldsArray)
                        {
                            for (var i = 0; i < p.Length; ++i)
                            {
                                var param = Factory.Parameter("p" + batch.Parameters.Count.ToString(), Common.Convert.ToDbType(p.PropertyType.GetElementType()));
                                batch.Parameters.Add(param);
                                var fieldName = p.GetFieldName(i);
                                insert.Fields.Add(new FieldExpression(fieldName));
                                _setFields.Add(fieldName);
                                insert.Select.Selection.Fields.Add(new SelectFieldExpression { Field = param });
                                batch.ParameterValues.Add(PrepareWriteValue(e.EntityType, fieldName, p.GetProviderValue(entity, i)));
                            }
                        }
                    }
                    InsertEntity(e.EntityType, e.Entity);
                    foreach (var nav in e.EntityType.Navigations.Where(n => n.Target.IsOwned))
                    {
                        InsertEntity(nav.Target, nav.Property.GetValue(e.Entity));
                    }
                    var dbtable = _dbcontext.Model.Dictionary.Public.Tables.Get(e.EntityType.TableName);
                    foreach (var f in dbtable.GetAllFields())
                    {
                        // "_version" is neither given a value nor copied from the source row.
                        if (!_setFields.Contains(f.Name) && !f.Name.EqualsCI("_version"))
                        {
                            insert.Fields.Add(new FieldExpression(f.NameLower));
                            insert.Select.Selection.Fields.Add(new SelectFieldExpression { Field = new FieldExpression(f.NameLower) });
                        }
                    }

                    batch.AddStatement(insert);
                    batch.NumberOfChanges++;
                }
            }
            else if (e.State == EntityState.Deleted)
            {
                var delete = CreateDelete(batch, e);
                batch.AddStatement(delete);
                batch.NumberOfChanges++;
            }
        }

        foreach (var e in CompareResult.CascadeDeletes)
        {
            var delete = CreateDelete(batch, e);
            batch.AddStatement(delete);
            batch.NumberOfChanges++;
        }

        // An empty batch is not compiled or returned, so Execute can return zero, one or two
        // batches.
        if (batch.HasStatements())
        {
            OnNewBatch(batch);
            var compiler = Configuration.Get().GetQueryExpressionToStringCompiler();
            batch.statements.Accept(compiler);
            batch.Sql = compiler.ToString();
            batches.Add(batch);
        }

        if (CompareResult.Statements != null)
        {
            batch = new ChangesUpdateBatch();
            foreach (var statement in CompareResult.Statements)
            {
                if (statement.Statement is UpdateStatement update)
                {
                    // Updates that come in as statements get the same decimal rounding as entity
                    // updates.
                    ApplyRoundingToQueryUpdate(update);
                }
                OnAddedChangeStatement(batch, statement);
            }
            if (batch.HasStatements())
            {
                OnNewBatch(batch);
                var compiler = Configuration.Get().GetQueryExpressionToStringCompiler();
                batch.statements.Accept(compiler);
                batch.Sql = compiler.ToString();
                // This batch holds CompareResult.Statements rather than entity changes, so its
                // NumberOfChanges is -1 instead of a count.
                batch.NumberOfChanges = -1;
                batches.Add(batch);
            }
        }

        return batches;
    }

    /// <summary>
    /// Copies the owning entity's key values into each added child's foreign key fields. Each
    /// change is recorded on the child's compare entry, when it has one, so that the child's update
    /// includes it. A navigation without its own source key uses the owner navigation's source key.
    /// Removed children are queued for a foreign key reset unless the navigation deletes by
    /// cascade.
    /// </summary>
    private void PropageerFKeysNaarTargetEntities(IEnumerable<ChangeEntry> entries)
    {
        foreach (var e in entries.Where(e => e.ChangedOnManyNavigations.Any()))
        {
            foreach (var nav in e.ChangedOnManyNavigations)
            {
                if (nav.Added != null)
                {
                    foreach (var e2 in nav.Added)
                    {
                        var tpks = nav.Navigation.GetTargetKeyFields();
                        var src = nav.Navigation.GetSourceKeyFields();
                        src ??= nav.OwnerNavigation?.GetSourceKeyFields();
                        var spks = src;

                        var ce2 = CompareResult.Get(e2);
                        for (var i = 0; i < tpks.Length; i++)
                        {
                            var old = tpks[i].GetValue(e2);
                            var val = spks[i].GetValue(e.Entity);
                            tpks[i].SetValue(e2, val);
                            ce2?.ChangedProperties.Add(new PropertyChange(tpks[i], val, old));
                        }
                    }
                }
                if (nav.Removed?.Any() == true)
                {
                    if (!nav.Navigation.CascadeDelete)
                    {
                        foreach (var removed in nav.Removed)
                        {
                            AddResetEntityFKey(removed, nav.Navigation);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Emits one multi-row INSERT for the entries. The column list is built once from the type
    /// metadata, and then each entry adds a tuple whose values must follow the same column order.
    /// </summary>
    private void CreateInsert(ChangesUpdateBatch batch, EntityType _entityType, IEnumerable<ChangeEntry> entries)
    {
        var _insert = new InsertStatement { Table = new TableNameFromItemExpression { TableName = _entityType.TableName } };
        var _fields = new HashSet<string>();
        var _fieldConverters = new Dictionary<string, Func<object, object>>(StringComparer.InvariantCultureIgnoreCase);

        // A DateTime property stored in a Date column is written as Date.
        void SetPropertyValueConverter(Property p)
        {
            if (p.PropertyType == typeof(DateTime) && _entityType.GetField(p.MappedName).Type == DbFieldType.Date)
            {
                _fieldConverters[p.MappedName] = dt => (Date)(DateTime)dt;
            }
        }

        void InsertEntity(EntityType entityType, object entity)
        {
            foreach (Property p in entityType.GetTableFieldsForInsertOrUpdate())
            {
                if (p is ComplexProperty cp)
                {
                    var columnNames = cp.ComplexType.ColumnNames;
                    if (columnNames != null)
                    {
                        foreach (var f in columnNames)
                        {
                            if (!_fields.Contains(p.MappedName))
                            {
                                _insert.Fields.Add(new FieldExpression(f));
                                _fields.Add(f);
                            }
                        }
                    }
                    if (cp.ComplexType.Fields != null)
                    {
                        foreach (var f in cp.ComplexType.Fields)
                        {
                            if (f.IsMapped)
                            {
                                _insert.Fields.Add(new FieldExpression(f.MappedName));
                                _fields.Add(f.MappedNameLowerCase);
                            }
                        }
                    }
                }
                else
                {
                    if (!_fields.Contains(p.MappedName))
                    {
                        _insert.Fields.Add(new FieldExpression(p.MappedName));
                        _fields.Add(p.MappedName);
                        SetPropertyValueConverter(p);
                    }
                }
            }
            foreach (var p in entityType.FieldsArray)
            {
                for (var i = 0; i < p.Length; ++i)
                {
                    var f = p.GetFieldName(i);
                    _insert.Fields.Add(new FieldExpression(f));
                }
            }
        }

        // The column list is built from metadata only, so no entity is passed.
        InsertEntity(_entityType, null);
        foreach (var nav in _entityType.Navigations.Where(n => n.Target.IsOwned))
        {
            foreach (var p in nav.Target.GetTableFields())
            {
                if (_fields.Contains(p.MappedName))
                {
                    continue;
                }
                _insert.Fields.Add(new FieldExpression(p.MappedName));
            }
            foreach (var p in nav.Target.FieldsArray)
            {
                for (var i = 0; i < p.Length; ++i)
                {
                    var f = p.GetFieldName(i);
                    _insert.Fields.Add(new FieldExpression(f));
                }
            }
        }

        // Null becomes the DEFAULT keyword, so the column default applies. An enum is written as
        // its int value.
        Expression GetPropertyValue(object _value, Func<object, object> converter)
        {
            if (_value == null)
            {
                return _DEFAULT;
            }
            if (_value is Enum)
            {
                return Factory.Constant((int)_value);
            }
            var val = converter?.Invoke(_value);
            val ??= _value;
            return Factory.Constant(val);
        }

        // _fields is reused per tuple to keep a column from getting a value twice, so it is
        // cleared before each entry and after each entry.
        _fields.Clear();
        foreach (var e in entries)
        {
            var tuple = new TupleExpression();

            void AddPropertyValue(EntityType entityType, object entity)
            {
                foreach (var p in entityType.GetTableFieldsForInsertOrUpdate())
                {
                    if (p is ComplexProperty cp)
                    {
                        var objArr = p.GetProviderValue(entity);
                        var arr = objArr is object[] array ? array : [objArr];
                        var columnNames = cp.ComplexType.ColumnNames;
                        if (columnNames != null)
                        {
                            for (var i = 0; i < columnNames.Length; i++)
                            {
                                var f = columnNames[i];
                                _fieldConverters.TryGetValue(f, out var _);
                                tuple.Arguments.Add(GetPropertyValue(PrepareWriteValue(_entityType, f, arr[i]), null));
                                _fields.Add(f);
                            }
                        }
                        else
                        {
                            for (var i = 0; i < cp.ComplexType.Fields.Length; i++)
                            {
                                var f = cp.ComplexType.Fields[i];
                                if (f.IsMapped)
                                {
                                    var mappedName = f.MappedName;
                                    tuple.Arguments.Add(GetPropertyValue(PrepareWriteValue(_entityType, mappedName, arr[i]), null));
                                    _fields.Add(mappedName);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!_fields.Contains(p.MappedName))
                        {
                            _fieldConverters.TryGetValue(p.MappedName, out var cn);
                            var val = entity == null ? null : p.GetProviderValue(entity);
                            tuple.Arguments.Add(GetPropertyValue(PrepareWriteValue(_entityType, p.MappedName, val), cn));
                            _fields.Add(p.MappedName);
                        }
                    }
                }

                foreach (var p in entityType.FieldsArray)
                {
                    for (int i = 0; i < p.Length; ++i)
                    {
                        tuple.Arguments.Add(GetPropertyValue(PrepareWriteValue(_entityType, p.GetFieldName(i), p.GetValue(entity, i)), null));
                    }
                }
            };

            AddPropertyValue(_entityType, e.Entity);
            foreach (var nav in e.EntityType.Navigations.Where(n => n.Target.IsOwned))
            {
                AddPropertyValue(nav.Target, nav.Property.GetProviderValue(e.Entity));
            }
            _insert.Values.Add(tuple);

            batch.NumberOfChanges++;
            _fields.Clear();
        }

        batch.AddStatement(_insert);
    }

    protected virtual void CreateUpdate(ChangesUpdateBatch batch, IGrouping<EntityType, ChangeEntry> group)
    {
        throw new NotSupportedException();
    }

    protected virtual DeleteStatement CreateDelete(ChangesUpdateBatch batch, ChangeEntry e)
    {
        var del = new DeleteStatement { From = new() };
        del.From.FromItems.Add(new TableNameFromItemExpression { TableName = e.EntityType.TableName });
        del.Where = new WhereExpression();
        // The key is read from the current entity, or from the original when no current entity is
        // present. A delete with an empty key throws instead of being emitted.
        var pkey = e.EntityType.GetEntityKey(e.Entity ?? e.Original);
        if (pkey.IsEmpty)
        {
            throw new DbUpdateException("Unable to DELETE entity '" + e.EntityType.Type.Name + "' with an empty primary key.");
        }
        var where = new MultinaryExpression(Operator.And, e.EntityType.GetPrimaryKeyFields()
            .Select((p, i) => CreatePKeyFieldCompare(e.EntityType.TableName, p, i, pkey)));
        where.AddOperands(GetConcurrencyChecks(e));
        del.Where.Condition = where;
        return del;
    }

    /// <summary>
    /// Each concurrency field is compared with its original value, or with the current value when
    /// no original is present. A row changed since it was read then matches nothing.
    /// </summary>
    private IEnumerable<Expression> GetConcurrencyChecks(ChangeEntry entry)
    {
        foreach (var c in entry.EntityType.GetConcurrencyCheckFields())
        {
            yield return Factory.Binary(Factory.Field(c.MappedName), Operator.Equals, Factory.Constant(c.GetValue(entry.Original ?? entry.Entity)));
        }
    }

    /// <summary>
    /// The row is located by its original key, so an update that changes the key still targets the
    /// stored row.
    /// </summary>
    protected virtual UpdateStatement CreateUpdate(ChangesUpdateBatch batch, ChangeEntry e)
    {
        var pkey = e.EntityType.GetEntityKey(e.Original ?? e.Entity);
        if (pkey.IsEmpty)
        {
            throw new DbUpdateException("Cannot update an Entity with an empty primary key. " + e.EntityType.ToDebugString(e.Entity));
        }

        var update = new UpdateStatement();

        update.Table = new TableNameFromItemExpression { TableName = e.EntityType.TableName };

        foreach (var c in e.ChangedProperties)
        {
            var param = Factory.Parameter("p" + batch.Parameters.Count.ToString(), Common.Convert.ToDbType(c.Property));
            batch.Parameters.Add(param);
            update.Set.Add(Factory.Binary(new FieldExpression(c.Property.MappedName), Operator.Equals, param));
            batch.ParameterValues.Add(PrepareWriteValue(e.EntityType, c.Property.MappedName, c.EntityPropertyValue));
        }

        foreach (var c in e.ChangedArrayProperties)
        {
            var param = Factory.Parameter("p" + batch.Parameters.Count.ToString(), Common.Convert.ToDbType(c.Property.PropertyType.GetElementType()));
            batch.Parameters.Add(param);
            update.Set.Add(Factory.Binary(new FieldExpression(c.Property.GetFieldName(c.Index)), Operator.Equals, param));
            batch.ParameterValues.Add(PrepareWriteValue(e.EntityType, c.Property.GetFieldName(c.Index), c.EntityArrayElementValue));
        }

        foreach (var c in e.ChangedOnOneNavigations)
        {
            // A cleared one-navigation sets its foreign key columns to the source column's
            // default, or to DEFAULT when the column has none.
            if (c.Entity == null)
            {
                // null the foreign key fields
                var sourceTable = _dbcontext.Model.Dictionary.Public.Tables.Get(c.Navigation.GetSourceTableName());
                for (var i = 0; i < c.Navigation.SourceKey.Length; i++)
                {
                    var fkField = c.Navigation.SourceKey[i];
                    var sourceField = sourceTable.GetField(fkField.Name);
                    update.Set.Add(Factory.Binary(new FieldExpression(fkField.NameLower), Operator.Equals, new DefaultExpression(new RawExpression(sourceField.HasDefaultValue() ? sourceField.GetDefaultExpressionAds() : null))));
                }
            }
            else
            {
                var pkey2 = c.Navigation.GetTargetKey(_dbcontext, c.Entity);
                for (var i = 0; i < c.Navigation.SourceKey.Length; i++)
                {
                    var field = c.Navigation.SourceKey[i];
                    var param = Factory.Parameter("p" + batch.Parameters.Count.ToString(), Meta.TypeConverter.ConvertToDbType(field.Type));
                    batch.Parameters.Add(param);
                    update.Set.Add(Factory.Binary(new FieldExpression(field.NameLower), Operator.Equals, param));
                    // Values come from the related entity's target key, in SourceKey order.
                    batch.ParameterValues.Add(pkey2.GetKey(i));
                }
            }
        }

        update.Where = new WhereExpression();
        var where = new MultinaryExpression(Operator.And, e.EntityType.GetPrimaryKeyFields()
            .Select((p, i) => CreatePKeyFieldCompare(e.EntityType.TableName, p, i, pkey)));
        where.AddOperands(GetConcurrencyChecks(e));
        update.Where.Condition = where;

        return update;
    }

    /// <summary>
    /// Clears a removed child's link by setting its foreign key columns to DEFAULT. Only the
    /// child's key goes into the where clause, with no concurrency checks.
    /// </summary>
    private UpdateStatement CreateUpdate(ResetEntityFKey e, EntityKey pkey)
    {
        if (pkey.IsEmpty)
        {
            throw new DbUpdateException("Cannot update an Entity with an empty primary key. " + e.EntityType.ToDebugString(e.Entity));
        }

        var update = new UpdateStatement();

        update.Table = new TableNameFromItemExpression { TableName = e.EntityType.TableName };

        foreach (var tpkProp in e.Navigation.GetTargetKeyFields())
        {
            update.Set.Add(Factory.Binary(new FieldExpression(tpkProp.MappedName), Operator.Equals, _DEFAULT));
        }

        update.Where = new WhereExpression();
        var where = new MultinaryExpression(Operator.And, e.EntityType.GetPrimaryKeyFields()
            .Select((p, i) => CreatePKeyFieldCompare(e.EntityType.TableName, p, i, pkey)));
        update.Where.Condition = where;

        return update;
    }

    protected virtual Expression CreatePKeyFieldCompare(string tableName, Property property, int index, EntityKey pkey)
    {
        return Factory.Binary(Factory.Field(property.MappedName), Operator.Equals, Factory.Constant(pkey.GetKey(index)));
    }

    protected virtual void OnAddedChangeStatement(ChangesUpdateBatch batch, ChangeStatement statement)
    {
        batch.AddStatement(statement.Statement);
    }
}
