using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data;

/// <summary>
/// One session on the database, as the connections list them in GetActiveUsers: who (user, OS
/// login), from where (address, terminal-server address), with which application and process.
/// Index is the session's position in the list the Advantage server returned.
/// </summary>
public class ActiveDbUser : IDbActiveUser
{
    public string UserName { get; set; }
    public string Address { get; set; }
    public string OsUserLoginName { get; set; }
    public string TsAddress { get; set; }
    public string ApplicationID { get; set; }
    public int ProcessId { get; set; }
    public int Index { get; set; }
}
