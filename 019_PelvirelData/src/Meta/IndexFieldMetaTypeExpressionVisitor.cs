/*
 * Works out the field type, length and sort direction of one index key expression by walking its
 * compiled lambda. Known static functions such as concat, left or dtos set type and length
 * directly, field reads copy them from the table, and binary nodes infer them from their result
 * type. Type is first-wins, while Length is overwritten on every assignment. Concatenations are
 * measured with fresh child visitors so each operand's length is computed separately; wrappers
 * like upper or descend revisit their argument with this same visitor.
 */
using Pelvirel.Data.Common;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Meta
{
    /// <summary>
    /// Finds the type of an index as in AsDouble(storageprice-retailprice). The type is a field type, see Common.DbFieldType. 
    /// </summary>
    internal class IndexFieldMetaTypeExpressionVisitor : ExpressionVisitor
    {
        private DbFieldType type;
        private Expression root;

        /// <summary>
        /// -1 means no length was found; concat counts such parts as zero.
        /// </summary>
        public int Length { get; private set; } = -1;

        public Table Table { get; set; }

        public DbFieldType Type
        {
            get { return type; }
            // Records a value only while the type is still Unknown, so once a known type is set,
            // later assignments are ignored and the outermost node that names a type decides it.
            private set
            {
                if (type == DbFieldType.Unknown) type = value;
            }
        }

        /// <summary>
        /// True only when the whole expression is a single string constant.
        /// </summary>
        public bool IsConstant { get; private set; } = false;

        public Direction Direction { get; set; }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            // A string literal at the root makes the key a constant; deeper literals only
            // contribute type and length.
            if (root == node && node.Type == typeof(string))
            {
                Type = DbFieldType.String;
                Length = (node.Value as string).Length;
                IsConstant = true;
                return node;
            }

            if (node.Type == typeof(string))
            {
                Type = DbFieldType.String;
                Length = (node.Value as string).Length;
                return node;
            }

            return base.VisitConstant(node);
        }

        public override Expression Visit(Expression node)
        {
            // The first node visited is remembered as the root; child visitors start with their
            // own root.
            if (root == null)
            {
                root = node;
            }
            return base.Visit(node);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            // Static calls are the index functions; the switch decides by lower-cased method name.
            if (node.Object == null)
            {
                switch (node.Method.Name.ToLowerInvariant())
                {
                    case "concat":
                        Type = DbFieldType.String;
                        // Sums operand lengths, e.g. concat of a field of length 10 and the
                        // literal 'ab' gives 12.
                        Length = 0;
                        foreach (var n in node.Arguments)
                        {
                            var v = new IndexFieldMetaTypeExpressionVisitor { Table = Table };
                            v.Visit(n);
                            Length += Math.Max(v.Length, 0);
                        }
                        break;
                    case "str":
                    case "strzero":
                    case "left":
                    case "padl":
                    case "padr":
                    case "right":
                        Type = DbFieldType.String;
                        // Length is the second argument when it is an integer constant, e.g.
                        // left(name, 5) gives 5; otherwise 0.
                        Length = GetIntegerFrom(node.Arguments[1]);
                        break;
                    case "iif":
                        // Only the second argument, the first result branch, decides type and
                        // length.
                        Visit(node.Arguments[1]);
                        break;
                    case "dtos":
                        Type = DbFieldType.String;
                        // Eight characters for the date-as-string result.
                        Length = 8;
                        break;
                    case "upper":
                        Visit(node.Arguments[0]);
                        break;
                    case "descend":
                    case "desc":
                        // Marks the key descending and still takes type and length from the
                        // wrapped argument.
                        Direction = Direction.Descending;
                        Visit(node.Arguments[0]);
                        break;
                    case "empty":
                        Type = DbFieldType.Logical;
                        break;
                    case "val":
                        Type = DbFieldType.Double;
                        break;
                    case "equalsexact":
                        Type = DbFieldType.Logical;
                        break;
                    case "abs":
                        Visit(node.Arguments[0]);
                        break;
                    case "deleted":
                        Type = DbFieldType.Logical;
                        break;

                    default:
                        // Any other static function is rejected with an exception naming it.
                        throw new ArgumentOutOfRangeException($"Onbekende function: {node.Method.Name}");
                }

                return node;
            }

            if (node.Object.Type.IsSubclassOf(typeof(Field)))
            {
                // Same trailing-underscore trimming as the fields visitor; the field supplies both
                // type and length.
                var f = Table.GetField((node.Object as MemberExpression).Member.Name.TrimEnd('_'));
                Type = f.Type;
                Length = f.Length;
                return node;
            }

            if (node.Object.Type == typeof(IRecordValues))
            {
                // Field named by the constant first argument.
                var f = Table.GetField((string)((ConstantExpression)node.Arguments[0]).Value);
                Type = f.Type;
                Length = f.Length;
                return node;
            }

            return base.VisitMethodCall(node);
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            if (node.Type == typeof(string))
            {
                if (node.Method.Name == "Concat")
                {
                    var v1 = new IndexFieldMetaTypeExpressionVisitor { Table = Table };
                    var v2 = new IndexFieldMetaTypeExpressionVisitor { Table = Table };
                    v1.Visit(node.Left);
                    v2.Visit(node.Right);
                    Type = DbFieldType.String;
                    // Binary string concatenation adds the raw lengths of both sides.
                    Length = v1.Length + v2.Length;
                    return node;
                }
            }
            else if (node.Type == typeof(bool))
            {
                Type = DbFieldType.Logical;
                return node;
            }
            else if (node.Type == typeof(double?))
            {
                Type = DbFieldType.Double;
                return node;
            }

            // Other binary nodes fall through so their operands are visited and may supply type
            // and length.
            return base.VisitBinary(node);
        }

        private int GetIntegerFrom(Expression e)
        {
            // Non-constant or non-integer arguments give 0.
            if (e is ConstantExpression && (e as ConstantExpression).Value is Int32)
                return (int)((e as ConstantExpression).Value);

            return 0;
        }
    }
}
