using System.Collections.ObjectModel;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities.Query.Internal
{
  /// <summary>
  /// Turns a LINQ query over one entity set into a SELECT statement and the reader that makes
  /// entities (or a count, or an any-flag) of its rows. Handles Where, OrderBy/ThenBy(Descending),
  /// Skip, Take, First/FirstOrDefault/Single/SingleOrDefault, Any, Count, AsTracking
  /// and a Select of the entity itself; other calls throw. Navigations (Include, or a to-one
  /// navigation used in a condition) are left-joined, an included one with its filter, and read
  /// into the entities' navigation properties. The parameters of a compiled query become SQL
  /// parameters.
  /// </summary>
  internal class QueryCompiler : IQueryCompiler
  {
    private readonly DbContext _dbcontext;
    private readonly Model _model;
    private readonly NavigationNode _navigationRoot;
    private readonly EntityType _root;
    private readonly QueryCompilerContext _compilerContext;
    private TableNameFromItemExpression _rootFromTable;
    private QueryContext _context;
    private SelectStatement _select;
    private ObjectReader _reader;
    private int _limit;
    private int _offset;
    private int _subqueryAliasCount;
    private bool _joinsToMany;

    public QueryCompiler(NavigationNode navigationRoot, DbContext dbcontext, QueryCompilerContext parent = null)
    {
      _dbcontext = dbcontext;
      _model = dbcontext.Model;
      _navigationRoot = navigationRoot;
      _root = _navigationRoot.Navigation.Target;
      _compilerContext = new QueryCompilerContext(_navigationRoot, this, parent);
    }

    /// <summary>
    /// The lambda parameters of a compiled query; inside the query they stand for SQL parameters.
    /// </summary>
    public ReadOnlyCollection<System.Linq.Expressions.ParameterExpression> Parameters { get; set; }

    public DbContext Context => _dbcontext;

    public Model Model => _model;

    public QueryContext QueryContext => _context;

    internal FromItemAliasExpression RootFromTable => _rootFromTable;

    public void Generate(System.Linq.Expressions.Expression query)
    {
      Initialize();
      VisitQuery(query);
      if (_reader == null)
        _reader = CreateEntityReader();
      // With a to-many join an entity spans several rows: the limit is kept while reading.
      if (_joinsToMany && _offset > 0)
        throw new NotImplementedException("Skip with an included collection is not (yet) implemented.");
      if (_limit > 0 && !_joinsToMany)
        _select.Limit = _limit;
      if (_offset > 0)
        _select.Offset = _offset;
    }

    /// <summary>
    /// The statement, for a query used as a subquery of another.
    /// </summary>
    public Expressions.Expression GetExpression() => _select;

    public QueryCompilerResult Execute()
    {

      var visitor = Configuration.Get().GetQueryExpressionToStringCompiler();
      _select.Accept(visitor);

      return new QueryCompilerResult
      {
        Sql = visitor.ToString(),
        Select = _select,
        Reader = _reader,
        Limit = _limit,
        Offset = _offset,
      };
    }

    private void Initialize()
    {
      _context = new QueryContext() { DbContext = _dbcontext };
      _rootFromTable = new TableNameFromItemExpression() { TableName = _root.TableName, Alias = GetRelationNameTarget(_navigationRoot) };
      _navigationRoot.FromTableExpression = _rootFromTable;
      _select = new SelectStatement()
      {
        Selection = new SelectFieldListExpression(),
        From = new FromExpression(),
      };
      _select.From.FromItems.Add(_rootFromTable);
      AddJoins(_navigationRoot);
    }

    /// <summary>
    /// A to-many navigation reached only through member access (Any, Count) is not joined: the
    /// value extractor gives it a subquery of its own.
    /// </summary>
    private static bool IsJoined(NavigationNode node) => !(node.Navigation.OnMany && node.NoFieldSelection);

    private void AddJoins(NavigationNode parent)
    {
      foreach (var node in parent.GetChildren().Where(IsJoined))
      {
        var navigation = node.Navigation;
        if (navigation.Target.IsOwned)
          throw new NotImplementedException("Owned entities are not (yet) implemented.");

        var table = new TableNameFromItemExpression() { TableName = navigation.Target.TableName, Alias = GetRelationNameTarget(node) };
        node.FromTableExpression = table;
        var condition = CreateJoinCondition(navigation, parent.GetFromTableExpression(), table);
        if (node.WhereExpressions != null)
        {
          foreach (var where in node.WhereExpressions)
          {
            // A filter is kept as its lambda, or as the body of a lambda a call returned.
            var body = where.NodeType is System.Linq.Expressions.ExpressionType.Lambda or System.Linq.Expressions.ExpressionType.Quote ? GetLambda(where).Body : where;
            condition = Factory.And(condition, ValueExpressionExtractor.Extract(body, _compilerContext.With(node)));
          }
          _compilerContext.With(_navigationRoot);
        }

        var left = _select.From.FromItems[0];
        _select.From.FromItems.RemoveAt(0);
        _select.From.FromItems.Add(new JoinFromItemExpression() { JoinType = JoinType.LeftOuterJoin, Left = left, Right = table, Condition = condition });
        _joinsToMany |= navigation.OnMany;

        AddJoins(node);
      }
    }

    /// <summary>
    /// The source is visited first, so calls apply in the order they are written.
    /// </summary>
    private void VisitQuery(System.Linq.Expressions.Expression node)
    {
      if (node is not System.Linq.Expressions.MethodCallExpression call || call.Object != null || call.Arguments.Count == 0)
        return; // the set itself: a constant, a DbSet member or db.Set<T>()

      VisitQuery(call.Arguments[0]);

      switch (call.Method.Name)
      {
        case "Where":
          AddCondition(call.Arguments[1]);
          break;
        case "OrderBy":
        case "OrderByDescending":
          _select.OrderBy = new OrderByExpression();
          AddOrderBy(call);
          break;
        case "ThenBy":
        case "ThenByDescending":
          AddOrderBy(call);
          break;
        case "Take":
          var take = (int)ValueExpressionExtractor.GetConstantValue(call.Arguments[1]);
          _limit = _limit > 0 ? Math.Min(_limit, take) : take;
          break;
        case "Skip":
          var skip = (int)ValueExpressionExtractor.GetConstantValue(call.Arguments[1]);
          _offset += skip;
          if (_limit > 0)
            _limit = Math.Max(0, _limit - skip);
          break;
        case "First":
        case "FirstOrDefault":
        case "Single":
        case "SingleOrDefault":
          if (call.Arguments.Count > 1)
            AddCondition(call.Arguments[1]);
          _limit = 1;
          break;
        case "Any":
          if (call.Arguments.Count > 1)
            AddCondition(call.Arguments[1]);
          _select.Selection.Fields.Add(new SelectFieldExpression(Factory.Constant(true)));
          _select.OrderBy = null;
          _limit = 1;
          _reader = new PrimitiveFromObjectReader(_context, _root, typeof(bool));
          break;
        case "Count":
          if (call.Arguments.Count > 1)
            AddCondition(call.Arguments[1]);
          _select.Selection.Fields.Add(new SelectFieldExpression(new CountExpression() { Operand = new StarExpression() }));
          _select.OrderBy = null;
          _reader = new PrimitiveFromObjectReader(_context, _root, call.Method.ReturnType);
          break;
        case "Select":
          var selector = GetLambda(call.Arguments[1]);
          if (selector.Body != selector.Parameters[0])
            throw new NotImplementedException("Only a Select of the entity itself is implemented.");
          break;
        case "AsTracking":
          _context.IsTracking = true;
          break;
        case "Include":
          break; // joined in Initialize from the navigation tree
        default:
          throw new NotImplementedException("Linq method '" + call.Method.Name + "' is not (yet) implemented.");
      }
    }

    private static System.Linq.Expressions.LambdaExpression GetLambda(System.Linq.Expressions.Expression node)
    {
      while (node is System.Linq.Expressions.UnaryExpression unary && node.NodeType == System.Linq.Expressions.ExpressionType.Quote)
        node = unary.Operand;
      return (System.Linq.Expressions.LambdaExpression)node;
    }

    private void AddCondition(System.Linq.Expressions.Expression predicate)
    {
      var condition = ValueExpressionExtractor.Extract(GetLambda(predicate).Body, _compilerContext.With(_navigationRoot));
      if (_select.Where == null)
        _select.Where = new WhereExpression() { Condition = condition };
      else
        _select.Where.Condition = new BinaryExpression(null, _select.Where.Condition, Operator.And, condition);
    }

    private void AddOrderBy(System.Linq.Expressions.MethodCallExpression call)
    {
      var key = ValueExpressionExtractor.Extract(GetLambda(call.Arguments[1]).Body, _compilerContext.With(_navigationRoot));
      _select.OrderBy ??= new OrderByExpression();
      _select.OrderBy.OrderByItems.Add(new OrderByItemExpression()
      {
        Expression = key,
        Direction = call.Method.Name.EndsWith("Descending") ? Direction.Descending : Direction.Ascending,
      });
    }

    /// <summary>
    /// Selects the entity's columns in the order its reader takes them: the fields, then the
    /// elements of each column array.
    /// </summary>
    private ObjectReader CreateEntityReader()
    {
      AddFields(_root, _rootFromTable);
      var reader = _root.CreateEntityReader(_context);
      AddNavigationReaders(_navigationRoot, reader);
      return reader;
    }

    private void AddFields(EntityType entityType, FromItemAliasExpression table)
    {
      foreach (var field in entityType.Fields)
        _select.Selection.Fields.Add(new SelectFieldExpression(GetField(table, field.MappedName)));
      if (entityType.FieldsArray != null)
        foreach (var array in entityType.FieldsArray)
          for (int i = 0; i < array.Length; i++)
            _select.Selection.Fields.Add(new SelectFieldExpression(new FieldExpression(table, array.GetFieldName(i))));
    }

    /// <summary>
    /// Each joined navigation's columns follow its parent's, in the order its reader takes them;
    /// an included collection is sorted by the include's OrderBy once its parent is read.
    /// </summary>
    private void AddNavigationReaders(NavigationNode parent, EntityReader parentReader)
    {
      foreach (var node in parent.GetChildren().Where(IsJoined))
      {
        var navigation = node.Navigation;
        if (!node.NoFieldSelection)
          AddFields(navigation.Target, node.FromTableExpression);

        var reader = navigation.Target.CreateEntityReader(_context, !node.NoFieldSelection);
        reader.NavigationNode = node;
        if (!string.IsNullOrEmpty(navigation.InversePropertyName))
        {
          var ipi = navigation.Target.Type.GetProperty(navigation.InversePropertyName);
          if (ipi != null)
            reader.SetInverseProperty(navigation.Target.Find(ipi).Property);
        }

        var setter = navigation.Property.PropertyInfo;
        if (navigation.OnMany)
        {
          parentReader.AddListProperty(setter);
          if (!node.NoFieldSelection)
          {
            reader.OnEntityRead = navigation.Source.GetCollectionAdder(setter);
            if (node.OrderByExpression?.Count > 0)
            {
              var sorter = (INavigationCollectionSorter)Activator.CreateInstance(typeof(NavigationCollectionSorter<>).MakeGenericType(navigation.Target.Type), node.OrderByExpression);
              reader.OnParentEntityReadDone = parentEntity => sorter.Sort(setter.GetValue(parentEntity));
            }
          }
        }
        else if (!node.NoFieldSelection)
        {
          reader.OnEntityRead = navigation.Source.GetSetter(setter);
        }

        parentReader.Add(reader);
        AddNavigationReaders(node, reader);
      }
    }

    private static Expressions.Expression GetField(FromItemAliasExpression table, string mappedName)
      => mappedName.EqualsCI("recno") ? new RecnoFieldExpression(table) : new FieldExpression(table, mappedName);

    internal static IEnumerable<FieldExpression> CreateKeyFields(Field[] keys, FromItemAliasExpression table)
      => keys.Select(k => new FieldExpression(table, k.Name));

    /// <summary>
    /// source.key1 = target.key1 AND source.key2 = target.key2 …, over the navigation's keys.
    /// </summary>
    internal static Expressions.Expression CreateJoinCondition(Navigation navigation, FromItemAliasExpression source, FromItemAliasExpression target)
    {
      Expressions.Expression condition = null;
      for (int i = 0; i < navigation.SourceKey.Length; i++)
      {
        var equal = Factory.Binary(new FieldExpression(source, navigation.SourceKey[i].Name), Operator.Equal, new FieldExpression(target, navigation.TargetKey[i].Name));
        condition = condition == null ? equal : Factory.And(condition, equal);
      }
      return condition;
    }

    /// <summary>
    /// Successive calls return "t", "t1", "t2" and so on.
    /// </summary>
    public string GetNextSubqueryAlias()
    {
      if (_subqueryAliasCount++ > 0)
        return "t" + (_subqueryAliasCount - 1).ToString();
      return "t";
    }

    public string GetRelationNameTarget(NavigationNode node)
    {
      return node.TargetTableAliasName ?? (node.TargetTableAliasName = GetRelationName(node.Navigation.Target));
    }

    /// <summary>
    /// The lowercased first letter of the table name, with a number from 0 on when taken; the
    /// names are shared with the subqueries of the same query.
    /// </summary>
    public string GetRelationName(EntityType entityType)
    {
      var store = _compilerContext.AliasNamesStore;
      var aliasPrefix = entityType.TableName.Substring(0, 1).ToLowerInvariant();
      string aliasName = aliasPrefix;
      int i = 0;
      while (store.Contains(aliasName))
      {
        aliasName = aliasPrefix + i.ToString();
        i++;
      }
      store.Add(aliasName);
      return aliasName;
    }

    public bool IsQueryParameter(System.Linq.Expressions.ParameterExpression parameter)
      => Parameters != null && Parameters.Contains(parameter);
  }
}
