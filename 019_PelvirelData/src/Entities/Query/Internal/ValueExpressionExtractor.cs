/*
 * Translates a System.Linq.Expressions tree into the library's own SQL expression tree for a query
 * being compiled. Extract builds a single-use visitor bound to the compiler context and that
 * context's current navigation node, visits the tree, and pops the result. Visit methods push
 * their translation onto the _context stack, and callers pop right after visiting each child, so
 * every visit and its pop must stay paired. Member accesses become columns, navigation keys or
 * evaluated constants. Method calls map to SQL functions, pattern matches, IN lists, EXISTS
 * subqueries or aggregates joined into the root SELECT's FROM list; other calls that return no
 * query are compiled with FastExpressionCompiler and run in memory to give constants. The visitor
 * keeps topBooleanExpression across one whole visit, and ExtractSubquery writes subquery state
 * into the shared compiler context before it recurses through Extract.
 */
using System.Linq.Expressions;
using System;
using System.Collections.Generic;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Entities.Metadata;
using System.Collections;
using System.Linq;
using Pelvirel.Data.Common;
using System.Reflection;
using FastExpressionCompiler;
using Pelvirel.Data.Expressions.Collections;
using ExpressionType = System.Linq.Expressions.ExpressionType;
using FieldExpression = Pelvirel.Data.Expressions.FieldExpression;
using BinaryExpression = Pelvirel.Data.Expressions.BinaryExpression;
using ParameterExpression = System.Linq.Expressions.ParameterExpression;

namespace Pelvirel.Data.Entities.Query.Internal
{
    /// <summary>
    /// Each instance is single-use: it holds a translation stack and the topBooleanExpression flag
    /// across visits, so Extract builds a new instance for every call instead of reusing one.
    /// </summary>
    internal class ValueExpressionExtractor : ValueExpressionExtractorBase
    {
        /// <summary>
        /// Copies the compiler, the compiler context and that context's current navigation node
        /// into a new visitor. _root is captured here, so later changes to CurrentNode do not reach
        /// this visitor. ExtractSubquery calls back into this method with the same context to
        /// translate rewritten subquery trees.
        /// </summary>
        public static Pelvirel.Data.Expressions.Expression Extract(System.Linq.Expressions.Expression value, QueryCompilerContext compilerContext, bool doIfNullsForFields = false)
        {
            var visitor = new ValueExpressionExtractor
            {
                _doIfNulls = doIfNullsForFields,
                _cc = compilerContext,
                _root = compilerContext.CurrentNode,
                _generator = compilerContext.Compiler
            };
            // Visiting pushes the translated root onto _context. The pop below hands back that
            // single result, so the root node must be of a kind that pushes one.
            visitor.Visit(value);
            return visitor._context.Pop();
        }

        /// <summary>
        /// Cleared the first time an OrElse or Coalesce node is visited, and nothing sets it back.
        /// While it is true, a filter through a navigation property turns that navigation's join
        /// into an inner join. Once it is false, joins keep their type, because under OR an inner
        /// join would drop rows that the other branch could still match.
        /// </summary>
        bool topBooleanExpression = true;

        internal ValueExpressionExtractor()
        {
        }

        /// <summary>
        /// Evaluates a node by walking it rather than compiling it. Constants give their value,
        /// fields and properties are read by reflection from their evaluated owner, and unary nodes
        /// are looked through. Any other node kind yields null.
        /// </summary>
        internal static object GetConstantValue(System.Linq.Expressions.Expression node)
        {
            object constantValue = null;
            // A static member has a null owner expression. Returning null here makes FieldInfo or
            // PropertyInfo.GetValue(null) read the static member one level up.
            if (node is null) return constantValue;

            if (node is System.Linq.Expressions.ConstantExpression constNode)
            {
                constantValue = constNode.Value;
            }
            else if (node is System.Linq.Expressions.MemberExpression memberNode)
            {
                // The owner is evaluated first. For a captured local in x => x.Id == id, the tree
                // is Member(id, Constant(closure)): the inner call returns the closure object, and
                // FieldInfo.GetValue reads id from it. A chain such as settings.Limit.Max recurses
                // once per level.
                constantValue = memberNode.Member switch
                {
                    FieldInfo fieldInfo => fieldInfo.GetValue(GetConstantValue(memberNode.Expression)),
                    PropertyInfo propertyInfo => propertyInfo.GetValue(GetConstantValue(memberNode.Expression)),
                    _ => null
                };
            }
            else if (node is System.Linq.Expressions.UnaryExpression unaryNode)
            {
                // Conversion nodes are looked through, and the operand's result is returned
                // unchanged. The enum and IValueConvertible steps have already run in the
                // recursive call, for the operand's type rather than the conversion target type.
                return GetConstantValue(unaryNode.Operand);
            }

            // Only non-nullable enum types pass IsEnum, so a Nullable<enum> node keeps its enum
            // value. For a node kind that is not handled above, the value is null, and
            // Convert.ToInt32(null) yields 0.
            if (node.Type.IsEnum)
            {
                constantValue = System.Convert.ToInt32(constantValue);
            }

            // A value that implements IValueConvertible is replaced by its provider-side
            // representation before it reaches SQL.
            if (constantValue is IValueConvertible constantConvertible) return constantConvertible.ConvertToProvider();

            return constantValue;
        }

        /// <summary>
        /// A parameter that the compiler registers as a query parameter becomes a named SQL
        /// parameter, with its database type derived from the CLR type through ToDbType. Entity
        /// lambda parameters fall through to the base visitor.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitParameter(ParameterExpression node)
        {

            if (_generator.IsQueryParameter(node))
            {
                _context.Push(Factory.Parameter(node.Name, node.Type.ToDbType()));
                return node;
            }
            else
                return base.VisitParameter(node);
        }

        /// <summary>
        /// Chooses a translation by the kind of owner. A static or constant owner gives an
        /// evaluated literal. A lambda parameter owner gives a column or a navigation key. A member
        /// owner gives a grouping key, a navigation, or a column of an owned entity. A method-call
        /// owner gives a subquery.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitMember(System.Linq.Expressions.MemberExpression node)
        {

            // Static members (null owner), and members that the expression service classifies as
            // constant, are evaluated now through GetConstantValue and emitted as literals.
            // Captured variables therefore become constants rather than parameters.
            if (node.Expression is null || ExpressionService.IsConstant(node))
            {
                var value = GetConstantValue(node);
                _context.Push(Factory.Constant(value));
            }
            else if (node.Expression is ParameterExpression)
            {
                var entityType = node.Member.DeclaringType;
                // A member declared on an interface is resolved to the root navigation's target
                // type when that type implements the interface. The model is looked up by concrete
                // entity type, so the interface itself would not be found.
                if(entityType.IsInterface && entityType.IsAssignableFrom(_root.Navigation.Target.Type)) {
                    entityType = _root.Navigation.Target.Type;
                }
                var et = _generator.Model.Find(entityType);
                // A navigation property used directly, for example x.Customer == null, becomes the
                // first key column of the navigation's target, read from the navigation node's
                // table. A composite key contributes only its first column here.
                if (et.IsNavigation(node.Member as System.Reflection.PropertyInfo))
                {
                    var nn = _root.TryGet(node.Member as System.Reflection.PropertyInfo, true);
                    if (!nn.Navigation.Target.IsOwned) // when an owned entity the table is the base table
                        _context.Push(new FieldExpression(nn.FromTableExpression, nn.Navigation.TargetKey.First().NameLower));
                }
                else
                {
                    // The parameter's own from item is tried first, and the lookup by entity type
                    // is the fallback. GetFieldOrRecnoFieldExpression receives the mapped column
                    // name and the member's CLR type.
                    var fromItem = FindFromItem((ParameterExpression)node.Expression) ?? (FindFromTableExpression(node.Expression as ParameterExpression, et));
                    _context.Push(GetFieldOrRecnoFieldExpression(fromItem, et.GetMappedName(node.Member), node.Type));
                }
            }
            else if (node.Expression is System.Linq.Expressions.MemberExpression)
            {
                var prop = (node.Expression as System.Linq.Expressions.MemberExpression).Member as PropertyInfo;
                // Inside a GroupBy, g.Key.Member has an owner declared on IGrouping<,>. The member
                // is mapped through the root's target entity and read from the root's first table.
                if (prop.Name == "Key" && typeof(IGrouping<,>) == prop.DeclaringType.GetGenericTypeDefinition())
                {
                    _context.Push(new FieldExpression(_root.GetFirstFromTableExpression(), _root.Navigation.Target.GetMappedName(node.Member)));
                    return node;
                }
                // A two-level access such as x.Customer.Name resolves Customer under the root node
                // first, then under the parent compiler context's current node. The second lookup
                // covers a subquery that refers to a navigation of the outer query. If both
                // lookups fail, an exception naming the property is thrown.
                var navNode = _root.TryGet(prop, true);
                if (navNode == null)
                    navNode = _cc.Parent?.CurrentNode.TryGet(prop, true);

                if (navNode == null)
                    throw new Exception($"Missing navigation node for property '{prop.Name}'.");

                // Owned targets and nodes served from cache are left as they are. The join item is
                // found by climbing from the navigation's table expression to its nearest
                // JoinFromItemExpression, and nothing changes if there is none.
                if (!navNode.Navigation.Target.IsOwned && !navNode.FromCache && topBooleanExpression) // when an owned entity the table is the base table
                {
                    var joinItem = navNode.FromTableExpression?.FindAncestor<JoinFromItemExpression>();
                    if (joinItem != null)
                        joinItem.JoinType = JoinType.InnerJoin; // Use inner join in case of filter on navigation property
                }
                // When the member is itself a navigation, as in x.Order.Customer, the result is
                // the first key column of that nested navigation's target, looked up under _root.
                if (_generator.Model.Find(node.Member.DeclaringType).IsNavigation(node.Member as System.Reflection.PropertyInfo))
                {
                    var nn = _root.TryGet(node.Member as System.Reflection.PropertyInfo, true);
                    _context.Push(new FieldExpression(nn.FromTableExpression, nn.Navigation.TargetKey.First().NameLower));
                }
                else
                {
                    // Owned entity chain: use root parameter
                    var rootParam = ParameterExtractor.ExtractFromOwnedEntityChain(_generator.Model, node);
                    // The chain is traced back to its root lambda parameter, and the column is
                    // read from that parameter's from item. When there is no such item,
                    // FieldExpression receives a delegate that fetches navNode's first table
                    // expression instead of a table fixed now.
                    var fromItem = FindFromItem(rootParam);
                    if (fromItem != null)
                        _context.Push(new FieldExpression(fromItem, _generator.Model.Find(node.Member.DeclaringType).GetMappedName(node.Member)));
                    else
                        _context.Push(new FieldExpression(new Func<FromItemAliasExpression>(() => { return navNode.GetFirstFromTableExpression(); })
                            , _generator.Model.Find(node.Member.DeclaringType).GetMappedName(node.Member)));
                }
                return node;
            }
            else if (node.Expression is System.Linq.Expressions.MethodCallExpression)
            {
                var mace = node.Expression as System.Linq.Expressions.MethodCallExpression;
                // Handles member access on a method result, for example db.Set<T>().First().Total.
                // When the chain's instance root derives from DbContext, the whole call becomes a
                // subquery that selects that single member; any other non-Invoke root throws. An
                // Invoke owner is extracted as a subquery, with the accessed member as its
                // selection.
                if(mace.Method.Name != "Invoke")
                {
                    var rootObj = GetRootOfMethodCallChain(mace);
                    if (typeof(DbContext).IsAssignableFrom(rootObj.Type))
                    {
                        DoQueryable(node.Expression as System.Linq.Expressions.MethodCallExpression, node);
                    }
                    else
                    {
                        throw new Exception($"Error in Where: node = {node.ToString()}");
                    }
                return node;
                }
                else
                {
                    ExtractSubquery(mace, node.Member);
                }
            }
            return node;
        }


        /// <summary>
        /// Literals go through CreateConstant, so enums become integers and the database type
        /// follows the CLR type.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitConstant(System.Linq.Expressions.ConstantExpression node)
        {
            _context.Push(CreateConstant(node.Value, node.Type));
            return node;
        }

        /// <summary>
        /// Maps a CLR type to a DbFieldType through its TypeCode. Nullable value types report
        /// TypeCode.Object and reach the default arm, where only the exact Date and TimeSpan types
        /// are recognised; everything else maps to Unknown.
        /// </summary>
        private DbFieldType Convert(Type type)
        {
            return System.Type.GetTypeCode(type) switch
            {
                TypeCode.String => DbFieldType.String,
                TypeCode.Int32 => DbFieldType.Integer,
                TypeCode.Int64 => DbFieldType.Long,
                TypeCode.DateTime => DbFieldType.TimeStamp,
                TypeCode.Double => DbFieldType.Double,
                _ => type == typeof(Date) ? DbFieldType.Date : type == typeof(TimeSpan) ? DbFieldType.TimeInterval : DbFieldType.Unknown,
            };
        }

        protected override System.Linq.Expressions.Expression VisitBinary(System.Linq.Expressions.BinaryExpression node)
        {
            // Any OR clears topBooleanExpression for the rest of the visit, including its own
            // operands and all later siblings.
            if (node.NodeType == ExpressionType.OrElse)
            {
                topBooleanExpression = false;
            }

            if (node.NodeType == ExpressionType.Coalesce)
            {
                topBooleanExpression = false;

                // a ?? b ?? c parses as a ?? (b ?? c). The loop below walks the right spine to
                // collect [a, b, c] and emits one coalesce(a, b, c) instead of nested calls. A
                // left-nested chain is not flattened here: its left operand is visited as a
                // separate coalesce.
                var coalesceOperands = new List<System.Linq.Expressions.Expression>
                {
                    node.Left
                };

                var rightBinaryExpression = node.Right as System.Linq.Expressions.BinaryExpression;
                var operand = node.Right;
                while (rightBinaryExpression is not null && rightBinaryExpression.NodeType == ExpressionType.Coalesce)
                {
                    coalesceOperands.Add(rightBinaryExpression.Left);
                    operand = rightBinaryExpression.Right;
                    rightBinaryExpression = rightBinaryExpression.Right as System.Linq.Expressions.BinaryExpression;
                }
                coalesceOperands.Add(operand);
                // Select is deferred, so each operand's Visit and Pop run when the sequence is
                // enumerated, and operands are translated in source order.
                _context.Push(new FunctionExpression("coalesce", coalesceOperands.Select(c =>
                {
                    Visit(c);
                    return _context.Pop();
                })));
            }
            else if(node.NodeType == ExpressionType.ArrayIndex)
            {
                // Element access on an entity array property, such as x.Values[2], maps to a
                // per-index column name from GetMappedNameArray. The index must evaluate to an int
                // through GetConstantValue, so it can be a literal or a captured variable but not
                // a column.
                var mbr = node.Left as System.Linq.Expressions.MemberExpression;

                if(mbr.Expression is ParameterExpression)
                {
                    var entityType = mbr.Member.DeclaringType;
                    if (entityType.IsInterface && entityType.IsAssignableFrom(_root.Navigation.Target.Type)) {
                        entityType = _root.Navigation.Target.Type;
                    }
                    var et = _generator.Model.Find(entityType);
                    var index = (int)GetConstantValue(node.Right);
                    var fromItem = FindFromItem((ParameterExpression)mbr.Expression) ?? FindFromTableExpression(mbr.Expression as ParameterExpression, et);
                    _context.Push(GetFieldOrRecnoFieldExpression(fromItem, et.GetMappedNameArray(mbr.Member, index), mbr.Type));
                }
            }
            else
            {
                // Left is visited and popped before the operator is chosen and before Right is
                // visited, so the stack holds one result per side.
                Visit(node.Left);
                var left = _context.Pop();
                var op = Operator.Unknown;
                switch (node.NodeType)
                {
                    case ExpressionType.Equal:
                        // IS is chosen only when the right operand is a literal null constant. A
                        // captured variable that holds null is a member access and gives Equals,
                        // and so does null written on the left.
                        op = IsNullValue(node.Right) ? Operator.Is : Operator.Equals;
                        break;
                    case ExpressionType.AndAlso:
                        op = Operator.And;
                        break;
                    case ExpressionType.OrElse:
                        op = Operator.Or;
                        break;
                    case ExpressionType.Add:
                        // The + operator on strings becomes concatenation; on numbers it stays
                        // addition.
                        op = node.Left.Type == typeof(string) ? Operator.Concatenate : Operator.Add;
                        break;
                    case ExpressionType.Subtract:
                        op = Operator.Subtract;
                        break;
                    case ExpressionType.Multiply:
                        op = Operator.Multiply;
                        break;
                    case ExpressionType.NotEqual:
                        op = IsNullValue(node.Right) ? Operator.IsNot : Operator.NotEquals;
                        break;
                    case ExpressionType.GreaterThan:
                        op = Operator.Greater;
                        break;
                    case ExpressionType.GreaterThanOrEqual:
                        op = Operator.GreaterEquals;
                        break;
                    case ExpressionType.LessThan:
                        op = Operator.Smaller;
                        break;
                    case ExpressionType.LessThanOrEqual:
                        op = Operator.SmallerEquals;
                        break;
                    case ExpressionType.Divide:
                        op = Operator.Divide;
                        break;
                    case ExpressionType.Modulo:
                        op = Operator.Modulo;
                        break;
                    default:
                        // Any other node type, such as bitwise And, Or or ExclusiveOr, throws
                        // after the left side has already been translated.
                        throw new Exception($"Binary operator {node.NodeType} is not supported.");
                };
                Visit(node.Right);
                var right = _context.Pop();

                _context.Push(new BinaryExpression(null, left, op, right));
            }
            return node;
        }

        /// <summary>
        /// True only for a Constant node whose value is null.
        /// </summary>
        private bool IsNullValue(System.Linq.Expressions.Expression node)
        {
            return node.NodeType == ExpressionType.Constant && (node as System.Linq.Expressions.ConstantExpression).Value is null;
        }

        /// <summary>
        /// Dispatches on the method name alone, whatever the declaring type. The exceptions are
        /// Tuple and Coalesce, which require a declaring type named EF and otherwise fall through
        /// to the generic handling below the switch.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitMethodCall(System.Linq.Expressions.MethodCallExpression node)
        {
            switch (node.Method.Name)
            {
                case "Any":
                    return AnyUsingSubquery(node);
                case "Contains":
                case "IsEmptyOrContains":
                    return Contains(node);
                case "ContainsCI":
                    return ContainsCI(node);
                case "ContainsAllCI":
                    return ContainsAllCI(node);
                case "Sum":
                    return SumUsingJoin(node);
                case "Count":
                    return CountUsingJoin(node);
                case "Round":
                    Visit(node.Arguments[1]);
                    Visit(node.Arguments[0]);
                    // Arguments[1] is pushed first and Arguments[0] last, so the first Pop yields
                    // Arguments[0]. Math.Round(v, 2) therefore becomes round(v, 2). The call must
                    // have two arguments.
                    _context.Push(new FunctionExpression("round", [_context.Pop(), _context.Pop()]));
                    return node;
                case "AddDays":
                    return AddDays(node);
                case "ToDayOfWeek":
                    return ToDayOfWeek(node);
                case "Max":
                    return Max(node);
                case "Min":
                    return Min(node);
                case "IsNull":
                    Visit(node.Arguments[0]);
                    // IsNull(x) becomes x IS NULL, and IsNotNull(x) becomes x IS NOT NULL, with x
                    // translated first.
                    _context.Push(new BinaryExpression(null, _context.Pop(), Operator.Is, Factory.Constant(null)));
                    return node;
                case "IsNotNull":
                    Visit(node.Arguments[0]);
                    _context.Push(new BinaryExpression(null, _context.Pop(), Operator.IsNot, Factory.Constant(null)));
                    return node;
                case "IsGreaterThan":
                    return IsGreaterThan(node);
                case "IsLessThan":
                    return IsLessThan(node);
                case "Substring":
                    var substringParams = new List<Pelvirel.Data.Expressions.Expression>();
                    Visit(node.Object);
                    substringParams.Add(_context.Pop());
                    Visit(node.Arguments[0]);
                    // .NET start indexes are zero-based and SQL substring positions are one-based,
                    // so one is added. s.Substring(2, 3) becomes substring(s, 2 + 1, 3); without a
                    // length argument only two parameters are passed.
                    substringParams.Add(Factory.Binary(_context.Pop(), Operator.Add, Factory.Constant(1)));
                    if (node.Arguments.Count > 1)
                    {
                        Visit(node.Arguments[1]);
                        substringParams.Add(_context.Pop());
                    }
                    _context.Push(new FunctionExpression("substring", substringParams));
                    return node;
                case "LastIndexOf":
                    var lastIndexParams = new List<Pelvirel.Data.Expressions.Expression>();
                    // The searched value is passed first and the string second, and one is
                    // subtracted from the function's result, the reverse of the +1 applied for
                    // Substring. Overloads with a second argument throw NotSupportedException.
                    Visit(node.Arguments[0]);
                    lastIndexParams.Add(_context.Pop());
                    Visit(node.Object);
                    lastIndexParams.Add(_context.Pop());
                    if (node.Arguments.Count > 1)
                    {
                        throw new NotSupportedException("LastIndexOf is alleen met 1 argument ondersteund.");
                    }
                    _context.Push(Factory.Binary(new FunctionExpression("rat", lastIndexParams), Operator.Subtract, Factory.Constant(1)));
                    return node;
                case "IndexOf":
                    var indexOfParams = new List<Pelvirel.Data.Expressions.Expression>();
                    // Uses the same argument order and offset: s.IndexOf(x) becomes at(x, s) - 1.
                    Visit(node.Arguments[0]);
                    indexOfParams.Add(_context.Pop());
                    Visit(node.Object);
                    indexOfParams.Add(_context.Pop());
                    if (node.Arguments.Count > 1)
                    {
                        throw new NotSupportedException("IndexOf is alleen met 1 argument ondersteund.");
                    }
                    _context.Push(Factory.Binary(new FunctionExpression("at", indexOfParams), Operator.Subtract, Factory.Constant(1)));
                    return node;

                case "Tuple":
                    if (node.Method.DeclaringType.Name == "EF")
                    {
                        // EF.Tuple(a, b) becomes a tuple of the translated arguments, kept in
                        // argument order.
                        var te = new TupleExpression();
                        foreach (var a in node.Arguments)
                        {
                            Visit(a);
                            te.Arguments.Add(_context.Pop());
                        }
                        _context.Push(te);
                        return node;
                    }
                    break;
                case "Coalesce":
                    if (node.Method.DeclaringType.Name == "EF")
                    {
                        // Only the EF.Coalesce form is handled here; a Coalesce method on any
                        // other type goes to the generic path.
                        EFCoalesce(node);
                        return node;
                    }
                    break;
                case "StartsWith":
                    StringStartsWith(node);
                    return node;
                case "EndsWith":
                    StringEndsWith(node);
                    return node;
                case "First":
                case "Invoke":
                case "ToList":

                    // First, Invoke and ToList calls become subqueries through ExtractSubquery. It
                    // either replays a stored expression tree or runs a helper call in memory to
                    // obtain one.
                    return ExtractSubquery(node);
                default:
                    break;
            }
            try
            {
                // A non-constant call that returns DateTime is treated as date arithmetic. AddDays
                // is caught earlier by the switch, so it reaches AddDays rather than this path.
                if (!ExpressionService.IsConstant(node) && (node.Type == typeof(DateTime)))
                {
                    return VisitDateTimeMethodCall(node);
                }
                if (typeof(IQueryable).IsAssignableFrom(node.Type))
                {
                    // A call that yields IQueryable becomes a nested SELECT. Any other call is
                    // compiled and run once here, and its result is emitted as a constant; the
                    // lambda built here has no parameters, so this works only for calls that do
                    // not depend on a lambda parameter.
                    DoQueryable(node);
                }
                else
                {
                    var lambda = System.Linq.Expressions.Expression.Lambda(node);
                    var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                    var resultValue = func.DynamicInvoke();
                    _context.Push(CreateConstant(resultValue, node.Type));
                }
                return node;
            }
            catch
            {
                // Any exception from the branches above, including one thrown by the evaluated
                // call itself, is reported with this message, which names the method and the whole
                // call.
                throw new Exception($"Not implemented method call '{node.Method.Name}' in expression: '{node.ToString()}'.");
            }
        }

        /// <summary>
        /// EF.Coalesce(new[] { a, b }) becomes coalesce(a, b) over int values. An element that
        /// translates to a subquery must select exactly one field, and that field is wrapped in
        /// Factory.ZeroToNull inside the subquery. A plain element is wrapped directly. Select is
        /// deferred, so the elements are visited when the operands are enumerated.
        /// </summary>
        private void EFCoalesce(MethodCallExpression node)
        {
            var ae = node.Arguments[0] as NewArrayExpression;
            if(ae.Type != typeof(int[]))
            {
                throw new NotSupportedException("EF.Coalesce is only supported for int[].");
            }
            _context.Push(new FunctionExpression("coalesce", ae.Expressions.Select(c => {
                Visit(c);
                var e = _context.Pop();
                if (e is SelectStatement select && select != null)
                {
                    if (select.Selection.Fields.Count != 1)
                    {
                        throw new NotSupportedException("EF.Coalesce expects a single field from subquery.");
                    }
                    var fieldExpr = select.Selection.Fields[0].Field;
                    select.Selection.Fields[0].Field = Factory.ZeroToNull(fieldExpr, DbFieldType.Integer);
                    return select;
                }
                else
                {
                    return Factory.ZeroToNull(e, DbFieldType.Integer);
                }
            })));
        }

        /// <summary>
        /// Maps the six DateTime Add* methods to a TimeStampOperationExpression typed TimeStamp,
        /// over the translated target and amount; t.AddHours(2) becomes an AddHours operation on t
        /// with 2. Any other DateTime-returning call returns without pushing a result.
        /// </summary>
        private System.Linq.Expressions.Expression VisitDateTimeMethodCall(System.Linq.Expressions.MethodCallExpression node)
        {
            if (node.Method.Name == "AddMinutes" || node.Method.Name == "AddDays" || node.Method.Name == "AddHours"
                                                || node.Method.Name == "AddMonths" || node.Method.Name == "AddYears" || node.Method.Name == "AddSeconds")
            {
                Visit(node.Object);
                var target = _context.Pop();

                Visit(node.Arguments[0]);
                var value = _context.Pop();

                var timeStampOperationKind = node.Method.Name switch
                {
                    "AddSeconds" => TimeStampOperationKind.AddSeconds,
                    "AddMinutes" => TimeStampOperationKind.AddMinutes,
                    "AddDays" => TimeStampOperationKind.AddDays,
                    "AddHours" => TimeStampOperationKind.AddHours,
                    "AddMonths" => TimeStampOperationKind.AddMonths,
                    "AddYears" => TimeStampOperationKind.AddYears,
                    _ => throw new NotImplementedException(),
                };
                var tsOperation = new TimeStampOperationExpression(timeStampOperationKind, DbFieldType.TimeStamp, target, value);
                _context.Push(tsOperation);
            }
            return node;
        }

        /// <summary>
        /// Creates an EntityQueryProvider over the compiler's context and asks it for a SQL
        /// generator for the call, passing the current compiler context. singleFieldSelector
        /// narrows the selection to one member when the caller dereferences the call's result.
        /// </summary>
        private void DoQueryable(System.Linq.Expressions.MethodCallExpression node, System.Linq.Expressions.MemberExpression? singleFieldSelector = null)
        {
            var provider = new EntityQueryProvider(_cc.Compiler.Context);
            var expr = provider.GetSqlGenerator(node, _cc, singleFieldSelector);

            Pelvirel.Data.Expressions.Expression subquerySelect = expr.GetExpression();
            _context.Push(subquerySelect);
        }

        private System.Linq.Expressions.Expression ExtractSubquery(System.Linq.Expressions.MethodCallExpression node, MemberInfo memberSelection = null)
        {
            {
                // First case: the argument reads a field of a constant, so its value is an
                // expression tree held in memory. That tree is fetched by running the member
                // access, visited by SubqueryCallFromMethodRewriter with the block parameters of
                // this context (or of the parent context when this one has none), and translated
                // recursively.
                var mce = node.Arguments[0] as System.Linq.Expressions.MemberExpression;
                if (mce != null && mce.Expression is ConstantExpression)
                {
                    var lambda = System.Linq.Expressions.Expression.Lambda(mce);
                    var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                    var resultValue = func.DynamicInvoke() as System.Linq.Expressions.Expression;

                    var rewriter = new SubqueryCallFromMethodRewriter(_cc.ExpressionBlockParameters ?? _cc.Parent.ExpressionBlockParameters);
                    var expr = rewriter.Visit(resultValue);
                    _context.Push(Extract(expr, _cc, false));
                    return node;
                }
            }

            {
                // Second case: the argument must be a method call. A Queryable operator is visited
                // as usual; any other call is treated as a helper method whose result is a query
                // or an expression tree.
                var mce = node.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
                if (mce.Method.DeclaringType == typeof(Queryable))
                {
                    Visit(mce);
                    return node;
                }
                var parameters = new Dictionary<string, System.Linq.Expressions.Expression>();

                // Rebuilds a call so that it can run in memory. An argument that is a member chain
                // rooted in a lambda parameter is recorded in parameters under the called method's
                // parameter name and replaced by a typed placeholder constant. Nested calls
                // returning Expression<T> are rebuilt recursively, and for Invoke calls the lambda
                // factory is run and its body is recorded.
                System.Linq.Expressions.MethodCallExpression Repl(System.Linq.Expressions.MethodCallExpression _mce)
                {
                    var mceParameters = _mce.Method.GetParameters();
                    return _mce.Update(
                        _mce.Object,
                        _mce.Arguments.Select(
                            (a, i) =>
                            {
                                if (a is System.Linq.Expressions.MethodCallExpression mce2)
                                {
                                    // Expression<TDelegate> derives from LambdaExpression, so this
                                    // matches a nested call whose result is a lambda tree; that
                                    // call's own arguments are rebuilt the same way.
                                    if (mce2.Type.BaseType == typeof(LambdaExpression))
                                    {
                                        mce2 = Repl(mce2);
                                        return mce2;
                                    }
                                    else if (mce2.Method.Name == "Invoke")
                                    {
                                        // For Invoke(factory(...)), the factory call is rebuilt
                                        // and run to get the actual LambdaExpression, which
                                        // replaces the Invoke argument. Its body is rewritten with
                                        // the parameters gathered so far and stored under this
                                        // parameter's name.
                                        var mce3 = mce2.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
                                        mce3 = Repl(mce3);

                                        var lambda = System.Linq.Expressions.Expression.Lambda(mce3);
                                        var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                                        var resultValue = func.DynamicInvoke() as System.Linq.Expressions.LambdaExpression;

                                        mce2 = mce2.Update(mce2.Object, [resultValue]);

                                        var rewriter = new SubqueryCallFromMethodRewriter(parameters);
                                        var expr = rewriter.Visit(resultValue.Body);
                                        parameters[mceParameters[i].Name] = expr;

                                        return mce2;

                                    }
                                }
                                if (!(a is System.Linq.Expressions.MemberExpression mae))
                                {
                                    return a;
                                }
                                var type = mae.Type;
                                // Walks up the chain. For c.Address.City, the loop checks City's
                                // owner c.Address, then Address's owner c; on reaching the
                                // parameter, it records the whole argument rather than c.Address
                                // alone.
                                while (mae != null)
                                {
                                    if (mae.Expression is ParameterExpression)
                                    {
                                        parameters[mceParameters[i].Name] = a as System.Linq.Expressions.MemberExpression;
                                        // The placeholder only needs the right type for Update and
                                        // for the in-memory call: value types get their zero value
                                        // through Activator.CreateInstance, and reference types
                                        // get null. Example: OrdersOf(c.Id), with an int parameter
                                        // named customerId, records parameters["customerId"] =
                                        // c.Id and then calls OrdersOf(0).
                                        return System.Linq.Expressions.Expression.Constant(type.IsValueType ? Activator.CreateInstance(type) : null, type);
                                    }
                                    mae = mae.Expression as System.Linq.Expressions.MemberExpression;
                                }
                                return a;
                            }));
                }
                mce = Repl(mce);

                var lambda = System.Linq.Expressions.Expression.Lambda(mce);
                var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                // After Repl the call refers to no lambda parameter, so it can be compiled and
                // invoked with no arguments.
                var resultValue = func.DynamicInvoke();

                if (resultValue is IQueryable queryable)
                {
                    // The recorded argument expressions are given to
                    // SubqueryCallFromMethodRewriter. It visits the returned query's expression,
                    // which is then compiled as a subquery through the query's own provider.
                    var rewriter = new SubqueryCallFromMethodRewriter(parameters);
                    var expr = rewriter.Visit(queryable.Expression);
                    _context.Push(GetSubqueryExpression(queryable, expr));
                }
                else
                if (resultValue is System.Linq.Expressions.Expression xpr)
                {
                    var rewriter = new SubqueryCallFromMethodRewriter(parameters);
                    var expr = rewriter.Visit(xpr);

                    // These two values are written to the shared compiler context before the
                    // recursive Extract and are not restored afterwards, so they stay set for any
                    // later translation that uses the same context.
                    _cc.SubqueryMemberSelection = memberSelection;
                    _cc.ExpressionBlockParameters = parameters;
                    _context.Push(Extract(expr, _cc, false));
                }
            }
            return node;
        }


        /// <summary>
        /// Follows the first argument of static (extension) calls until it reaches an instance
        /// call, then returns that call's target. For db.Set&lt;T&gt;().Where(...).First(), First
        /// and Where have no target but Set&lt;T&gt;() does, so db is returned. A chain with no
        /// instance call returns null.
        /// </summary>
        private System.Linq.Expressions.Expression GetRootOfMethodCallChain(MethodCallExpression node)
        {
            if (node == null) return null;
            do
            {
                if (node.Object != null)
                {
                    return node.Object;
                }
                node = node.Arguments[0] as MethodCallExpression;
            } while (node != null);
            return null;
        }

        /// <summary>
        /// Accepts both the instance form s.Contains(x) and the static form Contains(s, x), taking
        /// the search value from the last argument. The pattern is built in SQL as '%' || x || '%',
        /// so x may be a column as well as a constant. caseInsensitive selects Like; otherwise
        /// Matches is used.
        /// </summary>
        private void StringContains(System.Linq.Expressions.MethodCallExpression node, bool caseInsensitive = false)
        {
            Visit(node.Object ?? node.Arguments[0]);
            var firstArg = _context.Pop();
            Visit(node.Arguments.Last());
            var lastArg = _context.Pop();
            lastArg = Factory.Binary(Factory.Constant("%"), Operator.Concatenate, lastArg);
            lastArg = Factory.Binary(lastArg, Operator.Concatenate, Factory.Constant("%"));
            _context.Push(new BinaryExpression(null, firstArg, caseInsensitive ? Operator.Like : Operator.Matches, lastArg));
        }

        /// <summary>
        /// The last argument must translate to a ConstExpression that holds a non-empty
        /// IEnumerable&lt;string&gt;; otherwise ArgumentOutOfRangeException is thrown. Each part
        /// becomes its own pattern, built in C#, and all are joined with AND: parts ["ab", "cd"]
        /// give f Like '%ab%' AND f Like '%cd%'. The same translated firstArg node is shared by
        /// every comparison.
        /// </summary>
        private void StringContainsAll(System.Linq.Expressions.MethodCallExpression node, bool caseInsensitive = false)
        {
            Visit(node.Object ?? node.Arguments[0]);
            var firstArg = _context.Pop();
            Visit(node.Arguments.Last());
            var parts = _context.Pop() as ConstExpression;
            var strParts = parts?.Value as IEnumerable<string>;
            if (strParts is null || !strParts.Any())
            {
                throw new ArgumentOutOfRangeException("ContainsAllCI must have at least one string value as parts.");
            }
            List<BinaryExpression> ands = new List<BinaryExpression>();
            foreach (var sp in strParts)
            {
                ands.Add(new BinaryExpression(null, firstArg, caseInsensitive ? Operator.Like : Operator.Matches, Factory.Constant($"%{sp}%")));
            }
            _context.Push(new MultinaryExpression(Operator.And, ands));
        }

        /// <summary>
        /// s.StartsWith(x) is compared against x || '%'. An optional StringComparison argument must
        /// be a constant. Only the three IgnoreCase values select Like; any other value, or no
        /// argument, selects Matches.
        /// </summary>
        private void StringStartsWith(MethodCallExpression node)
        {
            Visit(node.Object);
            var firstArg = _context.Pop();
            Visit(node.Arguments[0]);
            var lastArg = _context.Pop();
            lastArg = Factory.Binary(lastArg, Operator.Concatenate, Factory.Constant("%"));
            var comparison = node.Arguments.Count > 1 ? (StringComparison?)(node.Arguments[1] as System.Linq.Expressions.ConstantExpression).Value : null;
            var caseInsensitive = comparison.HasValue && (comparison.Value == StringComparison.CurrentCultureIgnoreCase || comparison.Value == StringComparison.InvariantCultureIgnoreCase || comparison.Value == StringComparison.OrdinalIgnoreCase);
            _context.Push(new BinaryExpression(null, firstArg, caseInsensitive ? Operator.Like : Operator.Matches, lastArg));
        }

        /// <summary>
        /// Mirrors StringStartsWith, using the pattern '%' || x to match the end of the string.
        /// </summary>
        private void StringEndsWith(MethodCallExpression node)
        {
            Visit(node.Object);
            var firstArg = _context.Pop();
            Visit(node.Arguments[0]);
            var lastArg = _context.Pop();
            lastArg = Factory.Binary(Factory.Constant("%"), Operator.Concatenate, lastArg);
            var comparison = node.Arguments.Count > 1 ? (StringComparison?)(node.Arguments[1] as System.Linq.Expressions.ConstantExpression).Value : null;
            var caseInsensitive = comparison.HasValue && (comparison.Value == StringComparison.CurrentCultureIgnoreCase || comparison.Value == StringComparison.InvariantCultureIgnoreCase || comparison.Value == StringComparison.OrdinalIgnoreCase);
            _context.Push(new BinaryExpression(null, firstArg, caseInsensitive ? Operator.Like : Operator.Matches, lastArg));
        }

        /// <summary>
        /// ContainsCI and ContainsAllCI force the case-insensitive Like operator.
        /// </summary>
        System.Linq.Expressions.Expression ContainsCI(System.Linq.Expressions.MethodCallExpression node)
        {
            StringContains(node, true);
            return node;
        }

        System.Linq.Expressions.Expression ContainsAllCI(System.Linq.Expressions.MethodCallExpression node)
        {
            StringContainsAll(node, true);
            return node;
        }

        /// <summary>
        /// Contains on a string becomes a pattern match. On a collection, the collection must be
        /// evaluable through GetConstantValue (a literal, a captured variable or a static member),
        /// the searched item is translated, and the result is item IN (...).
        /// </summary>
        System.Linq.Expressions.Expression Contains(System.Linq.Expressions.MethodCallExpression node)
        {
            var mce = node.Object != null ? node.Object : node.Arguments[0];
            if (mce.Type == typeof(string))
            {
                StringContains(node);
            }
            else if (typeof(IEnumerable).IsAssignableFrom(mce.Type))
            {
                var enumerable = GetConstantValue(mce) as IEnumerable;
                Visit(node.Arguments[node.Arguments.Count - 1]);
                var secondArg = _context.Pop();
                // The lookup check runs on the collection's concrete type before any conversion.
                // For an ILookup, the IN list is built from the group keys, not from the elements.
                var isLookup = enumerable.GetType().GetInterfaces().Any(x =>
                    x.IsGenericType && x.GetGenericTypeDefinition() == typeof(ILookup<,>));
                Pelvirel.Data.Expressions.Expression expr;

                // A captured IQueryable is not enumerated in memory; it becomes an IN subquery
                // compiled through its own provider.
                if (enumerable is IQueryable queryable)
                {
                    expr = GetSubqueryExpression(queryable);
                }
                else
                {
                    // When the searched item translates to a RecnoFieldExpression, the configured
                    // converter transforms the collection's values before the list is built.
                    if(secondArg is RecnoFieldExpression f)
                    {
                        enumerable = Configuration.Get().GetValueExpressionConverter().ConvertToRecnos(_generator.Context, f, enumerable);
                    }

                    if (isLookup)
                    {
                        var keys = new List<object>();
                        var enumerator = enumerable.GetEnumerator();
                        PropertyInfo keyProp = null;
                        while (enumerator.MoveNext())
                        {
                            keyProp ??= enumerator.Current.GetType().GetProperty("Key");
                            var key = keyProp.GetValue(enumerator.Current);
                            keys.Add(key);
                        }
                        // Reads Key from each grouping by reflection. The property is resolved
                        // once, from the first element.
                        expr = Factory.TupleFromConstants(keys);
                    }
                    else

                        expr = Factory.TupleFromConstants(enumerable);
                }
                // An empty IN list is never emitted; a logical constant replaces the comparison
                // instead. Contains over an empty list gives false and IsEmptyOrContains gives
                // true, so ids.IsEmptyOrContains(x.Id) with no ids leaves the filter open.
                if (expr is not TupleExpression t || t.Arguments.Any())
                    _context.Push(new BinaryExpression(null, secondArg, Operator.In, expr));
                else
                {
                    var b = node.Method.Name != "Contains";
                    _context.Push(new ConstExpression(b , DbFieldType.Logical));
                }
            }
            return node;
        }

        /// <summary>
        /// An initializer such as new Dto { A = x.A, B = x.B } becomes a tuple of the assigned
        /// values in binding order. Nested member and list bindings are skipped, and an initializer
        /// with no bindings pushes nothing.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitMemberInit(MemberInitExpression node)
        {
            if (node.Bindings.Any())
            {
                var te = new TupleExpression();
                foreach (var b in node.Bindings)
                {
                    if (b.BindingType == MemberBindingType.Assignment)
                    {
                        Visit((b as MemberAssignment).Expression);
                        te.Arguments.Add(_context.Pop());
                    }
                }
                _context.Push(te);
            }
            return node;
        }

        /// <summary>
        /// Anonymous objects are recognised by a compiler-generated type name containing
        /// AnonymousType, and they become tuples of their constructor arguments. Any other
        /// constructor call with arguments is run in memory and emitted as a constant, converted
        /// through IValueConvertible where the type supports it. Constructors without arguments
        /// push nothing.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitNew(NewExpression node)
        {
            if (node.Arguments.Any())
            {
                if (node.Type.Name.Contains("AnonymousType"))
                {
                    var te = new TupleExpression();
                    foreach (var a in node.Arguments)
                    {
                        Visit(a);
                        te.Arguments.Add(_context.Pop());
                    }
                    _context.Push(te);
                }
                else
                {
                    var lambda = System.Linq.Expressions.Expression.Lambda(node);
                    var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                    var resultValue = func.DynamicInvoke();
                    if(resultValue is IValueConvertible convertible)
                    {
                        resultValue = convertible.ConvertToProvider();
                    }
                    _context.Push(CreateConstant(resultValue, node.Type));
                }
            }
            return node;
        }


        /// <summary>
        /// Compiles a captured query through its own provider, which must be an
        /// EntityQueryProvider. When a rewritten expression is supplied, it replaces the query's
        /// own tree. A null query yields null.
        /// </summary>
        private Pelvirel.Data.Expressions.Expression GetSubqueryExpression(IQueryable queryable, System.Linq.Expressions.Expression expression = null)
        {
            if (queryable is null) return null;
            var provider = queryable.Provider as EntityQueryProvider;
            var grs = provider.GetSqlGenerator(expression ?? queryable.Expression, _cc);
            return grs.GetExpression();
        }

        /// <summary>
        /// The Nullable wrapper is removed only for the enum test. Enums and nullable enums become
        /// Integer constants, with null kept as null. All other values are typed by Convert on the
        /// original type, so a nullable int is typed Unknown.
        /// </summary>
        private ConstExpression CreateConstant(object value, Type expressionType)
        {
            var type = Nullable.GetUnderlyingType(expressionType) ?? expressionType;
            if (type.IsEnum)
            {
                return Factory.Constant(value is null ? null : System.Convert.ToInt32(value), DbFieldType.Integer);
            }
            return Factory.Constant(value, Convert(expressionType));
        }

        /// <summary>
        /// Max uses the joined form. Its default for related entities with no rows is Date.MinValue
        /// when the result is a Date and 0 otherwise; Min defaults to 0 for every type.
        /// </summary>
        private System.Linq.Expressions.Expression Max(MethodCallExpression node)
        {
            AggregateUsingJoin(node, false, GetCoalesceValueMax(node.Type), "max");
            return node;
        }

        private object GetCoalesceValueMax(Type type)
        {

            if (type == typeof(Date))
            {
                return Date.MinValue;
            }
            else
            {
                return 0;
            }
        }

        private System.Linq.Expressions.Expression Min(MethodCallExpression node)
        {
            AggregateUsingJoin(node, false, 0, "min");
            return node;
        }

        /// <summary>
        /// Correlated-subquery form of Sum: sum(selector) over the related table, restricted by the
        /// join condition to the outer row, with no default applied.
        /// </summary>
        private System.Linq.Expressions.Expression SumUsingSubquery(MethodCallExpression node)
        {
            _context.Push(AggregateUsingSubquery(node, false, "sum"));
            return node;
        }

        /// <summary>
        /// Sum uses the joined form with a default of 0.
        /// </summary>
        private System.Linq.Expressions.Expression SumUsingJoin(MethodCallExpression node)
        {
            AggregateUsingJoin(node, false, 0, "sum");
            return node;
        }

        /// <summary>
        /// The amount is translated before the object. For a Date source, the TimeStamp operation
        /// is cast back to Date, so d.AddDays(1) stays a date; a DateTime source gives a TimeStamp.
        /// </summary>
        private System.Linq.Expressions.Expression AddDays(MethodCallExpression node)
        {
            var nodeType = node.Object.Type;
            Visit(node.Arguments[0]);
            var argumentExpr = _context.Pop();
            Visit(node.Object);
            var objectExpr = _context.Pop();
            var fieldType = nodeType == typeof(Date) ? DbFieldType.Date : DbFieldType.TimeStamp;
            Pelvirel.Data.Expressions.Expression resultExpresion = new TimeStampOperationExpression(TimeStampOperationKind.AddDays, fieldType, objectExpr, argumentExpr);
            if (fieldType == DbFieldType.Date)
            {
                resultExpresion = new CastExpression { CastToType = DbFieldType.Date, Operand = resultExpresion };
            }
            _context.Push(resultExpresion);
            return node;
        }

        /// <summary>
        /// The operation is typed Date or TimeStamp according to the object's CLR type, the same
        /// rule AddDays uses.
        /// </summary>
        private System.Linq.Expressions.Expression ToDayOfWeek(MethodCallExpression node)
        {
            var nodeType = node.Object.Type;
            Visit(node.Object);
            var objectExpr = _context.Pop();
            var fieldType = nodeType == typeof(Date) ? DbFieldType.Date : DbFieldType.TimeStamp;
            Pelvirel.Data.Expressions.Expression resultExpresion = new TimeStampOperationExpression(TimeStampOperationKind.ToDayOfWeek, fieldType, objectExpr);
            _context.Push(resultExpresion);
            return node;
        }

        /// <summary>
        /// IsGreaterThan(a, b) and IsLessThan(a, b) take both operands as arguments and become a
        /// &gt; b and a &lt; b.
        /// </summary>
        private System.Linq.Expressions.Expression IsGreaterThan(MethodCallExpression node)
        {
            Visit(node.Arguments[0]);
            var firstArg = _context.Pop();
            Visit(node.Arguments[1]);
            var secondArg = _context.Pop();
            _context.Push(Factory.Binary(firstArg, Operator.Greater, secondArg));
            return node;
        }
        private System.Linq.Expressions.Expression IsLessThan(MethodCallExpression node)
        {
            Visit(node.Arguments[0]);
            var firstArg = _context.Pop();
            Visit(node.Arguments[1]);
            var secondArg = _context.Pop();
            _context.Push(Factory.Binary(firstArg, Operator.Smaller, secondArg));
            return node;
        }


        /// <summary>
        /// x.Orders.Any(pred) becomes EXISTS(SELECT 1 FROM target WHERE join AND pred), plus any
        /// Where conditions in the source chain. Setting the predicate flag makes the lambda a
        /// condition rather than a selector.
        /// </summary>
        private System.Linq.Expressions.Expression AnyUsingSubquery(System.Linq.Expressions.MethodCallExpression node)
        {
            var subqueryExpression = AggregateUsingSubquery(node, true, null, Factory.SelectFieldConstant(1));
            _context.Push(new Pelvirel.Data.Expressions.UnaryExpression { Operator = Operator.Exists, Operand = subqueryExpression });
            return node;
        }

        /// <summary>
        /// Correlated-subquery form of Count: count(*), with the same join and predicate filters.
        /// </summary>
        private System.Linq.Expressions.Expression CountUsingSubquery(System.Linq.Expressions.MethodCallExpression node)
        {
            _context.Push(AggregateUsingSubquery(node, true, null, new FunctionExpression("count", new FieldExpression("*"))));
            return node;
        }

        /// <summary>
        /// Count uses the joined form with count(*) as the aggregated field, so a predicate
        /// argument becomes the WHERE of the grouped derived table. The 0 default covers outer rows
        /// with no related entries.
        /// </summary>
        private System.Linq.Expressions.Expression CountUsingJoin(System.Linq.Expressions.MethodCallExpression node)
        {
            AggregateUsingJoin(node, true, 0, "count", new FunctionExpression("count", new FieldExpression("*")));
            return node;
        }

        /// <summary>
        /// Builds a correlated SELECT over a navigation's target table. The source argument is
        /// peeled: for x.Orders.Where(a).Where(b), the loop stores the Where calls outermost first
        /// and stops at the member x.Orders. The owning entity's navigation gives the target table,
        /// and the WHERE starts with the join condition between the owner's table and the new table
        /// item.
        /// </summary>
        private Pelvirel.Data.Expressions.Expression AggregateUsingSubquery(System.Linq.Expressions.MethodCallExpression node, bool predicateArgument, string aggFunctionName = null, params Pelvirel.Data.Expressions.Expression[] fields)
        {

            var memberExpression = node.Arguments[0] as System.Linq.Expressions.MemberExpression;
            var callExpression = node.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
            List<System.Linq.Expressions.Expression> joins = null;
            while (callExpression != null)
            {
                if(joins == null)
                {
                    joins = new List<System.Linq.Expressions.Expression>();
                }
                joins.Add(callExpression);
                memberExpression = callExpression.Arguments[0] as System.Linq.Expressions.MemberExpression;
                callExpression = callExpression.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
            }
            var et = _generator.Model.Find(memberExpression.Member.DeclaringType);
            EntityType parent = null;
            if (et.IsOwned)
            {
                parent = FindParentEntity(et, node.Arguments[0]);
            }
            var nav = et.Find(memberExpression.Member as System.Reflection.PropertyInfo, parent);
            var fromItem = _root;
            // For x.Customer.Orders, the owner is itself a navigation, so the outer side of the
            // join is the Customer node found in the root's tree rather than the root.
            if (memberExpression.Expression is System.Linq.Expressions.MemberExpression membEx2)
            {
                var et2 = _generator.Model.Find(membEx2.Member.DeclaringType);
                fromItem = _root.FindInTree(et2.Find(membEx2.Member as System.Reflection.PropertyInfo));
            }
            var sqlSelect = new SelectStatement
            {
                Selection = new SelectFieldListExpression(),
                From = new FromExpression()
            };
            var tableItem = new TableNameFromItemExpression { TableName = nav.Target.TableName, Alias = _generator.GetRelationName(nav.Target) };

            // With a function name and a non-predicate selector, the selector is translated
            // against the new table item and wrapped in that function. Without a selector, the
            // function gets a null argument.
            if (aggFunctionName != null && !string.IsNullOrEmpty(aggFunctionName))
            {
                Pelvirel.Data.Expressions.Expression argExpr = null;

                if (node.Arguments.Count > 1 && !predicateArgument)
                {

                    AddFromItem(node.Arguments[1], tableItem);
                    Visit(node.Arguments[1]);
                    argExpr = _context.Pop();
                }
                sqlSelect.Selection.Fields.Add(new SelectFieldExpression { Field = new FunctionExpression(aggFunctionName, argExpr) });
            }

            // Extra fields such as the constant 1 used by Any are appended after any aggregate
            // field.
            if (fields != null)
                sqlSelect.Selection.Fields.AddRange(fields.Select(f => new SelectFieldExpression { Field = f }));

            sqlSelect.From.FromItems.Add(tableItem);

            sqlSelect.Where = new WhereExpression { Condition = QueryCompiler.CreateJoinCondition(nav, fromItem.GetFromTableExpression(), tableItem) };
            if (predicateArgument && node.Arguments.Count > 1)
            {

                AddFromItem(node.Arguments[1], tableItem);
                Visit(node.Arguments[1]);
                var condition = _context.Pop();
                sqlSelect.Where.Condition = Factory.And(sqlSelect.Where.Condition, condition);
            }

            // Only calls named Where in the chain add conditions, and each is ANDed in; other
            // calls in the chain add nothing to the SQL.
            if(joins != null)
            {
                foreach(var join in joins)
                {
                    var joinExpr = join as System.Linq.Expressions.MethodCallExpression;
                    if(joinExpr.Method.Name == "Where")
                    {
                        AddFromItem(joinExpr.Arguments[1], tableItem);
                        Visit(joinExpr.Arguments[1]);
                        var condition = _context.Pop();
                        sqlSelect.Where.Condition = Factory.And(sqlSelect.Where.Condition, condition);
                    }
                }
            }

            return sqlSelect;

        }

        /// <summary>
        /// Owned entities share their owner's table, so the navigation lookup needs the first
        /// non-owned owner. For a call, the loop takes the owner type of the selector lambda's
        /// member body and continues with the call's source. For a constant query it uses the
        /// query's element type; for a member it takes the member's owner type and continues
        /// upward.
        /// </summary>
        EntityType FindParentEntity(EntityType et, System.Linq.Expressions.Expression node)
        {
            while (et.IsOwned)
            {
                if (node is MethodCallExpression mce2)
                {
                    var me = (((mce2.Arguments[1] as System.Linq.Expressions.UnaryExpression).Operand as LambdaExpression).Body as MemberExpression);
                    et = _generator.Model.Find(me.Expression.Type);
                    node = mce2.Arguments[0];
                }
                else
                if (node is ConstantExpression ce)
                {
                    et = _generator.Model.Find(ce.Type.GenericTypeArguments[0]);
                }
                else
                if (node is MemberExpression mce3)
                {
                    et = _generator.Model.Find(mce3.Expression.Type);
                    node = mce3.Expression;
                }
            }
            return et;

        }

        /// <summary>
        /// Translates an aggregate through a grouped derived table that is left-joined to the outer
        /// query. FROM T0 becomes FROM T0 LEFT OUTER JOIN (SELECT agg(...) AS agg, key FROM T1
        /// GROUP BY key) AS alias ON join, and the result is alias.agg wrapped in coalesce with the
        /// default.
        /// </summary>
        private System.Linq.Expressions.Expression AggregateUsingJoin(System.Linq.Expressions.MethodCallExpression node, bool predicateArgument, object coalesceValue, string aggFunctionName = null, Pelvirel.Data.Expressions.Expression field = null)
        {
            var memberExpression = node.Arguments[0] as System.Linq.Expressions.MemberExpression;
            var callExpression = node.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
            List<System.Linq.Expressions.Expression> joins = null;
            while (callExpression != null)
            {
                if (joins == null)
                {
                    joins = new List<System.Linq.Expressions.Expression>();
                }
                joins.Add(callExpression);
                memberExpression = callExpression.Arguments[0] as System.Linq.Expressions.MemberExpression;
                callExpression = callExpression.Arguments[0] as System.Linq.Expressions.MethodCallExpression;
            }
            // An aggregate over the query's own rows needs no join; this covers a source that is
            // not a member, such as a grouping parameter, or one equal to the root expression.
            // g.Sum(x => x.A) becomes sum(a) over the remaining arguments, and a supplied field
            // such as count(*) is pushed as it is.
            if (memberExpression == null || _root.RootExpression == (System.Linq.Expressions.Expression)memberExpression)
            {
                if(field == null)
                {
                    Pelvirel.Data.Expressions.Expression[] parameters = new Pelvirel.Data.Expressions.Expression[node.Arguments.Count - 1];
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        Visit(node.Arguments[i + 1]);
                        parameters[i] = _context.Pop();
                    }
                    field = new FunctionExpression(aggFunctionName, parameters);
                }
                _context.Push(field);
                return node;
            }

            // A captured source is not joined. A captured IQueryable becomes a subquery after
            // SubqueryExpressionRewriter visits the call, and an in-memory collection is
            // aggregated now in C# and emitted as a constant.
            if (ExpressionService.IsConstant(memberExpression))
            {
                var sourceParent = GetConstantValue(memberExpression);
                if (sourceParent is IQueryable queryable)
                {
                    var rewriter = new SubqueryExpressionRewriter();
                    var expr = rewriter.Visit(node);
                    _context.Push(GetSubqueryExpression(queryable, expr));
                    return node;
                }
                var lambda = System.Linq.Expressions.Expression.Lambda(node);
                var func = FastExpressionCompiler.ExpressionCompiler.CompileFast(lambda);
                _context.Push(CreateConstant(func.DynamicInvoke(), node.Type));
                return node;
            }

            var et = _generator.Model.Find(memberExpression.Member.DeclaringType);
            EntityType parent = null;
            if (et.IsOwned)
            {
                parent = FindParentEntity(et, node.Arguments[0]);
            }

            var nav = et.Find(memberExpression.Member as System.Reflection.PropertyInfo, parent);

            var frt = new SubqueryFromItemExpression { Alias = _generator.GetNextSubqueryAlias() };
            // The root's last FROM item is taken out and becomes the left side of the new join,
            // which is added back at the end. Repeated aggregates therefore nest, with the second
            // join's left side being the first join. Between these two steps the root select does
            // not contain that item.
            var leftSqe = _root.Select.From.FromItems.RemoveLast();
            var joinItem = new JoinFromItemExpression { Left = leftSqe, JoinType = JoinType.LeftOuterJoin, Right = frt };
            var sqlSelect = new SelectStatement { Selection = new SelectFieldListExpression(), From = new FromExpression() };
            frt.Select = sqlSelect;

            var tableItem = new TableNameFromItemExpression { TableName = nav.Target.TableName, Alias = _generator.GetRelationName(nav.Target) };

            // Selector aggregates such as Sum, Max or Min with a lambda put agg(selector) in the
            // derived table under the alias agg; Count puts its supplied count(*) there instead.
            if (!predicateArgument && node.Arguments.Count > 1 && aggFunctionName != null && !string.IsNullOrEmpty(aggFunctionName))
            {
                AddFromItem(node.Arguments[1], tableItem);
                Visit(node.Arguments[1]);
                sqlSelect.Selection.Fields.Add(new SelectFieldExpression { Field = new FunctionExpression(aggFunctionName, _context.Pop()), Alias = "agg" });
            }
            else
            if (field != null)
            {
                sqlSelect.Selection.Fields.Add(new SelectFieldExpression { Field = field, Alias = "agg" });
            }

            // The target key columns are both selected and grouped, giving one row per key value.
            // The join condition below matches that row against the root table.
            sqlSelect.Selection.Fields.AddRange(QueryCompiler.CreateKeyFields(nav.TargetKey, tableItem).Select(f => new SelectFieldExpression { Field = f }));
            sqlSelect.From.FromItems.Add(tableItem);

            sqlSelect.GroupBy = new GroupByExpression();
            sqlSelect.GroupBy.GroupByItems.AddRange(QueryCompiler.CreateKeyFields(nav.TargetKey, tableItem).Select(f => new GroupByItemExpression { Expression = f }));
            joinItem.Condition = QueryCompiler.CreateJoinCondition(nav, _root.FromTableExpression, frt);
            if (predicateArgument && node.Arguments.Count > 1)
            {

                AddFromItem(node.Arguments[1], tableItem);
                Visit(node.Arguments[1]);
                var condition = _context.Pop();
                // The derived select starts without a WHERE, so one is created before the first
                // predicate or Where condition is ANDed in.
                if (sqlSelect.Where == null)
                {
                    sqlSelect.Where = new WhereExpression();
                }
                sqlSelect.Where.Condition = Factory.And(sqlSelect.Where.Condition, condition);
            }

            if (joins != null)
            {
                foreach (var join in joins)
                {
                    var joinExpr = join as System.Linq.Expressions.MethodCallExpression;
                    if (joinExpr.Method.Name == "Where")
                    {
                        AddFromItem(joinExpr.Arguments[1], tableItem);
                        Visit(joinExpr.Arguments[1]);
                        var condition = _context.Pop();
                        if (sqlSelect.Where == null)
                        {
                            sqlSelect.Where = new WhereExpression();
                        }
                        sqlSelect.Where.Condition = Factory.And(sqlSelect.Where.Condition, condition);
                    }
                }
            }

            // The join is added back only after all visits, so it stays the root's last FROM item
            // and becomes the left side of the next aggregate's join.
            _root.Select.From.FromItems.Add(joinItem);


            Pelvirel.Data.Expressions.Expression resultExpression = new FieldExpression(frt, "agg");
            // The left outer join gives a null agg for outer rows without related rows, and
            // coalesce replaces that null with the default, for example 0 for the Count of an
            // entity with no children.
            if (coalesceValue != null)
            {
                resultExpression = new FunctionExpression("coalesce", resultExpression, Factory.Constant(coalesceValue));
            }
            _context.Push(resultExpression);
            return node;
        }

        /// <summary>
        /// c ? a : b becomes CASE WHEN c THEN a ELSE b END with a single WHEN. The test, the true
        /// branch and the false branch are visited and popped in that order.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitConditional(ConditionalExpression node)
        {
            var ccwe = new CaseWhenExpression();
            ccwe.WhenList = new OwnedExpressionList<WhenExpression>(ccwe);

            Visit(node.Test);
            var wne = new WhenExpression();
            wne.Condition = _context.Pop();
            Visit(node.IfTrue);
            wne.Result = _context.Pop();
            ccwe.WhenList.Add(wne);

            Visit(node.IfFalse);
            ccwe.Else = _context.Pop();

            _context.Push(ccwe);
            return node;
        }

        /// <summary>
        /// Not and Negate become unary operators. Convert and any other Quote are handed to
        /// base.VisitUnary without a node of their own; a Quote of a lambda translates only the
        /// lambda's body. Every other unary kind throws NotImplementedException.
        /// </summary>
        protected override System.Linq.Expressions.Expression VisitUnary(System.Linq.Expressions.UnaryExpression node)
        {
            Operator op = Operator.Unknown;
            switch (node.NodeType)
            {
                case ExpressionType.Not:
                    op = Operator.Not;
                    break;
                case ExpressionType.Negate:
                    op = Operator.Negate;
                    break;
                case ExpressionType.Convert:
                    // When RuntimeGuards.IsDebug is set, a conversion that uses a user-defined
                    // explicit operator throws instead of passing through.
                    if (RuntimeGuards.IsDebug && node.Method?.Name == "op_Explicit")
                    {
                        throw new EFQueryException("Casting in expression is not supported.");
                    }
                    break;
                case ExpressionType.Quote:
                    break;
                default:
                    throw new NotImplementedException("Unary operator: " + node.NodeType.ToString());
            }

            if (op != Operator.Unknown)
            {
                Visit(node.Operand);
                var operandExpr = _context.Pop();
                Pelvirel.Data.Expressions.Expression resultExpr = new Pelvirel.Data.Expressions.UnaryExpression(op, operandExpr);
                // NOT applied to a plain column also admits nulls: !x.Flag becomes NOT flag OR
                // flag IS NULL. Rows with a null flag are therefore kept, where SQL's three-valued
                // logic alone would drop them.
                if (op == Operator.Not && operandExpr is FieldExpression)
                {
                    resultExpr = Factory.Or(resultExpr, Factory.Binary(operandExpr, Operator.Is, Factory.Constant(null)));
                }
                _context.Push(resultExpr);
                return node;
            }
            else
            {
                if (node.NodeType == ExpressionType.Quote && node.Operand.NodeType == ExpressionType.Lambda)
                {
                    var innerlambda = node.Operand as LambdaExpression;
                    Visit(innerlambda.Body);
                    return node;
                }
                return base.VisitUnary(node);
            }
        }
    }
}
