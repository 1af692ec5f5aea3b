/*
 * Walks a LINQ query expression and builds a tree of NavigationNode objects describing which
 * related entities the query reaches and how each one is filtered, ordered, projected or mapped.
 * The tree is rooted at the element type of the query source. Extract finds that source at the
 * bottom of the Arguments[0] chain and creates the root node. It then runs the nested include
 * visitor over Include, ThenInclude and WithMapping calls, and only after that runs the main
 * visitor for member accesses, Select, Any, GroupBy, Map and aggregates. Both visitors attach
 * children to the shared _context node and move it temporarily while nested lambdas are walked.
 * The outermost call is seen first, and each visitor descends through Arguments[0], so outer
 * operators are handled before inner ones.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Linq;


namespace Pelvirel.Data.Entities.Query.Internal;

internal class NavigationExtractor : ExpressionVisitor
{
    private Expression _query;
    private Model _model;
    /// <summary>
    /// Type of the source expression found by Initialize, a generic type such as
    /// IQueryable&lt;Order&gt;; root aggregates test their source against it.
    /// </summary>
    private Type _queryRootType;
    /// <summary>
    /// Compiler context of an enclosing query, possibly null; VisitMember attaches to its
    /// CurrentNode when a node cannot be a child of _context.
    /// </summary>
    private QueryCompilerContext _parent;
    private NavigationNode _root;
    /// <summary>
    /// Node that new children are attached to; it starts at _root and is moved by Any and by the
    /// ThenInclude handling, which both put it back afterwards.
    /// </summary>
    private NavigationNode _context;
    /// <summary>
    /// Set when an aggregate is applied directly to the query source; IsIncludeAllowed returns its
    /// negation.
    /// </summary>
    private bool _includesNotAllowed = false;
    private bool _includeOwnedEntitiesImplicitly = true;
    /// <summary>
    /// When true, VisitMember ignores the first member it meets and then clears the flag; it is set
    /// by aggregates and by Any without a predicate.
    /// </summary>
    private bool skipMember = false;

    /// <summary>
    /// Outermost navigation node attached by the latest VisitMember call, or null if that call
    /// attached none; Any uses it as the context for its predicate.
    /// </summary>
    private NavigationNode _lastAddedChildNode;
    private NavigationNode _previousContextNode;

    private NavigationExtractor(bool includeOwnedEntitiesImplicitly)
    {
        _includeOwnedEntitiesImplicitly = includeOwnedEntitiesImplicitly;
    }

    public static NavigationNode Extract(Expression query, DbContext dbcontext, QueryCompilerContext parent = null)
    {
        var s = new NavigationExtractor(dbcontext.IncludeOwnedEntitiesImplicitly)
        {
            _query = query,
            _model = dbcontext.Model,
            _parent = parent
        };
        s.Initialize();

        // When the outermost call is an aggregate such as Count or Sum, the include pass is
        // skipped, so include calls beneath it add no nodes.
        if (!IsRootAggregate(query))
            new NavigationExtractorIncludes(s).Visit(query);
        // The include pass has already run, so member accesses can find the nodes that Include
        // created through FindInTree and reuse them.
        s.Visit(query);

        return s._root;
    }

    private static bool IsRootAggregate(Expression query)
    {
        // Only the outermost call's name is checked, so a Count nested inside a Select does not
        // make the query a root aggregate.
        var methodName = (query as MethodCallExpression)?.Method.Name;
        if(methodName == "Max" || methodName == "Min" || methodName == "Sum" || methodName == "Average" || methodName == "Count")
            return true;
        return false;
    }

    /// <summary>
    /// Follows Arguments[0] of each call down to the source: a constant, a member access or a
    /// parameterless Set call. It then creates the root node for that source's element type.
    /// </summary>
    private void Initialize()
    {
        var mce = _query as MethodCallExpression;
        var ce = _query as ConstantExpression;
        var me = _query as MemberExpression;
        Expression setExpression = null;
        Expression rootExpression = null;

        while (mce != null)
        {
            // A Set call with no arguments ends the walk; ce and me were nulled in the step that
            // reached it, so the coalesce below picks setExpression.
            if (mce.Arguments.Count == 0 && mce.Method.Name == "Set")
            {
                setExpression = mce;
                mce = null;
            }
            else
            {
                ce = mce.Arguments[0] as ConstantExpression;
                me = mce.Arguments[0] as MemberExpression;
                mce = mce.Arguments[0] as MethodCallExpression;
            }
        }

        Type entityType = null;

        rootExpression = ce ?? (Expression)me ?? setExpression;

        _queryRootType = rootExpression.Type;
        // The source type must be generic; its first type argument is taken as the entity, e.g.
        // Order for IQueryable<Order>.
        entityType = rootExpression.Type.GenericTypeArguments[0];

        var element = _model.Find(entityType);
        // The root navigation has no source entity and uses Null.Empty as its property.
        _root = new NavigationNode(new Navigation(null, element, Null.Empty, true));
        _context = _root;
        _root.RootExpression = rootExpression;

        if (_includeOwnedEntitiesImplicitly)
            AddOwnedEntityNavigationNodes(_root);
    }

    /// <summary>
    /// Performs the same walk as Initialize but without side effects. VisitMethodCall compares the
    /// result to _root.RootExpression by reference, so a call over any other source instance is
    /// treated as a subquery.
    /// </summary>
    private Expression GetRootExpression(Expression e)
    {
        var mce = e as MethodCallExpression;
        var ce = e as ConstantExpression;
        var me = e as MemberExpression;
        Expression setExpression = null;
        Expression rootExpression = null;

        while (mce != null)
        {
            if (mce.Arguments.Count == 0 && mce.Method.Name == "Set")
            {
                setExpression = mce;
                mce = null;
            }
            else
            {
                ce = mce.Arguments[0] as ConstantExpression;
                me = mce.Arguments[0] as MemberExpression;
                mce = mce.Arguments[0] as MethodCallExpression;
            }
        }
        return ce ?? (Expression)me ?? setExpression;
    }

    private bool IsIncludeAllowed()
    {
        return !_includesNotAllowed;
    }

    protected override Expression VisitMethodCall(MethodCallExpression node)
    {
        // push records that the arguments were already visited here; otherwise only Arguments[0]
        // is visited at the end, which carries the walk inward to the source.
        bool push = false;
        switch (node.Method.Name)
        {
            case "Where":
            case "WhereExpression":
                this.Visit(node.Arguments[1]);
                break;
            case "Select":
                // Outer calls are visited first, so the outermost Select sets the projection and
                // any Select nested beneath it is skipped.
                if (_context.Projection != null || _context.ProjectionOnSelf != null)
                    break;

                Select(node);
                break;
            case "Count":
			case "Max":
			case "Min":
			case "Sum":
			case "Average":
			case "IsEmptyOrContains":
                var root = GetRootExpression(node);
				// This is an aggregate over a different source, such as a subquery inside a
				// lambda. Only its selector or predicate is visited, and its source is not
				// descended into.
				if (_root.RootExpression != root)
				{
					if (node.Arguments.Count > 1)
						this.Visit(node.Arguments[1]);
					return node;
				}
				// The aggregate works directly on the query source, so the whole call becomes the
				// context's projection and includes are marked as not allowed.
				if (!ExpressionService.IsConstant(node.Arguments[0] as MemberExpression) && node.Arguments[0].Type.IsAssignableFrom(_queryRootType))
				{
					_includesNotAllowed = true;
					Select(node, true);
				}

				skipMember = true;
				if (node.Arguments.Count > 1)
					this.Visit(node.Arguments[1]);

				break;
            case "First":
                var rootFirst = GetRootExpression(node);
                // A First over another source is left unvisited; over the query source it falls
                // through to the final visit of Arguments[0].
                if(_root.RootExpression != rootFirst)
                    return node;
				break;
            case "Any":
                // The source is visited first so that VisitMember records its navigation node.
                // That node then becomes the context while the predicate is visited, so members
                // inside the predicate attach beneath it.
                if (node.Arguments.Count == 2)
                {
                    push = true;
                    var outerContext = _context;
                    this.Visit(node.Arguments[0]);
                    SetContextToLastAddedChildNode();
                    this.Visit(node.Arguments[1]);
                    // The context saved in outerContext is restored, not the one
                    // SetContextToLastAddedChildNode saved, because visiting the predicate may
                    // have overwritten _previousContextNode.
                    _previousContextNode = outerContext;
                    SetContextToPrevious();
                }
                else
                {
                    skipMember = true;
                }
                break;
            case "GroupBy":
                // Arguments[1] must be a quoted lambda. A constant key such as g => 1 puts all
                // rows in a single group, so it is stored as null.
                _context.GroupByExpression = (((UnaryExpression)node.Arguments[1]).Operand as LambdaExpression);
                if (_context.GroupByExpression.Body.NodeType == ExpressionType.Constant)
                    _context.GroupByExpression = null;
                break;
            case "Invoke":
                this.Visit(node.Arguments[0]);
                break;
            case "Map":
                // Records the property mapping on the current context, then visits the mapped
                // value expression for the navigations it uses.
                AddMappedProperty(node);
                this.Visit(node.Arguments[2]);
                break;	
            // Include, ThenInclude and WithMapping were handled by the include pass; here only
            // their source is visited at the end.
            case "Include":
                break;
            case "ThenInclude":
                break;
            case "WithMapping":
                break;
            default:
                // Any other call that yields an expression or a queryable has all of its arguments
                // visited; push stops the source from being visited twice.
                if (typeof(Expression).IsAssignableFrom(node.Type) || typeof(IQueryable).IsAssignableFrom(node.Type))
                {
                    push = true;
                    this.Visit(node.Arguments);
                }
                break;
        };

        if (!push && node.Arguments.Any())
            this.Visit(node.Arguments[0]);
        return node;
    }

    private void AddMappedProperty(MethodCallExpression node)
    {
        // Arguments[1] picks the target property through a quoted lambda, and Arguments[2] is the
        // value expression stored with it.
        var property = GetPropertyFromLambda(node.Arguments[1]);

        var entityType = _model.Find(property.Member.DeclaringType);
        // Under the debug guard, a property that the entity type already maps is rejected.
        if (RuntimeGuards.IsDebug && entityType.HasProperty(property.Member.Name))
            throw new ArgumentOutOfRangeException("Je moet hier een unmapped property gebruiken.");

        _context.AddPropertyMapping(new PropertyMapping
        {
            EntityType = entityType,
            Property = property.Member as PropertyInfo,
            Expression = node.Arguments[2]
        });
    }

    private static MemberExpression GetPropertyFromLambda(Expression node)
    {
        // Returns null when the lambda body is not a member access.
        return (node as UnaryExpression).Operand.As<LambdaExpression>().Body as MemberExpression;
    }

    private Expression SkipMemberExpression(Expression expression)
    {
        // Steps one level up a member access, e.g. from o.Customer to o; any other expression is
        // returned unchanged.
        if (expression is MemberExpression me)
        {
            return me.Expression;
        }
        return expression;
    }

    /// <summary>
    /// Turns an Include-style call into a child node of _context, reusing an existing child for the
    /// same property. The call's lambda body is a navigation, optionally wrapped in Where and
    /// OrderBy calls.
    /// </summary>
    private NavigationNode CreateNavigationNode(MethodCallExpression node, NavigationNode childNode = null, bool fromCache = false)
    {
        var whereParameter = ((node.Arguments[1] as UnaryExpression).Operand as LambdaExpression);
        var body = whereParameter.Body;
        var mbody = body as MemberExpression;
        var whereExpressions = new List<Expression>();
        var navigationOrderBy = new List<NavigationOrderBy>();

        // Peels calls off the lambda body until the navigation member is reached; e.g. for o =>
        // o.Lines.Where(p).OrderBy(k), the body becomes OrderBy, then Where, then o.Lines. Calls
        // with other names are peeled without being recorded.
        while (mbody == null)
        {
            var mc = body as MethodCallExpression;
            switch (mc.Method.Name)
            {
                case "Where":
                case "WhereExpression":
                    var include = true;
                    // In the three-argument form, the middle argument is a condition evaluated
                    // now; when it is false, the filter is dropped.
                    if (mc.Arguments.Count == 3)
                    {
                        var arg = mc.Arguments[1];
                        include = (bool)arg.GetValueWithoutCompiling();
                    }
                    if (include)
                    {
                        var expression = mc.Arguments.Last();
                        // A filter given as a call is evaluated to a lambda, and that lambda's
                        // body is stored.
                        if (expression.NodeType == ExpressionType.Call)
                            expression = (expression.GetValueWithoutCompiling() as LambdaExpression)?.Body;
                        whereExpressions.Add(expression);
                    }
                    break;
                // Calls are met outermost first, so x.Lines.OrderBy(a).ThenByDescending(b) yields
                // [(b,-1),(a,1)], the reverse of source order; 1 means ascending and -1
                // descending.
                case "OrderBy":
                    var oby = mc.Arguments.Last() as LambdaExpression;
                    navigationOrderBy.Add(new NavigationOrderBy(oby, 1));
                    break;
                case "OrderByDescending":
                    var oby2 = mc.Arguments.Last() as LambdaExpression;
                    navigationOrderBy.Add(new NavigationOrderBy(oby2, -1));
                    break;
                case "ThenBy":
                    var oby3 = mc.Arguments.Last() as LambdaExpression;
                    navigationOrderBy.Add(new NavigationOrderBy(oby3, 1));
                    break;
                case "ThenByDescending":
                    var oby4 = mc.Arguments.Last() as LambdaExpression;
                    navigationOrderBy.Add(new NavigationOrderBy(oby4, -1));
                    break;
            }
            body = mc.Arguments[0];
            mbody = body as MemberExpression;
        }

        // target is the entity that declares the navigation, i.e. the type the member is read
        // from.
        var target = _model.Find(mbody.Expression.Type);
        var navigationProperty = mbody.Member as PropertyInfo;
        EntityType forcedType = null;
        // An owned declaring type is resolved to a non-owned owner. The walk goes outward through
        // the include chain toward the source, and the first non-owned entity found becomes
        // forcedType.
        if (target.IsOwned)
        {
            var expression = node.Arguments[0];
            var declareType = target;
            var inChain = node.Method.Name.StartsWith("ThenInclude");
            while (declareType.IsOwned)
            {
                var mc = expression as MethodCallExpression;
                if (mc != null)
                {
                    // body is the navigation member found above, so outside a ThenInclude chain
                    // the owner type stays the owned type and the loop only advances toward the
                    // source.
                    var mbody2 = body as MemberExpression;
                    var ownerType = mbody2.Expression.Type;
                    if (inChain)
                    {
                        // The owner is the entity that the previous include reaches.
                        var includeBody = ((mc.Arguments[1] as UnaryExpression).Operand as LambdaExpression).Body;
                        // Peels calls such as Where off the previous include's body to reach its
                        // navigation member.
                        while (includeBody is MethodCallExpression inner)
                            includeBody = inner.Arguments[0];
                        // A collection navigation contributes its element type, a reference
                        // navigation its own type.
                        ownerType = includeBody.Type.IsGenericType ? includeBody.Type.GenericTypeArguments[0] : includeBody.Type;
                        inChain = mc.Method.Name.StartsWith("ThenInclude");
                    }

                    declareType = _model.Find(ownerType);
                    expression = mc.Arguments[0];
                }
                else if (expression is ConstantExpression ce)
                {
                    // The query source has been reached; its element type is the owner.
                    declareType = _model.Find(ce.Type.GenericTypeArguments[0]);
                }
                else if (expression is MemberExpression sourceMember)
                {
                    declareType = _model.Find(sourceMember.Type.GenericTypeArguments[0]);
                }
            }
            forcedType = declareType;
        }
        var navigation = target.Find(navigationProperty, forcedType);
        NavigationNode newChildNode;
        // A repeat include of the same property reuses the existing child instead of adding a
        // second one.
        newChildNode = _context.TryGet(navigation.Property.PropertyInfo);
        if (newChildNode == null)
        {
            newChildNode = new NavigationNode(navigation);
            _context.AddChild(newChildNode);
            if (_includeOwnedEntitiesImplicitly)
                AddOwnedEntityNavigationNodes(newChildNode);
        }
        else
        {
            // Clears the mark that VisitMember sets on nodes made only for a member reference,
            // since this node is now named by an include.
            newChildNode.NoFieldSelection = false;
        }

        // These values replace any set by an earlier include of the same navigation.
        newChildNode.FromCache = fromCache;
        newChildNode.WhereExpressions = whereExpressions;
        newChildNode.OrderByExpression = navigationOrderBy;

        newChildNode.AddChild(childNode);

        return newChildNode;
    }

    private void AddOwnedEntityNavigationNodes(NavigationNode node)
    {
        // Goes one level only: owned types nested inside an owned type are not added by this call.
        // CreateNavigationNode calls it again for each node it creates.
        var n = node.Navigation.Target.Navigations.Where(n => n.Target.IsOwned);
        foreach (var n2 in n)
        {
            if (!node.HasChild(n2.Property.PropertyInfo))
            {
                var childNode = new NavigationNode(n2);
                node.AddChild(childNode);
            }
        }
    }

    private bool SetContextToLastAddedChildNode()
    {
        // Returns false and leaves the context unchanged when the last member visit attached no
        // node.
        if(_lastAddedChildNode != null)
        {
            _previousContextNode = _context;
            _context = _lastAddedChildNode;
            return true;
        }
        return false;
    }

    private void SetContextToPrevious()
    {
        if(_previousContextNode != null)
            _context = _previousContextNode;
    }

    /// <summary>
    /// Walks a member chain from the outermost member inward, e.g. City, Address, Customer for
    /// o.Customer.Address.City. Each navigation on the way gets a node, and the node built in the
    /// previous step becomes its child.
    /// </summary>
    protected override Expression VisitMember(MemberExpression node)
    {
        NavigationNode tempChildNode = null;
        // Cleared on each visit so that Any only sees a node attached by this visit.
        _lastAddedChildNode = null;
        var member = node;
        if (ExpressionService.IsConstant(node))
            return node;

        if (node.Expression == null)
            return node;

        while (member != null)
        {
            if (!skipMember)
            {
                var memberProperty = member.Member as PropertyInfo;
                if (memberProperty != null)
                {
                    // Members on set types, or members declared on collection or generic types,
                    // are stepped over without adding nodes.
                    if (typeof(IDbSet).IsAssignableFrom(memberProperty.PropertyType) ||
                        typeof(System.Collections.IEnumerable).IsAssignableFrom(memberProperty.DeclaringType) ||
                        memberProperty.DeclaringType.IsGenericType)
                    {
                        member = member.Expression as MemberExpression;
                        continue;
                    }

                    var st = _model.Find(memberProperty.DeclaringType);
                    if (st.IsNavigation(memberProperty))
                    {
                        var navigation = st.Find(memberProperty, null);
                        // A node already in the context's tree, for example one made by an
                        // include, is reused.
                        var childNode = _context.FindInTree(navigation);
                        if (childNode == null)
                        {
                            childNode = new NavigationNode(navigation);
                            // A node made only for a member reference is marked NoFieldSelection.
                            childNode.NoFieldSelection = true;
                        }
                        // The node from the previous step is the next member outward, so
                        // o.Customer.Address gives Customer with child Address.
                        childNode.AddChild(tempChildNode);

                        tempChildNode = childNode;
                    }
                }
            }
            else
            {
                skipMember = false;
            }
            member = member.Expression as MemberExpression;
        }

        if (tempChildNode != null)
        {
            // tempChildNode now holds the innermost navigation, nearest to the lambda parameter.
            // It goes under _context if allowed, otherwise under the enclosing query's current
            // node.
            if (_context.CanBeChildOf(tempChildNode))
                _context.AddChild(_lastAddedChildNode = tempChildNode);
            else
                _parent?.CurrentNode.AddChild(_lastAddedChildNode = tempChildNode);
        }
        return node;
    }

    private void Select(MethodCallExpression node, bool aggregateCall = false)
    {
        var elementType = _context.Navigation.Target.Type;
        // E.g. IQueryable<string> gives string; a non-generic result type is used as is.
        var commonType = node.Type.GenericTypeArguments.Length > 0 ? node.Type.GenericTypeArguments[0] : node.Type;
        // A projection back to the context's own entity type, such as new Order { ... }, is
        // handled by ProjectionToSelfExtractor, and the selector is not visited here.
        if (!aggregateCall && commonType.Equals(elementType))
        {
            ProjectionToSelfExtractor.Extract(this, _model, _context, node.Arguments[1]);
            return;
        }

        // Builds a projection entity for the result type. Its fields come from the selector or,
        // for an aggregate, from the whole call.
        var projectedEntity = _model.CreateProjection(node.Type);
        _context.Projection = ProjectionExtractor.Extract(new Projection(projectedEntity), aggregateCall ? node : node.Arguments[1]);
        projectedEntity.SetFields(_context.Projection.Fields.Select(pf => pf.Field));

        // Navigations used inside the selector are then added to the tree.
        if (!aggregateCall && node.Arguments.Count > 1)
            this.Visit(node.Arguments[1]);
    }


    /// <summary>
    /// Include pass run by Extract before the main visit; it adds the nodes named by Include,
    /// IncludeCached and ThenInclude calls to the outer extractor's tree.
    /// </summary>
    private class NavigationExtractorIncludes : ExpressionVisitor
    {
        private NavigationExtractor _;
        private List<PropertyMapping> _propertyMappings = null;
        internal NavigationExtractorIncludes(NavigationExtractor ne)
        {
            _ = ne;
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            switch (node.Method.Name)
            {
                case "Include":
                    if(_.IsIncludeAllowed() && node.Arguments.Count == 2)
                    {
                        // Only the two-argument Include form adds a node. Mappings gathered from
                        // WithMapping calls that wrap this Include are attached to it and then
                        // cleared.
                        _._context.AddChild(_
                            .CreateNavigationNode(node, null)
                            .AddPropertyMappings(_propertyMappings));
                        _propertyMappings = null;
                    }
                    break;
                case "IncludeCached":
                    if (_.IsIncludeAllowed())
                    {
                        // Cached includes get FromCache set, but pending WithMapping mappings are
                        // neither attached nor cleared here.
                        _._context.AddChild(_
                                .CreateNavigationNode(node, null, true));
                    }
                    break;
                case "ThenInclude":
                case "ThenIncludeCached":
                    if (_.IsIncludeAllowed())
                    {
                        // ThenInclude calls are pushed outermost first until the Include that
                        // starts the chain is reached. That Include's node becomes the context,
                        // and popping then builds each ThenInclude under the previous one. E.g.
                        // Include(Customer).ThenInclude(Address).ThenInclude(Country) gives
                        // Customer, Address, Country.
                        _._context = _._root;
                        var methods = new Stack<MethodCallExpression>();
                        do
                        {
                            methods.Push(node);
                            node = node.Arguments[0] as MethodCallExpression;
                        }
                        while (node.Method.Name != "Include" && node.Method.Name != "IncludeCached");
                        _._context = _.CreateNavigationNode(node, null, node.Method.Name == "IncludeCached");
                        _._context.AddPropertyMappings(_propertyMappings);
                        _propertyMappings = null;

                        if (methods.Any())
                        {
                            while (methods.TryPop(out MethodCallExpression me))
                            {
                                var tnode = _.CreateNavigationNode(me, null, me.Method.Name == "ThenIncludeCached");
                                _._context = tnode;
                            }
                        }
                        // The context is put back to the root so the next include starts from the
                        // query entity.
                        _._context = _._root;
                    }
                    break;
                case "WithMapping":
                    // Outer calls are visited first, so WithMapping calls written after an Include
                    // collect here and are attached to the next Include or include chain reached
                    // below them.
                    if(_propertyMappings == null)
                        _propertyMappings = new List<PropertyMapping>();
                    _propertyMappings.Add(GetMappedProperty(_._model, node));
                    break;
            }

            // After the ThenInclude case, node refers to the chain's Include call, so the walk
            // resumes below it and the chain is not processed twice.
            if (node.Arguments.Count > 0)
                this.Visit(node.Arguments[0]);
            return node;
        }

        internal static PropertyMapping GetMappedProperty(Model model, MethodCallExpression node)
        {
            var property = GetPropertyFromLambda(node.Arguments[1]);

            var entityType = model.Find(property.Member.DeclaringType);
            if (RuntimeGuards.IsDebug && entityType.HasProperty(property.Member.Name))
                throw new ArgumentOutOfRangeException("Je moet hier een unmapped property gebruiken.");

            return new PropertyMapping
            {
                EntityType = entityType,
                Property = property.Member as PropertyInfo,
                Expression = node.Arguments[2]
            };
        }
    }
}

internal class Null
{
    public bool None { get; set; }
    /// <summary>
    /// Null declares exactly one property, so index 0 is None; Initialize uses it as the property
    /// of the root navigation.
    /// </summary>
    public static PropertyInfo Empty = typeof(Null).GetProperties()[0];
}
