/*
 * Wraps a Pelvirel.DbTable exposing an int KEY, three double amounts, a text, a bool and a short.
 * It offers one order, KEY, with a single-part Seek on it.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INHOPSLAG : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INHOPSLAG() : base(null)
		{
		}

		public INHOPSLAG(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		/// <summary>
		/// The same name serves as column name and order name, and Seek_KEY passes its key part as
		/// "key".
		/// </summary>
		public int KEY
		{
			get { return FieldGetI("KEY"); }
			set { FieldPut("KEY", value); }
		}

		public double OPSLAG
		{
			get { return FieldGetF("OPSLAG"); }
			set { FieldPut("OPSLAG", value); }
		}

		public double MINOPSLAG
		{
			get { return FieldGetF("MINOPSLAG"); }
			set { FieldPut("MINOPSLAG", value); }
		}

		public double MAXOPSLAG
		{
			get { return FieldGetF("MAXOPSLAG"); }
			set { FieldPut("MAXOPSLAG", value); }
		}

		public string TEKST
		{
			get { return FieldGetC("TEKST"); }
			set { FieldPut("TEKST", value); }
		}

		public bool ROUNDUP
		{
			get { return FieldGetL("ROUNDUP"); }
			set { FieldPut("ROUNDUP", value); }
		}

		/// <summary>
		/// DECIMALS is a short, so this setter can only give the column values in -32768..32767.
		/// </summary>
		public short DECIMALS
		{
			get { return FieldGetSI("DECIMALS"); }
			set { FieldPut("DECIMALS", value); }
		}

		public bool SetOrderFast_KEY()
		{
			return SetOrderFast("KEY");
		}


		/// <summary>
		/// key is a non-nullable int, so the single key pair always carries a value and never null.
		/// </summary>
		public bool Seek_KEY(int key)
		{
			SetOrderFast("KEY");
			return SeekIgnoreNullValues(
				"key",
				key
				);
		}
	}
}
