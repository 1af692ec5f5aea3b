/*
 * Contract for a client that receives DbTable.NOTIFY messages through Notify.
 */
namespace Pelvirel;

public interface IAdsClient
{
    void Notify(DbTable.NOTIFY message);
}
