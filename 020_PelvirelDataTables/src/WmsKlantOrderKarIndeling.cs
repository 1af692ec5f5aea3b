using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKlantOrderKarIndeling
	/// </summary>

	public class WmsKlantOrderKarIndeling : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKlantOrderKarIndeling () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKlantOrderKarIndeling (DbTable decorated) : base(decorated)
		{
		}// default constructor

		/// <summary>
		/// Sets the decorated. Do not use unless from within an overriden Constructor
		/// </summary>
		/// <param name="decorated">The decorated to set</param>
		public void SetDecorated (DbTable decorated)
		{
			// Replaces the wrapped table; only meant for use inside a derived constructor.
			base.Set(decorated);
		}// SetDecorated

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Record ID      
		/// </summary>
		public long ID // ID
		{ 
			set { FieldPut("ID", value); }
			get { return FieldGetLI("ID"); }

		}// ID {}

		/// <summary>
		/// Klantorder regel id
		/// </summary>
		public long WmsKlantOrderRegelId // WmsKlantOrderRegelId
		{ 
			set { FieldPut("WmsKlantOrderRegelId", value); }
			// Links each layout row to a klantorder regel, but there is no seek on this column, so
			// only ID lookups are indexed.
			get { return FieldGetLI("WmsKlantOrderRegelId"); }

		}// WmsKlantOrderRegelId {}

		/// <summary>
		/// volgorde van de level op de schaal
		/// </summary>
		public int Volgnummer // Volgnummer
		{ 
			// Gives the position of the layer on the cart; callers that need the rows in order
			// must sort on this value themselves.
			set { FieldPut("Volgnummer", value); }
			get { return FieldGetI("Volgnummer"); }

		}// Volgnummer {}

		/// <summary>
		/// Betreffende laag.
		/// </summary>
		public string Laag // Laag
		{ 
			set { FieldPut("Laag", value); }
			get { return FieldGetC("Laag"); }

		}// Laag {}

		#endregion Properties

		#region Seek'ers
		/// <summary>
		/// SetOrderFast _ID.
		/// </summary>
		public bool SetOrderFast_ID ()
		{
			return SetOrderFast("ID");
		} // SetOrderFast _ID

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (long id)
		{
			SetOrderFast("ID");
			// Lower-case key name against the mixed-case order name, the same convention used in
			// every wrapper here.
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID
		#endregion

	} // class WmsKlantOrderKarIndeling
} // namespace Pelvirel.Data.Tables
