using Pelvirel.Data;
using Pelvirel.Application;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Typed wrapper linking a handling code to an auction code, with a price configuration type.
	/// </summary>
	public class VeilingHandling : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Creates a wrapper with no table behind it. SetDecorated must be called before use.
		/// </summary>
		public VeilingHandling() :
			base(null)
		{
		}

		public VeilingHandling(Pelvirel.DbTable decorated) :
			base(decorated)
		{
		}

		/// <summary>
		/// Sets the decorated DBTable object that is used to write the query.  This is normally used by internal code only
		/// </summary>
		/// <param name="decorated"></param>
		public void SetDecorated(Pelvirel.DbTable decorated)
		{
			// Replaces the wrapped table. Field reads then reflect that table's current record.
			Set(decorated);
		}				
		
		/// <summary>
		/// Id		
		///	(auto generated getter/setter.)
		/// </summary>
		public long Id 
		{
			get { return FieldGetLI("Id"); }
			set { FieldPut("Id", value); }
		}

		/// <summary>
		/// HandlingCode	(INT2)	
		///	(auto generated getter/setter.)
		/// </summary>
		public short HandlingCode
		{
			get { return FieldGetSI("HandlingCode"); }
			set { FieldPut("HandlingCode", value); }
		}

		/// <summary>
		/// VeilingCode	(CHAR12)	
		///	(auto generated getter/setter.)
		/// </summary>
		public string VeilingCode
		{
			get { return FieldGetC("VeilingCode"); }
			set { FieldPut("VeilingCode", value); }
		}

		/// <summary>
		/// PriceConfigType		
		///	(auto generated getter/setter.)
		/// </summary>
		public int PriceConfigType 
		{
			get { return FieldGetI("PriceConfigType"); }
			set { FieldPut("PriceConfigType", value); }
		}


		// *********************************** INDEX METHODS *** */

		/// <summary>
		/// SetOrderFast_primarykey	(IndexName=primarykey)
		/// </summary>
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}
		
		/// <summary>
		/// Seek_primarykey	(IndexName=primarykey, KeySize=10)
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues(new object[] { "id", id});
		}

	}
}
