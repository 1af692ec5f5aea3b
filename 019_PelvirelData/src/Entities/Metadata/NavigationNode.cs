/*
 * Builds a tree of navigation nodes for composing a query. Each node wraps a Navigation, and its
 * children are keyed by the PropertyInfo they navigate through; AddChild sets the child's Parent
 * link. Nodes also carry query-building state: select statement, table alias and from expression,
 * projections, where, order-by and group-by expressions, and property mappings. Lookups walk the
 * tree depth-first and stop at the first match.
 */
using Pelvirel.Data.Entities.Compiling;
using Pelvirel.Data.Meta;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Pelvirel.Data;
using Pelvirel.Data.Expressions;
using Expression = System.Linq.Expressions.Expression;

namespace Pelvirel.Data.Entities.Metadata;

[DebuggerDisplay("NavigationNode: {ToDebugString(),nq}")]
internal class NavigationNode
{
    /// <summary>
    /// Shared by all nodes; each new node's UNIQUEID takes the next value, so IDs rise in creation
    /// order starting at 1.
    /// </summary>
    private static long _uniqueid = 0;

    internal Expression RootExpression { get; set; }

    public List<PropertyMapping>? PropertyMappings;

    public NavigationNode? Parent { get; internal set; }

    public Navigation? Navigation { get;  }

    /// <summary>
    /// Stays null until the first child is added, so readers go through GetChildren or a null
    /// check.
    /// </summary>
    public IDictionary<PropertyInfo, NavigationNode>? Children { get; private set; }

    public IEnumerable<NavigationNode> GetChildren()
    {
        return Children?.Values ?? Enumerable.Empty<NavigationNode>();
    }

    private bool _noFieldSelection;

    /// <summary>
    /// Reads as true whenever FromCache is set, whatever was assigned.
    /// </summary>
    public bool NoFieldSelection { get => _noFieldSelection || FromCache; set => _noFieldSelection = value; }

    public Projection? Projection { get; set; }
    
    /// <summary>
    /// The projection on the navigated EntityType. That means, the properties of this type are part of the ProjectionOnSelf.
    /// </summary>
    public Projection? ProjectionOnSelf { get; set; }    

    public bool FromCache { get; set; }

    internal bool HasProjection => Projection != null;

    internal string? TargetTableAliasName { get; set; }

    internal SelectStatement? Select { get; set; }

    internal FromItemAliasExpression? FromTableExpression { get; set; }

    internal FromItemAliasExpression? GetFromTableExpression()
    {
        // Owned targets have no table of their own, so the request climbs parents until it reaches
        // a node whose target is not owned.
        return Navigation.Target.IsOwned ? Parent.GetFromTableExpression() : FromTableExpression;
    }

    internal FromItemAliasExpression? GetFirstFromTableExpression()
    {
        var from = FromTableExpression;

        // Walks up the parent chain until some node has a from expression. For example, with this
        // node and its parent empty and the grandparent holding X, the result is X; the result is
        // null if no node in the chain has one.
        for (var p = this.Parent; from == null && p != null; from = p.FromTableExpression, p = p.Parent)
        {
            ;
        }

        return from;
    }

    internal List<SelectFieldExpression>? TargetFieldExpression { get; set; }

    public long UNIQUEID = ++_uniqueid;

    public NavigationNode(Navigation navigation)
    {
        Navigation = navigation;
    }

    public NavigationNode? TryGet(PropertyInfo propertyInfo, bool getInChildren = true)
    {
        return TryGet(this, propertyInfo, getInChildren);
    }

    internal bool HasChild(PropertyInfo propertyInfo)
    {
        return Children != null && Children.ContainsKey(propertyInfo);
    }

    private static NavigationNode? TryGet(NavigationNode parent, PropertyInfo propertyInfo, bool getInChildren = true)
    {
        if (parent.Children == null || propertyInfo == null)
        {
            return null;
        }

        // A property declared on an interface that the target type implements is swapped for the
        // target type's own property of the same name, because children are keyed by that concrete
        // PropertyInfo.
        if (propertyInfo.DeclaringType.IsInterface && propertyInfo.DeclaringType.IsAssignableFrom(parent.Navigation.Target.Type))
        {
            propertyInfo = parent.Navigation.Target.Type.GetProperty(propertyInfo.Name) ?? propertyInfo;
        }

        NavigationNode? navigationNode = parent.Children.TryGetValue(propertyInfo, out var n) ? n : null;

        if (navigationNode == null)
        {
            if (getInChildren == true)
            {
                // Searches descendants depth-first and returns the first node found; with
                // getInChildren false, only direct children are checked.
                foreach (var child in parent.GetChildren())
                {
                    navigationNode = TryGet(child, propertyInfo, getInChildren: true);
                    if (navigationNode != null)
                    {
                        break;
                    }
                }
            }
        }

        return navigationNode;
    }

    public void AddChild(NavigationNode child)
    {
        if (child == null)
        {
            return;
        }

        if (Children == null)
        {
            Children = new Dictionary<PropertyInfo, NavigationNode>();
        }

        // A second child for the same PropertyInfo is ignored: the existing child stays, and the
        // new one's Parent is not set.
        if (child is not null && !Children.ContainsKey(child.Navigation.Property.PropertyInfo))
        {
            // Only in debug builds, a child whose navigation does not start at this node's target
            // type is rejected with an exception.
            if (RuntimeGuards.IsDebug && child.Navigation.Source != this.Navigation.Target)
            {
                throw new Exception($"Cannot add child NavigationNode with Source {child.Navigation.Source.Type} to parent NavigationNode with Target {this.Navigation.Target.Type}.");
            }

            Children.Add(child.Navigation.Property.PropertyInfo, child);
            child.Parent = this;
        }
    }

    /// <summary>
    /// True when the given node's navigation starts at this node's target type, which is the
    /// condition AddChild enforces in debug builds.
    /// </summary>
    public bool CanBeChildOf(NavigationNode child)
    {
        if (child == null)
        {
            return false;
        }

        return child.Navigation.Source == this.Navigation.Target;
    }

    public NavigationNode? FindInTree(Navigation navigation)
    {
        // Matches by Navigation reference, checking this node before its children.
        if (this.Navigation == navigation)
        {
            return this;
        }

        NavigationNode? navigationNode = null;

        foreach (var child in GetChildren())
        {
            navigationNode = child.FindInTree(navigation);
            if (navigationNode != null)
            {
                break;
            }
        }

        return navigationNode;
    }

    public bool HasChildren => Children?.Any() == true;

    public bool IsRoot => Parent == null;

    public bool HasOnManyChildren()
    {
        // Checks direct children only, not deeper descendants.
        return Children?.Any(k => k.Value.Navigation.OnMany) == true;
    }

    internal List<Expression>? WhereExpressions { get; set; }

    internal List<NavigationOrderBy>? OrderByExpression { get; set; }

    internal LambdaExpression? GroupByExpression { get; set; }

    private string ToDebugString(int level = 0)
    {
        StringBuilder sb = new();

        if (RuntimeGuards.IsDebug)
        {
            sb.Append($"ID: {UNIQUEID}");
        }

        sb.Append(Navigation.ToDebugString());

        if (Children != null)
        {
            string[] c1 = new[] { "[", "(", "{", "<" };
            string[] c2 = new[] { "]", ")", "}", ">" };

            // Bracket style cycles with depth modulo 4, so a root with a child and a grandchild
            // prints as "root --> [child --> (grandchild)]", and depth 4 reuses "[".
            level = level % 4;
            foreach (var child in Children.Values)
            {
                sb.Append(" --> ");
                sb.Append(c1[level]);
                sb.Append(child.ToDebugString(level + 1));
                sb.Append(c2[level]);
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// A null mapping is ignored; the list is created on first use, and this node is returned so
    /// calls can be chained.
    /// </summary>
    internal NavigationNode AddPropertyMapping(PropertyMapping propertyMapping)
    {
        if (propertyMapping == null)
        {
            return this;
        }

        PropertyMappings ??= new List<PropertyMapping>();

        PropertyMappings.Add(propertyMapping);

        return this;
    }

    internal NavigationNode AddPropertyMappings(IEnumerable<PropertyMapping> propertyMappings)
    {
        if (propertyMappings == null)
        {
            return this;
        }

        foreach (PropertyMapping propertyMapping in propertyMappings)
        {
            AddPropertyMapping(propertyMapping);
        }

        return this;
    }
}

/// <summary>
/// Pairs an ordering lambda with an integer Order, both fixed at construction.
/// </summary>
internal class NavigationOrderBy
{
    public LambdaExpression Expression { get; }
    public int Order { get; }

    public NavigationOrderBy(LambdaExpression expression, int order)
    {
        Expression = expression;
        Order = order;
    }
}
