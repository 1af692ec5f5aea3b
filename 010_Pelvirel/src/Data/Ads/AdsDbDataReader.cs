/*
 * Exposes a DbTable as a DbDataReader. The base class maps zero-based ordinals to the table's
 * one-based field positions and reads values from the current record through typed getters. The
 * subclasses differ only in how Read moves through records: forward from before the first record,
 * once over the record already current, or over a given list of record numbers, with the table's
 * order and position put back on Close.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Pelvirel.Data.Entities.Updating.SqlGeneration;

namespace Pelvirel.Data.Ads;

public abstract class DbTableDataReader : DbDataReader
{
	protected DbTable _table;

	internal DbTableDataReader(DbTable table)
	{
		_table = table;
	}

	/// <summary>
	/// Maps the field's Ads type to a CLR type. Any type not listed, such as Numeric, VarChar,
	/// Money or Guid, throws NotImplementedException.
	/// </summary>
	public override Type GetFieldType(int ordinal)
	{
		switch (_table.FieldType(_table.FieldName(ordinal + 1)))
		{
			case AdsFieldType.AutoInc:
				return typeof(long);
			case AdsFieldType.Binary:
				return typeof(byte[]);
			case AdsFieldType.CiString:
				return typeof(string);
			case AdsFieldType.Date:
				return typeof(DateTime);
			case AdsFieldType.Double:
				return typeof(double);
			case AdsFieldType.Integer:
				return typeof(int);
			case AdsFieldType.Logical:
				return typeof(bool);
			case AdsFieldType.Long:
				return typeof(long);
			case AdsFieldType.Memo:
				return typeof(string);
			case AdsFieldType.ModTime:
				return typeof(DateTime);
			case AdsFieldType.RowVersion:
				return typeof(long);
			case AdsFieldType.ShortInt:
				return typeof(short);
			case AdsFieldType.String:
				return typeof(string);
			case AdsFieldType.Time:
				return typeof(TimeSpan);
			case AdsFieldType.TimeStamp:
				return typeof(DateTime);
			case AdsFieldType.VarCharFox:
				return typeof(string);
			default:
				throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Reads the value as a double and narrows it, so precision beyond float is lost.
	/// </summary>
	public override float GetFloat(int ordinal)
	{
		return (float)_table.FieldGetF(_table.FieldName(ordinal + 1));
	}
	public override Guid GetGuid(int ordinal)
	{
		throw new NotImplementedException();
	}
	public override Int16 GetInt16(int ordinal)
	{
		return _table.FieldGetSI(_table.FieldName(ordinal + 1));
	}
	public override Int32 GetInt32(int ordinal)
	{
		return _table.FieldGetI(_table.FieldName(ordinal + 1));
	}
	public override Int64 GetInt64(int ordinal)
	{
		return _table.FieldGetLI(_table.FieldName(ordinal + 1));
	}
	public override string GetName(int ordinal)
	{
		return _table.FieldName(ordinal + 1);
	}
	public override int GetOrdinal(string name)
	{
		return _table.FieldPos(name) - 1;
	}
	public override string GetString(int ordinal)
	{
		return _table.FieldGetC(_table.FieldName(ordinal + 1)).TrimEnd();
	}
	/// <summary>
	/// Empty fields come back as DBNull; other values come through FieldGet with
	/// AdsFieldType.Onbekend and the true flag.
	/// </summary>
	public override object GetValue(int ordinal)
	{
		string fieldName = _table.FieldName(ordinal + 1);
		if (_table.FieldIsEmpty(fieldName))
			return DBNull.Value;
		return _table.FieldGet(fieldName, AdsFieldType.Onbekend, true);
	}

	public override int GetValues(object[] values)
	{
		return _table.GetRecordKeepNullValues(values, true);
	}

	public override bool IsDBNull(int ordinal)
	{
		return _table.FieldIsEmpty(_table.FieldName(ordinal + 1));
	}

	public override bool NextResult()
	{
		return false;
	}

	public override bool GetBoolean(int ordinal)
	{
		return _table.FieldGetL(_table.FieldName(ordinal + 1));
	}

	public override byte GetByte(int ordinal)
	{
		throw new NotImplementedException();
	}

	public override long GetBytes(int ordinal, long dataOffset, byte[]? buffer, int bufferOffset, int length)
	{
		throw new NotImplementedException();
	}

	public override char GetChar(int ordinal)
	{
		throw new NotImplementedException();
	}

	public override long GetChars(int ordinal, long dataOffset, char[]? buffer, int bufferOffset, int length)
	{
		throw new NotImplementedException();
	}

	public override string GetDataTypeName(int ordinal)
	{
		throw new NotImplementedException();
	}

	public override DateTime GetDateTime(int ordinal)
	{
		return _table.FieldGetTS(_table.FieldName(ordinal + 1));
	}

	public override decimal GetDecimal(int ordinal)
	{
		throw new NotImplementedException();
	}

	public override double GetDouble(int ordinal)
	{
		return _table.FieldGetF(_table.FieldName(ordinal + 1));
	}

	public override System.Collections.IEnumerator GetEnumerator()
	{
		throw new NotImplementedException();
	}

	public override void Close()
	{
		base.Close();
	}

	/// <summary>
	/// The indexers call FieldGet directly and skip the FieldIsEmpty check that GetValue makes.
	/// </summary>
	public override object this[int ordinal]
	{
		get => _table.FieldGet(ordinal + 1);
	}

	public override object this[string name]
	{
		get => _table.FieldGet(name);
	}

	public override int Depth => 0;

	public override int FieldCount => _table.FCount;

	public override bool HasRows => !_table.Empty;

	/// <summary>
	/// Reports closed once the table is no longer valid, for example after AdsDbDataReader.Close
	/// has closed it.
	/// </summary>
	public override bool IsClosed => !_table.IsValid;

	public override int RecordsAffected => 0;
}

public class AdsDbDataReader : DbTableDataReader
{
	public AdsDbDataReader(DbTable table) : base(table)
	{
		// Steps back one record so that the first Read's Skip(1) lands on the first record.
		_table.Skip(-1);
	}

	public override bool Read()
	{
		return _table.Skip(1) && !_table.Eof;
	}

	public override void Close()
	{
		base.Close();
		// Closes the table as well, so this reader owns the table the command handed it.
		_table.Close();
	}
}

public class SingleRecordDbDataReader : DbTableDataReader
{
	private bool firstRecordRead;

	public SingleRecordDbDataReader(DbTable table) : base(table)
	{
	}

	/// <summary>
	/// Returns true exactly once and never moves the table, so the single row is whatever record
	/// was current when the reader was made.
	/// </summary>
	public override bool Read()
	{
		if (!firstRecordRead)
			return firstRecordRead = true;
		return false;
	}
}

public class RecnoListDbDataReader : DbTableDataReader
{
	IEnumerable<int> recnos;
	string oldOrder;
	int oldRecno;

	System.Collections.Generic.IEnumerator<int> recnoEnumerator;

	/// <summary>
	/// Copies the record numbers into a list, so a lazy sequence is enumerated only once and later
	/// changes to the caller's sequence have no effect. It then saves the table's order and record
	/// number before setting the list as the order.
	/// </summary>
	public RecnoListDbDataReader(DbTable table, IEnumerable<int> recnos) : base(table)
	{
		recnos = new List<int>(recnos);
		oldOrder = _table.GetOrder();
		oldRecno = _table.RecNo;
		this.recnos = recnos;
		_table.SetOrder(recnos);
		recnoEnumerator = recnos.GetEnumerator();
		recnoEnumerator.Reset();
	}

	/// <summary>
	/// A record number that Goto rejects is skipped: for 5, 9, 2 with 9 rejected, Read returns
	/// records 5 and 2, then false.
	/// </summary>
	public override bool Read()
	{
		while (recnoEnumerator.MoveNext())
		{
			if (_table.Goto(recnoEnumerator.Current))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Puts back the order and record number saved by the constructor; the table itself stays open.
	/// </summary>
	public override void Close()
	{
		base.Close();
		_table.SetOrder(oldOrder);
		_table.Goto(oldRecno);
	}
}
