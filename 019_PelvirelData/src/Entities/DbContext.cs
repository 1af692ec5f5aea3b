/*
 * Holds one unit of work against the database. The constructor loads the model from the configured
 * dictionary, lets a subclass adjust it in OnModelCreating, and fills DbSet fields by reflection.
 * Entities enter the change tracker through Add, Attach, Update and Remove, and SaveChanges asks
 * the tracker for the detected changes and hands them to a ChangesUpdater. One connection is
 * opened lazily and kept until CloseConnection or Dispose, and compiled queries attached while
 * querying are disposed when an open connection is disposed. Per-entity-type stores in a
 * concurrent dictionary act as a cache that AddToCache fills.
 */
using System.Data;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Reflection;
using Pelvirel.Core;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Query.Internal;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Meta;
using Pelvirel.Framework.Server.Core;

namespace Pelvirel.Data.Entities;

public class DbContext : IDisposable {
    private IDbConnection _conn;
    private DatabaseFacade _database;
    private ChangeTracker _tracker;
    private ModelBuilder _modelBuilder;
    /// <summary>
    /// Created on the first AttachCompiledQuery and stays null when no query was attached, a case
    /// DisposeCompiledQueries allows for.
    /// </summary>
    private List<CompiledQuery> _compiledQueries;
    private bool disposedValue;

    public bool UseNullEntityObjects { get; set; }

    public DecimalRoundingOptions DecimalRounding { get; set; }

    public bool IncludeOwnedEntitiesImplicitly { get; set; } = true;

    public bool IgnoreAllConcurrencyConflicts { get; set; }

    public bool CheckForeignKeyConstraints { get; set; }

    public Func<ForeignKeyConstraintInput, ForeignKeyConstraintOptions> ForeignKeyConstraintOptions { get; set; }

    public DatabaseFacade Database => _database ??= new DatabaseFacade(this);

    internal Model Model { get; set;  }

    public int AffectedRecords { get; internal set; }

    private Pelvirel.Threading.Lock _lock =  new Pelvirel.Threading.Lock();
    /// <summary>
    /// One EntityStore per entity type, shared by GetEntityStore and AddToCache.
    /// </summary>
    private ConcurrentDictionary<EntityType,EntityStore> _entityStores = [];

    /// <summary>
    /// Order matters: OnModelCreating works on the model before InitializeDbSets runs. Because it
    /// is virtual and called from this base constructor, it runs before the constructor body of any
    /// derived context.
    /// </summary>
    public DbContext() {
        Model = ModelRepository.GetModel(Configuration.Dictionary);

        _modelBuilder = new ModelBuilder(Model);
        OnModelCreating(_modelBuilder);

        InitializeDbSets();
    }

    private void InitializeDbSets() {
        var dbSetType = typeof(DbSet<>);
        // Only non-public instance fields are scanned, so a DbSet exposed as a public field is
        // left unset.
        var allFields = GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);

        foreach (FieldInfo field in allFields ) {
            var fieldType = field.FieldType;
            if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == dbSetType) {
                // DbSet's constructor that takes the context is internal, which is why the
                // non-public binding flags are passed to Activator.
                field.SetValue( this, Activator.CreateInstance(fieldType, BindingFlags.Instance | BindingFlags.NonPublic, null, [this], null));
            }            
        }
    }

    /// <summary>
    /// Opens a connection from configuration on first use and returns that same instance
    /// afterwards. A connection placed by SetDbConnection is returned as it is, without Open being
    /// called.
    /// </summary>
    internal IDbConnection OpenConnection() {
        if (_conn == null) {
            _conn = Configuration.Get().GetDbConnection();
            _conn.Open();
        }

        return _conn;
    }

    internal void AttachCompiledQuery(CompiledQuery compiledQuery) {
        if (_compiledQueries == null) {
            _compiledQueries = [];
        }

        _compiledQueries.Add( compiledQuery );
    }

    public void Add(object entity)
        => ChangeTracker.SetEntityState(entity, EntityState.Added);

    public void AddRange(IEnumerable<object> entities)
    {
        foreach (var entity in entities)
        {
            ChangeTracker.SetEntityState(entity, EntityState.Added);
        }
    }

    /// <summary>
    /// An entity still in Added state has never been written, so it is untracked rather than marked
    /// Deleted. With cascading set, the method follows each navigation to a non-owned target whose
    /// source key matches this entity's primary key fields in order. A collection goes through
    /// RemoveRange and a single value through Remove, with the same reason and cascading flag, so
    /// the removal recurses down the graph.
    /// </summary>
    public void Remove(object entity, Enum reasonForRemove = null, bool cascading = false) {
        var entry = ChangeTracker.GetOrCreateEntry(entity);
        if (entry.State == EntityState.Added) {
            // When entity is in Added state, just detach entity from changetracker
            ChangeTracker.Untrack(entry.Entity);
            return;
        }

        entry.SetEntityState(EntityState.Deleted);
        entry.ReasonForChange = reasonForRemove;

        if (cascading) {
            var entityType = Model.Find(entry.Entity.GetType());
            var primaryKeyFields = entityType.GetPrimaryKey();

            foreach (var navigation in entityType.Navigations )
            {
                if (!navigation.Target.IsOwned  && navigation.SourceKey.SequenceEqual( primaryKeyFields )) {
                    var value = navigation.Property.GetValue( entity );

                    if (value is IEnumerable<object> multipleValues) {
                        RemoveRange(multipleValues, reasonForRemove, cascading);
                    } else {
                        Remove(value, reasonForRemove, cascading);
                    }
                }
            }
        }
    }

    public void RemoveRange(IEnumerable<object> entities, Enum reasonForRemove = null, bool cascading = false) {
        foreach (var entity in entities) {
            Remove(entity, reasonForRemove, cascading);
        }
    }

    internal void CloseConnection() {
        _conn?.Close();
        _conn = null;
    }

    public ChangeTracker ChangeTracker => _tracker ??= CreateChangeTracker();

    /// <summary>
    /// Double-checked creation: the property's ??= gives a fast path, and the second ??= inside the
    /// lock makes concurrent first callers share one tracker.
    /// </summary>
    private ChangeTracker CreateChangeTracker()
    {
        using( _lock.Enter(null) ) {
            return _tracker ??= new ChangeTracker(this);
        }
    }

    internal bool IsDisposed => disposedValue;

    /// <summary>
    /// Compiled queries are disposed and the connection closed only when the connection is
    /// currently open. The disposed flag is set in every case, so a second call does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                if (_conn is { State: ConnectionState.Open })
                {
                    DisposeCompiledQueries();

                    _conn.Close();
                    _conn = null;
                }
            }

            disposedValue = true;
        }
    }

    private void DisposeCompiledQueries() {
        if (_compiledQueries != null) {
            foreach ( var cq in _compiledQueries) {
                cq.Dispose();
            }
        }
    }

    public void Dispose() => Dispose(disposing: true);

    internal IAsyncQueryProvider CreateQueryProvider()
        => new EntityQueryProvider(this);

    /// <summary>
    /// TryGetValue covers the usual case. On a miss, AddOrUpdate is given an update function that
    /// returns the existing store, so threads racing on one type all get the store that ended up in
    /// the dictionary.
    /// </summary>
    internal EntityStore GetEntityStore( EntityType entityType ) {
        if (!_entityStores.TryGetValue(entityType, out var store) )
        {
            store = _entityStores.AddOrUpdate(entityType, new EntityStore(entityType), (k, s) => s);
        }

        return store;
    }

    /// <summary>
    /// Does nothing when the ambient scope reports problems or the tracker detects no changes. The
    /// tracker is reset in finally, so it is reset even after a failed update such as a concurrency
    /// exception.
    /// </summary>
    public void SaveChanges()
    {
        if (HasCurrentScopeProblems())
            return;

        var changes = ChangeTracker.DetectChanges();
        if (changes.HasChanges) {
            try {
                var updater = new ChangesUpdater( this );
                updater.UpdateChanges(changes);
            } finally {
                ChangeTracker.ResetAfterSaveChanges();           
            }
        }
    }

    private static bool HasCurrentScopeProblems() {
        if ( AmbientScope.Current?.HasProblems == true )
            return true;

        return false;
    }

    /// <summary>
    /// Runs the same change detection as SaveChanges, but only lets the updater assign missing
    /// keys. The tracker is not reset afterwards.
    /// </summary>
    public void AssignUnsetEntityKeys()
    {
        if (HasCurrentScopeProblems())
            return;

        var changes = ChangeTracker.DetectChanges();
        if (changes.HasChanges)
        {
            var updater = new ChangesUpdater(this);
            updater.AssignUnsetEntityKeys(changes);
        }
    }

    /// <summary>
    /// All returns true for an empty array, so a call with no arguments saves just like the
    /// parameterless overload, which still checks the ambient scope.
    /// </summary>
    public void SaveChanges(params ICanHaveProblems[] canHaveProblems) {
        if (canHaveProblems.All( r => r.HasProblems == false )) {
            // When 'canHaveProblems' supports the current scope and has no problems, then SaveChanges.
            SaveChanges();
        }
    }

    internal void Delete(Expression expression, Enum reasonForChange)
    {
        ChangeTracker.DeleteQuery( expression, reasonForChange );
    }

    internal void Update(Expression expression, Expression set)
    {
        ChangeTracker.UpdateQuery( expression, set );
    }

    /// <summary>
    /// Returns false instead of throwing when SaveChanges hits a DbUpdateConcurrencyException. By
    /// then SaveChanges has already reset the tracker in its finally block.
    /// </summary>
    public bool SaveChangesWithConcurrencyCheck()
    {
        bool success = true;

        try
        {
            SaveChanges();
        }
        catch (DbUpdateConcurrencyException)
        {
            success = false;
        } 

        return success;

    }

    public EntityEntry Entry(object entity) => ChangeTracker.Entry(entity);
    internal EntityEntry EntryWithoutDetectChanges(object entity) => ChangeTracker.Entry(entity, detectChanges: false);

    /// <summary>
    /// Calls action again each time it throws DbUpdateConcurrencyException and rethrows once
    /// retries is used up. With the default of 5, the check sees 5, 4, 3, 2 and 1 on the first five
    /// failures and 0 on the sixth, so action runs at most six times. A retries value of 0 or less
    /// allows one call. Other exceptions pass through at once.
    /// </summary>
    public TResult Try<TResult>( Func<TResult> action, int retries = 5) {
        TResult result;
        do {
            try {
                // Ensure 'result' is assigned from the delegate
                result = action.Invoke();  // like: return action();
                break;
            }
            catch ( DbUpdateConcurrencyException) {
                if (retries-- <= 0)
                    throw;
                continue;
            }
        } while (true);

        return result;
    }

    /// <summary>
    /// The same retry loop as the generic Try, for actions that return no result.
    /// </summary>
    public void Try( Action action, int retries = 5) {
        do {
            try {
                action.Invoke(); 
                break;
            }
            catch ( DbUpdateConcurrencyException) {
                if (retries-- <= 0)
                    throw;
                continue;
            }
        } while (true);
    }

    public EntityEntry Update(object entity)
    {        
        return ChangeTracker.Track(entity, EntityState.Modified);
    }

    public EntityEntry Attach(object entity)
    {       
        return ChangeTracker.Track(entity, EntityState.Unchanged);
    }

    /// <summary>
    /// The clone is tracked as Added, and its entry records the original's entity key in
    /// ClonedFrom.
    /// </summary>
    public TEntity AddClone<TEntity>( TEntity original, bool shallow = true) where TEntity : class
    {
        TEntity cloned = EntityShallowCloner.Clone(Model, original);

        var clonedEntry = ChangeTracker.SetEntityState( cloned, EntityState.Added );
        clonedEntry.ClonedFrom = Model.Find(original.GetType()).GetEntityKey( original );

        return cloned;
    }

    /// <summary>
    /// Returns a new DbSet on each call, not the instance that InitializeDbSets placed in a field.
    /// </summary>
    public DbSet<TEntity> Set<TEntity>( ) where TEntity : class {
        return new DbSet<TEntity>( this );
    }

    public DbTemporarySet<TEntity> Set<TEntity>(IEnumerable<TEntity> entities) where TEntity : class {
        return new DbTemporarySet<TEntity>( this, entities );
    }

    /// <summary>
    /// Replaces the stored connection without opening it or closing the previous one.
    /// </summary>
    internal void SetDbConnection(IDbConnection conn) {
        _conn = conn;
    }

    protected virtual void OnModelCreating(ModelBuilder modelBuilder) {
    }

    /// <summary>
    /// Stores each entity under its entity key in the store for TEntity's entity type.
    /// </summary>
    public void AddToCache<TEntity>(IEnumerable<TEntity> entities) {
        var entityType = Model.Find(typeof(TEntity));
        var store = GetEntityStore( entityType );

        foreach (var entity in entities) {
            var entityKey = entityType.GetEntityKey( entity );
            store.Add( entityKey, entity );
        }
    }

    /// <summary>
    /// Static, so every context shares this one instance.
    /// </summary>
    public static GlobalDecimalRoundingOptions DefaultDecimalRounding { get; set; } = new GlobalDecimalRoundingOptions();
}
