/*
 * Wraps a DbTable so that reads of the DEL_* audit fields return the matching _MOD* fields
 * instead. Each typed getter maps the name through fieldMapper, case-insensitively, before calling
 * the decorated table. Names that are not mapped pass through unchanged. FieldExists reports
 * mapped names as present without asking the decorated table. GetMaxRecno asks the root of the
 * decorator chain.
 */
using Pelvirel.Data.Postgres;
using System;
using System.Collections.Generic;
using Pelvirel.Data.Common;

namespace Pelvirel.Postgres
{
    public class PostgresTableBackup : DecoratedDbTable
    {
        /// <summary>
        /// DEL_DATE and DEL_TIME both map to _MODTIME, so reading either one gives the same column.
        /// </summary>
        private static Dictionary<string, string> fieldMapper = new(StringComparer.InvariantCultureIgnoreCase)
        {
            { "DEL_USER", "_MODUSER" },
            { "DEL_DATE", "_MODTIME" },
            { "DEL_TIME", "_MODTIME" },
            { "DEL_IP", "_MODIP" },
            { "DEL_INFO", "_MODINFO" },
        };

        public PostgresTableBackup(DbTable decorated) : base(decorated)
        {
        }

        private string GetFieldName(string field)
        {
            // For example, "del_user" becomes "_MODUSER", while "NAME" is returned unchanged.
            if(fieldMapper.TryGetValue(field, out var value))
            {
                field = value;
            }
            return field;
        }

        public override string FieldGetC(string cField)
        {
            return base.FieldGetC(GetFieldName(cField));
        }

        public override DateTime FieldGetD(string cField)
        {
            return base.FieldGetD(GetFieldName(cField));
        }

        public override object FieldGet(string fieldName)
        {
            return base.FieldGet(GetFieldName(fieldName));
        }

        public override bool FieldExists(string cFieldName)
        {
            // A mapped name counts as existing even when the decorated table has no column by that
            // name.
            return fieldMapper.ContainsKey(cFieldName) 
                || base.FieldExists(cFieldName);
        }

        public override int FieldGetI(string cField)
        {
            return base.FieldGetI(GetFieldName(cField));
        }

        public int GetMaxRecno()
        {
            // The root of the decorator chain must be a PostgresTable for this call to reach its
            // GetMaxRecno.
            return (GetDecorated().GetRoot() as PostgresTable).GetMaxRecno();
        }
    }
}
