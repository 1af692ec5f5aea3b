/*
 * Declares Postgres result codes, a row key paired with a version number, and flags describing the
 * connected database's setup.
 */
using System;
using Npgsql;

namespace Pelvirel.Data.Postgres
{
    public enum PostgresDbResult
    {
        Ok, UndefinedTable, DuplicateTable
    }

    public struct RowId
    {
        public int Pkey;
        public long Version;
    }

    public struct PostgresDatabaseInitializeInfo
    {
        public bool IsCurrentUserSuperUser;

        public bool IsFS_SET_CONFIGOfTypeBoolean;
    }
}
