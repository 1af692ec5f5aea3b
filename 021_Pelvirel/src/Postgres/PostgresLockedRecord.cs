/*
 * Formats a record lock as table:recno with the locking user's application ID, address and role.
 */
using Pelvirel.Data;

namespace Pelvirel.Postgres;

internal class PostgresLockedRecord : LockedRecord
{
    public override string ToString()
    {
        return $"{Table}:{Recno} locked by '{User!.ApplicationID}' from address '{User.Address}' using role '{User.Name}'.";
    }
}
