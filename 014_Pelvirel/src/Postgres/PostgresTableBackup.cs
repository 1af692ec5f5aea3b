/*
 * Decorates a DbTable so that field reads by DEL_ names are answered from the matching _MOD
 * fields. Names match case-insensitively, and DEL_DATE and DEL_TIME both read _MODTIME.
 */
using Pelvirel.Data.Common;
using Pelvirel.Domein;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelvirel.Postgres
{
    public class PostgresTableBackup : DecoratedDbTable
    {
        public PostgresTableBackup(DbTable decorated) : base(decorated)
        {
        }

        private static Dictionary<string, string> fieldMapper = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
        {
            {"DEL_USER", "_MODUSER"},
            {"DEL_DATE", "_MODTIME"},
            {"DEL_TIME", "_MODTIME"},
            {"DEL_IP", "_MODIP"},
            {"DEL_INFO", "_MODINFO"},
        };

        /// <summary>
        /// Unmapped names pass through unchanged: del_ip becomes _MODIP, while NAME stays NAME.
        /// </summary>
        private string GetFieldName(string field)
        {
            if (fieldMapper.TryGetValue(field, out var dst))
            {
                field = dst;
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

        /// <summary>
        /// Mapped names report true without asking the decorated table; all other names are checked
        /// by it.
        /// </summary>
        public override bool FieldExists(string cFieldName)
        {
            return fieldMapper.ContainsKey(cFieldName) ? true : base.FieldExists(cFieldName);
        }

        public override int FieldGetI(string cField)
        {
            return base.FieldGetI(GetFieldName(cField));
        }

        /// <summary>
        /// Walks to the root of the decorator chain and expects it to be a PostgresTable.
        /// </summary>
        public int GetMaxRecno()
        {
            return (GetDecorated().GetRoot() as PostgresTable).GetMaxRecno();
        }
    }
}
