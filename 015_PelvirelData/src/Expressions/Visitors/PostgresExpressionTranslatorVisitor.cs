/*
 * Rewrites a parsed expression tree in place so it reads as PostgreSQL. Translate fills a symbol
 * table from the tree and then walks it once with a new visitor. Each Visit override changes the
 * node it meets before handing on to the base walk, so children see their parent already
 * rewritten. Fields are lowercased or bound to a select alias found by FieldAliasChecker, and
 * rowid becomes a cast of _pkey. Dialect functions are renamed, and + on character operands
 * becomes concatenation with padr on fixed-length fields. GROUP BY gains a matching ORDER BY, and
 * DECLARE and SET are removed, with each variable use replaced by a copy of its value.
 */
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Expressions.Visitors
{
    /// <summary>
    /// Carries per-walk state (alias counters, variable bindings, alias lookup), so each call to
    /// Translate builds a new instance rather than reusing one.
    /// </summary>
    internal class PostgresExpressionTranslatorVisitor : VisitAllExpressionVisitor
    {
        private PostgresExpressionTranslatorVisitor()
        { }

        /// <summary>
        /// The symbol table and meta database are read by the field, MAX, Equal and Add handlers to
        /// resolve table aliases and column types.
        /// </summary>
        private PostgresExpressionTranslatorVisitor(SymbolTable symbolTable, Meta.Database metaDatabase)
        {
            this.symbolTable = symbolTable;
            this.metaDatabase = metaDatabase;
        }

        /// <summary>
        /// Changes the tree in place and returns the same instance it was given. The symbol table
        /// is filled from the whole expression before the walk starts.
        /// </summary>
        internal static E Translate<E>(E expression, IEnumerable<FromItemExpression> fromItems, Meta.Database metaDatabase) where E : Expression
        {
            SymbolTable symbolTable = new SymbolTable();
            SymbolTableExpressionVisitor.PrepareSymbolTable(symbolTable, expression);
            PostgresExpressionTranslatorVisitor visitor = new PostgresExpressionTranslatorVisitor(symbolTable, metaDatabase);
            expression.Accept(visitor);
            return expression;
        }

        [Obsolete]
        internal static E Translate<E>(E expression) where E : Expression
        {
            // This instance has no symbol table and no meta database; both fields stay null during
            // the walk.
            PostgresExpressionTranslatorVisitor visitor = new PostgresExpressionTranslatorVisitor();
            expression.Accept(visitor);

            return expression;
        }

        public override void Visit(ConstExpression e)
        {
            // Two spellings of the minimum date become a literal with a +0 zone. Other strings
            // lose trailing spaces only in two cases: when they are compared with = against a
            // field, or when they sit directly under an UPDATE or INSERT. For example, name = 'ABC
            // ' becomes name = 'ABC'.
            if (e.Type == Common.DbFieldType.Character)
            {
                string dateString = e.Value as string;
                if (string.Compare(dateString, "0001-01-01 00:00:00") == 0 || string.Compare(dateString, "01/01/0001 00:00:00") == 0)
                {
                    e.Value = "0001-01-01 00:00:00+0";
                }
                else
                {
                    // Under any other binary operator, such as < or LIKE, the constant keeps its
                    // trailing spaces.
                    if (e.Parent is BinaryExpression bexp)
                    {
                        if (bexp.Operator == Operator.Equal && (bexp.Left is FieldExpression || bexp.Right is FieldExpression))
                        {
                            e.Value = dateString.TrimEnd();
                        }
                    }
                    else if (e.Parent is UpdateStatement || e.Parent is InsertStatement)
                    {
                        e.Value = dateString.TrimEnd();
                    }
                }
            }
        }

        public override void Visit(FieldExpression e)
        {
            // rowid is matched without regard to case and is always rewritten to the _pkey column
            // cast to character.
            if (e.FieldName.EqualsCI("rowid"))
            {
                // When rowid is a function argument, the whole function call is replaced by the
                // cast in the function's own parent, so the function disappears. A function with
                // no parent is left as it is.
                if (e.Parent is FunctionExpression function)
                {
                    if (function.Parent != null)
                    {
                        e.SetFieldName("_pkey");
                        CastExpression cast = new CastExpression() { Operand = e, CastToType = Common.DbFieldType.Character };
                        e.Parent = cast;
                        function.Parent.ReplaceChild(function, cast);
                    }
                }
                else if(e.Parent is SelectFieldExpression field)
                {
                    // In a select list the field is replaced by the cast and the item is aliased
                    // ROWID. Later rowid items get ROWID_1, ROWID_2 and so on, so repeated columns
                    // keep distinct names.
                    e.SetFieldName("_pkey");
                    CastExpression cast = new CastExpression() { Operand = e, CastToType = Common.DbFieldType.Character };
                    e.Parent = cast;
                    field.ReplaceChild(e, cast);
                    field.Alias = "ROWID" + (rowid_counter> 0 ? "_" + rowid_counter.ToString() : "");
                    rowid_counter++;
                }
            }
            // A qualifier that is a table alias in the symbol table is replaced by the alias's
            // value with its double quotes stripped, and is then flagged as quoted.
            if(symbolTable.IsTableAlias(e.TableName))
            {
                e.TableName = symbolTable.GetTableAlias(e.TableName).Trim('"');
                e.QuotedTableName = true;
            }

            // An empty or null result means the field is a real column, so it is lowercased.
            // Otherwise the name becomes the matching select alias as written.
            string alias = IsAliasReference(e);

            if (alias == ""|| alias == null)
                e.SetFieldName(e.FieldName.ToLowerInvariant());
            else e.SetFieldName(alias, true);

            selectFields.Add(e);
            base.Visit(e);
        }

        public override void Visit(TableNameFromItemExpression e)
        {
            // A quoted table name is lowercased, stripped of its quotes and flagged as quoted. For
            // example, "Orders" becomes orders with Quoted set.
            if (e.TableName.StartsWith("\""))
            {
                e.TableName = e.TableName.ToLowerInvariant().Trim('"');
                e.Quoted = true;
            }
            base.Visit(e);
        }

        public override void Visit(SelectFieldExpression e)
        {
            // The alias is recorded under the first SingleStatement returned by GetParents, or
            // under null when there is none.
            if (e.Alias != null)
            {
                SingleStatement? singleStatement = e.GetParents<SingleStatement>().FirstOrDefault();
                singleStatementFieldAliasesLookup.AddFieldAlias(singleStatement, e.Alias);
            }

            // Unaliased items that are neither plain fields nor * get the quoted aliases "EXPR",
            // "EXPR_1", "EXPR_2" and so on, in visit order. The counter is shared across the whole
            // tree, subqueries included.
            if (!(e.Field is FieldExpression)
                && !(e.Field is StarExpression)
                && e.Alias == null)
            {
                e.Alias = select_field_expressie_counter == 0 ? "\"EXPR\"" : $"\"EXPR_{select_field_expressie_counter}\"";
                select_field_expressie_counter++;
            }
            base.Visit(e);
        }

        public override void Visit(FunctionExpression e)
        {
            // Names are compared in upper case, so the renames below ignore the case of the source
            // name.
            string funcName = e.Name.ToUpperInvariant();
            switch (funcName)
            {
                // TIMESTAMPDIFF(SQL_TSI_DAY, a, b) becomes timestampdiff_day(a, b). The first
                // argument must be a field that names the interval, and it is dropped after the
                // rename. An unknown interval, or a first argument that is not a field, throws a
                // ParserException (reported as UNKNOWN for the non-field case).
                case "TIMESTAMPDIFF":
                    {
                        FieldExpression fieldExp = e.Arguments[0] as FieldExpression;
                        string fieldName = fieldExp?.FieldName.ToUpperInvariant();
                        switch (fieldName ?? "UNKNOWN")
                        {
                            case "SQL_TSI_MINUTE":
                                e.Name = "timestampdiff_minute";
                                break;
                            case "SQL_TSI_DAY":
                                e.Name = "timestampdiff_day";
                                break;
                            case "SQL_TSI_HOUR":
                                e.Name = "timestampdiff_hour";
                                break;
                            case "SQL_TSI_SECOND":
                                e.Name = "timestampdiff_second";
                                break;
                            case "SQL_TSI_WEEK":
                                e.Name = "timestampdiff_week";
                                break;
                            case "SQL_TSI_MONTH":
                                e.Name = "timestampdiff_month";
                                break;
                            case "SQL_TSI_YEAR":
                                e.Name = "timestampdiff_year";
                                break;
                            default:
                                throw new ParserException($"Unknown '{fieldName ?? "UNKNOWN"}' in function 'TIMESTAMPDIFF'.");
                        }
                        e.Arguments.RemoveAt(0);
                    }
                    break;
                // Handled the same way as TIMESTAMPDIFF: TIMESTAMPADD(SQL_TSI_MONTH, n, d) becomes
                // timestampadd_month(n, d).
                case "TIMESTAMPADD":
                    {
                        FieldExpression fieldExp = e.Arguments[0] as FieldExpression;
                        string fieldName = fieldExp?.FieldName.ToUpperInvariant();
                        switch (fieldName??"UNKNOWN")
                        {
                            case "SQL_TSI_MINUTE":
                                e.Name = "timestampadd_minute";
                                break;
                            case "SQL_TSI_DAY":
                                e.Name = "timestampadd_day";
                                break;
                            case "SQL_TSI_HOUR":
                                e.Name = "timestampadd_hour";
                                break;
                            case "SQL_TSI_SECOND":
                                e.Name = "timestampadd_second";
                                break;
                            case "SQL_TSI_WEEK":
                                e.Name = "timestampadd_week";
                                break;
                            case "SQL_TSI_MONTH":
                                e.Name = "timestampadd_month";
                                break;
                            case "SQL_TSI_YEAR":
                                e.Name = "timestampadd_year";
                                break;
                            default:
                                throw new ParserException($"Unknown '{fieldName ?? "UNKNOWN"}' in function 'TIMESTAMPADD'.");
                        }
                        e.Arguments.RemoveAt(0);
                    }
                    break;
                // ISNULL and IFNULL both become COALESCE, with their arguments unchanged.
                case "ISNULL":
                    e.Name = "COALESCE";
                    break;
                case "IFNULL":
                    e.Name = "COALESCE";
                    break;
                case "LEN":
                    e.Name = "length";
                    break;
                // A MAX whose first argument has logical type becomes bool_or, which gives the
                // maximum of a set of booleans. Other MAX calls keep their name.
                case "MAX":
                    Expression argument = e.Arguments.FirstOrDefault();
                    if (argument != null)
                    {
                         TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(metaDatabase.Public, symbolTable, null);
                         argument.Accept(visitor);
                        if(visitor.Type == Common.DbFieldType.Logical)
                        {
                            e.Name = "bool_or";
                        }
                    }
                    break;
            }
            // The base walk runs after the rename, so a removed interval argument is never visited
            // as a field.
            base.Visit(e);
        }

        public override void Visit(BinaryExpression e)
        {
            switch (e.Operator)
            {
                case Operator.Equal:
                    {
                        // field = 0, field = 1 or field = null against a logical-typed left side
                        // becomes a boolean constant: 1 gives true, and both 0 and null give
                        // false. For example, active = 1 becomes active = true.
                        if (e.Right is ConstExpression constRexp)
                        {
                            if (constRexp.Value == null
                                || constRexp.Value.Equals(0)
                                || constRexp.Value.Equals(1))
                            {
                                TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(metaDatabase.Public, symbolTable, null);
                                e.Left.Accept(visitor);
                                if (visitor.Type == Common.DbFieldType.Logical)
                                {
                                    constRexp.Value = constRexp.Value != null && constRexp.Value.Equals(1);
                                    constRexp.Type = Common.DbFieldType.Logical;
                                }
                            }
                        }
                    }
                    break;
                case Operator.Add:
                    if (e.Operator == Operator.Add)
                    {
                        // The left operand's own type is used when known; otherwise it is worked
                        // out from the meta database. A character left side turns + into string
                        // concatenation.
                        Common.DbFieldType type = e.Left.Type;

                        if (type == Common.DbFieldType.Unknown)
                        {
                            TypeExtractorExpressionVisitor visitor = new TypeExtractorExpressionVisitor(metaDatabase.Public, symbolTable, null);
                            e.Left.Accept(visitor);
                            type = visitor.Type;
                        }

                            if (type == Common.DbFieldType.Character)
                            {
                                e.Operator = Operator.StringConcatenate;
                            }
                            // A fixed-length character field on the left is padded to its length.
                            // The padding helper ignores non-character fields.
                            PadRightifyIfField(e.Left as FieldExpression);

                            // Because base.Visit comes last, a parent + has already become
                            // concatenation when this child is visited. Only then, and only if the
                            // left side is not itself binary, is the right field padded too.
                            if (e.Parent is BinaryExpression parentBin && parentBin.Operator == Operator.StringConcatenate && !(e.Left is BinaryExpression))
                            {
                                PadRightifyIfField(e.Right as FieldExpression);
                            }
                    }
                    break;
            }
            base.Visit(e);
        }


        /// <summary>
        /// Replaces a character field of positive known length with padr(field, length) at the same
        /// spot in its parent. For example, name char(10) becomes padr(name, 10). A null argument,
        /// a non-character field or a zero length leaves the tree unchanged.
        /// </summary>
        private void PadRightifyIfField(FieldExpression fieldExp)
        {
            if (fieldExp != null)
            {
                TypeExtractorExpressionVisitor visitor = TypeExtractorExpressionVisitor.ExtractFrom(fieldExp, metaDatabase.Public, symbolTable, null);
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

        /// <summary>
        /// Table-qualified fields in GROUP BY or ORDER BY count as real columns and give an empty
        /// string. All other fields go to FieldAliasChecker, which returns the alias, an empty
        /// string or null.
        /// </summary>
        private string IsAliasReference(FieldExpression? e)
        {
            if (e.HasAncestor(new Type[] { typeof(GroupByItemExpression), typeof(OrderByItemExpression) })
                && !string.IsNullOrEmpty(e.TableName))
                return string.Empty;
            return FieldAliasChecker.Check(e);
        }


        /// <summary>
        /// Only a GROUP BY whose select has no ORDER BY and no UNION gets a new ORDER BY. That
        /// ORDER BY lists the group items in the same order, ascending. A select that is itself a
        /// FROM subquery is skipped.
        /// </summary>
        public override void Visit(GroupByExpression e)
        {
            var parent = e.FindAncestor<SelectStatement>();
            if (parent.OrderBy == null && parent.Union == null)
            {
                bool isValid = true;
                if (parent.Parent is SubqueryFromItemExpression)
                {
                    isValid = false;
                }
                if (isValid)
                {
                    OrderByExpression orderByExpression = new OrderByExpression();

                    foreach (var gbi in e.GroupByItems)
                    {
                        OrderByItemExpression orderByItemExpression = new OrderByItemExpression()
                        {
                            Expression = gbi.Expression,
                            Direction = Data.Meta.Direction.Ascending
                        };
                        orderByItemExpression.Parent = orderByExpression;
                        orderByExpression.OrderByItems.Add(orderByItemExpression);
                    }
                    parent.OrderBy = orderByExpression;
                }
            }
            base.Visit(e);
        }

        /// <summary>
        /// DECLARE is removed from its parent; nothing under it is visited.
        /// </summary>
        public override void Visit(DeclareStatement e)
        {
            e.Parent.ReplaceChild(e, null);
        }

        public override void Visit(SetStatement e)
        {
            if (variableExpressions == null)
                variableExpressions = new Dictionary<string, Expression>(StringComparer.InvariantCultureIgnoreCase);
            // The latest SET of a name wins, matched without regard to case; it is bound after its
            // value is translated, so the value's own uses of the name take the earlier SET, and
            // the statement is removed.
            e.RightHand.Accept(this);
            variableExpressions[e.VariableName] = e.RightHand;
            e.Parent.ReplaceChild(e, null);
        }

        public override void Visit(VariableExpression e)
        {
            Expression exp = null;
            if (variableExpressions?.TryGetValue(e.Name, out exp) == true)
            {
                // Each variable use is replaced by its own copy of the bound expression; a variable
                // with no earlier SET throws.
                e.Parent.ReplaceChild(e, PostgresVariableTranslatorVisitor.Copy(exp));
            }
            else
            {
                throw new ParserException("Unknown variable '" + e.Name + "'.");
            }
        }

        /// <summary>
        /// Number of rowid select items aliased so far. At 0 the alias is ROWID; at n it is
        /// ROWID_n.
        /// </summary>
        private int rowid_counter = 0;
        /// <summary>
        /// Number of computed select items aliased so far, giving "EXPR" and then "EXPR_n".
        /// </summary>
        private int select_field_expressie_counter = 0;
        /// <summary>
        /// Stays null until the first SET; a variable use before any SET throws.
        /// </summary>
        private Dictionary<string, Expression> variableExpressions;
        /// <summary>
        /// Select-list aliases grouped by the statement that holds them.
        /// </summary>
        private SingleStatementFieldAliasesLookup singleStatementFieldAliasesLookup = new SingleStatementFieldAliasesLookup();
        private List<FieldExpression> selectFields = new List<FieldExpression>();
        private Meta.Database metaDatabase;
        private SymbolTable symbolTable;
    }



    /// <summary>
    /// Works out what a field name refers to. It returns a select alias as written when one
    /// matches, an empty string when the field's qualifier names a table in FROM (a real column),
    /// and null when nothing matches.
    /// </summary>
    internal class FieldAliasChecker : VisitAllExpressionVisitor
    {
        private FieldExpression @field;
        private string tableNameOrAlias;
        private string result;

        /// <summary>
        /// Normalizes the qualifier: unquoted names are lowercased and quoted ones only lose their
        /// quotes. For example, Orders becomes orders and "Orders" becomes Orders.
        /// </summary>
        internal FieldAliasChecker(FieldExpression @field)
        {
            this.@field = @field;
            tableNameOrAlias = @field.TableName;
            if (tableNameOrAlias != null)
            {
                if (!tableNameOrAlias.StartsWith("\""))
                {
                    tableNameOrAlias = tableNameOrAlias.ToLowerInvariant();
                }
                else
                {
                    tableNameOrAlias = tableNameOrAlias.Trim('"');
                }
            }
        }

        internal static string Check(FieldExpression @field)
        {
            FieldAliasChecker visitor = new FieldAliasChecker(@field);

            Statement parent = @field.FindAncestor<Statement>();
            // Inside ORDER BY or GROUP BY, the enclosing select list is searched first, so ORDER
            // BY total can bind to sum(x) AS Total. After that the FROM items are tried in order,
            // and the first result found wins.
            if (@field.FindAncestor<OrderByExpression>() != null || @field.FindAncestor<GroupByExpression>() != null)
            {
                if (parent is SelectStatement select)
                {
                    select.Selection.Accept(visitor);
                    if (visitor.result != null)
                        return visitor.result;
                }
            }
            foreach (FromItemExpression fromItem in parent.GetFromItems())
            {
                fromItem.Accept(visitor);
                if (visitor.result != null)
                    return visitor.result;
            }
            return null;
        }

        /// <summary>
        /// Only a qualified field can match here; the qualifier is checked against both the table's
        /// alias and its name, ignoring case.
        /// </summary>
        public override void Visit(TableNameFromItemExpression e)
        {
            if (tableNameOrAlias != null)
            {
                if (string.Compare(e.Alias, tableNameOrAlias, ignoreCase: true) == 0
                    || string.Compare(e.TableName, tableNameOrAlias, ignoreCase: true) == 0)
                {
                    // Kennelijk is het veld een echt veld, dan gaan we hier niet verder:
                    this.result = "";
                }
            }
        }

        /// <summary>
        /// The right side is searched only when the left side gave no result, which keeps the first
        /// match from left to right.
        /// </summary>
        public override void Visit(JoinFromItemExpression e)
        {
            e.Left.Accept(this);
            if (result == null)
                e.Right.Accept(this);
        }

        /// <summary>
        /// A subquery is searched when the field is unqualified or its qualifier equals the
        /// subquery alias. The subquery's select aliases can then match the field name, as in
        /// t.total over (SELECT sum(x) AS total ...) t.
        /// </summary>
        public override void Visit(SubqueryFromItemExpression e)
        {
            if (tableNameOrAlias == null || string.Compare(e.Alias, tableNameOrAlias, true) == 0)
                e.Select.Selection.Accept(this); // In subqueries komt een alias vanzelf beschikbaar
        }

        /// <summary>
        /// Matching ignores case, and the alias value is returned as it is stored, quotes included
        /// if it has any.
        /// </summary>
        public override void Visit(SelectFieldExpression e)
        {
            if (string.Compare(e.AliasValue, @field.FieldName, ignoreCase: true) == 0)
            {
                result = e.AliasValue;
            }
        }
    }
}
