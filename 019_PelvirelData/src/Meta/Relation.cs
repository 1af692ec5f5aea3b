using System.Linq.Expressions;

namespace Pelvirel.Data.Meta;

/// <summary>
/// A link from the fields of one table (SourceKeys) to the fields of another (TargetKeys), to
/// one record or to many. Declared in InitRelations through Table&lt;T&gt;.RelationToOne and
/// RelationToMany; a relation declared without a name takes the name of the member holding it.
/// </summary>
public class Relation
{
    public string Name { get; set; }

    public string AliasName { get; set; }

    public RelationType Type { get; set; }

    /// <summary>
    /// The table that declares the relation.
    /// </summary>
    public Table Table { get; set; }

    /// <summary>
    /// The table class the relation points to.
    /// </summary>
    public Type TargetType { get; set; }

    public Field[] SourceKeys { get; set; }

    /// <summary>
    /// Lambdas t =&gt; t.FIELD over the target table class.
    /// </summary>
    public LambdaExpression[] TargetKeys { get; set; }

    /// <summary>
    /// Target fields given directly (from a RelationAttribute); used before TargetKeys.
    /// </summary>
    public Field[] TargetKeysFields { get; set; }

    /// <summary>
    /// Lambda t =&gt; t.Relation naming the relation of the target that leads back here.
    /// </summary>
    public LambdaExpression InverseRelation { get; set; }

    public bool CascadeDelete { get; set; }

    /// <summary>
    /// False when the foreign key constraints of this relation are not created in the database.
    /// </summary>
    public bool ConstraintsInDatabase { get; set; } = true;

    /// <summary>
    /// A source key holding its field's default value refers to nothing.
    /// </summary>
    public bool IgnoreFKeyWithDefaultValue { get; set; }

    public override string ToString() => Name;
}

/// <summary>
/// The fluent builder of a relation to the table class T; converts to the Relation it builds.
/// </summary>
public class RelationBuilder<T> where T : Table
{
    private readonly Relation relation;

    public RelationBuilder(Relation relation)
    {
        this.relation = relation;
    }

    public RelationBuilder<T> WithSourceKeys(params Field[] fields)
    {
        relation.SourceKeys = fields;
        return this;
    }

    public RelationBuilder<T> WithTargetKeys(params Expression<Func<T, Field>>[] keys)
    {
        relation.TargetKeys = keys;
        return this;
    }

    public RelationBuilder<T> WithInverse(Expression<Func<T, Relation>> inverse)
    {
        relation.InverseRelation = inverse;
        return this;
    }

    public RelationBuilder<T> WithCascadeDelete()
    {
        relation.CascadeDelete = true;
        return this;
    }

    public RelationBuilder<T> WithDisabledForeignKeyConstraints()
    {
        relation.ConstraintsInDatabase = false;
        return this;
    }

    public RelationBuilder<T> WithIgnoreFKeyDefaultValue()
    {
        relation.IgnoreFKeyWithDefaultValue = true;
        return this;
    }

    public static implicit operator Relation(RelationBuilder<T> builder) => builder.relation;
}

/// <summary>
/// A table class that declares relations to other table classes.
/// </summary>
public class Table<TSelf> : Table where TSelf : Table<TSelf>
{
    protected RelationBuilder<T> RelationToOne<T>(string name = null) where T : Table => NewRelation<T>(name, RelationType.ToOne);

    protected RelationBuilder<T> RelationToMany<T>(string name = null) where T : Table => NewRelation<T>(name, RelationType.ToMany);

    private RelationBuilder<T> NewRelation<T>(string name, RelationType type) where T : Table
    {
        var relation = new Relation { Name = name, Type = type, Table = this, TargetType = typeof(T) };
        AddDeclaredRelation(relation);
        return new RelationBuilder<T>(relation);
    }
}

/// <summary>
/// A schema-qualified name of a table or constraint; equal when name and schema are.
/// </summary>
public record RelationName(string Name, string Schema = null)
{
    /// <summary>
    /// PostgreSQL keeps 63 bytes of an identifier; longer names are cut there.
    /// </summary>
    public const int MaxLength = 63;

    public static string GetValidName(string name)
    {
        return name.Length <= MaxLength ? name : name.Substring(0, MaxLength);
    }

    public override string ToString() => Schema != null ? Schema + "." + Name : Name;

    /// <summary>
    /// A table name without schema.
    /// </summary>
    public static implicit operator RelationName(string name) => new RelationName(name);
}
