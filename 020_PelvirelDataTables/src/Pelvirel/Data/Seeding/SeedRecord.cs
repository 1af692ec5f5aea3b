/*
 * Holds one in-memory record of field names and values behind the DbTable interface, so callers
 * can fill a row through the usual FieldPut API. Every FieldPut overload hands its value to a
 * private AdsRecord, and the typed getters read it back from there. Most getters pattern-match and
 * fall back to a default, while a few cast directly. GetKeyValues exposes the collected fields as
 * name/value pairs, and navigation, filter and structure members are inert auto-properties.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data.Builders;

namespace Pelvirel.Data.Seeding
{
    /// <summary>
    /// The field methods and GetKeyValues are the only members that read or write the underlying
    /// record.
    /// </summary>
    public sealed class SeedRecord : DbTable
    {
        /// <summary>
        /// Never reassigned in this class, so values written through FieldPut stay for the object's
        /// lifetime.
        /// </summary>
        private AdsRecord _record = new AdsRecord();

        /// <summary>
        /// These members have no backing table; the getter-only ones are never assigned here and so
        /// keep their default values (false, 0 or null).
        /// </summary>
        public override string cFileName { get; internal set; }
        public override bool lZap { get; set; }
        public override uint[] AOFAddedRecords { get; set; }
        public override bool Bof { get; }
        public override AdsField[] DBStruct { get; }
        public override AdsField[] DBStructCache { get; }
        public override bool Deleted { get; }
        public override bool Empty { get; }
        public override bool Eof { get; }
        public override int FCount { get; }
        public override string FileName { get; }
        public override string Filter { get; set; }
        public override string FilterNoAdsCommand { get; }
        public override bool Found { get; }
        public override bool IsFilterSet { get; }
        public override bool IsValid { get; }
        public override int LastRec { get; }
        public override string Name { get; }
        public override string OrderIndexExpression { get; }
        public override string OrderIndexName { get; }
        public override int OrderIndexPosition { get; }
        public override bool OrderKeyVal { get; }
        public override int QueryRecNo { get; }
        public override int RecCount { get; }
        public override int RecNo { get; set; }
        public override int RecNoFast { get; }
        public override int RecNoFast2 { get; }
        public override DbTable SourceTable { get; }
        public override bool Used { get; }
        public override IsamFilterBuilder IsamFilterBuilder { get; }
        internal override int currentRecno { get; set; }

        /// <summary>
        /// Lazy iterator: fields are read from _record only when enumerated, so FieldPut calls made
        /// before enumeration starts are included. A field stored as FieldPut("CODE", "A1") yields
        /// the pair ("CODE", "A1").
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> GetKeyValues()
        {
            foreach (AdsRecord.Field field in _record.GetFields())
            {
                yield return new KeyValuePair<string, object>(field.Name, field.Value);
            }
        }

        /// <summary>
        /// Returns the stored object untyped; every typed getter below builds on this same lookup.
        /// </summary>
        public override object FieldGet(string fieldName)
        {
            return _record.FieldGet(fieldName);
        }

        public override byte[] FieldGetB(string cField)
        {
            // as yields null for any value that is not a byte[], rather than throwing.
            return _record.FieldGet(cField) as byte[];
        }

        public override string FieldGetC(string cField)
        {
            // Uses the stored value's own ToString, e.g. a stored int 42 gives "42"; a null result
            // from FieldGet throws NullReferenceException.
            return _record.FieldGet(cField).ToString();
        }

        public override DateTime FieldGetD(string cField)
        {
            // Non-DateTime values, including null, fall back to DateTime.MinValue; FieldGetD_Fast
            // and FieldGetTS apply the same rule.
            return _record.FieldGet(cField) is DateTime value ? value : DateTime.MinValue;
        }

        public override DateTime FieldGetD_Fast(string cField)
        {
            return _record.FieldGet(cField) is DateTime value ? value : DateTime.MinValue;
        }

        public override double FieldGetF(string cField)
        {
            // Only a boxed double matches, so a stored int 3 is not converted and reads back as 0.
            return _record.FieldGet(cField) is double value ? value : 0d;
        }

        public override Guid FieldGetG(string cField)
        {
            // Anything other than a stored Guid gives Guid.Empty; FieldGetGuid behaves
            // identically.
            return _record.FieldGet(cField) is Guid value ? value : Guid.Empty;
        }

        public override Guid FieldGetGuid(string cField)
        {
            return _record.FieldGet(cField) is Guid value ? value : Guid.Empty;
        }

        public override int FieldGetI(string cField)
        {
            // Unboxing cast: the stored value must be exactly a boxed int, so a stored long or
            // double throws InvalidCastException and null throws NullReferenceException. FieldGetL
            // and FieldGetLI follow the same rule for bool and long.
            return (int)_record.FieldGet(cField);
        }

        public override bool FieldGetL(string cField)
        {
            return (bool)_record.FieldGet(cField);
        }

        public override long FieldGetLI(string cField)
        {
            return (long)_record.FieldGet(cField);
        }

        public override string FieldGetMemo(string cField)
        {
            // Non-string values, including null, become an empty string.
            return _record.FieldGet(cField) as string ?? "";
        }

        public override string FieldGetMemo(string cField, uint maxLength)
        {
            return _record.FieldGet(cField) as string ?? "";
        }

        public override short FieldGetSI(string cField)
        {
            // Only a boxed short matches; a stored int 5 reads back as 0.
            return _record.FieldGet(cField) is short value ? value : (short)0;
        }

        public override TimeSpan FieldGetT(string cField)
        {
            // Only TimeSpan values match; any other stored type gives TimeSpan.Zero.
            return _record.FieldGet(cField) is TimeSpan value ? value : TimeSpan.Zero;
        }

        public override DateTime FieldGetTS(string cField)
        {
            return _record.FieldGet(cField) is DateTime value ? value : DateTime.MinValue;
        }

        public override string FieldPut(string uFieldName, string uNewValue)
        {
            // Every FieldPut and FieldPut* overload stores through _record.Add under the given
            // name, and those that return something hand back the argument itself rather than a
            // read-back.
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override TimeSpan FieldPut(string uFieldName, TimeSpan uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override bool FieldPut(string uFieldName, bool uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override byte[] FieldPut(string cField, byte[] b)
        {
            _record.Add(cField, b);
            return b;
        }

        public override DateTime FieldPut(string uFieldName, DateTime uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override double FieldPut(string uFieldName, double uNewValue)
        {
            // Stored as a double, which is what FieldGetF needs; a value written through the int
            // overload below reads back from FieldGetF as 0.
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override int FieldPut(string uFieldName, int uNewValue)
        {
            // Stored as a boxed int, matching the unboxing cast in FieldGetI.
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override Guid FieldPut(string uFieldName, Guid uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override void FieldPut(string fieldName, string value, bool unicode = false)
        {
            // Stores the string the same way as the two-argument string overload but returns
            // nothing.
            _record.Add(fieldName, value);
        }

        public override double FieldPutF(string uFieldName, double uNewValue, int maxDecimals = 5)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override Guid FieldPutGuid(string uFieldName, Guid uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override void FieldPutT(string uFieldName, TimeSpan uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
        }

        public override void FieldPutT(string uFieldName, DateTime uNewValue)
        {
            // This overload keeps the DateTime type, so the value reads back through FieldGetD or
            // FieldGetTS, while FieldGetT returns TimeSpan.Zero for it.
            _record.Add(uFieldName, uNewValue);
        }

        public override void FieldPutTimestamp(string uFieldName, DateTime uNewValue)
        {
            // Timestamp and TS variants store the DateTime unchanged, so FieldGetTS and FieldGetD
            // read it back.
            _record.Add(uFieldName, uNewValue);
        }

        public override void FieldPutTS(string uFieldName, DateTime uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
        }

        public override string FieldPutUTF8(string uFieldName, string uNewValue)
        {
            // The string is stored unchanged, the same as in FieldPutUTF8IfNeeded below.
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }

        public override string FieldPutUTF8IfNeeded(string uFieldName, string uNewValue)
        {
            _record.Add(uFieldName, uNewValue);
            return uNewValue;
        }
    }
}
