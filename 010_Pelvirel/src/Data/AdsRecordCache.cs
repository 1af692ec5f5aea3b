/*
 * Holds one record's field values by name, matched without regard to case, alongside declared
 * field types. All typed Add methods write to the same dictionary, so re-adding a name replaces
 * its value whatever the type. Typed getters convert stored numbers to the requested width.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Pelvirel.Data
{
    public class AdsRecordCache
    {
        public int RecNo;
        /// <summary>
        /// Declared types per field name; this Hashtable uses the default comparer, so names match
        /// case-sensitively here while the value dictionary below ignores case.
        /// </summary>
        Hashtable fieldTypes = new System.Collections.Hashtable();
        Dictionary<string, object> fields = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

        public AdsRecordCache()
        {
        }

        public bool Contains(string fieldname)
        {
            return fields.ContainsKey(fieldname);
        }

        /// <summary>
        /// Single lookup behind every getter: an absent name yields null, which the typed getters
        /// turn into zero, null or an exception.
        /// </summary>
        object GetFields(string key)
        {
            object value;
            if (!fields.TryGetValue(key, out value))
                return null;

            return value;
        }

        public IEnumerable<KeyValuePair<string, object>> Fields
        {
            get
            {
                foreach (KeyValuePair<string, object> item in fields)
                {
                    yield return item;
                }
            }
        }

        public bool ContainsType(string fieldname)
        {
            return fieldTypes.ContainsKey(fieldname);
        }

        public Pelvirel.AdsFieldType FieldType(string fieldname)
        {
            // An unset name yields null from the Hashtable, and unboxing null throws, so check
            // ContainsType first.
            return (Pelvirel.AdsFieldType)fieldTypes[fieldname];
        }

        public void SetFieldType(string fieldname, Pelvirel.AdsFieldType type)
        {
            fieldTypes[fieldname] = type;
        }
        
        public object FieldGet(string fieldname)
        {
            return GetFields(fieldname);
        }

        public void AddField(string fieldname, Object value)
        {
            fields[fieldname] = value;
        }

        public double FieldGetF(string fieldname)
        {
            Object value = GetFields(fieldname);
            if (value is double)
                return (double)value;

            if (value is Int64)
                return (Int64)value;

            if (value is Int32)
                return (Int32)value;

            if (value is Int16)
                return (Int16)value;

            if (value is decimal)
                return (double)(decimal)value;

            // Other types such as float or string, or a missing field, read as 0.0.
            return 0.0;
        }

        public void AddFieldF(string fieldname, double value)
        {
            fields[fieldname] = value;
        }
        
        public String FieldGetC(string fieldname)
        {
            return (String)GetFields(fieldname);
        }

        public void AddFieldC(string fieldname, string value)
        {
            fields[fieldname] = value;
        }

        public int FieldGetI(string fieldname)
        {
            return (int)GetGetal(fieldname);
        }

        public void AddFieldI(string fieldname, int value)
        {
            fields[fieldname] = value;
        }

        public Int16 FieldGetSI(string fieldname)
        {
            // Narrows the 64-bit result; without overflow checking only the low bits survive, so
            // 5000000000 becomes 705032704.
            return (Int16)GetGetal(fieldname);
        }

        /// <summary>
        /// Widens whole numbers to 64 bits and truncates fractions toward zero, e.g. 3.9 gives 3
        /// and -3.9 gives -3; anything else reads as 0.
        /// </summary>
        Int64 GetGetal(string fieldname)
        {
            object value = GetFields(fieldname);

            if (value is Int32)
                return ((Int32)value);

            if (value is Int64)
                return (Int64)value;

            if (value is Int16)
                return (Int64)((Int16)value);

            if (value is double)
                return (Int64)((double)value);

            if (value is decimal)
                return (Int64)((decimal)value);

            return 0;
        }

        public void AddFieldSI(string fieldname, Int16 value)
        {
            fields[fieldname] = value;
        }

        public bool FieldGetL(string fieldname)
        {
            object value = GetFields(fieldname);

            // Unboxes directly, so a missing field or a non-bool value throws instead of
            // defaulting.
            return (bool)value;
        }

        public void AddFieldL(string fieldname, bool value)
        {
            fields[fieldname] = value;
        }

        public Int64 FieldGetLI(string fieldname)
        {
            return GetGetal(fieldname);
        }

        public void AddFieldLI(string fieldname, Int64 value)
        {
            fields[fieldname] = value;
        }
       
        public void Clear()
        {
            // Removes values only; declared field types and RecNo stay.
            fields.Clear();
        }

        public bool HasField(string fieldname)
        {
            // Unlike Contains, a name stored with a null value counts as absent.
            if (fields.ContainsKey(fieldname))
                return fields[fieldname] != null;

            return false;
        }
    }
}
