/*
 * Holds the field values of one table row by name, case-insensitively, so that records can be
 * compared, copied, serialized and printed. A value that is not yet present is loaded on first
 * read from the table the static TableProvider supplies, positioned at RecNo, and then kept in the
 * dictionary. Without a provider, or with RecNo 0, the getter's default value is stored instead.
 * Only GetC, GetMemo, GetI, GetTS and GetS go through this loading; the other getters read the
 * dictionary directly.
 */
namespace Pelvirel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Pelvirel.Domein;
    using Pelvirel.Framework.Core.Legacy;

    [XmlInclude(typeof(TimeSpan))]
    public class Record
    {
        /// <summary>
        /// Optional Geeft toegang tot alle fysieke tabellen die nodig zijn om een Recordfields te vullen.
        /// Zonder DatabaseTable is de gegevensstructuur van het bijbehorende table niet bepaald en kunnen
        /// niet alle fieldvalues ingelezen worden.
        /// </summary>
        public static DbTableProvider TableProvider { get; set; }

        [XmlIgnore]
        public string TableName { get; set; }

        public int RecNo { get; set; }

        [XmlIgnore]
        public States State { get; set; }

        [XmlIgnore]
        public bool Default { get; set; }

        [XmlIgnore]
        public bool NoAutoDelete { get; set; }

        public enum States
        {
            Unknown = 0,
            Appended = 1,
            Modified = 2,
            Deleted = 3
        }

        /// <summary>
        /// Field Values can be accessed by key or index.
        /// Copies array: Expensive.
        /// </summary>
        public RecordField[] Fields
        { get { return fieldValues.Select(f => new RecordField { Name = f.Key, Value = f.Value }).ToArray(); } set { foreach (var f in value) { fieldValues[f.Name] = f.Value; } } }

        /// <summary>
        /// Keys compare case-insensitively, so "Naam" and "NAAM" are one field. The Fields setter
        /// adds or overwrites entries without removing the others.
        /// </summary>
        protected Dictionary<string, Object> fieldValues = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);

        public Record() { }

        public Record(string tableName, int recno = 0, States state = States.Unknown)
        {
            // Only the file name is kept, e.g. "data/KLANT.DBF" becomes "KLANT.DBF".
            TableName = System.IO.Path.GetFileName(tableName);
            RecNo = recno;
            State = state;
        }

        /// <summary>
        /// Compares only the fields present in the other record, reading each one on this record
        /// through GetValue, which may load it from the table. Strings match when they are equal
        /// after trailing blanks are removed, double and long are compared by numeric value, and
        /// other values use object.Equals. The first mismatch ends the loop.
        /// </summary>
        public bool Equals(Record record)
        {
            bool res = true;
            foreach (string veldNaam in record.fieldValues.Keys)
            {
                object value = GetValue<object>(veldNaam);
                object thatValue = record.GetValue<object>(veldNaam);

                if (value is string && thatValue is string) // stringvelden kunnen meer of minder blanks hebben.
                    res = ((string)value).TrimEnd() == ((string)thatValue).TrimEnd();
                else if (value is double && thatValue is long)
                    res = (double)value == (long)thatValue;
                else if (value is long && thatValue is double)
                    res = (long)value == (double)thatValue;
                else
                    res = object.Equals(value, thatValue);
                if (!res)
                    break;
            }
            return res;
        }

        /// <summary>
        /// Casts this record to T, so it throws InvalidCastException when this is not a T.
        /// </summary>
        public T Copy<T>()
            where T : Record, new()
        {
            return Copy<T>((T)this);
        }

        /// <summary>
        /// Copies TableName and the field values, but not RecNo, State, Default or NoAutoDelete;
        /// the references are copied, so reference-type values are shared between both records.
        /// </summary>
        public static T Copy<T>(T record)
            where T : Record, new()
        {
            T newrec = new T();
            newrec.TableName = record.TableName;
            foreach (var fv in record.fieldValues)
                newrec.fieldValues.Add(fv.Key, fv.Value);
            return newrec;
        }


        public override string ToString()
        {
            string s = "[";
            bool first = true;
            foreach (var fv in fieldValues)
            {
                // A null value is shown as "?", e.g. [CODE: A1, PRIJS: ?].
                s += (first ? "" : ", ") + fv.Key + ": " + (fv.Value ?? "?").ToString();
                first = false;
            }
            s += "]";
            return s;
        }

        public string GetC(string field)
        {
            return (string)GetValue<string>(field);
        }

        public string GetMemo(string field)
        {
            return (string)GetValue<string>(field);
        }

        /// <summary>
        /// The first read of a field fixes its cached value: GetI on a missing field stores a boxed
        /// 0, and a later GetC on that field casts that int to string and throws. Loading also
        /// moves the provided table to RecNo.
        /// </summary>
        private Object GetValue<T>(string field)
        {
            Object value;
            if (!fieldValues.TryGetValue(field, out value))
            {
                if (RecNo > 0 && TableProvider != null)
                {
                    var tab = TableProvider.GetTable(TableName);
                    tab.GotoDirect(RecNo);
                    value = tab.FieldGet(field);
                }
                else
                    value = default(T);
                fieldValues[field] = value;
            }
            return value;
        }

        public int GetI(string field)
        {
            return (int)GetValue<int>(field);
        }

        /// <summary>
        /// Like GetF, GetL and GetD, this reads the dictionary only, so a field that was never set
        /// or loaded throws KeyNotFoundException.
        /// </summary>
        public Int64 GetLI(string field)
        {
            return (Int64)fieldValues[field];
        }

        public double GetF(string field)
        {
            return (double)fieldValues[field];
        }

        public bool GetL(string field)
        {
            return (bool)fieldValues[field];
        }

        public DateTime GetD(string field)
        {
            return (DateTime)fieldValues[field];
        }

        public DateTime GetTS(string field)
        {
            return (DateTime)GetValue<DateTime>(field);
        }

        public short GetS(string field)
        {
            return (short)GetValue<short>(field);
        }

        public IEnumerable<KeyValuePair<string, object>> GetFields()
        {
            // Returns the live dictionary, not a copy.
            return fieldValues;
        }

        public void ResetValues()
        {
            fieldValues.Clear();
        }

        /// <summary>
        /// Returns this so that calls can be chained.
        /// </summary>
        public Record Set(string field, object value)
        {
            fieldValues[field] = value;
            return this;
        }

        /// <summary>
        /// Writes the values as C# object-initializer text, with class and field names trimmed and
        /// upper-cased. Strings are trimmed, a DateTime loses its milliseconds, and a decimal comma
        /// in a double becomes a dot. Example: fields naam "ab " and prijs 1.5 with class "art"
        /// give new ART() {NAAM = "ab", PRIJS = 1.5}.
        /// </summary>
        public string ToCSharp(string tabelnaam)
        {
            string s = "new " + tabelnaam.Trim().ToUpper() + "() {";
            bool first = true;
            foreach (var fv in fieldValues)
            {
                s += (first ? "" : ", ") + fv.Key.Trim().ToUpper() + " = ";
                if (fv.Value == null)
                    s += "null";
                else if (fv.Value.GetType() == typeof(string))
                    s += '"' + fv.Value.ToString().Trim() + '"';
                else if (fv.Value.GetType() == typeof(bool))
                    s += (bool)fv.Value ? "true" : "false";
                else if (fv.Value.GetType() == typeof(DateTime))
                {
                    DateTime d = (DateTime)fv.Value;
                    s += "new DateTime({0},{1},{2},{3},{4},{5})".F(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
                }
                else if (fv.Value.GetType() == typeof(Double))
                    s += fv.Value.ToString().Replace(",", ".");
                else
                    s += fv.Value?.ToString();
                first = false;
            }
            s += "}";
            return s;
        }
    }

    public class RecordField
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }
}
