using System;
using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over shipment order lines. Each line refers to a shipment by VERSHEPID and to
	/// a purchase order by INKORDID, and carries quantities and prices for a batch.
	/// </summary>
	public class VERBEST : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before use.
		/// </summary>
		public VERBEST() :
			base(null)
		{
		}

		public VERBEST(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Later seeks use that table's VERSHEPID and INKORDID
			// indexes.
			Set(decorated);
		}				
		
		/// <summary>
		/// VERSHEPID	(INTEGER)	link naar vershep.vershpid
		///	(auto generated getter/setter.)
		/// </summary>
		public long VERSHEPID
		{
			get { return FieldGetLI("VERSHEPID"); }
			set { FieldPut("VERSHEPID", value); }
		}

		/// <summary>
		/// PARTIJNR	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public long PARTIJNR
		{
			get { return FieldGetLI("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		/// <summary>
		/// AANTAL	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int AANTAL
		{
			get { return FieldGetI("AANTAL"); }
			set { FieldPut("AANTAL", value); }
		}

		/// <summary>
		/// CREATIE	(SHORT_DATE)	
		///	(auto generated getter/setter.)
		/// </summary>
		public System.DateTime CREATIE
		{
			get { return FieldGetTS("CREATIE"); }
			set { FieldPut("CREATIE", value); }
		}

		/// <summary>
		/// USERID	(CHAR10)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		/// <summary>
		/// ARTTXT	(CHAR330)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		/// <summary>
		/// INKPRIJS	(CURRENCY)	
		///	(auto generated getter/setter.)
		/// </summary>
		public double INKPRIJS
		{
			get { return FieldGetF("INKPRIJS"); }
			set { FieldPut("INKPRIJS", value); }
		}

		/// <summary>
		/// PRIJS	(CURRENCY)	
		///	(auto generated getter/setter.)
		/// </summary>
		public double PRIJS
		{
			get { return FieldGetF("PRIJS"); }
			set { FieldPut("PRIJS", value); }
		}

		/// <summary>
		/// TARGETPRS	(CURRENCY)	
		///	(auto generated getter/setter.)
		/// </summary>
		public double TARGETPRS
		{
			get { return FieldGetF("TARGETPRS"); }
			set { FieldPut("TARGETPRS", value); }
		}

		/// <summary>
		/// OPMERKING	(CHAR120)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string OPMERKING
		{
			get { return FieldGetC("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		/// <summary>
		/// BESTCOD	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string BESTCOD
		{
			get { return FieldGetC("BESTCOD"); }
			set { FieldPut("BESTCOD", value); }
		}

		/// <summary>
		/// INKORDID	(INTEGER)	linknaar INKORD.INKORDID
		///	(auto generated getter/setter.)
		/// </summary>
		public long INKORDID
		{
			get { return FieldGetLI("INKORDID"); }
			set { FieldPut("INKORDID", value); }
		}

		/// <summary>
		/// KOLLI	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int KOLLI
		{
			get { return FieldGetI("KOLLI"); }
			set { FieldPut("KOLLI", value); }
		}

		/// <summary>
		/// INHOUD	(INTEGER)	
		///	(auto generated getter/setter.)
		/// </summary>
		public int INHOUD
		{
			get { return FieldGetI("INHOUD"); }
			set { FieldPut("INHOUD", value); }
		}

		/// <summary>
		/// BESTSUB	(CHAR9)	bestelsub, bij meerdere ids per partij t.b.v. identificatie
		///	(auto generated getter/setter.)
		/// </summary>
		public string BESTSUB
		{
			get { return FieldGetC("BESTSUB"); }
			set { FieldPut("BESTSUB", value); }
		}

		/// <summary>
		/// VOLUME	(CURRENCY)	
		///	(auto generated getter/setter.)
		/// </summary>
		public double VOLUME
		{
			get { return FieldGetF("VOLUME"); }
			set { FieldPut("VOLUME", value); }
		}


		// *********************************** INDEX METHODS *** */

		/// <summary>
		/// SetOrderFast_VERSHEPID	(IndexName=VERSHEPID)
		/// </summary>
		public bool SetOrderFast_VERSHEPID()
		{
			return SetOrderFast("VERSHEPID");
		}
		
		/// <summary>
		/// SetOrderFast_INKORDID	(IndexName=INKORDID)
		/// </summary>
		public bool SetOrderFast_INKORDID()
		{
			return SetOrderFast("INKORDID");
		}
		
		/// <summary>
		/// Seek_VERSHEPID	(IndexName=VERSHEPID, KeySize=20)
		/// </summary>
		public bool Seek_VERSHEPID(long vershepid, long ? partijnr = null, long ? inkordid = null)
		{
			SetOrderFast("VERSHEPID");
			// The pairs must stay in index segment order: shipment, batch, purchase order.
			return SeekIgnoreNullValues(new object[] { "vershepid", vershepid , "partijnr", partijnr , "inkordid", inkordid});
		}
		
		/// <summary>
		/// Seek_INKORDID	(IndexName=INKORDID, KeySize=12)
		/// </summary>
		public bool Seek_INKORDID(long inkordid, long ? partijnr = null)
		{
			SetOrderFast("INKORDID");
			return SeekIgnoreNullValues(new object[] { "inkordid", inkordid , "partijnr", partijnr});
		}

	}
}
