/*
 * Typed entry point to one entity type. LINQ operators run through a queryable created lazily from
 * the context's query provider, while Add, Remove and AddClone forward to the context's change
 * tracking. FromDbReader turns the rows of an already executed command into entities, using the
 * mapping from the model.
 */
using LinqKit;
using System.Data;
using System.Linq.Expressions;
using System.Collections;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Query.Internal;

namespace Pelvirel.Data.Entities;

public class DbSet<TEntity> : IQueryable<TEntity>, IDbSet where TEntity : class {
    private readonly DbContext _dbcontext;
    private EntityQueryable<TEntity> _entityQueryable;

    private DbSet() {
    }

    internal DbSet( DbContext context) {
        _dbcontext = context;
    }

    Type IQueryable.ElementType => EntityQueryable.ElementType;
    Expression IQueryable.Expression => EntityQueryable.Expression;

    /// <summary>
    /// Column ordinals are looked up once, in the order of the type's table fields, so
    /// PartialDbReader index i reads the i-th table field. A column the reader lacks makes
    /// GetOrdinal fail before any row is read. For each row a fresh RecordReader is initialised,
    /// then read until NextRecord returns false. OnEntityRead adds an entity only on its first
    /// read, so no entity is listed twice.
    /// </summary>
    public List<TEntity> FromDbReader( IDataReader reader) {
        List<TEntity> entities = new List<TEntity>(1);

        var entityType = _dbcontext.Model.Find(typeof(TEntity));
        var entityReader = new EntityReader( _dbcontext, entityType );
        entityReader.OnEntityRead = (parent, child, firstRead) => {
            if (firstRead) {
                entities.Add((TEntity)child);
            }
        };

        List<int> ordinals = new();
        foreach( var field in entityType.GetTableFields())
        {
            ordinals.Add(reader.GetOrdinal(field.MappedName));
        }

        var partialDbReader = new PartialDbReader( reader, ordinals.ToArray());
        var dummy = new object();

        while( reader.Read() ) {
            var recordReader = new RecordReader(partialDbReader);

            recordReader.Restart();
            entityReader.InitializeForReader(recordReader);

            do {
                recordReader.Restart();
                entityReader.Read(dummy, recordReader);
            } while (recordReader.NextRecord());

            entityReader.OnDone();
        }

        return entities;
    }

    IQueryProvider IQueryable.Provider => EntityQueryable.Provider;
    IEnumerator<TEntity> IEnumerable<TEntity>.GetEnumerator() => EntityQueryable.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => EntityQueryable.GetEnumerator();

    /// <summary>
    /// Created on first use by any IQueryable or enumeration member.
    /// </summary>
    private EntityQueryable<TEntity> EntityQueryable => _entityQueryable ??= CreateEntityQueryable();

    private EntityQueryable<TEntity> CreateEntityQueryable() {
        return new EntityQueryable<TEntity>(_dbcontext.CreateQueryProvider());
    }

    public DbSet<TEntity> Add( TEntity entity ) {
        _dbcontext.Add(entity);
        return this;
    }
    
    public DbSet<TEntity> Remove( TEntity entity ) {
        _dbcontext.Remove(entity);
        return this;
    }

    // A 'shallow' clone is when an object is duplicated, but only the value attributes are copied, 
    // relationships usually are not copied at all.
    public TEntity AddClone( TEntity entity, bool shallow = true ) {
        return _dbcontext.AddClone(entity, shallow );
    }

    /// <summary>
    /// A null predicate is rejected with ArgumentNullException before LinqKit builds the starter
    /// expression.
    /// </summary>
    public ExpressionStarter<TEntity> Predicate( Expression<Func<TEntity, bool>> predicate)
    {
        if (predicate == null)
            throw new ArgumentNullException("predicate");

        return PredicateBuilder.New<TEntity>( predicate );
    }

    public ExpressionStarter<TEntity> Predicate()
    {
        return PredicateBuilder.New<TEntity>();
    }
}
