using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    /// <summary>
    /// Extracts the parameters of all lambdas in an expression.
    /// </summary>
    internal class ParameterExtractor : ExpressionVisitor
    {
        private List<ParameterExpression> _parameters = new List<ParameterExpression>();

        private ParameterExtractor()
        {
        }

        /// <summary>
        /// Returns parameters in visit order: an outer lambda's parameters come before those of
        /// lambdas nested in its body. A parameter shared by two lambdas appears twice.
        /// </summary>
        internal static IReadOnlyList<ParameterExpression> Extract(Expression expression)
        {
            var extractor = new ParameterExtractor();
            extractor.Visit(expression);
            return extractor._parameters;
        }

        protected override Expression VisitLambda<T>(Expression<T> node)
        {
            foreach(var parameter in node.Parameters)
            {
                _parameters.Add(parameter);
            }
            return base.VisitLambda(node);
        }

        /// <summary>
        /// Products.Select(p => p.OwnedJsonInformation.DeliveryAddressOnJson.Alpha3()); // owned one-to-one json
        /// Products.SelectMany(p => p.Tags.Select(tag => tag.Items.Count()).ToList()) // owned one-to-many json
        /// Products.SelectMany(p => p.Prices).Select(p => p.Tax.Rate); // owned one-to-one db, MemberExpression PropertyType
        /// Products.SelectMany(p => p.Stock) // owned one-to-many db, MemberExpression MemberType
        /// Orders.SelectMany(t => t.HashtagsAsOwnedJsonList, (t, json) => (t, json)).GroupBy(x => x.t.Number) // string type as owned one-to-manny
        /// </summary>
        /// <example>data statement from EntityExpressionVisitor.ExtractOwnedEntityFromOtherQueryClause() is for below cases:
        /// Navigation is used in WHERE, not in SELECT.
        /// Whereas _expression and CommonTableExpression for Service.Normal.SelectJsonTest.EntityKeyError3() statement has a record for each row.
        /// Navigation is used in SELECT.
        /// _expression is not CommonTableExpression for Database.Normal.SelectTest.SelectOwnedEntity() so it is a record for all rows.
        /// </example>
        internal static ParameterExpression ExtractFromOwnedEntityChain(Model model, Expression expression)
        {
            // Only a member access whose declaring type is owned in the model qualifies. Anything
            // else, including a bare parameter, returns null.
            if (!(model.Find((expression as MemberExpression)?.Member.DeclaringType)?.IsOwned ?? false))
                return null;

            ParameterExpression param = expression as ParameterExpression;

            // Walks the member chain toward its root parameter; p.Tax.Rate goes to p.Tax and then
            // to p. Returns null as soon as an intermediate member's type is not owned.
            while (param == null && expression != null)
            {
                expression = (expression as MemberExpression)?.Expression;
                param = expression as ParameterExpression;
            
                if (param == null)
                {
                    if (!(model.Find(((expression as MemberExpression)?.Member as PropertyInfo)?.PropertyType)?.IsOwned ?? false))
                        break;
                }
            }
            return param;
        }
    }
}
