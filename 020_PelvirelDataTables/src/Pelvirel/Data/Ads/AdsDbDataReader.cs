/*
 * Adapts a DbTable cursor to ADO.NET's DbDataReader. The base class handles field access and turns
 * the reader's zero-based ordinals into the table's one-based field positions. Each subclass
 * decides how Read moves through the table. AdsDbDataReader walks forward from the current record,
 * and SingleRecordDbDataReader yields the current record once. RecnoListDbDataReader visits a
 * given list of record numbers and restores the table's order and position on Close. Only
 * AdsDbDataReader closes the table when the reader closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Pelvirel.Data.Ads
{
    public abstract class DbTableDataReader : DbDataReader
    {
        protected DbTable _table;

        internal DbTableDataReader(DbTable table)
        {
            _table = table;
        }

        public override Type GetFieldType(int ordinal)
        {
            // Ordinal 0 is field 1, hence ordinal + 1. Each listed Ads field type maps to a CLR
            // type, and any unlisted type throws.
            switch (_table.FieldType(_table.FieldName(ordinal + 1)))
            {
                case AdsFieldType.AutoInc: return typeof(long);
                case AdsFieldType.Binary: return typeof(byte[]);
                case AdsFieldType.CiString: return typeof(string);
                case AdsFieldType.Date: return typeof(DateTime);
                case AdsFieldType.Double: return typeof(double);
                case AdsFieldType.Integer: return typeof(int);
                case AdsFieldType.Logical: return typeof(bool);
                case AdsFieldType.Long: return typeof(long);
                case AdsFieldType.Memo: return typeof(string);
                case AdsFieldType.ModTime: return typeof(DateTime);
                case AdsFieldType.RowVersion: return typeof(long);
                case AdsFieldType.ShortInt: return typeof(short);
                case AdsFieldType.String: return typeof(string);
                case AdsFieldType.Time: return typeof(TimeSpan);
                case AdsFieldType.TimeStamp: return typeof(DateTime);
                case AdsFieldType.VarCharFox: return typeof(string);
                default: throw new NotImplementedException();
            }
        }

        public override float GetFloat(int ordinal) => (float) _table.FieldGetF(_table.FieldName(ordinal + 1));

        public override Guid GetGuid(int ordinal)
        {
            throw new NotImplementedException();
        }

        public override short GetInt16(int ordinal) => _table.FieldGetSI(_table.FieldName(ordinal + 1));

        public override int GetInt32(int ordinal) => _table.FieldGetI(_table.FieldName(ordinal + 1));

        public override long GetInt64(int ordinal) => _table.FieldGetLI(_table.FieldName(ordinal + 1));

        public override string GetName(int ordinal) => _table.FieldName(ordinal + 1);

        /// <summary>
        /// Inverse of the ordinal mapping: field position 1 becomes ordinal 0.
        /// </summary>
        public override int GetOrdinal(string name) => _table.FieldPos(name) - 1;

        /// <summary>
        /// Trailing spaces are trimmed, so a padded value 'ab   ' is read as 'ab'.
        /// </summary>
        public override string GetString(int ordinal) => _table.FieldGetC(_table.FieldName(ordinal + 1)).TrimEnd();

        public override object GetValue(int ordinal)
        {
            string fieldName = _table.FieldName(ordinal + 1);
            // An empty field is reported as DBNull rather than as a default value.
            return _table.FieldIsEmpty(fieldName) ? DBNull.Value : _table.FieldGet(fieldName, AdsFieldType.Onbekend, true);
        }

        public override int GetValues(object[] values) => _table.GetRecordKeepNullValues(values, true);

        public override bool IsDBNull(int ordinal) => _table.FieldIsEmpty(_table.FieldName(ordinal + 1));

        public override bool NextResult()
        {
            // Only one result set is ever exposed.
            return false;
        }

        public override bool GetBoolean(int ordinal) => _table.FieldGetL(_table.FieldName(ordinal + 1));

        public override byte GetByte(int ordinal)
        {
            throw new NotImplementedException();
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            throw new NotImplementedException();
        }

        public override char GetChar(int ordinal)
        {
            throw new NotImplementedException();
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            throw new NotImplementedException();
        }

        public override string GetDataTypeName(int ordinal)
        {
            throw new NotImplementedException();
        }

        public override DateTime GetDateTime(int ordinal) => _table.FieldGetTS(_table.FieldName(ordinal + 1));
            

        public override decimal GetDecimal(int ordinal)
        {
            throw new NotImplementedException();
        }
        public override double GetDouble(int ordinal) => _table.FieldGetF(_table.FieldName(ordinal + 1));

        public override IEnumerator GetEnumerator()
        {
            throw new NotImplementedException();
        }

        public override void Close()
        {
            base.Close();
        }

        public override object this[int ordinal]
        {
            get
            {
                // Unlike GetValue, the indexers return the table's value without turning empty
                // fields into DBNull.
                return _table.FieldGet(ordinal + 1);
            }
        }


        public override object this[string name]
        {
            get
            {
                return _table.FieldGet(name);
            }
        }

        public override int Depth
        {
            get
            {
                return 0;
            }
        }

        public override int FieldCount
        {
            get
            {
                return _table.FCount;
            }
        }

        public override bool HasRows
        {
            get
            {
                return !_table.Empty;
            }
        }

        public override bool IsClosed
        {
            get
            {
                // A table that is no longer valid counts as a closed reader.
                return !_table.IsValid;
            }
        }

        public override int RecordsAffected
        {
            get
            {
                return 0;
            }
        }
    }

    public class AdsDbDataReader : DbTableDataReader
    {
        public AdsDbDataReader(DbTable table) : base(table)
        {
            // Steps back one record, so the first Read's Skip(1) lands on the record that was
            // current when the reader was created.
            _table.Skip(-1);
        }

        public override bool Read()
        {
            // False once Skip fails or moves past the last record.
            return _table.Skip(1) && !_table.Eof;
        }

        public override void Close()
        {
            base.Close();
            // This reader owns the table and closes it after the base close.
            _table.Close();
        }
    }

    public class SingleRecordDbDataReader : DbTableDataReader
    {
        bool firstRecordRead = false;
        public SingleRecordDbDataReader(DbTable table) : base(table)
        {

        }

        public override bool Read()
        {
            // On the first call, firstRecordRead is false, so the assignment sets it and yields
            // true; later calls short-circuit to false. The table is never moved, so the one row
            // read is the current one.
            return !firstRecordRead && (firstRecordRead = true);
        }
    }

    public class RecnoListDbDataReader : DbTableDataReader
    {
        private IEnumerable<int> recnos;
        /// <summary>
        /// The order and record number in effect before the reader changed them, restored by Close.
        /// </summary>
        string oldOrder;
        int oldRecno;
        private IEnumerator<int> recnoEnumerator;

        public RecnoListDbDataReader(DbTable table, IEnumerable<int> recnos) : base(table)
        {
            // The parameter is replaced by a copy, so a lazy sequence is enumerated once here and
            // the reader iterates a fixed list. The field then holds that same copy.
            recnos = new List<int>(recnos);
            // Saved before SetOrder changes the table.
            oldOrder = _table.GetOrder();
            oldRecno = _table.RecNo;
            this.recnos = recnos;
            _table.SetOrder(recnos);
            recnoEnumerator = recnos.GetEnumerator();
            // The list's enumerator supports Reset; one from an iterator method would throw
            // NotSupportedException here.
            recnoEnumerator.Reset();
        }
        public override bool Read()
        {
            // Record numbers whose Goto fails are skipped; Read returns false only when the list
            // is exhausted.
            while (recnoEnumerator.MoveNext())
            {
                if (_table.Goto(recnoEnumerator.Current)) return true;
            }
            return false;
        }

        public override void Close()
        {
            base.Close();
            // Leaves the table open, with the order and record it had when the reader was created.
            _table.SetOrder(oldOrder);
            _table.Goto(oldRecno);
        }
    }

}
