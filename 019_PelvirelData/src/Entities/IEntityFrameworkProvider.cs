/*
 * Declares the backend-specific services the entity layer calls on. These are a compiler that
 * turns query expressions into strings, connections, unique ids for a batch of requests on a
 * caller-supplied connection, and an updater built from a DbContext and an EntityCompareResult. It
 * also provides a value-expression converter, string results for creating and dropping an
 * IDbTemporarySet's table, and an IsPostgres check for backend branching.
 */
using System.Data;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Updating;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Visitors;

namespace Pelvirel.Data.Entities;

internal interface IEntityFrameworkProvider
{
    ExpressionVisitor GetQueryExpressionToStringCompiler();

    IDbConnection GetDbConnection();

    UniqueIds GetUniqueIds(IDbConnection connection, IEnumerable<UniqueIdRequest> uniqueIdRequests);

    ChangesUpdaterQueryProvider GetChangesUpdateQueryProvider(DbContext dbcontext, EntityCompareResult compareResult);

    IValueExpressionConverter GetValueExpressionConverter();

    bool IsPostgres();

    string CreateTemporaryTable(IDbTemporarySet set);

    string DropTemporaryTable(IDbTemporarySet set);
}
