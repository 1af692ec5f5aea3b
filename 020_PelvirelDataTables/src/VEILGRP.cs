using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over the auction group table. Its key fields are the group code and the sort
	/// number.
	/// </summary>
	public class VEILGRP : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before use.
		/// </summary>
		public VEILGRP() :
			base(null)
		{
		}

		public VEILGRP(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			Set(decorated);
		}				
		
		/// <summary>
		/// VEILGRP	(CHAR54)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string VEILGRP_
		{
			get { return FieldGetC("VEILGRP"); }
			set { FieldPut("VEILGRP", value); }
		}

		/// <summary>
		/// INKOPERNR	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string INKOPERNR
		{
			get { return FieldGetC("INKOPERNR"); }
			set { FieldPut("INKOPERNR", value); }
		}

		/// <summary>
		/// SORTEERNR	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string SORTEERNR
		{
			get { return FieldGetC("SORTEERNR"); }
			set { FieldPut("SORTEERNR", value); }
		}

		/// <summary>
		/// VEILGRPTXT	(CHAR54)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string VEILGRPTXT
		{
			get { return FieldGetC("VEILGRPTXT"); }
			set { FieldPut("VEILGRPTXT", value); }
		}

		/// <summary>
		/// SORTEERNR2	(CHAR5)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string SORTEERNR2
		{
			get { return FieldGetC("SORTEERNR2"); }
			set { FieldPut("SORTEERNR2", value); }
		}

		/// <summary>
		/// SORTEERNR3	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string SORTEERNR3
		{
			get { return FieldGetC("SORTEERNR3"); }
			set { FieldPut("SORTEERNR3", value); }
		}

		/// <summary>
		/// INKOPERNR2	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string INKOPERNR2
		{
			get { return FieldGetC("INKOPERNR2"); }
			set { FieldPut("INKOPERNR2", value); }
		}

		/// <summary>
		/// INKOPERNR3	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string INKOPERNR3
		{
			get { return FieldGetC("INKOPERNR3"); }
			set { FieldPut("INKOPERNR3", value); }
		}


		// *********************************** INDEX METHODS *** */

		/// <summary>
		/// SetOrderFast_VEILGRP	(IndexName=VEILGRP)
		/// </summary>
		public bool SetOrderFast_VEILGRP()
		{
			return SetOrderFast("VEILGRP");
		}
		
		/// <summary>
		/// SetOrderFast_VEILINK	(IndexName=VEILINK)
		/// </summary>
		public bool SetOrderFast_VEILINK()
		{
			return SetOrderFast("VEILINK");
		}
		
		/// <summary>
		/// Seek_VEILGRP	(IndexName=VEILGRP, KeySize=8)
		/// </summary>
		public bool Seek_VEILGRP(SeekString veilgrp)
		{
			SetOrderFast("VEILGRP");
			return SeekIgnoreNullValues(new object[] { "veilgrp", veilgrp});
		}
		
		/// <summary>
		/// Seek_VEILINK	(IndexName=VEILINK, KeySize=20)
		/// </summary>
		public bool Seek_VEILINK(SeekString veilgrp, SeekString? sorteernr = null)
		{
			SetOrderFast("VEILINK");
			// The pairs must follow the index segment order: group code first, then sort number.
			return SeekIgnoreNullValues(new object[] { "veilgrp", veilgrp , "sorteernr", sorteernr});
		}

		/// <summary>
		/// VEILGRP	(CHAR54)	
		/// </summary>
		public string VEILGRP_REAL
		{
			get { return FieldGetC("VEILGRP"); }
			set { FieldPut("VEILGRP", value); }
		}

	}
}
