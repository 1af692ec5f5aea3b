/*
 * For a member reached through a navigation of the lambda parameter, such as g.Policy.StartDate,
 * builds a correlated scalar subquery that selects the mapped column from the navigation's target
 * table. The subquery is joined to the first from item of the grouped subquery and added to its
 * selection under a fresh alias. The new select field is recorded in selectFields under the member
 * expression, so GroupingSelectValueExpressionExtractor can later replace that member with a field
 * reference.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ParameterExpression = System.Linq.Expressions.ParameterExpression;
using System.Reflection;

namespace Pelvirel.Data.Entities.Query.Internal;

/// <summary>
/// Vertaalt leden die via een navigatie van het groepselement worden benaderd naar
/// subquery-velden in de selectie van de gegroepeerde subquery.
/// </summary>
internal class GroupingSubquerySelectValueExpressionExtractor : ValueExpressionExtractorBase
{
    SubqueryFromItemExpression? _subquery = null!;
    Dictionary<System.Linq.Expressions.Expression, SelectFieldExpression>? _selectFields;

    public static Pelvirel.Data.Expressions.Expression Extract(System.Linq.Expressions.Expression value,
        QueryCompilerContext compilerContext,
        SubqueryFromItemExpression? subquery,
        Dictionary<System.Linq.Expressions.Expression, SelectFieldExpression>? selectFields
    )
    {
        var sel = new GroupingSubquerySelectValueExpressionExtractor();
        sel._cc = compilerContext;
        sel._root = compilerContext.CurrentNode;
        sel._generator = compilerContext.Compiler;

        sel._subquery = subquery;
        sel._selectFields = selectFields;

        sel.Visit(value);
        
        // Returns null when the visit left nothing on the context stack.
        if(!sel._context.Any())
            return null!;

        return sel._context.Pop(); 
    }

    protected override System.Linq.Expressions.Expression VisitMember(MemberExpression node)
    {
        if (node.Expression is MemberExpression)
        {
            var me = (node.Expression as MemberExpression)!;

            // Members of the grouping Key are left for the group-by columns.
            if (me.Member.Name == "Key")
            {
                return node;
            }

            if (me.Expression is ParameterExpression)
            {
                var p = ((node.Expression as MemberExpression)!.Member as PropertyInfo)!;
                var et = _generator!.Model.Find(p.PropertyType);
                // Navigations whose type is not an entity in the model are left untouched.
                if (et == null)
                    return node;
                var subsel = SelectStatement.Create();
                
                var subfrom = new TableNameFromItemExpression()
                {
                    Alias = _generator.GetNextSubqueryAlias(),
                    TableName = et!.TableName!
                };
                subsel.From.FromItems.Add(subfrom);
                // The member name is mapped to its column name in the target table.
                var nameInDB = et.GetMappedName(node.Member);
                subsel.Selection.AppendFields(new FieldExpression(subfrom, nameInDB));

                // The navigation is found on the root node's navigation target by property, and it
                // supplies the join between the grouped subquery and the new table.
                var nav = _root!.Navigation!.Target!.Find(p);

                subsel.Where = new WhereExpression()
                {
                    Condition = QueryCompiler.CreateJoinCondition(nav, _subquery.Select.From.GetFirstFromItemAlias(), subfrom)
                };

                if (subsel != null)
                {
                    var sse = new SelectFieldExpression()
                    {
                        Field = subsel,
                        Alias = _generator.GetNextSubqueryAlias(),
                        AliasAsFieldName = true
                    };
                    _subquery.Select.Selection.Fields.Add(sse);
                    // Keyed by this exact node instance, which is the one the select-value
                    // extractor later visits.
                    _selectFields[node] = sse;
                }
            }
        }

        // The node is returned unchanged; the work is done through the added select fields, and
        // child nodes are not visited.
        return node;
    }
}
