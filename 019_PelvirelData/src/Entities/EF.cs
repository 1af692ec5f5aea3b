using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Entities.Query.Internal;

namespace Pelvirel.Data.Entities
{
	/// <summary>
	/// Entity Framework Query Functions
	/// </summary>
	public static class EF
	{
		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and an additional parameter to execute the query and return a collection of results.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the query parameter.</typeparam>
		/// <typeparam name="TResult">The type of elements returned by the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the query parameter, and returns an <see cref="IEnumerable{TResult}"/> containing the results of the query.
		/// </returns>
		public static Func<TContext, TParam1, IEnumerable<TResult>> CompileQuery<TContext, TParam1, TResult>(Expression<Func<TContext, TParam1, IQueryable<TResult>>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1) => compiled.ExecuteQuery<TContext, TResult>(db, new object?[] { param1 });
		}

		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and three additional parameters to execute the query and return a collection of results.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the first query parameter.</typeparam>
		/// <typeparam name="TParam2">The type of the second query parameter.</typeparam>
		/// <typeparam name="TParam3">The type of the third query parameter.</typeparam>
		/// <typeparam name="TResult">The type of elements returned by the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the three query parameters, and returns an <see cref="IEnumerable{TResult}"/> containing the results of the query.
		/// </returns>
		public static Func<TContext, TParam1, TParam2, TParam3, IEnumerable<TResult>> CompileQuery<TContext, TParam1, TParam2, TParam3, TResult>(Expression<Func<TContext, TParam1, TParam2, TParam3, IQueryable<TResult>>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1, param2, param3) => compiled.ExecuteQuery<TContext, TResult>(db, new object?[] { param1, param2, param3 });
		}

		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and two additional parameters to execute the query and return a collection of results.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the first query parameter.</typeparam>
		/// <typeparam name="TParam2">The type of the second query parameter.</typeparam>
		/// <typeparam name="TResult">The type of elements returned by the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the two query parameters, and returns an <see cref="IEnumerable{TResult}"/> containing the results of the query.
		/// </returns>
		public static Func<TContext, TParam1, TParam2, IEnumerable<TResult>> CompileQuery<TContext, TParam1, TParam2, TResult>(Expression<Func<TContext, TParam1, TParam2, IQueryable<TResult>>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1, param2) => compiled.ExecuteQuery<TContext, TResult>(db, new object?[] { param1, param2 });
		}

		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and an additional parameter to execute the query and return its result.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the query parameter.</typeparam>
		/// <typeparam name="TResult">The type of the result of the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the query parameter, and returns the result of the query.
		/// </returns>
		public static Func<TContext, TParam1, TResult> CompileQuery<TContext, TParam1, TResult>(Expression<Func<TContext, TParam1, TResult>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1) => compiled.ExecuteQuerySingle<TContext, TResult>(db, new object?[] { param1 });
		}

		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and two additional parameters to execute the query and return its result.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the first query parameter.</typeparam>
		/// <typeparam name="TParam2">The type of the second query parameter.</typeparam>
		/// <typeparam name="TResult">The type of the result of the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the two query parameters, and returns the result of the query.
		/// </returns>
		public static Func<TContext, TParam1, TParam2, TResult> CompileQuery<TContext, TParam1, TParam2, TResult>(Expression<Func<TContext, TParam1, TParam2, TResult>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1, param2) => compiled.ExecuteQuerySingle<TContext, TResult>(db, new object?[] { param1, param2 });
		}

		/// <summary>
		/// Compiles a query and returns a function that can be invoked with a <see cref="DbContext"/> and three additional parameters to execute the query and return its result.
		/// </summary>
		/// <typeparam name="TContext">The type of DbContext.</typeparam>
		/// <typeparam name="TParam1">The type of the first query parameter.</typeparam>
		/// <typeparam name="TParam2">The type of the second query parameter.</typeparam>
		/// <typeparam name="TParam3">The type of the third query parameter.</typeparam>
		/// <typeparam name="TResult">The type of the result of the query.</typeparam>
		/// <param name="query">The query to compile.</param>
		/// <returns>
		/// A delegate that takes a <typeparamref name="TContext"/>, and the three query parameters, and returns the result of the query.
		/// </returns>
		public static Func<TContext, TParam1, TParam2, TParam3, TResult> CompileQuery<TContext, TParam1, TParam2, TParam3, TResult>(Expression<Func<TContext, TParam1, TParam2, TParam3, TResult>> query)
			where TContext : DbContext, new()
		{
			var compiled = Query.Internal.CompiledQuery.Compile<TContext>(query);
			return (db, param1, param2, param3) => compiled.ExecuteQuerySingle<TContext, TResult>(db, new object?[] { param1, param2, param3 });
		}

		/// <summary>
		/// Shared body of the markers below; it always throws, so any marker that is executed as
		/// ordinary C# fails at run time. It is generic so each marker can return its own type in
		/// one expression-bodied line.
		/// </summary>
		private static T Throw<T>()
		{
			throw new Exception("Alleen in een Entity Framework Query gebruiken.");
		}
		/// <summary>
		/// IsNull and IsNotNull are markers meant to appear only inside a query expression. Their
		/// bodies never return a value.
		/// </summary>
		public static bool IsNull<T>(T obj) => Throw<bool>();

		/// <summary>
		/// The arguments are only meaningful as parts of an expression tree. If this runs directly,
		/// it throws before value or parts is touched.
		/// </summary>
		public static bool ContainsAllCI(string value, IEnumerable<string> parts) => Throw<bool>();

		/// <summary>
		/// C# has no &lt; or &gt; operator on string, so these markers give a query a way to write
		/// string order comparisons.
		/// </summary>
		public static bool IsGreaterThan(string a, string b) => Throw<bool>();
		public static bool IsLessThan(string a, string b) => Throw<bool>();

		/// <summary>
		/// params lets a query list any number of int expressions in one call. Called directly, it
		/// still throws regardless of how many are passed.
		/// </summary>
		public static int Coalesce(params int[] args) => Throw<int>();

		public static bool IsNotNull<T>(T obj) => Throw<bool>();

		/// <summary>
		/// Tuple factories for queries, from one to six elements. A wider tuple needs a new
		/// overload and a matching QTuple type. These throw NotSupportedException instead of the
		/// plain Exception the markers use, so callers that filter by exception type see two
		/// different types from this class.
		/// </summary>
		public static QTuple<T1> Tuple<T1>(T1 t1)
		{
			throw new NotSupportedException();
		}

		public static QTuple<T1, T2> Tuple<T1, T2>(T1 t1, T2 t2)
		{
			throw new NotSupportedException();
		}

		public static QTuple<T1, T2, T3> Tuple<T1, T2, T3>(T1 t1, T2 t2, T3 t3)
		{
			throw new NotSupportedException();
		}

		public static QTuple<T1, T2, T3, T4> Tuple<T1, T2, T3, T4>(T1 t1, T2 t2, T3 t3, T4 t4)
		{
			throw new NotSupportedException();
		}

		public static QTuple<T1, T2, T3, T4, T5> Tuple<T1, T2, T3, T4, T5>(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5)
		{
			throw new NotSupportedException();
		}

		public static QTuple<T1, T2, T3, T4, T5, T6> Tuple<T1, T2, T3, T4, T5, T6>(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Exception for query failures. There is no constructor that takes an inner exception, so a
	/// wrapped cause cannot be attached.
	/// </summary>
	public class EFQueryException : Exception
	{
		/// <summary>
		/// Leaves the base class's default message.
		/// </summary>
		public EFQueryException()
		{

		}

		public EFQueryException(string message) : base(message)
		{

		}
	}
}
