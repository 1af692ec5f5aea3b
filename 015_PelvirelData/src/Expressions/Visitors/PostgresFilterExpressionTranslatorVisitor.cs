/*
 * Rewrites a filter expression on one table in place for PostgreSQL, with column types worked out
 * against that table. Each binary node is rewritten before its children are walked. DEL_INFO
 * comparisons move to _MODINFO, and character constants are trimmed or, outside exact mode, turned
 * into prefix matches. Comparisons with null become IS or IS NOT, and + on character operands
 * becomes concatenation with padr on fixed-length fields. Field names are lowercased, at() pads
 * its field argument, and LEN becomes length.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using System;

namespace Pelvirel.Data.Expressions.Visitors
{
    internal class PostgresFilterExpressionTranslatorVisitor : VisitAllExpressionVisitor
    {
        /// <summary>
        /// When true, constants are only trimmed and never turned into prefix matches, as with
        /// ExactEqual.
        /// </summary>
        public bool IsExact { get; set; }

        internal PostgresFilterExpressionTranslatorVisitor(Table table, bool isExact)
        {
            IsExact = isExact;
            this.table = table;
        }
        /// <summary>
        /// Follows the same rule as the main translator's + handling, except that fields on both
        /// sides are always padded.
        /// </summary>
        private void TranslateAddToConcatenate(BinaryExpression e)
        {
            if (e.Operator == Operator.Add)
            {
                Common.DbFieldType type = e.Left.Type;

                if (type == Common.DbFieldType.Unknown)
                {
                    TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(null, new SymbolTable(), table);
                    e.Left.Accept(visitor);
                    type = visitor.Type;
                }

                if (type == Common.DbFieldType.Character)
                {
                    e.Operator = Operator.StringConcatenate;
                }
                PadRightifyIfField(e.Left as FieldExpression);
                PadRightifyIfField(e.Right as FieldExpression);
            }
        }

        /// <summary>
        /// Wraps a character field of positive length in padr(field, length) in its parent, looking
        /// the type up against the table.
        /// </summary>
        private void PadRightifyIfField(FieldExpression fieldExp)
        {
            if (fieldExp != null)
            {
                TypeExtractorExpressionVisitor visitor = TypeExtractorExpressionVisitor.ExtractFrom(fieldExp, null, new SymbolTable(), table);
                if (visitor.Type == Common.DbFieldType.Character && visitor.Length > 0)
                {
                    Expression parent = fieldExp.Parent;
                    FunctionExpression function = new FunctionExpression("padr");
                    parent.ReplaceChild(fieldExp, function);
                    function.Arguments.Add(fieldExp);
                    function.Arguments.Add(new ConstExpression(visitor.Length, Common.DbFieldType.Integer));
                }
            }
        }

        public override void Visit(BinaryExpression e)
        {
            // The DEL_INFO match is case-sensitive. Such a comparison skips the constant and +
            // handling below and returns after its children are walked.
            if ((e.Left as FieldExpression)?.FieldName == "DEL_INFO")
            {
                DELINFO_2_MODINFO(e);
                base.Visit(e);
                return;
            }
            else if (!IsExact && e.Operator != Operator.ExactEqual && e.Right is ConstExpression)
            {
                TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(table.Schema, new SymbolTable(), table);
                e.Left.Accept(visitor);
                ConstExpression constExpression = e.Right as ConstExpression;
                // Only string constants compared against character columns are reshaped. A null
                // constant becomes a null comparison, and other constants are left unchanged.
                if (constExpression.Value is string && visitor.Type == Common.DbFieldType.Character)
                {
                    string s = constExpression.Value as string;
                    if (!string.IsNullOrWhiteSpace(s) || s.Length == 0)
                    {
                        // A value shorter than the column becomes a prefix match: Equal on "AB"
                        // against a char(10) column becomes BeginsWith "AB%". Other operators
                        // except NotBeginsWith compare left(column, 2) instead. Any \, % or _ in the
                        // value is escaped so it matches only itself.
                        if (visitor.Length > s.Length)
                        {
                            if (e.Operator == Operator.Equal)
                            {
                                e.Operator = Operator.BeginsWith;
                                constExpression.Value = s.Replace(@"\", @"\\").Replace("%", @"\%").Replace("_", @"\_") + "%";
                            }
                            else if (e.Operator != Operator.NotBeginsWith)
                            {
                                e.ReplaceChild(e.Left, new FunctionExpression("left", e.Left, new ConstExpression(s.Length, Common.DbFieldType.Integer)));
                            }
                        }
                        else
                        {
                            // A value at least as long as the column only loses its trailing
                            // spaces.
                            constExpression.Value = s.TrimEnd();
                        }
                    }
                    else
                    {
                        constExpression.Value = s.TrimEnd();
                    }
                }
                else if (constExpression.Value == null)
                {
                    TranslateOperatorToNullComparison(e);
                }
            }
            else if (IsExact || e.Operator == Operator.ExactEqual)
            {
                if (e.Right is ConstExpression && (e.Right as ConstExpression).Value != null)
                {
                    TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(table.Schema, new SymbolTable(), table);
                    e.Left.Accept(visitor);
                    ConstExpression constExpression = e.Right as ConstExpression;
                    if (constExpression.Value is string && visitor.Type == Common.DbFieldType.Character)
                    {
                        string s = constExpression.Value as string;
                        constExpression.Value = s.TrimEnd();
                    }
                }
                else if (e.Right is ConstExpression && (e.Right as ConstExpression).Value == null)
                {
                    TranslateOperatorToNullComparison(e);
                }
            }

            TranslateAddToConcatenate(e);
            base.Visit(e);
        }

        private void DELINFO_2_MODINFO(BinaryExpression e)
        {
            // The left side becomes the _MODINFO field, and the right side is compared as
            // character through a cast.
            e.Left = new FieldExpression("_MODINFO");
            e.Right = new CastExpression() { Operand = e.Right, CastToType = Common.DbFieldType.Character };
        }

        /// <summary>
        /// Only the name is lowercased; no base walk follows.
        /// </summary>
        public override void Visit(FieldExpression e)
        {
            e.SetFieldName(e.FieldName.ToLowerInvariant());
        }

        /// <summary>
        /// = and exact = become IS. &lt;&gt; becomes IS with a NOT around the right operand, so x
        /// &lt;&gt; null turns into x IS NOT null. Other operators are kept.
        /// </summary>
        private void TranslateOperatorToNullComparison(BinaryExpression e)
        {
            switch (e.Operator)
            {
                case Operator.Equal:
                case Operator.ExactEqual:
                    e.Operator = Operator.Is;
                    break;
                case Operator.NotEqual:
                    e.Operator = Operator.Is;
                    var right = e.Right;
                    UnaryExpression rightnot = new UnaryExpression(Operator.Not, e.Right);
                    e.ReplaceChild(e.Right, rightnot);
                    // The original right operand is re-parented to the new NOT node after the
                    // swap.
                    right.Parent = rightnot;
                    break;
                default:
                    break;
            }
        }

        public override void Visit(FunctionExpression e)
        {
            // "at" is matched case-sensitively, while LEN is matched ignoring case. Only a field
            // as the first argument of at is padded.
            if (string.Equals(e.Name, "at", StringComparison.InvariantCulture))
            {
                FieldExpression fieldExp = e.Arguments[0] as FieldExpression;
                PadRightifyIfField(fieldExp);
            }
            else if(e.Name.ToUpperInvariant() == "LEN")
            {
                e.Name = "length";
            }
            base.Visit(e);
        }

        private readonly Table table;
    }

}
