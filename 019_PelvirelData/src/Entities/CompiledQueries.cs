using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using FastExpressionCompiler;
using Pelvirel.Data.Entities.Query.Internal;

namespace Pelvirel.Data.Entities
{
	/// <summary>
	/// Encapsulates queries compiled through the <see cref="ExpressionBlock.Compile{TResult}(Expression{Func{TResult}}, bool)"/> method.
	/// </summary>
	public class CompiledExpressionBlock
	{
		private Delegate _delegate;
		private object?[] _args;
		/// <summary>
		/// This value is always replaced by the constructor's db.
		/// </summary>
		private DbContext _db = new DbContext();

		internal CompiledExpressionBlock(DbContext db, Delegate expressionBlockDelegate, int argumentCount)
		{
			_db = db;
			_delegate = expressionBlockDelegate;
			// argumentCount includes slot 0, which holds the DbContext. Callers supply the rest.
			_args = new object[argumentCount];
			_args[0] = _db;
		}

		public object? Invoke(params object?[] args)
		{
			// Expects exactly argumentCount - 1 values; more makes CopyTo throw. The same _args
			// array is reused across calls.
			args.CopyTo(_args, 1);
			return _delegate.DynamicInvoke(_args!);
		}
	}

	/// <summary>
	/// Provides methods for compiling expression block queries into executable delegates.
	/// </summary>
	public class ExpressionBlock
	{
		private class ExpressionBlockCompilerState
		{
			public ParameterExpression[] _parameters = null!;
			public DbContext _dbcontext = null!;
			public Dictionary<string, ParameterExpression> _parametersLookup = new Dictionary<string, ParameterExpression>();
		}

		private class PutParametersInPlace : ExpressionVisitor
		{
			private ExpressionBlockCompilerState _state = null!;

			public PutParametersInPlace(ExpressionBlockCompilerState compiler)
			{
				_state = compiler;
			}

			protected override Expression VisitMember(MemberExpression node)
			{
				// Matching is by member name only. Any member access, such as a captured closure
				// field, whose name equals a method parameter name becomes that parameter.
				if (_state._parametersLookup.TryGetValue(node.Member.Name, out var value))
				{
					return value;
				}
				return base.VisitMember(node);
			}
		}

		private class ReplaceQueriesWithPrecompiled : ExpressionVisitor
		{
			private ExpressionBlockCompilerState _state;

			public ReplaceQueriesWithPrecompiled(ExpressionBlockCompilerState compiler)
			{
				_state = compiler;
			}

			protected override Expression VisitMethodCall(MethodCallExpression node)
			{
				// Only First calls without a predicate on an IQueryable source are replaced;
				// every other operator stays as written.
				if (node.Method.Name == "First" && node.Arguments.Count == 1)
				{
					var queryExpression = node.Arguments[0];
					if (typeof(IQueryable).IsAssignableFrom(queryExpression.Type))
					{
						// The nested query becomes a lambda over every block parameter, including
						// the DbContext parameter.
						var queryLambda = Expression.Lambda(queryExpression, _state._parametersLookup.Values);

						var compiledQuery = Expression.Constant(Query.Internal.CompiledQuery.Compile(_state._dbcontext, queryLambda), typeof(Query.Internal.CompiledQuery));

						var executor = typeof(Query.Internal.CompiledQuery).GetMethod("ExecuteQuerySingle")!;
						// The first parameter is the DbContext and is passed separately;
						// value-type parameters are boxed into the object array.
						var queryParameters = Expression.NewArrayInit(typeof(object), _state._parameters.Skip(1).Select(p =>
						{
							if (!p.Type.IsValueType) return (Expression)p;
							return Expression.Convert(p, typeof(object));
						}));
						// Default passed to ExecuteQuerySingle: a boxed zero-initialised value for
						// value types (0 for int), otherwise null.
						var defaultValue = Expression.Convert( Expression.Constant(node.Type.IsValueType ? Activator.CreateInstance(node.Type)! : null), typeof(object));
						return Expression.Convert(Expression.Call(compiledQuery, executor, _state._parameters[0], defaultValue, queryParameters), node.Type);
					}
				}

				return base.VisitMethodCall(node);
			}
		}

		internal static CompiledExpressionBlock Compile(LambdaExpression exp, bool precompileQueries = true)
		{
			var _state = new ExpressionBlockCompilerState
			{
				_dbcontext = new DbContext()
			};

			// exp must have the shape () => Outer(Build(a, b)). Build is invoked once here to
			// obtain the query lambda, and its parameter names become the block's parameters.
			var queryMethod = (exp.Body as MethodCallExpression)!;
			var queryExpression = (queryMethod.Arguments[0] as MethodCallExpression)!;

			var param_extractor = Expression.Lambda(queryExpression);
			var queryExistant = param_extractor.CompileFast().DynamicInvoke()! as Expression;

			var parameters = queryExpression.Method.GetParameters();
			_state._parameters = new ParameterExpression[parameters.Length];
			// Parameter 0 of that method fills the DbContext slot, as both
			// ReplaceQueriesWithPrecompiled and CompiledExpressionBlock assume.
			for (var i = 0; i < parameters.Length; i++)
			{
				var p = parameters[i];
				var param = Expression.Parameter(p.ParameterType, p.Name);
				_state._parametersLookup.Add(p.Name!, param);
				_state._parameters[i] = param;
			}


			// Replace all the members referencing parameters with the actual parameter.
			var params_inlined = new PutParametersInPlace(_state).Visit(queryExistant) as LambdaExpression;

			// This will replace any LINQ query with a precompiled query. This is generally faster if you execute the same query multiple times,
			// but requires the parameters in the query to match exactly.
			if (precompileQueries)
			{
				params_inlined = new ReplaceQueriesWithPrecompiled(_state).Visit(params_inlined!) as LambdaExpression;
			}

			// "Fix" up the lambda so all our parameters are in the same order as the delegate would have them.
			params_inlined = Expression.Lambda(params_inlined!.Body, _state._parametersLookup.Values);

			// Compile the block so we can invoke it later
			var query = params_inlined.CompileFast();

			// The count includes the DbContext parameter, matching slot 0 of the argument array.
			return new CompiledExpressionBlock(_state._dbcontext, query, _state._parametersLookup.Count);
		}

		/// <summary>
		/// Compiles an expression block query into an executable delegate.
		/// </summary>
		/// <typeparam name="TResult">Return type of the compiled query.</typeparam>
		/// <param name="exp">Expression to be compiled.</param>
		/// <param name="precompileQueries">Enables precompilation of nested queries</param>
		/// <returns>A <see cref="CompiledExpressionBlock"/> containing a compiled query.</returns>
		/// <remarks>Automatic precompilation will only work if the query parameters match exactly.</remarks>
		public static CompiledExpressionBlock Compile<TResult>(Expression<Func<TResult>> exp, bool precompileQueries = true)
		{
			return Compile((LambdaExpression)exp, precompileQueries);
		}
	}
}
