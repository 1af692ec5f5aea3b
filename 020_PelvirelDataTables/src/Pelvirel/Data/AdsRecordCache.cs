/*
 * Holds one record's values keyed by field name, along with a separate table of declared field
 * types and a RecNo tag. Values go in through typed Add methods and come back through typed
 * getters. The numeric getters convert among int, long, short, double and decimal, and return 0
 * for a missing or non-numeric value. A missing field reads as null before any cast, so FieldGetC
 * returns null for it while FieldGetL throws.
 */
using System.Collections;
using System.Collections.Generic;
using Pelvirel;

namespace Pelvirel.Data
{
    public class AdsRecordCache
    {
        public int RecNo = 0;
        /// <summary>
        /// Uses the default Hashtable key comparison, so type lookups are case-sensitive while
        /// value lookups in fields ignore case.
        /// </summary>
        Hashtable fieldTypes = new Hashtable();
        /// <summary>
        /// Keys ignore case under the invariant culture, so "Name" and "NAME" are one field, and
        /// adding both throws ArgumentException.
        /// </summary>
        Dictionary<string, object> fields = new Dictionary<string, object>(System.StringComparer.InvariantCultureIgnoreCase);

        public bool Contains(string fieldname) {
            return fields.ContainsKey(fieldname);
        }

        private object GetFields(string key)
        {
            object value;
            return (fields.TryGetValue(key, out value)) ? value : null;
        }

        /// <summary>
        /// Enumerates the live dictionary, so adding or clearing fields during the loop makes the
        /// enumerator throw.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> Fields { 
            get {
                foreach (var a in fields) {
                    yield return a;
                }
            }
        }

        public bool ContainsType(string fieldname) {
            return fieldTypes.ContainsKey(fieldname);
        }

        public AdsFieldType FieldType(string fieldname)
        {
           // A name that was never set unboxes null and throws; check ContainsType first.
           return (AdsFieldType)fieldTypes[fieldname];
        }

        public void SetFieldType(string fieldname, AdsFieldType type)
        {
           fieldTypes[fieldname] = type;
        }

        public object FieldGet(string fieldname)
        {
            return GetFields(fieldname);
        }

        public void AddField(string fieldname, object value) {
            fields.Add(fieldname, value);
        }

        public double FieldGetF(string fieldname) {
            object o = GetFields(fieldname);
            return (o is double) ? (double)o :
                (o is long) ? (long)o :
                (o is int) ? (int)o :
                (o is short) ? (short)o :
                    (o is decimal) ? (double)(decimal)o :
                    0;
        }

        public void AddFieldF(string fieldname, double value) {
            fields.Add(fieldname, value);
        }

        public string FieldGetC(string fieldname) {
            return (string)GetFields(fieldname);
        }

        public void AddFieldC(string fieldname, string value)
        {
            fields.Add(fieldname, value);
        }

        public int FieldGetI(string fieldname) {
            // Goes through GetGetal, so a stored double 3.9 gives 3 and a missing field gives 0.
            return (int)GetGetal(fieldname);
        }

        public void AddFieldI(string fieldname, int value) {
            fields.Add(fieldname, value);
        }

        public short FieldGetSI(string fieldname) {
            return (short)GetGetal(fieldname);
        }

        private long GetGetal(string fieldname) {
            object o = GetFields(fieldname);
            return (o is int) ? (int)o : (o is long) ? (long)o : (o is short) ? (short)o : 
                (o is double) ? (long)(double)o : (o is decimal) ? (long)(decimal)o :
                0;
        }

        public void AddFieldSI(string fieldname, short value) {
            fields.Add(fieldname, value);
        }

        public bool FieldGetL(string fieldname) {
            return (bool)GetFields(fieldname);
        }

        public void AddFieldL(string fieldname, bool value) {
            fields.Add(fieldname, value);
        }

        public long FieldGetLI(string fieldname) {
            return GetGetal(fieldname);
        }

        public void AddFieldLI(string fieldname, long value) {
            fields.Add(fieldname, value);
        }

        /// <summary>
        /// Clears values only; RecNo and field types stay.
        /// </summary>
        public void Clear() {
            fields.Clear();
        }

        /// <summary>
        /// Unlike Contains, this treats a field stored with a null value as absent.
        /// </summary>
        public bool HasField(string fieldname) {
            return fields.ContainsKey(fieldname) && fields[fieldname] != null;
        }
    }
}
