#if !NET
using Pelvirel.Data.Common;

namespace Pelvirel;

/// <summary>
/// On net48, which has no default interface members, the members IDbConnection gives a body on
/// net10.0, with the same behaviour: a connection's own member of the same name still wins.
/// </summary>
public static class DbConnectionDefaults
{
    extension(IDbConnection connection)
    {
        /// <summary>Opens the typed table and switches text padding off where its root table allows it.</summary>
        public T OpenTableWithoutTextPadding<T>() where T : DbTable, IStronglyTypedDbTable, new()
        {
            var dbTable = connection.OpenTable<T>();
            if (dbTable.GetRoot() is IDbTableExtended r)
                r.SetTextPadRight(false);
            return dbTable;
        }

        /// <summary>Opens the typed table and moves to the given record number.</summary>
        public T OpenTable<T>(int recno) where T : DbTable, IStronglyTypedDbTable, new()
        {
            var dbTable = connection.OpenTable<T>();
            dbTable.Goto(recno);
            return dbTable;
        }

        /// <summary>Connections without modification settings ignore them.</summary>
        public void SetModSettings(int? modtype, bool fhisbak, string modinfo, string userid)
        {
        }
    }
}
#endif
