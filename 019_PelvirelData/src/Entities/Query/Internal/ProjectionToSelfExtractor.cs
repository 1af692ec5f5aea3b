/*
 * Walks a projection over a navigation and records, on NavigationNode objects, which properties of
 * each navigation target are selected. A stack holds the current node. Extract pushes the starting
 * node, and each nested navigation binding pushes its child node while that binding's expression
 * is visited, then pops it. Plain bindings become fields of the current node's ProjectionOnSelf,
 * and the target's primary key fields are merged into that projection. Anonymous-type constructors
 * are not walked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
    internal class ProjectionToSelfExtractor : ExpressionVisitor
    {
        private NavigationNode _root;
        private Stack<NavigationNode> _context;
        private NavigationExtractor _navigationExtractor;
        private Model _model;

        internal static void Extract(NavigationExtractor navigationExtractor, Model model, NavigationNode context, Expression node)
        {
            ProjectionToSelfExtractor projectionToSelfExtractor = new ProjectionToSelfExtractor { _root = context, _model = model, _navigationExtractor = navigationExtractor };
            // The starting node must be pushed before visiting, because VisitMemberInit reads
            // Context from the stack top, and Peek on an empty stack throws
            // InvalidOperationException.
            projectionToSelfExtractor.Push(context);
            projectionToSelfExtractor.Visit(node);
        }

        internal ProjectionToSelfExtractor()
        {
            _context = new Stack<NavigationNode>();
        }

        internal void Push(NavigationNode context)
        {
            _context.Push(context);
        }

        internal NavigationNode Pop()
        {
            return _context.Pop();
        }

        private NavigationNode Context => _context.Peek();

        protected override Expression VisitNew(NewExpression node)
        {
            // The node is returned without visiting it, so anonymous-type projections on this path
            // add no fields or child nodes.
            return node;
        }

        protected override Expression VisitMemberInit(MemberInitExpression node)
        {
            var navigationNode = Context;
            // The target entity type supplies the projection's base type and decides which bound
            // properties count as navigations.
            var navigationTargetEntityType = navigationNode.Navigation.Target;

            // a = new X { ... }
            foreach (var binding in node.Bindings)
            {
                if (binding is MemberAssignment assignment)
                {
                    // Add new property to projection call ProjectionOnSelf
                    if (navigationNode.ProjectionOnSelf == null)
                    {
                        // The projection is created at the first assignment, so an initializer
                        // with no bindings leaves ProjectionOnSelf null and skips the key merge
                        // below.
                        var projectionOnSelf = new Projection(EntityType.CreateProjectionFromEntityType(navigationTargetEntityType));
                        navigationNode.ProjectionOnSelf = projectionOnSelf;
                    }
                    var propertyInfo = assignment.Member as PropertyInfo;

                    if (navigationTargetEntityType.IsNavigation(propertyInfo))
                    {
                        // Recursion for navigation
                        var nextNavigation = navigationTargetEntityType.Find(propertyInfo, null);

                        // When TryGet returns a node, the binding's expression is not visited, so
                        // a navigation bound again adds nothing more.
                        var node2 = navigationNode.TryGet(propertyInfo, true);
                        if (node2 == null)
                        {
                            node2 = new NavigationNode(nextNavigation);

                            navigationNode.AddChild(node2);

                            // Push and Pop bracket the visit, so bindings inside the nested
                            // initializer attach to node2, and the outer node is current again
                            // afterwards.
                            Push(node2);
                            Visit(assignment.Expression);
                            Pop();
                        }
                    }
                    else
                    {
                        // The right-hand side is kept with the property. For example, X { Name =
                        // p.Name } gives a Name field holding p.Name.
                        navigationNode.ProjectionOnSelf.Fields.Add(new ProjectionField(propertyInfo, assignment.Expression));
                    }
                }
                else
                {
                    throw new System.Exception($"Unsupported expression: {binding}.");
                }
            }

            // Union lists the key properties first and drops duplicates. For example, key Id with
            // bound Id and Name gives the field set Id, Name.
            if (navigationNode.ProjectionOnSelf != null)
            {
                // PK added to subprojection to allow ProjectionReader to verify row not changed between queries.
                // We dont want another NavigationExpress.ProjectionAssignment expression nor more verbose complexity throughout Entity
                // so OnEntityRead just checks verify.
                IEnumerable<PropertyInfo> projectionAndKeyFields = navigationNode.ProjectionOnSelf.Type.GetPrimaryKeyFields().Select(p => p.PropertyInfo).Union(navigationNode.ProjectionOnSelf.Fields.Select(pf => pf.Field));

                // Setting new property to projection
                navigationNode.ProjectionOnSelf.Type.SetFields(projectionAndKeyFields);
            }

            return node;
        }
    }
}
