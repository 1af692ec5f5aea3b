using System.Linq.Expressions;
using System.Reflection;

namespace Pelvirel.Data.Entities;

/// <summary>
/// Query operators of the entity layer. AsTracking and Include stay in the query as
/// calls that the query compiler and the navigation extractor read.
/// </summary>
public static class QueryableExtensions
{
    public static IQueryable<T> AsTracking<T>(this IQueryable<T> source)
        => source.Provider.CreateQuery<T>(Expression.Call(null, ((MethodInfo)MethodBase.GetCurrentMethod()).MakeGenericMethod(typeof(T)), source.Expression));

    public static IQueryable<T> Include<T, TProperty>(this IQueryable<T> source, Expression<Func<T, TProperty>> navigation)
        => source.Provider.CreateQuery<T>(Expression.Call(null, ((MethodInfo)MethodBase.GetCurrentMethod()).MakeGenericMethod(typeof(T), typeof(TProperty)), source.Expression, Expression.Quote(navigation)));

    /// <summary>
    /// Includes the navigation only when the condition holds.
    /// </summary>
    public static IQueryable<T> Include<T, TProperty>(this IQueryable<T> source, bool condition, Expression<Func<T, TProperty>> navigation)
        => condition ? source.Include(navigation) : source;
}
