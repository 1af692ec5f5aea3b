/*
 * Lets a caller give a context its connection in a fluent call that keeps the derived context
 * type.
 */
using System.Data;
namespace Pelvirel.Data.Entities;

public static class DbContextExtensions
{
    public static TDbContext WithConnection<TDbContext>( this TDbContext context, IDbConnection connection) where TDbContext : DbContext
    {
        context.SetDbConnection( connection );
        return context;
    }
}
