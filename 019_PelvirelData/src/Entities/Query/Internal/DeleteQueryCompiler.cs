/*
 * Translates a LINQ expression made only of Where calls into a DELETE statement against the
 * navigation root's target table. Generate builds the bare statement, registers its table on the
 * root navigation node and then visits the expression. Each Where predicate becomes a condition
 * that is ANDed into the statement's WHERE clause. Execute must follow Generate, because it only
 * wraps the statement built there in a result object.
 */
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal class DeleteQueryCompilerResult
  {
    public DeleteStatement Statement
    {
      get;
      set;
    }
  }

  internal class DeleteQueryCompiler : System.Linq.Expressions.ExpressionVisitor, IQueryCompiler
  {
    private System.Linq.Expressions.Expression _query;
    private DbContext _dbcontext;
    private Model _model;
    private EntityType _root;
    private NavigationNode _navigationRoot;
    private FromItemAliasExpression _rootFromTable;
    private QueryCompilerContext _compilerContext;
    private DeleteQueryCompilerResult _result;
    private QueryContext _context;
    private DeleteStatement _delete;
    private int _subqueryAliasCount;

    public DbContext Context
    {
      get
      {
        return _dbcontext;
      }
    }

    public System.Type EntityType
    {
      get
      {
        return _root.Type;
      }
    }

    public QueryContext QueryContext
    {
      get
      {
        return _context;
      }
    }

    public DeleteQueryCompilerResult Execute()
    {
      _result.Statement = _delete;
      return _result;
    }

    private HashSet<string> aliasNames = new HashSet<string>();

    public DeleteQueryCompiler(NavigationNode navigationRoot, DbContext dbcontext)
    {
      _dbcontext = dbcontext;
      _model = dbcontext.Model;
      _navigationRoot = navigationRoot;
      // When the root node has a projection, the projection's type is used as the root entity type
      // instead of the navigation target.
      _root = _navigationRoot.Projection?.Type ?? _navigationRoot.Navigation.Target;
      _compilerContext = new QueryCompilerContext(_navigationRoot, this);
    }

    public Expressions.Expression GetExpression()
    {
      return _delete;
    }

    public void Generate(System.Linq.Expressions.Expression query)
    {
      _query = query;
      Initialize();
      Visit(_query);
    }

    private void Initialize()
    {
      _context = new QueryContext() { DbContext = _dbcontext };
      _result = new DeleteQueryCompilerResult();
      _delete = CreateDelete(_navigationRoot);
      _rootFromTable = _delete.From.GetFirstFromItemAlias();
      // Links the root navigation node to the table being deleted from; the as-cast yields null if
      // the first from item is of another kind.
      _navigationRoot.FromTableExpression = _rootFromTable as TableNameFromItemExpression;
    }

    private DeleteStatement CreateDelete(NavigationNode navNode)
    {
      var delete = new DeleteStatement()
      {
        From = new FromExpression()
      };
      // The table gets no alias, so the statement has exactly one from item, named after the
      // target's table.
      var fromTable = new TableNameFromItemExpression()
      {
        TableName = navNode.Navigation.Target.TableName
      };
      delete.From.FromItems.Add(fromTable);
      return delete;
    }

    public Model Model
    {
      get
      {
        return _model;
      }
    }

    internal void AddNavigation(Navigation navigation, bool noFields = false)
    {
      var navNode = new NavigationNode(navigation)
      {
        NoFieldSelection = noFields
      };
      _navigationRoot.AddChild(navNode);
    }

    /// <summary>
    /// Builds a child reader for a navigation and sets how it attaches entities to the parent.
    /// To-many navigations mark the list property for instantiation and add entities through a
    /// collection adder, while to-one navigations use a property setter. When the node selects no
    /// fields, the child gets no OnEntityRead callback.
    /// </summary>
    private EntityReader AddEntityReader(EntityReader entityReader, NavigationNode navNode)
    {
      var reader = navNode.Navigation.Target.CreateEntityReader(_context, !navNode.NoFieldSelection);
      if (!string.IsNullOrEmpty(navNode.Navigation.InversePropertyName))
      {
        var ipi = navNode.Navigation.Target.Type.GetProperty(navNode.Navigation.InversePropertyName);
        if (ipi != null)
        {
          reader.SetInverseProperty(navNode.Navigation.Target.Find(ipi).Property);
        }
      }
      if (navNode.Navigation.OnMany)
      {
        var setter = navNode.Navigation.Property.PropertyInfo;
        entityReader.AddListProperty(setter);
        if (!navNode.NoFieldSelection)
        {
          reader.OnEntityRead = navNode.Navigation.Source.GetCollectionAdder(setter);
        }
      }
      else
      {
        var setter = navNode.Navigation.Property.PropertyInfo;
        if (!navNode.NoFieldSelection)
        {
          reader.OnEntityRead = navNode.Navigation.Source.GetSetter(setter);
        }
      }
      entityReader.Add(reader);
      return reader;
    }

    public string GetNextSubqueryAlias()
    {
      // The counter is incremented before the suffix is computed: the first call returns "t", the
      // second "t1" and the third "t2".
      if (_subqueryAliasCount++ > 0)
        return "t" + (_subqueryAliasCount - 1).ToString();
      return "t";
    }

    public string GetRelationNameTarget(NavigationNode node)
    {
      // The alias is cached on the node, so a node keeps one alias however often it is asked.
      return node.TargetTableAliasName ?? (node.TargetTableAliasName = GetRelationName(node.Navigation.Target));
    }

    public string GetRelationName(EntityType entityType)
    {
      // Aliases start with the lowercased first letter of the table name and take a numeric suffix
      // on clashes: for the tables Orders and Owners the aliases are "o" and then "o0", and a
      // third table gives "o1".
      var aliasPrefix = entityType.TableName.Substring(0, 1).ToLowerInvariant();
      string aliasName = aliasPrefix;
      int i = 0;
      while (aliasNames.Contains(aliasName))
      {
        aliasName = aliasPrefix + i.ToString();
        i++;
      }
      aliasNames.Add(aliasName);
      return aliasName;
    }

    /// <summary>
    /// Visits the children of the <see cref="T:System.Linq.Expressions.MethodCallExpression" />.
    /// </summary>
    /// <param name="node">The expression to visit.</param>
    /// <returns>The modified expression, if it or any subexpression was modified; otherwise, returns the original expression.</returns>
    protected override System.Linq.Expressions.Expression VisitMethodCall(System.Linq.Expressions.MethodCallExpression node)
    {
      // The outer call is handled before its source is visited, so for source.Where(a).Where(b)
      // the predicate b is processed first. Any other query operator throws.
      if (node.Method.Name == "Where")
      {
        Where(node);
        Visit(node.Arguments[0]);
      }
      else
      {
        throw new NotImplementedException("Linq method '" + node.Method.Name + "' is not (yet) implemented.");
      }
      return node;
    }

    private void Where(System.Linq.Expressions.MethodCallExpression node)
    {
      var condition = ValueExpressionExtractor.Extract(node.Arguments[1], _compilerContext.With(_navigationRoot));
      if (_delete.Where == null)
      {
        _delete.Where = new WhereExpression();
        _delete.Where.Condition = condition;
      }
      else
      {
        // New conditions go on the left: in the example above b is stored first, and a then yields
        // a AND b, which matches source order.
        _delete.Where.Condition = new BinaryExpression(null, condition, Operator.And, _delete.Where.Condition);
      }
    }

    public bool IsQueryParameter(System.Linq.Expressions.ParameterExpression parameter)
    {
      throw new NotImplementedException();
    }
  }
}
