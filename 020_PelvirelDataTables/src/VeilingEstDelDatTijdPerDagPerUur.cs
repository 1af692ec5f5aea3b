using System;
using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over delivery time windows per auction, day and time range. Each row belongs
	/// to a schedule named by SchemaKey and is either a closing or a departure time.
	/// </summary>
	public class VeilingEstDelDatTijdPerDagPerUur : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before use.
		/// </summary>
		public VeilingEstDelDatTijdPerDagPerUur() :
			base(null)
		{
		}

		public VeilingEstDelDatTijdPerDagPerUur(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Later field access goes to that table's current record.
			Set(decorated);
		}				
		
		/// <summary>
		/// ID		
		///	(auto generated getter/setter.)
		/// </summary>
		public long ID 
		{
			get { return FieldGetLI("ID"); }
			set { FieldPut("ID", value); }
		}

		/// <summary>
		/// VeilCod		
		///	(auto generated getter/setter.)
		/// </summary>
		public string VeilCod 
		{
			get { return FieldGetC("VeilCod"); }
			set { FieldPut("VeilCod", value); }
		}

		/// <summary>
		/// DagNr		
		///	(auto generated getter/setter.)
		/// </summary>
		public int DagNr 
		{
			get { return FieldGetI("DagNr"); }
			set { FieldPut("DagNr", value); }
		}

		/// <summary>
		/// TijdVan		
		///	(auto generated getter/setter.)
		/// </summary>
		public TimeSpan TijdVan 
		{
			get { return FieldGetT("TijdVan"); }
			set { FieldPut("TijdVan", value); }
		}

		/// <summary>
		/// TijdTot		
		///	(auto generated getter/setter.)
		/// </summary>
		public TimeSpan TijdTot 
		{
			get { return FieldGetT("TijdTot"); }
			set { FieldPut("TijdTot", value); }
		}

		/// <summary>
		/// AantalMinuten		
		///	(auto generated getter/setter.)
		/// </summary>
		public int AantalMinuten 
		{
			get { return FieldGetI("AantalMinuten"); }
			set { FieldPut("AantalMinuten", value); }
		}

		/// <summary>
		/// SchemaKey	(CHAR40)	The schema key
		///	(auto generated getter/setter.)
		/// </summary>
		public string SchemaKey
		{
			get { return FieldGetC("SchemaKey"); }
			set { FieldPut("SchemaKey", value); }
		}

		/// <summary>
		/// TimeType	(INT2)	0 = Sluit tijden, 1 = Vertrek tijden
		///	(auto generated getter/setter.)
		/// </summary>
		public short TimeType
		{
			get { return FieldGetSI("TimeType"); }
			set { FieldPut("TimeType", value); }
		}


		// *********************************** INDEX METHODS *** */

		/// <summary>
		/// SetOrderFast_VeilCod	(IndexName=VeilCod)
		/// </summary>
		public bool SetOrderFast_VeilCod()
		{
			return SetOrderFast("VeilCod");
		}
		
		/// <summary>
		/// Seek_VeilCod	(IndexName=VeilCod, KeySize=12)
		/// </summary>
		public bool Seek_VeilCod(SeekString veilcod)
		{
			SetOrderFast("VeilCod");
			return SeekIgnoreNullValues(new object[] { "veilcod", veilcod});
		}

	}
}
