/*
 * Contracts for an ISAM-style database: a factory yields open connections, which list active users
 * and open tables by name for field reads.
 */
namespace Pelvirel.Framework.Server.Data;

public interface IDbIsamConnection : IDisposable
{
    IReadOnlyList<IDbActiveUser> GetActiveUsers();

    IDbTable OpenTable(string tableName);
}

public interface IDbIsamConnectionFactory
{
    IDbIsamConnection CreateOpenConnection();
}

public interface IDbTable
{
    string FieldGetC(string cField);
}

public interface IDbActiveUser
{
    string UserName { get; set; }
    string Address { get; set; }
    string OsUserLoginName { get; set; }
    string TsAddress { get; set; }
    string ApplicationID { get; set; }
    int ProcessId { get; set; }
}
