/*
 * Wraps a Pelvirel.DbTable with a short IKID, a ZOEKKEY and an OMSCH column. It offers two orders,
 * one per key column, and each order is sought by that column alone.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INKLSTAT : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INKLSTAT() : base(null)
		{
		}

		public INKLSTAT(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		public short IKID
		{
			get { return FieldGetSI("IKID"); }
			set { FieldPut("IKID", value); }
		}

		public string ZOEKKEY
		{
			get { return FieldGetC("ZOEKKEY"); }
			set { FieldPut("ZOEKKEY", value); }
		}

		public string OMSCH
		{
			get { return FieldGetC("OMSCH"); }
			set { FieldPut("OMSCH", value); }
		}

		public bool SetOrderFast_IKID()
		{
			return SetOrderFast("IKID");
		}

		public bool SetOrderFast_ZOEKKEY()
		{
			return SetOrderFast("ZOEKKEY");
		}


		/// <summary>
		/// ikid is a short, so a caller holding an int must cast it, and only values in
		/// -32768..32767 can be sought.
		/// </summary>
		public bool Seek_IKID(short ikid)
        {
            SetOrderFast("IKID");
		    return SeekIgnoreNullValues(
                "ikid",
                ikid
		    );
        }
		
		/// <summary>
		/// Same shape as Seek_IKID, but under the ZOEKKEY order with a SeekString key.
		/// </summary>
		public bool Seek_ZOEKKEY(SeekString zoekkey)
        {
            SetOrderFast("ZOEKKEY");
		    return SeekIgnoreNullValues(
                "zoekkey",
                zoekkey
		    );
        }
	}
}
