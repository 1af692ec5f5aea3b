/*
 * Builds a B-tree index from a text key expression and an optional text condition, parsing both
 * lazily against the owning table. Initialized parses once and then defers to the base class.
 * CreateIndex sets Table and both expressions before that call, because field lookups during
 * parsing go through Table.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Parser;
using static Pelvirel.Data.Parser.Factory;

namespace Pelvirel.Data.Meta
{
    public class IndexAds : IndexBTree
    {
        private bool initialized;

        public IndexAds(string name, params IndexField[] fields) : base(name, fields)
        { }
        /// <summary>
        /// No fields are passed; they come from parsing IndexDbExpression on first initialization.
        /// </summary>
        public IndexAds(string name, string dbExpression) : base(name, null)
        {
            IndexDbExpression = dbExpression;
        }

        internal override IndexBTree Initialized()
        {
            if (!initialized)
            {
                InitializeIndexFields();
                InitializeCondition();
                // Set only after both steps succeed, so a parse that throws is attempted again on
                // the next call.
                initialized = true;
            }
            return base.Initialized();
        }

        private void InitializeIndexFields()
        {
            var expressionlist = Parser.Factory.ExpressionListParser.Parse(Tokenizer.TokenizeAds(this.IndexDbExpression));

            foreach (Expression e in expressionlist.Arguments)
            {
                // A bare field becomes an ascending key part on the table's field; anything else
                // is compiled to a lambda whose type is left Unknown.
                if (e is FieldExpression ae)
                {
                    var f = Table.GetField(ae.FieldName);
                    this[f] = Direction.Ascending;
                }
                else
                {
                    var l = LambdaExpressionBuilderExpressionVisitor.Build(e, new SymbolTable(), Table);
                    this[l, DbFieldType.Unknown] = Direction.Ascending;
                }
            }
        }

        private void InitializeCondition()
        {
            if (!string.IsNullOrWhiteSpace(this.ConditionDbExpression))
            {
                // The condition uses the general tokenizer, not the one used for the key
                // expression.
                var conditionexpression = ExpressionParser.Parse(Tokenizer.Tokenize(this.ConditionDbExpression));
                var l = LambdaExpressionBuilderExpressionVisitor.Build(conditionexpression, new SymbolTable(), Table);

                this.Condition(l);
            }
        }

        public static IndexBTree CreateIndex(Table table, string name, string indexExpression, string conditionExpression)
        {
            return new IndexAds(name)
            {
                Table = table,
                IndexDbExpression = indexExpression,
                ConditionDbExpression = conditionExpression
            }.Initialized();
        }
    }
}
