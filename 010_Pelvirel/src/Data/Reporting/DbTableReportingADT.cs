/*
 * Decorates a DbTable so that fields can also be read by a 10-character short name. The
 * constructor derives a short name for each field longer than 10 characters and keeps the real
 * names in a case-insensitive set. Each FieldGet override translates its name argument through
 * that map before it calls the decorated table.
 */
namespace Pelvirel.Data.Reporting
{
    using System;
    using System.Collections.Generic;
    using Common;

    public class DbTableReportingAdt : DecoratedDbTable
    {
        /// <summary>
        /// Maps short names to real names; its keys compare case-sensitively, unlike those in
        /// _fields.
        /// </summary>
        private Dictionary<string, string> _shortNameLookup = new Dictionary<string, string>();
        private HashSet<string> _fields = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

        public DbTableReportingAdt(DbTable decorated)
            : base(decorated)
        {
            // Only fields in DBStruct at construction get short names.
            foreach (var f in DBStruct)
            {
                if (f.FieldName.Length > 10)
                {
                    this._shortNameLookup[GetShortName(f.FieldName)] = f.FieldName;
                }
                _fields.Add(f.FieldName);
            }
        }

        /// <summary>
        /// Takes the first 9 characters plus the lowest digit not yet used. Example: DESCRIPTION_A
        /// and DESCRIPTION_B become DESCRIPTI0 and DESCRIPTI1. When all ten digits are taken, the
        /// loop stops at 9 and the constructor overwrites that entry.
        /// </summary>
        private string GetShortName(string field)
        {
            if (field.Length <= 10)
                return field;
            var s = field.Substring(0, 9);
            string candidate;
            int n = 0;
            do
            {
                candidate = s + n++;
            }
            while (n <= 9 && _shortNameLookup.ContainsKey(candidate));
            return candidate;
        }

        /// <summary>
        /// Names under 10 characters and real field names pass through unchanged. Any other name is
        /// looked up as a short name, and an unknown one is passed on unchanged to the decorated
        /// table.
        /// </summary>
        private string GetFieldName(string field)
        {
            if (field.Length < 10 || _fields.Contains(field))
                return field;
            string fieldName;
            return _shortNameLookup.TryGetValue(field, out fieldName) ? fieldName : field;
        }

        /// <summary>
        /// This and the overrides below only translate the field name; other arguments, such as
        /// maxLength, pass through unchanged.
        /// </summary>
        public override string FieldGetC(string cField)
        {
            return base.FieldGetC(GetFieldName(cField));
        }

        public override object FieldGet(string fieldName)
        {
            return base.FieldGet(GetFieldName(fieldName));
        }

        public override byte[] FieldGetB(string cField)
        {
            return base.FieldGetB(GetFieldName(cField));
        }

        public override uint FieldGetBLength(string cField)
        {
            return base.FieldGetBLength(GetFieldName(cField));
        }

        public override DateTime FieldGetD(string cField)
        {
            return base.FieldGetD(GetFieldName(cField));
        }

        public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
        {
            return base.FieldGetCEncoding(GetFieldName(fieldName));
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return base.FieldGetD_Fast(GetFieldName(cField));
        }

        public override double FieldGetF(string cField)
        {
            return base.FieldGetF(GetFieldName(cField));
        }

        public override Guid FieldGetGuid(string cField)
        {
            return base.FieldGetGuid(GetFieldName(cField));
        }

        /// <summary>
        /// Both the date field and the time field are translated.
        /// </summary>
        public override DateTime FieldGetDTime(string datumveld, string tijdveld)
        {
            return base.FieldGetDTime(GetFieldName(datumveld), GetFieldName(tijdveld));
        }

        public override int FieldGetI(string cField)
        {
            return base.FieldGetI(GetFieldName(cField));
        }

        public override bool FieldGetL(string cField)
        {
            return base.FieldGetL(GetFieldName(cField));
        }

        public override long FieldGetLI(string cField)
        {
            return base.FieldGetLI(GetFieldName(cField));
        }

        public override string FieldGetMemo(string cField)
        {
            return base.FieldGetMemo(GetFieldName(cField));
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            return base.FieldGetMemo(GetFieldName(cField), maxLength);
        }

        public override uint FieldGetMemoLength(string cField)
        {
            return base.FieldGetMemoLength(GetFieldName(cField));
        }

        public override short FieldGetSI(string cField)
        {
            return base.FieldGetSI(GetFieldName(cField));
        }

        public override string FieldGetAutorisatie(string cField)
        {
            return base.FieldGetAutorisatie(GetFieldName(cField));
        }

        public override TimeSpan FieldGetT(string cField)
        {
            return base.FieldGetT(GetFieldName(cField));
        }
        public override DateTime FieldGetTS(string cField)
        {
            return base.FieldGetTS(GetFieldName(cField));
        }
    }
}
