/*
 * Wraps a Pelvirel.DbTable with typed properties for three columns and one Seek on the DEBNR
 * order. Its key is debnr followed by an optional voorraad.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INETCOMM : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INETCOMM() : base(null)
		{
		}

		public INETCOMM(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		public string VOORRAAD
		{
			get { return FieldGetC("VOORRAAD"); }
			set { FieldPut("VOORRAAD", value); }
		}

		public double OPSLAGPERC
		{
			get { return FieldGetF("OPSLAGPERC"); }
			set { FieldPut("OPSLAGPERC", value); }
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}


		/// <summary>
		/// SetOrderFast runs first so the seek happens under the DEBNR order; leaving voorraad out
		/// sends null as the second key value.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr, SeekString? voorraad = null)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(
				"debnr",
				debnr,
				"voorraad",
				voorraad
				);
		}
	}
}
