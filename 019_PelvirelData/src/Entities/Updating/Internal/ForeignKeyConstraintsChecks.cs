/*
 * Collects the foreign key values of added and modified entities and turns them into SQL that
 * returns the keys with no matching row in the referenced table.
 * ForeignKeyConstraintsQueryProvider.Execute walks the changes and passes each key to AddCheck,
 * which groups keys by table and then by relation, both ignoring letter case. GetChecks then
 * numbers each group and builds its statement. A row returned by that statement carries the
 * group's Id and a keyId that indexes the group's EntityKeyLookup, and Entities maps that key back
 * to every entity that used it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Helpers;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities.Updating.Internal
{
  internal class ForeignKeyConstraintsChecks
  {
    private class TableRelations
    {
      public Table Table;
      public Dictionary<string, RelationForeignKeyConstraintChecks> Relations = new(StringComparer.OrdinalIgnoreCase);

      public TableRelations(Table table)
      {
        Table = table;
      }
    }

    private Dictionary<string, TableRelations> _checks = new(StringComparer.OrdinalIgnoreCase);

    public void AddCheck(Table table, Relation relation, EntityKey value, object entity)
    {
      if (!_checks.TryGetValue(table.Name, out var tableRelation))
      {
        tableRelation = new TableRelations(table);
        _checks.Add(table.Name, tableRelation);
      }
      if (!tableRelation.Relations.TryGetValue(relation.Name, out var checks))
      {
        checks = new RelationForeignKeyConstraintChecks() { Relation = relation };
        tableRelation.Relations.Add(relation.Name, checks);
      }
      checks.Add(value, entity);
    }

    public IReadOnlyList<RelationForeignKeyConstraintCheck> GetChecks()
    {
      var result = new List<RelationForeignKeyConstraintCheck>();
      foreach (var tableRelation in _checks.Values)
      {
        foreach (var checks in tableRelation.Relations.Values)
        {
          // Ids run from 1 in dictionary order, one for each table and relation pair.
          var id = result.Count + 1;
          result.Add(new RelationForeignKeyConstraintCheck() { Id = id, Checks = checks, Statement = CreateStatement(tableRelation, id, checks) });
        }
      }
      return result;
    }

    internal bool HasChecks()
    {
      return _checks.Count > 0;
    }

    private Expressions.Statement CreateStatement(TableRelations tableRelation, int relationId, RelationForeignKeyConstraintChecks checks)
    {
      var provider = Configuration.Get();
      var stmt = new Expressions.RawStatement();
      var sql = new StringBuilder();
      // For keys 5 and 7 in check 1 the SQL is roughly SELECT a.relationId, a.keyId FROM (VALUES
      // (5, 1, 0), (7, 1, 1)) AS a(key1, relationId, keyId) LEFT JOIN target ON pk = a.key1 WHERE
      // pk IS NULL.
      sql.AppendLine($"SELECT a.relationId, a.keyId FROM (");
      sql.Append("VALUES ");
      var keyId = 0;
      checks.EntityKeyLookup = new EntityKey[checks.Values.Count];
      var isFirst = true;
      foreach (var key in checks.Values)
      {
        if (isFirst)
          isFirst = false;
        else
          sql.Append(", ");
        var te = new Expressions.TupleExpression();
        // Each tuple holds the key parts in order, followed by the relation id and the key's
        // position.
        for (var i = 0; i < key.KeyCount; i++)
        {
          te.Arguments.Add(Expressions.Factory.Constant(key.GetKey(i), Common.DbFieldType.Unknown));
        }
        // keyId is the key's index in EntityKeyLookup, which is how a returned row finds its key
        // again.
        checks.EntityKeyLookup[keyId] = key;
        te.Arguments.Add(Expressions.Factory.Constant(relationId, Common.DbFieldType.Integer));
        te.Arguments.Add(Expressions.Factory.Constant(keyId++, Common.DbFieldType.Integer));
        var compiler = provider.GetQueryExpressionToStringCompiler();
        te.Accept(compiler);
        sql.Append(compiler.ToString());
      }
      // Column names cover one or two key parts; any other count gives key1 to key3.
      var keyFields = (checks.KeyCount == 1 ? "key1" : (checks.KeyCount == 2 ? "key1, key2" : "key1, key2, key3"));
      sql.Append(") AS a(");
      sql.Append(keyFields);
      sql.AppendLine(", relationId, keyId)");
      sql.Append("LEFT JOIN ");
      sql.Append(tableRelation.Table.Name);
      sql.Append(" ON ");
      // Join columns come from the relation's target key fields, else from its target key names on
      // the table, else from the table's primary key. The i-th column is compared with key(i+1),
      // so the key parts must be in the same order.
      var primaryKeys = checks.Relation.TargetKeysFields ?? EntityType.ExtractKeyFields(tableRelation.Table, checks.Relation.TargetKeys) ?? tableRelation.Table.GetPrimaryKey();
      isFirst = true;
      for (var i = 0; i < primaryKeys.Length; i++)
      {
        if (isFirst)
          isFirst = false;
        else
          sql.Append(" AND ");
        sql.Append(primaryKeys[i].Name);
        sql.Append(" = ");
        sql.Append("a.key");
        sql.Append(i + 1 );
      }
      sql.AppendLine();
      sql.Append("WHERE ");
      isFirst = true;
      // A left join leaves the target columns null only where no row matched, so these conditions
      // keep just the missing keys.
      for (var i = 0; i < primaryKeys.Length; i++)
      {
        if (isFirst)
          isFirst = false;
        else
          sql.Append(" AND ");
        sql.Append(primaryKeys[i].Name);
        sql.Append(" IS ");
        sql.Append("NULL");
      }
      stmt.Raw = sql.ToString();
      return stmt;
    }
  }

  internal class RelationForeignKeyConstraintChecks : IEqualityComparer<RelationForeignKeyConstraintChecks>
  {
    /// <summary>
    /// Stays -1 until the first Add fixes the key size for the whole group.
    /// </summary>
    public int KeyCount = -1;
    public Relation Relation;
    public HashSet<EntityKey> Values { get; } = new HashSet<EntityKey>();
    /// <summary>
    /// Keys are deduplicated in Values, but every entity that uses a key is kept, so a failure can
    /// point to all of them.
    /// </summary>
    public Dictionary<EntityKey, List<object>> Entities = new Dictionary<EntityKey, List<object>>();
    public EntityKey[] EntityKeyLookup;

    /// <summary>
    /// Groups compare equal by relation name, ignoring case; a null on either side gives false.
    /// </summary>
    public bool Equals(RelationForeignKeyConstraintChecks? x, RelationForeignKeyConstraintChecks? y)
    {
      if (x == null || y == null)
        return false;
      return x.Relation.Name.EqualsCI(y.Relation.Name);
    }

    public int GetHashCode([DisallowNull] RelationForeignKeyConstraintChecks obj)
    {
      return obj.Relation.Name.GetHashCode();
    }

    internal void Add(EntityKey value, object entity)
    {
      if (KeyCount < 0)
        KeyCount = value.KeyCount;
      // Mixing key sizes within one relation throws, because all the VALUES rows must have the
      // same width.
      if (value.KeyCount != KeyCount)
        throw new Exception($"Must have keycount of {KeyCount}.");
      Values.Add(value);
      if (!Entities.ContainsKey(value))
        Entities.Add(value, new List<object>());
      Entities[value].Add(entity);
    }
  }

  internal class ForeignKeyConstraintsCheck
  {
    public Table Table { get; set; }
    public Relation Relation { get; set; }
    public HashSet<object[]> KeyValues { get; set; }
  }

  internal class RelationForeignKeyConstraintCheck
  {
    public int Id { get; set; }
    public RelationForeignKeyConstraintChecks Checks { get; set; }
    public Expressions.Statement Statement { get; set; }
  }

  internal class ForeignKeyConstraintsQueryProvider
  {
    protected DbContext _dbcontext;
    protected IReadOnlyCollection<ChangeEntry> Entries;
    protected EntityCompareResult CompareResult { get; }

    public ForeignKeyConstraintsQueryProvider(DbContext dbcontext, EntityCompareResult compareResult)
    {
      _dbcontext = dbcontext;
      CompareResult = compareResult;
      Entries = compareResult.Changes;
    }

    internal ForeignKeyConstraintsChecks Execute()
    {
      ForeignKeyConstraintsChecks result = new ForeignKeyConstraintsChecks();

      foreach (var entry in CompareResult.Changes)
      {
        if (entry.State == EntityState.Added || entry.State == EntityState.Modified)
        {
          var entityType = entry.EntityType;
          foreach (var rel in entityType.GetRelationsWithClientConstraints())
          {
            // Defaults come from the relation's own setting; the DbContext hook, when set, may
            // return other options for each entity and relation.
            var input = new ForeignKeyConstraintInput(rel, entry.Entity, new ForeignKeyConstraintOptions(rel.ForeignKeyConstraintsEnabled));
            var options = _dbcontext.ForeignKeyConstraintOptions?.Invoke(input) ?? input.Options;
            if (options.Enabled)
            {
              EntityKey fieldValues = new EntityKey() { KeyCount = rel.SourceKeys.Length };
              for (int i = 0; i < rel.SourceKeys.Length; i++)
              {
                var field = rel.SourceKeys[i];
                // A source key field without a matching property leaves its key part unset.
                var navProp = entityType.FindPropertyForField(field.Name);
                if (navProp != null)
                {
                  fieldValues.SetKey((IComparable)navProp.GetValue(entry.Entity), i);
                }
              }
              // Keys with no part set are not checked.
              if (fieldValues.AnyKeySet)
              {
                // The check targets the table named by the relation's To, looked up in the model's
                // public tables.
                result.AddCheck(_dbcontext.Model.Dictionary.Public.Tables.Get(rel.To), rel, fieldValues, entry.Entity);
              }
            }
          }
        }
      }
      return result;
    }
  }
}
