/*
 * Presents one user's entries for one ini id inside a shared settings table. The constructor sets
 * a filter on USERID and INIID and keeps it in userFilter. Later SetFilter calls are ANDed with
 * it, and ClearFilter restores it. Seeks get both keys put in front, and new rows get both values
 * before a flush. The reported table name is the ini id.
 */
using System;
using System.Data;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Npgsql;
using NpgsqlTypes;

namespace Pelvirel.Data.Postgres
{
    class PostgresDbIniTable : PostgresDbISAMTable
    {
        string iniid;
        string userid;
        Common.TableFilter userFilter;
        public PostgresDbIniTable(PostgresDbConnection conn, Table table, string iniid, string userid)
        {
            // Both ids are upper-cased once here, and seeks and new rows use these upper-cased
            // values.
            this.iniid = iniid.ToUpperInvariant();
            this.userid = userid.ToUpperInvariant();
            Init(conn, table);
            SetOrder("INIID");

            SetFilter($"USERID == '{userid.Trim()}' AND INIID == '{iniid}'", false, false);
            // The filter set just above is kept so that later filter changes can be combined with
            // it.
            userFilter = filter;
        }

        public override string GetTableName()
        {
            return iniid;
        }
        public override void SetFilter(Expression filter)
        {
            // Every caller's filter is ANDed with the fixed user and ini filter, so it can only
            // narrow this view.
            base.SetFilter(Factory.And(userFilter?.Expression, filter));
        }

        public override bool ClearFilter()
        {
            base.ClearFilter();
            // Clearing drops the caller's filter but puts the fixed filter back, and it always
            // reports success.
            base.SetFilter(userFilter?.Expression);
            return true;
        }

        /// <summary>
        /// Seek keys are always prefixed, and the seek is exact whatever exactSeek says. Example:
        /// {"SECTIE", s, "ITEM", i} becomes {"INIID", iniid, "USERID", userid, "SECTIE", s, "ITEM", i}.
        /// </summary>
        internal override IEnumerable<Common.FieldValue> ParseSeekArgs(object[] args, bool includeMissingFields = true, bool exactSeek = false)
        {
            var argsList = new object[args.Length + 4];
            Array.Copy(args, 0, argsList, 4, args.Length);
            argsList[0] = "INIID";
            argsList[1] = iniid;
            argsList[2] = "USERID";
            argsList[3] = userid;
            return base.ParseSeekArgs(argsList, includeMissingFields, true);
        }

        protected override void OnBeforeFlush()
        {
            base.OnBeforeFlush();
            // Only rows being added get the two keys stamped; existing rows keep theirs.
            if (record.RowState == DataRowState.Added)
            {
                this.SetValue<string>("INIID", iniid);
                this.SetValue<string>("USERID", userid);
            }
        }

        public override int FieldLen(string uFieldName)
        {
            // WAARDE reports a length of 100000, whatever the base would give.
            if (uFieldName.EqualsCI("WAARDE"))
            {
                return 100000;
            }
            return base.FieldLen(uFieldName);
        }
    }
}
