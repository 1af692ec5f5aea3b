/*
 * Pages a queryable source for HotChocolate cursor paging by turning the query's own sort keys
 * into cursors. SliceAsync gets the OrderBy and ThenBy keys from OrderByExpressionVisitor and uses
 * that key list twice. CursorFormatter encodes each returned row's key values as its cursor, and
 * an incoming after or before cursor is decoded into a Where filter that keeps only rows past it.
 * When all keys sort the same way, the filter compares them as one EF Tuple; mixed directions get
 * a nested key-by-key test. An optional pkeys argument first narrows rows by Recno.
 */
using HotChocolate.Execution.Processing;
using HotChocolate.Language;
using HotChocolate.Language.Visitors;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using HotChocolate.Types.Pagination;
using System.Buffers;
using System.Buffers.Text;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using static HotChocolate.Types.Pagination.PagingDefaults;

namespace Pelvirel.Data.GraphQL;

/// <summary>
/// Represents a cursor pagination handler for queryable sources.
/// </summary>
class PelvirelCursorPagingHandler<TEntity> : CursorPagingHandler
{
    /// <summary>
    /// Initializes a new instance of <see cref="PelvirelCursorPagingHandler{TEntity}" />.
    /// </summary>
    /// <param name="options">
    /// The paging options.
    /// </param>
    public PelvirelCursorPagingHandler(PagingOptions options) : base(options)
    {
    }

    /// <summary>
    /// Counting costs a query, so it is done only when the client asked for totalCount. The fields
    /// under the paging field are checked only when its type is an object type with a
    /// sub-selection; anything else yields false.
    /// </summary>
    private static bool IsTotalCountSelected(IResolverContext context)
    {
        if (context.Selection.Type is ObjectType type && context.Selection.SyntaxNode.SelectionSet is not null)
        {
            IReadOnlyList<ISelection> selections = context.GetSelections(type, context.Selection, true);
            for (int i = 0; i < selections.Count; i++)
            {
                if(selections[i].Field.Name == "totalCount") return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Cache of the open generic EF Tuple method per key count, filled lazily by Tuple; its length
    /// admits counts 0 to 5.
    /// </summary>
    private static MethodInfo[] _tuplePerSize = new MethodInfo[6];

    /// <summary>
    /// String has no built-in greater or less operator, so string keys are compared through these
    /// EF methods instead of Expression.MakeBinary.
    /// </summary>
    private static MethodInfo _isGreaterThan = typeof(Pelvirel.Data.Entities.EF).GetMethod("IsGreaterThan", [typeof(string), typeof(string)]);
    private static MethodInfo _isLessThan = typeof(Pelvirel.Data.Entities.EF).GetMethod("IsLessThan", [typeof(string), typeof(string)]);
    
    /// <summary>
    /// Enumerable.Contains(source, value) closed over int, used to build pkeys.Contains(x.Recno);
    /// filtering on two parameters picks the overload without a comparer.
    /// </summary>
    private static MethodInfo _containsInt =
        typeof(Enumerable).GetMethods().Where(m => m.Name == "Contains").Where(m => m.GetParameters().Length == 2).Single()
        .MakeGenericMethod(typeof(int));

    /// <summary>
    /// Finds the EF Tuple overload whose generic arity is size and whose parameters are its own
    /// type parameters in order, e.g. size 2 matches Tuple&lt;T0, T1&gt;(T0, T1); the caller closes
    /// it over the key types.
    /// </summary>
    private static MethodInfo Tuple(int size)
    {
        return
            _tuplePerSize[size] ??=
                typeof(Pelvirel.Data.Entities.EF)
                .GetMethod("Tuple", size, Enumerable.Range(0, size).Select(i => Type.MakeGenericMethodParameter(i)).ToArray())
                ;
    }

    /// <summary>
    /// Chooses between the tuple filter and the key-by-key filter: true for zero or one key, or
    /// when every key shares the first key's direction.
    /// </summary>
    private bool HasAllSameOrder(List<OrderProperty> orderList)
    {
        if (orderList.Count < 2) return true;
        bool descending = orderList.First().descending;
        for (int i = 1; i < orderList.Count; i++)
        {
            if (orderList[i].descending != descending) return false;
        }
        return true;
    }

    /// <summary>
    /// True when the paging field's argument map has a pkeys entry, so ArgumentValue is only asked
    /// for an argument the field has.
    /// </summary>
    private bool HasPKeys(IResolverContext context)
    {
        return context.Selection is Selection s && s.Arguments.ContainsName("pkeys");
    }

    /// <summary>
    /// Steps run in this order: count, pkeys filter, cursor filters, reversal for before, then
    /// Take; the rows are read once and turned into edges.
    /// </summary>
    protected override ValueTask<Connection> SliceAsync(IResolverContext context, object source, CursorPagingArguments arguments)
    {
        IQueryable<TEntity> q = (IQueryable<TEntity>)source;

        // Counted on the incoming query before the pkeys and cursor filters, so the total covers
        // every row the source yields, not just this page.
        int? totalCount = IsTotalCountSelected(context) ? q.Count() : null;

        // The visitor meets the outermost call first, the last ThenBy, so its list runs from last
        // key to first, and Reverse puts it in sort order. Example: OrderBy(a).ThenByDescending(b)
        // is visited as b then a and becomes [a, b desc].
        var orderList = OrderByExpressionVisitor.GetOrderList(q.Expression).Reverse().ToList();
        // These types drive both the cursor encoding and the typed constants of the filters, so
        // they must stay in orderList order.
        Type[] argTypes = orderList.Select(p => p.property.PropertyType).ToArray();
        var cursorFormatter = new CursorFormatter(argTypes);

        int[]? pkeys = HasPKeys(context) ? context.ArgumentValue<int[]>("pkeys") : null;

        if(pkeys != null)
        {
            var containsMethod = _containsInt;
            var param = Expression.Parameter(typeof(TEntity));
            var valuesConstant = Expression.Constant(pkeys);
            // Recno is looked up by name, so this filter needs TEntity to have an int Recno
            // property; the result is x => pkeys.Contains(x.Recno).
            var prop = typeof(TEntity).GetProperty("Recno");
            var methodCall = Expression.Call(containsMethod, valuesConstant, Expression.Property(param, prop!));
            q = q.Where(Expression.Lambda<Func<TEntity, bool>>(methodCall, param));
        }

        if(arguments.After != null)
        {
            // With one direction for all keys, a single tuple comparison suffices: rows after the
            // cursor are greater when the first key is ascending and less when it is descending.
            if(HasAllSameOrder(orderList))
            {
                var (l, r, param) = GetCursorExpressionsAsTuple(cursorFormatter, arguments.After, orderList, argTypes);
                q = q.Where(Expression.Lambda<Func<TEntity, bool>>(orderList.Count > 0 && orderList[0].descending ? Expression.LessThan(l, r) : Expression.GreaterThan(l, r), param));
            }
            else
            {
                // Mixed directions need each key compared in its own direction; true asks for rows
                // after the cursor.
                var exp = GetCursorExpression(cursorFormatter, arguments.After, orderList, argTypes, true);
                q = q.Where(exp);
            }
        }

        if (arguments.Before != null)
        {
            if (HasAllSameOrder(orderList))
            {
                var (l, r, param) = GetCursorExpressionsAsTuple(cursorFormatter, arguments.Before, orderList, argTypes);
                q = q.Where(Expression.Lambda<Func<TEntity, bool>>(orderList.Count > 0 && orderList[0].descending ? Expression.GreaterThan(l, r) : Expression.LessThan(l, r), param));
            }
            else
            {
                var exp = GetCursorExpression(cursorFormatter, arguments.Before, orderList, argTypes, false);
                q = q.Where(exp);
            }
            // Reversed so that the Take below picks the rows nearest the before cursor; the edges
            // are reversed back further down to restore sort order.
            q = q.Reverse();
        }

        // Last and First each cut the page with Take, so when both are given the smaller one
        // applies.
        if (arguments.Last.HasValue)
        {
            q = q.Take(arguments.Last.Value);
        }

        if (arguments.First.HasValue)
        {
            q = q.Take(arguments.First.Value);
        }

        // The query runs here once; the edges below are built from this in-memory list.
        List<TEntity> records = q.ToList();

        IEnumerable<Edge<TEntity>> edges = null;

        if (orderList != null && orderList.Any())
        {
            // Each cursor encodes the row's sort values in orderList order, a null value included.
            edges = from a in records
                    select new Edge<TEntity>(a, cursorFormatter.Serialize(
                        from x in orderList
                        select x.property.GetValue(a)
                    )
                    );
        }
        else
        {
            // With no sort keys there is nothing to encode, so every edge gets the same
            // placeholder cursor.
            edges = from a in records
                    select new Edge<TEntity>(a, "?"
                    );
        }

        // Undoes the reversal applied for a before cursor, so edges come back in the query's sort
        // order.
        if (arguments.Before != null)
        {
            edges = edges.Reverse();
        }

        var result = edges.ToList();
        // The page's start and end cursors come from the first and last edge; both are null on an
        // empty page.
        var last = result.LastOrDefault();
        var first = result.FirstOrDefault();

        // A count that was not asked for is reported as 0.
        return ValueTask.FromResult(
            new Connection(
                result,
                new ConnectionPageInfo(
                true,
                 true,
                first?.Cursor,
                last?.Cursor),
                totalCount ?? 0));
    }

    /// <summary>
    /// Builds both sides of the tuple filter, Tuple(x.k0, x.k1, ...) over the row's key properties
    /// and Tuple(c0, c1, ...) over the cursor values, each closed over argTypes. The caller wraps
    /// them in GreaterThan or LessThan with param as the lambda's parameter.
    /// </summary>
    private (Expression, Expression, ParameterExpression) GetCursorExpressionsAsTuple(CursorFormatter cursorFormatter, string cursor, List<OrderProperty> orderList, Type[] argTypes)
    {
        // The rented array may be longer than the key count; Deserialize returns only the first
        // _types.Length slots, and that slice bounds the loop.
        object[] myFromPool = ArrayPool<object>.Shared.Rent(orderList.Count);
        Span<object> values = cursorFormatter.Deserialize(cursor, myFromPool);

        var vals = new Expression[orderList.Count];
        for (int i = 0; i < values.Length; i++)
        {
            // Each constant is typed by argTypes, as the generic Tuple call needs, so a null or a
            // value of a nullable key fits too.
            vals[i] =Expression.Constant(values[i], argTypes[i]);
        }

        // The pool array goes back only after its values have been placed in constant expressions,
        // so later reuse of the array does not change the filter.
        ArrayPool<object>.Shared.Return(myFromPool);

        var param = Expression.Parameter(typeof(TEntity));
        var mc1 = Tuple(orderList.Count).MakeGenericMethod(argTypes);
        var a = Expression.Call(mc1, orderList.Select(p => Expression.Property(param, p.property)));
        var b = Expression.Call(mc1, vals);
        return (a, b, param);
    }

    /// <summary>
    /// Builds the mixed-direction filter as a nested lexicographic test: for keys a, b, c it yields
    /// a&gt;va || (a==va &amp;&amp; (b&gt;vb || (b==vb &amp;&amp; c&gt;vc))). Each &gt; becomes
    /// &lt; depending on that key's direction and on ascending, which is true for after cursors and
    /// false for before.
    /// </summary>
    private Expression<Func<TEntity, bool>> GetCursorExpression(CursorFormatter cursorFormatter, string cursor, List<OrderProperty> orderList, Type[] argTypes, bool ascending)
    {
        object[] myFromPool = ArrayPool<object>.Shared.Rent(orderList.Count);
        Span<object> values = cursorFormatter.Deserialize(cursor, myFromPool);

        var vals = new Expression[orderList.Count];
        for (int i = 0; i < values.Length; i++)
        {
            vals[i] = Expression.Constant(values[i], argTypes[i]);
        }

        ArrayPool<object>.Shared.Return(myFromPool);

        var param = Expression.Parameter(typeof(TEntity));
        var fields = new Expression[orderList.Count];
        for (int i = 0; i < orderList.Count; i++)
        {
            fields[i] = Expression.Property(param, orderList[i].property);
        }
        Expression body = null;
        // Built from the last key to the first, so each step wraps what was already built for the
        // later keys; the last key needs only its strict comparison.
        for (int i = orderList.Count - 1; i >= 0; i--)
        {
            body = body == null
                ? MakeBinary(i)
                : Expression.OrElse(MakeBinary(i), Expression.AndAlso(Expression.Equal(fields[i], vals[i]), body));
        }

        return Expression.Lambda<Func<TEntity, bool>>(body!, param);

        Expression MakeBinary(int index)
        {
            var o = orderList[index];
            // For after (ascending true), a descending key wants smaller values and an ascending
            // key larger ones; before flips both. Example: before with an ascending key gives
            // LessThan.
            var exptype = (ascending
            ? o.descending ? ExpressionType.LessThan : ExpressionType.GreaterThan
            : o.descending ? ExpressionType.GreaterThan : ExpressionType.LessThan
            );

            if(o.property.PropertyType == typeof(string))
            {
                // Strings go through the EF methods because Expression.MakeBinary finds no
                // comparison operator on string.
                return Expression.Call(exptype == ExpressionType.GreaterThan ? _isGreaterThan : _isLessThan, fields[index], vals[index]);
            }
            else
            {
                return Expression.MakeBinary(exptype, fields[index], vals[index]);
            }
        }
    }

    /// <summary>
    /// Cursor layout: values back to back with no type tags. A string is a 4-byte UTF-8 length
    /// followed by its bytes; long takes 8 bytes, int 4, short 2, bool 1, DateTime 8 bytes of
    /// ticks, double 8, decimal 16 (its four ints), Guid 16; an enum is written as its underlying
    /// value. A type that can hold null (string, Nullable) is preceded by 1 byte that is 0 for null,
    /// which then writes nothing more. All are in machine byte order, then Base64. Example: int 7
    /// then "ab" gives 4 + 1 + 4 + 2 = 11 bytes, which is 16 Base64 characters.
    /// </summary>
    class CursorFormatter
    {
        /// <summary>
        /// Size of the pooled buffer requested for both encoding and decoding; an encoded cursor
        /// whose bytes run past the buffer makes the span slicing throw.
        /// </summary>
        private const int MAX_SIZE_BYTES = 1000;

        private Type[] _types;

        public CursorFormatter(Type[] types)
        {
            _types = types;
        }

        /// <summary>
        /// Values are written in the order given, which must match _types because each null flag
        /// depends on the type at the same position. A null value writes its 0 flag and then
        /// matches no branch, so nothing follows it.
        /// </summary>
        public string Serialize(IEnumerable<object> values)
        {
            //alternatively I could evaluate the maximal possible output length and use an array to store the output
            // this is why it is implemented with memory owner for future use
            using var memory = MemoryPool<byte>.Shared.Rent(MAX_SIZE_BYTES);
            Memory<byte> span = memory.Memory;
            var span2 = span.Span;
            int index = 0;
            int n = 0;

            foreach (var item in values)
            {
                if (CanBeNull(_types[n++]))
                {
                    BitConverter.TryWriteBytes(span2.Slice(index, 1), item != null);
                    index += 1;
                }
                // An enum is written as its underlying value.
                var value = item is Enum e ? Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType())) : item;
                if(value is string s)
                {
                    // The text is encoded past the 4 length bytes first because its byte count is
                    // known only after encoding; the count is then written in front. Example: "ab"
                    // writes length 2, then its 2 bytes.
                    int x = Encoding.UTF8.GetBytes(s.AsSpan(), span2.Slice(index + 4)); 
                    BitConverter.TryWriteBytes(span2.Slice(index, 4), x);
                    index += 4 + x;
                }
                else if(value is long l)
                {
                    BitConverter.GetBytes(l).CopyTo(span.Slice(index, 8));
                    index += 8;
                }
                else if(value is int i)
                {
                    BitConverter.GetBytes(i).CopyTo(span.Slice(index, 4));
                    index += 4;
                }
                else if (value is short sh)
                {
                    BitConverter.GetBytes(sh).CopyTo(span.Slice(index, 2));
                    index += 2;
                }
                else if (value is bool b)
                {
                    BitConverter.GetBytes(b).CopyTo(span.Slice(index, 1));
                    index += 1;
                }
                else if (value is DateTime dt)
                {
                    BitConverter.GetBytes(dt.Ticks).CopyTo(span.Slice(index, 8));
                    index += 8;
                }
                else if (value is double d)
                {
                    BitConverter.GetBytes(d).CopyTo(span.Slice(index, 8));
                    index += 8;
                }
                else if (value is decimal m)
                {
                    var bits = decimal.GetBits(m);
                    for (int k = 0; k < 4; k++) BitConverter.TryWriteBytes(span2.Slice(index + 4 * k, 4), bits[k]);
                    index += 16;
                }
                else if (value is Guid g)
                {
                    g.TryWriteBytes(span2.Slice(index, 16));
                    index += 16;
                }
            }
            // Only the written prefix is Base64-encoded; the rest of the pooled buffer is ignored.
            return Convert.ToBase64String(span2.Slice(0, index));
        }

        /// <summary>
        /// Fills values in _types order and returns the filled prefix, so values must hold at least
        /// _types.Length slots.
        /// </summary>
        public Span<object> Deserialize(string cursor, Span<object> values)
        {
            using var memory = MemoryPool<byte>.Shared.Rent(MAX_SIZE_BYTES);
            // The Base64 text is copied as UTF-8 bytes into the buffer and decoded in place, which
            // leaves the raw bytes at the buffer's start.
            int bytesCount = Encoding.UTF8.GetBytes(cursor.AsSpan(), memory.Memory.Span);
            Base64.DecodeFromUtf8InPlace(memory.Memory.Span.Slice(0, bytesCount), out int bytesDecoded);
            var span2 = memory.Memory.Span;
            int index = 0;
            for (int i = 0; i < _types.Length; i++)
            {
                // Nullable keys are read as their underlying type. An enum keeps its own type
                // here, but Type.GetTypeCode reports its underlying type's code, so it is read as
                // that number and converted back below.
                var type = Nullable.GetUnderlyingType(_types[i]) ?? _types[i];
                // For types that can be null, a 0 flag byte means null and no value bytes follow;
                // the flag byte is consumed either way.
                if (CanBeNull(_types[i]) && !BitConverter.ToBoolean(span2.Slice(index++, 1)))
                {
                    values[i] = null;
                    continue;
                }
                switch (Type.GetTypeCode(type))
                {
                    case TypeCode.String:
                        {
                            int size = BitConverter.ToInt32(span2.Slice(index, 4));
                            index += 4;
                            values[i] = Encoding.UTF8.GetString(span2.Slice(index, size));
                            index += size;
                        }
                        break;
                    case TypeCode.Int64:
                        values[i] = BitConverter.ToInt64(span2.Slice(index, 8));
                        index += 8;
                        break;
                    case TypeCode.Int32:
                        values[i] = BitConverter.ToInt32(span2.Slice(index, 4));
                        index += 4;
                        break;
                    case TypeCode.Int16:
                        values[i] = BitConverter.ToInt16(span2.Slice(index, 2));
                        index += 2;
                        break;
                    case TypeCode.Boolean:
                        values[i] = BitConverter.ToBoolean(span2.Slice(index, 1));
                        index += 1;
                        break;
                    case TypeCode.DateTime:
                        values[i] = new DateTime(BitConverter.ToInt64(span2.Slice(index, 8)));
                        index += 8;
                        break;
                    case TypeCode.Double:
                        values[i] = BitConverter.ToDouble(span2.Slice(index, 8));
                        index += 8;
                        break;
                    case TypeCode.Decimal:
                        values[i] = new decimal(new[] { BitConverter.ToInt32(span2.Slice(index, 4)), BitConverter.ToInt32(span2.Slice(index + 4, 4)), BitConverter.ToInt32(span2.Slice(index + 8, 4)), BitConverter.ToInt32(span2.Slice(index + 12, 4)) });
                        index += 16;
                        break;
                    // Guid has no TypeCode of its own, so it is told apart from other Object types
                    // by comparing the type.
                    case TypeCode.Object when type == typeof(Guid):
                        values[i] = new Guid(span2.Slice(index, 16));
                        index += 16;
                        break;
                    // Any other key type cannot be decoded, so an after or before cursor over such
                    // a key fails here.
                    default:
                        throw new ArgumentOutOfRangeException($"Type {_types[i]} is not (yet) supported.");
                }
                if (type.IsEnum) values[i] = Enum.ToObject(type, values[i]);


            }
            return values.Slice(0, _types.Length);
        }

        /// <summary>
        /// Reference types and Nullable&lt;T&gt; carry the null flag byte; plain value types do
        /// not.
        /// </summary>
        private static bool CanBeNull(Type type) => !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
    }

    /// <summary>
    /// One sort key read from the query: the property sorted on, its type, and whether it sorts
    /// descending.
    /// </summary>
    class OrderProperty
    {
        public PropertyInfo property;
        public Type type;
        public bool descending;
    }

    internal static class Names
    {
        public const string PageInfo = "pageInfo";
        public const string Edges = "edges";
        public const string Nodes = "nodes";
        public const string TotalCount = "totalCount";
    }

    /// <summary>
    /// Collects sort keys from OrderBy, ThenBy and their descending forms anywhere in the query
    /// expression; other method calls are walked past.
    /// </summary>
    class OrderByExpressionVisitor : ExpressionVisitor
    {
        internal static IEnumerable<OrderProperty> GetOrderList(Expression exp)
        {
            var visitor = new OrderByExpressionVisitor();
            visitor.Visit(exp);
            return visitor._orderList;
        }

        List<OrderProperty> _orderList = new List<OrderProperty>();

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            switch (node.Method.Name)
            {
                case nameof(Queryable.ThenByDescending):
                case nameof(Queryable.OrderByDescending):
                    AddOrderProperty(node, true);
                    break;
                case nameof(Queryable.OrderBy):
                case nameof(Queryable.ThenBy):
                    AddOrderProperty(node, false);
                    break;
            }
            return base.VisitMethodCall(node);


            void AddOrderProperty(MethodCallExpression node, bool descending)
            {
                // For Queryable sort calls, the key selector is the second argument, quoted as a
                // unary expression around the lambda. When its body is a conditional, the member
                // in the false branch is taken as the key. The body must end in a property access
                // such as x => x.Name.
                var le = (LambdaExpression)((UnaryExpression)node.Arguments[1]).Operand;
                var body = le.Body;
                if(le.Body is ConditionalExpression ce)
                {
                    body = ce.IfFalse;
                }
                var pi = ((MemberExpression)body!).Member as PropertyInfo;
                _orderList.Add(new OrderProperty()
                {
                    property = pi,
                    type = pi.PropertyType,
                    descending = descending
                }) ;
            }
        }

    }

}
