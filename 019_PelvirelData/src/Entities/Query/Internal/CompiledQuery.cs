/*
 * Turns a query lambda into SQL plus a result description, then runs it repeatedly through one
 * prepared command. Compile gathers navigations, runs QueryCompiler over the lambda body and
 * records one parameter for each lambda parameter that is not a DbContext. The Execute methods
 * bind their args to those parameters by position and pass the command to QueryExecutor. The
 * command is built on the first Execute call and stays tied to the DbContext passed in that call,
 * which also gets this query attached.
 */
using Pelvirel.Data.Queries;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq.Expressions;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;
using Pelvirel.Data.Cfg.Metadata;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using Pelvirel.Data.Entities.SqlTable;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.Query.Internal
{
  internal class CompiledQuery
  {
    private IDbCommand _cmd;
    private DbContext _db;

    public QueryCompilerResult Result { get; set; }
    public IReadOnlyList<Parameter> Parameters { get; internal set; }

    public CompiledQuery(QueryCompilerResult result)
    {
      Result = result;
    }

    internal static CompiledQuery Compile<TContext>(LambdaExpression query) where TContext : DbContext, new()
    {
      // A fresh context instance is used only for compiling; the context used at execution is
      // passed separately.
      return Compile(new TContext(), query);
    }

    internal static CompiledQuery Compile(DbContext db, LambdaExpression query)
    {
      var e = NavigationExtractor.Extract(query.Body, db);
      var expression = query.Body;
      var compiler = new QueryCompiler(e, db) { Parameters = query.Parameters };
      compiler.Generate(expression);
      var result = compiler.Execute();
      CompiledQuery cq = new CompiledQuery(result);
      var parameters = new List<Parameter>();
      foreach (var p in query.Parameters)
      {
        // The context parameter gets no SQL parameter, so args line up with the remaining lambda
        // parameters: for (db, id, name), args[0] binds id and args[1] binds name.
        if (!typeof(DbContext).IsAssignableFrom(p.Type))
          parameters.Add(new Parameter() { Name = p.Name, Type = DbFieldType.String, DbType = Common.Convert.ToDbType(p.Type) });
      }
      cq.Parameters = parameters;
      return cq;
    }

    internal IDbCommand GetCommand(DbContext db)
    {
      // Created, prepared and attached only once; later calls reuse the same command and only
      // change parameter values.
      if (_cmd == null)
      {
        _db = db;
        _cmd = db.OpenConnection().CreateCommand();
        _cmd.CommandText = Result.Sql;
        foreach (var parameter in this.Parameters)
        {
          var p = _cmd.CreateParameter();
          p.ParameterName = parameter.Name;
          p.DbType = parameter.DbType;
          _cmd.Parameters.Add(p);
        }
        _cmd.Prepare();
        _db.AttachCompiledQuery(this);
      }
      // A call with a DbContext instance other than the first one throws, because the command was
      // created from that first context's connection.
      if (!ReferenceEquals(_db, db))
      {
        throw new Exception("Een CompiledQuery mag maar binnen één DbContext instantie gebruikt worden.");
      }
      return _cmd;
    }

    internal TResult? ExecuteQuerySingle<TContext, TResult>(TContext db, params object[] args)
      where TContext : DbContext
    {
      var cmd = GetCommand(db);
      // args needs at least Parameters.Count values; fewer values throw IndexOutOfRangeException,
      // and extra values are ignored.
      for (int i = 0; i < this.Parameters.Count; i++)
      {
        var p = this.Parameters[i];
        ((IDbDataParameter)cmd.Parameters[p.Name]).Value = args[i];
      }
      var result = new List<TResult>();
      QueryExecutor.Execute(cmd, Result, result);
      return result.FirstOrDefault();
    }

    internal IEnumerable<TResult> ExecuteQuery<TContext, TResult>(TContext db, params object[] args)
      where TContext : DbContext
    {
      var cmd = GetCommand(db);
      for (int i = 0; i < this.Parameters.Count; i++)
      {
        var p = this.Parameters[i];
        ((IDbDataParameter)cmd.Parameters[p.Name]).Value = args[i];
      }
      var results = new List<TResult>();
      QueryExecutor.Execute(cmd, Result, results);
      return results;
    }

    public object ExecuteQuerySingle(DbContext db, object returnIfNull, params object[] args)
    {
      var cmd = GetCommand(db);
      for(int i = 0; i < this.Parameters.Count; i++)
      {
        var p = this.Parameters[i];
        ((IDbDataParameter)cmd.Parameters[p.Name]).Value = args[i];
      }
      var results = new List<object>();
      QueryExecutor.Execute(cmd, Result, results);
      // returnIfNull is returned both when no row comes back and when the first result is null.
      return results.FirstOrDefault() ?? returnIfNull;
    }

    internal void Dispose()
    {
      _cmd?.Dispose();
    }
  }
}
