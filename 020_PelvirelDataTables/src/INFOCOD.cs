/*
 * Gives typed access to three columns of a wrapped Pelvirel.DbTable. It offers one seek on the
 * INFOCOD order, keyed by veilcod and then an optional infocod.
 */
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class INFOCOD : DecoratedDbTable, IStronglyTypedDbTable
	{
		public INFOCOD() : base(null)
		{
		}

		public INFOCOD(Pelvirel.DbTable decorated) : base(decorated)
		{
		}

		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}

		/// <summary>
		/// The property is named INFOCOD_ because C# does not let a member share its enclosing
		/// type's name; it still reads and writes the column INFOCOD.
		/// </summary>
		public string INFOCOD_
		{
			get { return FieldGetC("INFOCOD"); }
			set { FieldPut("INFOCOD", value); }
		}

		public string INFOTXT
		{
			get { return FieldGetC("INFOTXT"); }
			set { FieldPut("INFOTXT", value); }
		}

		public string VEILCOD
		{
			get { return FieldGetC("VEILCOD"); }
			set { FieldPut("VEILCOD", value); }
		}

		public bool SetOrderFast_INFOCOD()
		{
			return SetOrderFast("INFOCOD");
		}


		/// <summary>
		/// veilcod comes first despite the order's name, so a caller must supply veilcod; an
		/// infocod alone cannot start this seek.
		/// </summary>
		public bool Seek_INFOCOD(SeekString veilcod, SeekString? infocod = null)
		{
			SetOrderFast("INFOCOD");
			return SeekIgnoreNullValues(
				"veilcod",
				veilcod,
				"infocod",
				infocod
				);
		}
	}
}
