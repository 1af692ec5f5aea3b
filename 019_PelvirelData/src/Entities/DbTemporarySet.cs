/*
 * Queryable set over an in-memory sequence of entities, described by the model's temporary entity
 * type for TEntity. Through IDbTemporarySet, the query side can read the set's records, entity
 * type and temporary table name. The set passes itself to TemporaryEntityQueryable so that queries
 * can reach that data. FromDbReader maps result rows back to entities the same way DbSet does, but
 * with the temporary type.
 */
using System.Data;
using System.Linq.Expressions;
using System.Collections;
using Pelvirel.Data.Entities.Query.Internal;

namespace Pelvirel.Data.Entities;

public class DbTemporarySet<TEntity> : IQueryable<TEntity>, IDbSet, IDbTemporarySet where TEntity : class {
    /// <summary>
    /// Kept as the caller's sequence and handed out unchanged by GetRecords.
    /// </summary>
    private IEnumerable<TEntity> _data;
    private readonly DbContext _dbcontext;
    private TemporaryEntityQueryable<TEntity> _entityQueryable;
    private Metadata.EntityType _entityType;
    private bool _isCopiedToDatabase;

    /// <summary>
    /// Resolves the temporary entity type at construction, so later members read the cached
    /// _entityType.
    /// </summary>
    internal DbTemporarySet(DbContext context, IEnumerable<TEntity> data) {
        _dbcontext = context;
        _data = data;

        Initialize();
    }

    private void Initialize() {
        // Uses the temporary lookup; FromDbReader below reuses this type.
        _entityType = _dbcontext.Model.FindTemporary(typeof(TEntity));
    }

    Type IQueryable.ElementType => EntityQueryable.ElementType;
    Expression IQueryable.Expression => EntityQueryable.Expression;

    bool IDbTemporarySet.IsCopiedToDatabase => _isCopiedToDatabase;

    Metadata.EntityType IDbTemporarySet.GetEntityType() {
        return _entityType;
    }

    IEnumerable IDbTemporarySet.GetRecords() {
        return _data;
    }

    string IDbTemporarySet.GetTempTableName() {
        return _entityType.TableName;
    }

    /// <summary>
    /// Ordinals follow the temporary type's table fields, so the reader must carry one column for
    /// each mapped name. Each row is read through RecordReader until NextRecord returns false, and
    /// only first reads are collected.
    /// </summary>
    public List<TEntity> FromDbReader( IDataReader reader ) {
        List<TEntity> entities = new List<TEntity>(1);

        var entityType = _entityType;
        var entityReader = new EntityReader( _dbcontext, entityType );
        entityReader.OnEntityRead = (parent, child, firstRead) => {
            if (firstRead) {
                entities.Add((TEntity)child);
            }
        };

        List<int> ordinals = [];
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

    private TemporaryEntityQueryable<TEntity> EntityQueryable => _entityQueryable ??= CreateEntityQueryable();

    /// <summary>
    /// Passes this set so the queryable can reach its records and its temporary table.
    /// </summary>
    private TemporaryEntityQueryable<TEntity> CreateEntityQueryable() {
        return new TemporaryEntityQueryable<TEntity>(_dbcontext.CreateQueryProvider(), this);
    }
}
