/*
 * Gives typed access to the columns of a wrapped Pelvirel.DbTable. Each property reads or writes
 * one named column through the base FieldGet and FieldPut calls. Each Seek method first switches
 * to a named order, then hands alternating key names and values to SeekIgnoreNullValues. A Seek
 * returns only the SeekIgnoreNullValues result; the SetOrderFast result inside it is dropped.
 */
using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INETBEST : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Passes null as the wrapped table, so an instance built this way has no table until
		/// SetDecorated supplies one through Set.
		/// </summary>
		public INETBEST() : base(null)
		{
		}

		public INETBEST(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public string SESSION
		{
			get { return FieldGetC("SESSION"); }
			set { FieldPut("SESSION", value); }
		}

		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		/// <summary>
		/// DATUM is read with FieldGetD, while the DateTime columns in INETDEF and INKBEST use
		/// FieldGetTS.
		/// </summary>
		public DateTime DATUM
		{
			get { return FieldGetD("DATUM"); }
			set { FieldPut("DATUM", value); }
		}

		public string TIJD
		{
			get { return FieldGetC("TIJD"); }
			set { FieldPut("TIJD", value); }
		}

		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		public short ARTLEN
		{
			get { return FieldGetSI("ARTLEN"); }
			set { FieldPut("ARTLEN", value); }
		}

		public string KWALCOD
		{
			get { return FieldGetC("KWALCOD"); }
			set { FieldPut("KWALCOD", value); }
		}

		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		public int KOLLI
		{
			get { return FieldGetI("KOLLI"); }
			set { FieldPut("KOLLI", value); }
		}

		public double PRIJS
		{
			get { return FieldGetF("PRIJS"); }
			set { FieldPut("PRIJS", value); }
		}

		public bool LEVEREN
		{
			get { return FieldGetL("LEVEREN"); }
			set { FieldPut("LEVEREN", value); }
		}

		public string OPMERKING
		{
			get { return FieldGetC("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		public bool SetOrderFast_SESSION()
		{
			return SetOrderFast("SESSION");
		}

		public bool SetOrderFast_PARTIJNR()
		{
			return SetOrderFast("PARTIJNR");
		}


		/// <summary>
		/// The trailing key parts default to null. For example, Seek_SESSION(s) sends "session", s,
		/// "partijnr", null, "artlen", null, "kwalcod", null, and SeekIgnoreNullValues receives
		/// those nulls as they are.
		/// </summary>
		public bool Seek_SESSION(SeekString session, long? partijnr = null, short? artlen = null, SeekString? kwalcod = null)
		{
			SetOrderFast("SESSION");
			return SeekIgnoreNullValues(
				"session",
				session,
				"partijnr",
				partijnr,
				"artlen",
				artlen,
				"kwalcod",
				kwalcod
				);
		}
		public bool Seek_PARTIJNR(long partijnr)
		{
			SetOrderFast("PARTIJNR");
			return SeekIgnoreNullValues(
				"partijnr",
				partijnr
				);
		}
	}
}
