using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper over one record of the external auction group table. Each property reads or
	/// writes the named field of the wrapped table's current record.
	/// </summary>
	public class VeilGroepExtern : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before any field
		/// access or seek.
		/// </summary>
		public VeilGroepExtern() :
			base(null)
		{
		}

		public VeilGroepExtern(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Later field reads and seeks go to the new table's
			// current record and active order.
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
		/// ExterneVeilGroepCode		
		///	(auto generated getter/setter.)
		/// </summary>
		public int ExterneVeilGroepCode 
		{
			get { return FieldGetI("ExterneVeilGroepCode"); }
			set { FieldPut("ExterneVeilGroepCode", value); }
		}

		/// <summary>
		/// Omschrijving		
		///	(auto generated getter/setter.)
		/// </summary>
		public string Omschrijving 
		{
			get { return FieldGetC("Omschrijving"); }
			set { FieldPut("Omschrijving", value); }
		}

		/// <summary>
		/// LeverancierCode		
		///	(auto generated getter/setter.)
		/// </summary>
		public string LeverancierCode 
		{
			get { return FieldGetC("LeverancierCode"); }
			set { FieldPut("LeverancierCode", value); }
		}


		// *********************************** INDEX METHODS *** */

		/// <summary>
		/// SetOrderFast_ID	(IndexName=ID)
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}
		
		/// <summary>
		/// Seek_ID	(IndexName=ID, KeySize=8)
		/// </summary>
		public bool Seek_ID(long id)
		{
			SetOrderFast("ID");
			// The key is passed as alternating name and value pairs in index segment order.
			return SeekIgnoreNullValues(new object[] { "id", id});
		}

	}
}
