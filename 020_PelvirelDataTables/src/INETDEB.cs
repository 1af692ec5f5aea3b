/*
 * Exposes typed string, double and bool properties over named columns of a wrapped
 * Pelvirel.DbTable. It offers two orders, KLANTVAN and DEBNR, each with a Seek that takes a single
 * key part. Build an instance with a table, or build it empty and attach a table later with
 * SetDecorated.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INETDEB : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INETDEB() : base(null)
		{
		}

		public INETDEB(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		/// <summary>
		/// Delegates to the base class's Set; this is how an instance made by the parameterless
		/// constructor gets its table.
		/// </summary>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		public string DEBNAAM
		{
			get { return FieldGetC("DEBNAAM"); }
			set { FieldPut("DEBNAAM", value); }
		}

		public string PASSWORD
		{
			get { return FieldGetC("PASSWORD"); }
			set { FieldPut("PASSWORD", value); }
		}

		public string EMAIL
		{
			get { return FieldGetC("EMAIL"); }
			set { FieldPut("EMAIL", value); }
		}

		public string FAXNR
		{
			get { return FieldGetC("FAXNR"); }
			set { FieldPut("FAXNR", value); }
		}

		public string VALCOD
		{
			get { return FieldGetC("VALCOD"); }
			set { FieldPut("VALCOD", value); }
		}

		public string BESTLIST
		{
			get { return FieldGetC("BESTLIST"); }
			set { FieldPut("BESTLIST", value); }
		}

		public double BESTOPSLAG
		{
			get { return FieldGetF("BESTOPSLAG"); }
			set { FieldPut("BESTOPSLAG", value); }
		}

		/// <summary>
		/// Every bool property in these wrappers, including LEVSTOP, AUTO_VRRD and AUTO_BEST here,
		/// is read through FieldGetL and written through FieldPut with the bool.
		/// </summary>
		public bool LEVSTOP
		{
			get { return FieldGetL("LEVSTOP"); }
			set { FieldPut("LEVSTOP", value); }
		}

		public bool AUTO_VRRD
		{
			get { return FieldGetL("AUTO_VRRD"); }
			set { FieldPut("AUTO_VRRD", value); }
		}

		public bool AUTO_BEST
		{
			get { return FieldGetL("AUTO_BEST"); }
			set { FieldPut("AUTO_BEST", value); }
		}

		public double CREDLIM
		{
			get { return FieldGetF("CREDLIM"); }
			set { FieldPut("CREDLIM", value); }
		}

		public double CREDBUY
		{
			get { return FieldGetF("CREDBUY"); }
			set { FieldPut("CREDBUY", value); }
		}

		public string KLANTVAN
		{
			get { return FieldGetC("KLANTVAN"); }
			set { FieldPut("KLANTVAN", value); }
		}

		public string ORDNR
		{
			get { return FieldGetC("ORDNR"); }
			set { FieldPut("ORDNR", value); }
		}

		public string EMAIL2
		{
			get { return FieldGetC("EMAIL2"); }
			set { FieldPut("EMAIL2", value); }
		}

		/// <summary>
		/// The SetOrderFast_ methods hand the base SetOrderFast result back to the caller, which
		/// the Seek methods do not do.
		/// </summary>
		public bool SetOrderFast_KLANTVAN()
		{
			return SetOrderFast("KLANTVAN");
		}

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}


		/// <summary>
		/// Both Seek methods here take one key part only, so no part defaults to null; the
		/// preceding SetOrderFast call picks the order under which that single value is sought.
		/// </summary>
		public bool Seek_KLANTVAN(SeekString klantvan)
		{
			SetOrderFast("KLANTVAN");
			return SeekIgnoreNullValues(
				"klantvan",
				klantvan
				);
		}
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues(
				"debnr",
				debnr
				);
		}
	}
}
