/*
 * Uses C# extension blocks to give IndexBTree, IndexField and Field builders extra names. Almost
 * every key adder forwards to IndexBTree._ for a field, or to WithKeys or the expression indexer
 * for a lambda, so all spellings append key parts in call order and return the same index for
 * chaining. The private Keys helpers take a first key plus a params array, so the one-key and
 * many-key forms share one loop. _C adds a constant key and then adjusts the IndexField just
 * appended. The Field extensions set one property and return the field typed as itself.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Common;

using Pelvirel.Data.Meta;

/// <summary>
/// The other spellings of the index and field builders that the dictionary's tables use.
/// Every key adder (Add, With, Key, On, At, WITH, KEY, I, F, Field, By, Asc, Ascending, AddFields
/// and the typed Integer/Long/Short/Date/String) does what <see cref="IndexBTree._(Field, Direction)"/>
/// and <see cref="IndexBTree.WithKeys(Expression{Func{IRecordValues, object}}, Direction)"/> do;
/// Index("X") + A + B and Index("X") * A * B add A then B. In the global namespace, so that the
/// tables naming the Meta types one by one (using Field = Pelvirel.Data.Meta.Field) find them too.
/// </summary>
public static class IndexBTreeForms
{
    extension(IndexBTree index)
    {
        // first is added before more, all in the same direction; Keys(A, [B, C]) appends A, B, C.
        private IndexBTree Keys(Field first, Field[] more, Direction direction = Direction.Ascending)
        {
            index._(first, direction);
            foreach (Field f in more)
            {
                index._(f, direction);
            }

            return index;
        }

        // The expression goes in first with Unknown type, then the fields. With an empty array
        // only the expression is added; for [B, C] the call moves to the Field overload with first
        // B and more [C].
        private IndexBTree Keys(Expression<Func<IRecordValues, object>> key, Field[] more, Direction direction = Direction.Ascending)
        {
            index.WithKeys(key, direction);
            return more.Length == 0 ? index : index.Keys(more[0], more.Skip(1).ToArray(), direction);
        }

        // With a single field, the instance method IndexBTree._(Field, Direction) is picked,
        // because instance members win over extensions. This form needs two or more fields and
        // adds them all ascending.
        public IndexBTree _(Field first, Field second, params Field[] more) => index.Keys(first, new[] { second }.Concat(more).ToArray());
        // The key gets Unknown type, so when the index has a table, the indexer works out type,
        // length and constancy from the expression.
        public IndexBTree _(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);

        /// <summary>An expression key of a given type: _(r => PADL(TRIM(CELCOD[r]), 6), DbFieldType.String, -1, Direction.Asc).</summary>
        public IndexBTree _(Expression<Func<IRecordValues, object>> key, DbFieldType type, int size = -1, Direction direction = Direction.Ascending)
        {
            // Because an explicit type is given, the indexer skips the type visitor, so the new
            // field keeps length -1 and IsConstant false.
            index[key, type] = direction;
            return index;
        }

        /// <summary>A constant key part: Index("X")._C("0")._(A).</summary>
        public IndexBTree _C(object value)
        {
            // Builds r => (object)value by hand: the body is the constant, and the parameter r is
            // never read.
            var r = System.Linq.Expressions.Expression.Parameter(typeof(IRecordValues), "r");
            index[System.Linq.Expressions.Expression.Lambda<Func<IRecordValues, object>>(System.Linq.Expressions.Expression.Constant(value, typeof(object)), r), DbFieldType.String] = Direction.Ascending;
            // The indexer appends, so the last entry is the one just added. IsConstant and Length
            // are then overwritten; the length is the text length of the value, so "0" gives 1 and
            // null gives 0.
            IndexField constant = index.Fields[index.Fields.Count - 1];
            constant.IsConstant = true;
            constant.Length = value?.ToString().Length ?? 0;
            return index;
        }

        public IndexBTree Add(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree Add(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree Add(Expression<Func<IRecordValues, object>> key, DbFieldType type, int size = -1, Direction direction = Direction.Ascending) => index._(key, type, size, direction);
        // With a single field adds one ascending key; when the second argument is a Direction, the
        // overload below is chosen instead.
        public IndexBTree With(Field field, params Field[] more) => index.Keys(field, more);
        public IndexBTree With(Field field, Direction direction) => index._(field, direction);
        public IndexBTree With(Expression<Func<IRecordValues, object>> key, DbFieldType type, int size = -1, Direction direction = Direction.Ascending) => index._(key, type, size, direction);
        public IndexBTree With(Expression<Func<IRecordValues, object>> key, params Field[] more) => index.Keys(key, more);
        public IndexBTree WITH(Field field, params Field[] more) => index.Keys(field, more);
        public IndexBTree WITH(Expression<Func<IRecordValues, object>> key, params Field[] more) => index.Keys(key, more);
        public IndexBTree Key(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree Key(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree Key(Expression<Func<IRecordValues, object>> key, DbFieldType type, int size = -1, Direction direction = Direction.Ascending) => index._(key, type, size, direction);
        public IndexBTree KEY(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree KEY(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree On(Field field, params Field[] more) => index.Keys(field, more);
        public IndexBTree On(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree At(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree I(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree I(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree F(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree F(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree Field(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        // descending true maps to Direction.Descending, false to Direction.Ascending.
        public IndexBTree Field(Field field, bool descending) => index._(field, descending ? Direction.Descending : Direction.Ascending);
        public IndexBTree By(Field field, Direction direction = Direction.Ascending) => index._(field, direction);
        public IndexBTree By(Expression<Func<IRecordValues, object>> key, Direction direction = Direction.Ascending) => index.WithKeys(key, direction);
        public IndexBTree Asc(Field field) => index._(field, Direction.Ascending);
        public IndexBTree Ascending(Field field) => index._(field, Direction.Ascending);
        public IndexBTree Ascending(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key, Direction.Ascending);
        // Desc defaults to Descending, but any direction passed in is used unchanged.
        public IndexBTree Desc(Field field, Direction direction = Direction.Descending) => index._(field, direction);
        public IndexBTree DescExpr(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key, Direction.Descending);
        public IndexBTree AddExpression(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key, Direction.Ascending);
        public IndexBTree AddFields(Field field, params Field[] more) => index.Keys(field, more);
        public IndexBTree AddFields(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key);
        // Integer, Long and Short add the field ascending with the type and length it already
        // carries; the method name has no effect on the key.
        public IndexBTree Integer(Field field) => index._(field);
        public IndexBTree Long(Field field) => index._(field);
        public IndexBTree Short(Field field) => index._(field);
        // Date and String add the expression with Unknown type, so the type comes from the
        // visitor, not from the method name.
        public IndexBTree Date(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key);
        public IndexBTree String(Expression<Func<IRecordValues, object>> key) => index.WithKeys(key);

        /// <summary>Marks the index unique and adds its keys: Index().Unique(A, B).</summary>
        public IndexBTree Unique(Field field, params Field[] more)
        {
            // The flag is set before the keys are added; the keys go in ascending.
            index.Unique = true;
            return index.Keys(field, more);
        }

        /// <summary>The index expression in ADS form, key parts joined with +.</summary>
        public string GetExpressionAds()
            => index.IndexDbExpression ?? string.Join("+", index.Fields.Select(f => f.Expression ?? f.FieldName ?? f._Expression?.Body.ToString()));

        // The operators change the left index in place and return it, so var y = x + A also alters
        // x.
        public static IndexBTree operator +(IndexBTree i, Field field) => i._(field);

        public static IndexBTree operator *(IndexBTree i, Field field) => i._(field);

        // An expression operand goes through WithKeys, ascending with Unknown type.
        public static IndexBTree operator +(IndexBTree i, Expression<Func<IRecordValues, object>> key) => i.WithKeys(key);
    }

    /// <summary>
    /// Names are resolved through the owning index's table; with no index or no table, every lookup
    /// gives null and the result is empty.
    /// </summary>
    extension(IndexField indexField)
    {
        /// <summary>The table fields this key part reads.</summary>
        public IEnumerable<Field> GetUsedFields()
            => indexField.GetFieldNames().Select(n => indexField.Index?.Table?.GetField(n)).Where(f => f != null);
    }

    /// <summary>
    /// Being generic over T, chained calls keep the caller's concrete field type.
    /// </summary>
    extension<T>(T field) where T : Field
    {
        /// <summary>The column may hold null.</summary>
        public T Null()
        {
            field.NotNull = false;
            return field;
        }

        /// <summary>The number of the config counter that hands out the values: Integer("Id").Key(270).</summary>
        public T Key(int sequenceId)
        {
            // A field without a sequence is returned unchanged; the int is cast straight to
            // SequenceId.
            if (field is IFieldWithSequence s)
            {
                s.SequenceId = (SequenceId)sequenceId;
            }

            return field;
        }

        // Default and _DEFAULT do the same thing.
        public T Default(object value)
        {
            field.SetDefaultValue(value);
            return field;
        }

        public T _DEFAULT(object value)
        {
            field.SetDefaultValue(value);
            return field;
        }
    }

    extension(FieldDouble field)
    {
        // Available only on FieldDouble; it sets the number of decimals and returns the field for
        // chaining.
        public FieldDouble Decimals(ushort decimals)
        {
            field.Decimals = decimals;
            return field;
        }
    }
}
