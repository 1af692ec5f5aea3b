/*
 * Collects table aliases from a chain of Join calls by following each call's source (argument 0)
 * back to the start and recording every ITable-typed lambda parameter found along the way. Extract
 * builds a fresh visitor per call.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Linq
{
    internal class AliasFromJoinsExtractor : ExpressionVisitor
    {
        TableAliasNames tableAliases = new ();

        internal static TableAliasNames Extract(Expression expression)
        {
            var extractor = new AliasFromJoinsExtractor();

            extractor.Visit(expression);

            return extractor.tableAliases;
        }

        /// <summary>
        /// For a Join, argument 3 is visited first, then argument 2 only when the source is not
        /// another Join, then the source. The order of recording matters because
        /// TableAliasNames.GetAlias hands out the newest alias first. Any other call follows only
        /// its first argument, and a call with no arguments stops the walk.
        /// </summary>
        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            if (node.Method.Name == "Join")
            {
                Visit(node.Arguments[3]);

                if (!IsJoinCall(node.Arguments[0]))
                    Visit(node.Arguments[2]);

                return (Visit(node.Arguments[0]));
            }
            else if (node.Arguments.Count == 0)
                return (node);
            else
                return (Visit(node.Arguments[0]));
        }

        bool IsJoinCall(Expression node)
        {
            return (node is MethodCallExpression call && call.Method.Name == "Join");
        }

        /// <summary>
        /// Parameters of other types are ignored; each name is kept once.
        /// </summary>
        protected override Expression VisitParameter(ParameterExpression node)
        {
            if (typeof(ITable).IsAssignableFrom(node.Type))
                tableAliases.Add(node.Name!, node.Type);

            return (node);
        }
    }
}
