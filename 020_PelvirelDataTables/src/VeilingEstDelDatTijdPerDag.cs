using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over the estimated delivery time per day of an auction. Each row gives an
	/// auction code, a day number and a number of minutes.
	/// </summary>
	public class VeilingEstDelDatTijdPerDag : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before use.
		/// </summary>
		public VeilingEstDelDatTijdPerDag() :
			base(null)
		{
		}

		public VeilingEstDelDatTijdPerDag(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Later seeks use that table's index set.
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
		/// AantalMinuten		
		///	(auto generated getter/setter.)
		/// </summary>
		public int AantalMinuten 
		{
			get { return FieldGetI("AantalMinuten"); }
			set { FieldPut("AantalMinuten", value); }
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
