/*
 * Translates LINQ expression trees into SQL through QueryCompiler, runs that SQL on the context's
 * connection and turns the rows into objects. Execute<TResult> chooses between a list result and a
 * single value. The private Execute builds the generator, runs the command under an optional
 * connection lock and streams each record into the compiled ObjectReader, which hands entities
 * back through a callback. It then runs any cleanup SQL and, for tracking queries, passes the
 * entities to the change tracker. ToQueryString goes through the same GetSqlGenerator path but
 * only returns the SQL text.
 */
using Pelvirel.Data.Entities.Metadata;
using Npgsql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

namespace Pelvirel.Data.Entities.Query.Internal;

/// <summary>
/// Vertaalt expressies via de QueryCompiler naar SQL en voert deze uit.
/// </summary>
internal class EntityQueryProvider : IAsyncQueryProvider, IQueryingEnumerable
{
    /// <summary>
    /// Context that supplies the model, the connection and the change tracker for every query this
    /// provider runs.
    /// </summary>
    private DbContext _dbcontext;

    public EntityQueryProvider(DbContext context)
    {
        _dbcontext = context;
    }

    public IQueryable CreateQuery(Expression expression)
    {
        throw new NotImplementedException();
    }

    public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
    {
        // The queryable keeps a reference to this provider, so enumerating or executing it comes
        // back to Execute here.
        return new EntityQueryable<TElement>(this, expression);
    }

    public object Execute(Expression expression)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Extracts the navigation nodes first; a single field selector then replaces their projection
    /// before the compiler is created. An owned entity type gets one projection field per entity
    /// field, and any other type gets only the selected member.
    /// </summary>
    internal QueryCompiler GetSqlGenerator(Expression expression, QueryCompilerContext? parent = null, MemberExpression? singleFieldSelector = null)
    {
        var allNodeses = NavigationExtractor.Extract(expression, _dbcontext, parent);

        if (singleFieldSelector != null)
        {
            // Strings are classes but are read as scalar values, so they skip the model lookup;
            // value types also get null and take the else branch.
            var entityType = singleFieldSelector.Type.IsClass && singleFieldSelector.Type != typeof(string) ? _dbcontext.Model.Find(singleFieldSelector.Type) : null;

            if (entityType?.IsOwned == true)
            {
                // dit is het geval bij group by queries

                var projection = new Projection(entityType);
                foreach (var field in entityType.Fields!)
                {
                    // onderstaande if is voor query's met  mogelijk eigen subquery selectie
                    // .. FirstPaymentPeriod = g.Select(a => a.Policy).FirstOrDefault().StartDate..

                    if (parent.SubqueryMemberSelection == null || field.PropertyInfo == parent.SubqueryMemberSelection)
                        projection.Fields.Add(new ProjectionField(field.PropertyInfo, null));
                }
                allNodeses.Projection = projection;
            }
            else
            {
                var projection = new Projection(_dbcontext.Model.CreateProjection(singleFieldSelector.Type));
                projection.Fields.Add(new ProjectionField(singleFieldSelector.Member as PropertyInfo, null));
                allNodeses.Projection = projection;
            }
        }


        var generator = new QueryCompiler(allNodeses, _dbcontext, parent);

        // Generate must run before Execute is called on the returned compiler.
        generator.Generate(expression);

        return generator;
    }

    private void CheckDisposedDbContext()
    {
        if (_dbcontext.IsDisposed)
        {
            throw new ObjectDisposedException("_dbcontext", "Je kunt een query niet uitvoeren op een disposed context.");
        }
    }
    public TResult Execute<TResult>(Expression expression)
    {
        CheckDisposedDbContext();

        ObjectReader? entityReader = null;
        QueryCompilerResult? compilerResult = null;

        try
        {
            var resultType = typeof(TResult);
            // String implements IEnumerable<char>, so it is excluded here and read as a single
            // value.
            if (typeof(IEnumerable).IsAssignableFrom(resultType) && resultType != typeof(string))
            {
                var listType = resultType;

                // For TResult List<Order> or IEnumerable<Order> a List<Order> is created, and a
                // non-generic IEnumerable gets a List<object>; the cast below succeeds only when
                // TResult accepts that list.
                IList readList = listType.GenericTypeArguments.Length == 0
                    ? new List<object>()
                    : (Activator.CreateInstance(typeof(List<>).MakeGenericType(listType.GenericTypeArguments[0])) as IList)!;

                Execute(readList, expression, out entityReader, out compilerResult);
                return (TResult)readList;
            }
            else
            {
                var items = new List<object>();
                Execute(items, expression, out entityReader, out compilerResult);
                // FirstOrDefault gives null when the query returned no rows.
                var table = items.FirstOrDefault();

                // A database NULL in a scalar column becomes null, so it falls through to
                // default(TResult).
                if (table == DBNull.Value)
                {
                    table = null;
                }

                // A bool that was read is returned as is; any other non-null value counts as true,
                // so an existence query returns false when no rows come back.
                if (resultType == typeof(bool))
                    return (TResult)(table is bool ? table : table != null);

                // When nothing usable was read, the result is the type's default, for example 0
                // for int.
                return (TResult)(table ?? default(TResult));
            }
        }
        catch (InvalidCastException e)
        {
            // With a reader available, the cast error is wrapped with the reader's debug state and
            // the SQL; otherwise the original exception is rethrown unchanged.
            if (entityReader != null)
                throw new Exception("Entity Framework Invalid Cast: " + (entityReader?.GetDebugStateInvalidCast() ?? "<NO READER>")
                    + ".\r\n\r\n" + compilerResult?.Sql,
                    e);
            throw;
        }
        catch (Exception e)
        {
            // Other failures are wrapped so the message carries the reader state, or "<NO
            // READER>", together with the SQL that was run.
            throw new Exception("Entity Framework: " + (entityReader?.GetDebugStateInvalidCast() ?? "<NO READER>") + "\r\n\r\n"
                + compilerResult?.Sql, e);
        }

        return default!;
    }

    /// <summary>
    /// Shared placeholder passed as the parent of top-level rows, which have no real parent entity.
    /// </summary>
    static object fakeParentEntity = new object();

    private void Execute(IList entities, Expression expression, out ObjectReader entityReader, out QueryCompilerResult compilerResult)
    {
        CheckDisposedDbContext();

        var generator = GetSqlGenerator(expression);

        compilerResult = generator.Execute();
        var sw = new Stopwatch();

        if (Logger.Enabled)
        {
            Logger.Log("\r\n" + compilerResult.Sql);
        }

        sw.Start();

        var con = _dbcontext.OpenConnection();

        // The lock is taken only when the connection implements IDbConnectionLockable; using on a
        // null value is allowed, so other connections run without a lock. The lock covers both the
        // query and the cleanup SQL.
        using ((con as IDbConnectionLockable)?.Lock())
        {
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = compilerResult.Sql;

                using var reader = cmd.ExecuteReader();

                entityReader = compilerResult.Reader;

                // With a positive Limit, only first reads add an entity, and once Limit entities
                // are collected later ones are ignored while the remaining records are still read.
                if (compilerResult.Limit > 0)
                {
                    // An out parameter cannot be captured in a lambda, so the result is copied to
                    // a local first.
                    var _result = compilerResult;
                    entityReader.OnEntityRead = (parent, child, firstRead) =>
                    {
                        if (firstRead && entities.Count < _result.Limit)
                            entities.Add(child);
                    };
                }
                else
                {
                    entityReader.OnEntityRead = (parent, child, firstRead) =>
                    {
                        if (firstRead)
                            entities.Add(child);
                    };
                }

                // The first row is read before the RecordReader is built; when there are no rows,
                // the entity reader is neither initialized nor finished, and the list stays empty.
                if (reader.Read())
                {
                    RecordReader recordReader = new RecordReader(reader);

                    recordReader.Restart();

                    entityReader.InitializeForReader(recordReader);

                    // Later records are reached through recordReader.NextRecord rather than
                    // reader.Read, and each one is read against the shared placeholder parent.
                    do
                    {
                        recordReader.Restart();
                        entityReader.Read(fakeParentEntity, recordReader);
                    }
                    while (recordReader.NextRecord());

                    entityReader.OnDone();
                }

                reader.Close();
            }

            // The data reader is closed before this command because Npgsql allows only one open
            // reader per connection; the lock is still held here.
            if (compilerResult.HasCleanupSql())
                using (var cmd2 = con.CreateCommand())
                {
                    cmd2.CommandText = compilerResult.CleanUpSql;
                    cmd2.ExecuteNonQuery();
                }
        }

        // QueryContext is set by Generate; tracking runs after the lock is released.
        if (generator.QueryContext!.IsTracking)
        {
            _dbcontext.ChangeTracker.Track(entities);
        }

        sw.Stop();

        if (Logger.Enabled)
        {
            Logger.Log($"\r\nElapsed: {sw.Elapsed}");
        }
    }

    public TResult ExecuteAsync<TResult>(Expression expression, CancellationToken cancellationToken = default)
    {
        CheckDisposedDbContext();

        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns the generated SQL without opening a connection or running it.
    /// </summary>
    string IQueryingEnumerable.ToQueryString(Expression expression)
    {
        var generator = GetSqlGenerator(expression);

        return generator.Execute().Sql;
    }

    /// <summary>
    /// Delete and update bypass the compiler and are delegated to the context after the disposed
    /// check.
    /// </summary>
    internal void DeleteFromQuery(Expression expression, Enum reasonForChange)
    {
        CheckDisposedDbContext();

        _dbcontext.Delete(expression, reasonForChange);
    }

    internal void UpdateQuery(Expression expression, Expression set)
    {
        CheckDisposedDbContext();

        _dbcontext.Update(expression, set);
    }
}
