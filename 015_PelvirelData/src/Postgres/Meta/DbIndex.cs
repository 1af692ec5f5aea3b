/*
 * Implements a Postgres B-tree index whose columns and optional filter are read from its database
 * definition text, IndexDbExpression and ConditionDbExpression, the first time Initialized is
 * called. The column text is parsed as an ORDER BY list, and each item becomes either a table
 * field or a lambda built over the table. The WHERE text becomes a predicate. The initialized flag
 * keeps this parsing from running twice, and base.Initialized then finishes the setup.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using Factory = Pelvirel.Data.Parser.Factory;
using Pelvirel.Data.Postgres.Parser;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Postgres.Meta;

internal class DbIndex : IndexBTree
{
    private bool initialized = false;

    internal DbIndex(string name, int ordernr, params IndexField[] fields)
        : base(name, ordernr, fields)
    {
    }

    public DbIndex(string name, params IndexField[] fields)
        : base(name, fields)
    {
    }

    internal override IndexBTree Initialized()
    {
        if (!initialized)
        {
            InitializeIndexFields();
            InitializeCondition();
            initialized = true;
        }

        return base.Initialized();
    }

    private void InitializeIndexFields()
    {
        // The column text is tokenized together with ORDER and BY identifier tokens so that the
        // Postgres ORDER BY parser can read it.
        OrderByExpression orderByExpression = new PostgresOrderByParser().Parse(Tokenizer.TokenizePostgres(IndexDbExpression, [Token.Identifier("ORDER"), Token.Identifier("BY")]));
        // A trailing _pkey column is dropped from the items, so an index on (code, _pkey) keeps
        // only code.
        bool hasPkey = (orderByExpression.OrderByItems.Last().Expression as FieldExpression)?.FieldName == "_pkey";
        IEnumerable<OrderByItemExpression> l = orderByExpression.OrderByItems;
        if (hasPkey)
        {
            l = orderByExpression.OrderByItems.Take(orderByExpression.OrderByItems.Count - 1);
        }

        foreach (OrderByItemExpression orderByItemExpression in l)
        {
            FunctionExpression descendFunctionExpression;
            if ((descendFunctionExpression = orderByItemExpression.Expression as FunctionExpression) != null)
            {
                // A descend(x) call marks the item descending and is replaced by its first
                // argument, so descend(name) is then handled like the plain field name.
                if (descendFunctionExpression.Name.EqualsCI("descend"))
                {
                    orderByItemExpression.Direction = Direction.Descend;
                    orderByItemExpression.Expression = descendFunctionExpression.Arguments[0];
                }
            }

            FieldExpression fieldExpression;
            if ((fieldExpression = orderByItemExpression.Expression as FieldExpression) != null)
            {
                Field field = Table.GetField(fieldExpression.FieldName);
                _(field, orderByItemExpression.Direction);
            }
            else
            {
                // Items that are still not a plain field, such as an expression over several
                // columns, are compiled to a lambda over the table and added with
                // DbFieldType.Unknown.
                var s = LambdaExpressionBuilderExpressionVisitor.Build(orderByItemExpression.Expression, new SymbolTable(), Table);
                _(s, DbFieldType.Unknown, -1, orderByItemExpression.Direction);
            }
        }
    }

    private void InitializeCondition()
    {
        // The condition goes through the general tokenizer and expression parser, not the Postgres
        // ones used for the columns.
        if (!string.IsNullOrWhiteSpace(ConditionDbExpression))
        {
            var predicate = LambdaExpressionBuilderExpressionVisitor.Build(Factory.ExpressionParser.Parse(Tokenizer.Tokenize(ConditionDbExpression)), new SymbolTable(), Table);
            Condition(predicate);
        }
    }
}
