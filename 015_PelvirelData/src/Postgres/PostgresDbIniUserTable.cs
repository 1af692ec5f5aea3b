/*
 * Restricts a shared table to one user's rows. It filters on USERID, orders by ID, puts the
 * upper-cased user id in front of every seek and stamps that id on added rows before a flush.
 */
using System;
using System.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbIniUserTable : PostgresDbISAMTable
    {
        string userid;
        public PostgresDbIniUserTable(PostgresDbConnection conn, Table table, string userid)
        {
            this.userid = userid.ToUpperInvariant();
            Init(conn, table);
            SetOrder("ID");

            SetFilter("USERID == '" + userid + "'", false, false);
        }

        internal override IEnumerable<FieldValue> ParseSeekArgs(object[] args, bool includeMissingFields = true, bool exactSeek = false)
        {
            // Example: {"ID", k} becomes {"USERID", userid, "ID", k}, and the seek is always
            // exact.
            var argsList = new object[args.Length + 2];
            Array.Copy(args, 0, argsList, 2, args.Length);
            argsList[0] = "USERID";
            argsList[1] = userid;
            return base.ParseSeekArgs(argsList, includeMissingFields, true);
        }

        internal override IEnumerable<FieldValue> ParseSeekKey(string key, bool includeMissingFields = true)
        {
            // A bare key string is treated as the ID value under this user's USERID.
            return base.ParseSeekArgs(new object[] { "USERID", userid, "ID", key }, includeMissingFields);
        }
        protected override void OnBeforeFlush()
        {
            base.OnBeforeFlush();
            if (record.RowState == DataRowState.Added)
            {
                // Only added rows get the user id stamped.
                this.SetValue<string>("USERID", userid);
            }
        }
    }
}
