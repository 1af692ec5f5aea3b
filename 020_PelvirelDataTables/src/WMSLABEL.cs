using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WMSLABEL
	/// </summary>

	public class WMSLABEL : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WMSLABEL () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WMSLABEL (DbTable decorated) : base(decorated)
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
		/// This table exposes no ID property; records are found through the Creatie, ExternWmsId or
		/// InternWmsId indexes.
		/// </summary>
		public long ExternWmsId // ExternWmsId
		{ 
			set { FieldPut("ExternWmsId", value); }
			get { return FieldGetLI("ExternWmsId"); }

		}// ExternWmsId {}

		public long InternWmsId // InternWmsId
		{ 
			set { FieldPut("InternWmsId", value); }
			get { return FieldGetLI("InternWmsId"); }

		}// InternWmsId {}

		public DateTime Creatie // Creatie
		{ 
			set { FieldPut("Creatie", value); }
			get { return FieldGetTS("Creatie"); }

		}// Creatie {}

		public string USERID // USERID
		{ 
			set { FieldPut("USERID", value); }
			get { return FieldGetC("USERID"); }

		}// USERID {}

		/// <summary>
		/// The label columns are plain strings with no summaries; what they hold is not defined in
		/// this code.
		/// </summary>
		public string PickLabel // PickLabel
		{ 
			set { FieldPut("PickLabel", value); }
			get { return FieldGetC("PickLabel"); }

		}// PickLabel {}

		public string DoosLabel // DoosLabel
		{ 
			set { FieldPut("DoosLabel", value); }
			get { return FieldGetC("DoosLabel"); }

		}// DoosLabel {}

		public string BosLabel // BosLabel
		{ 
			set { FieldPut("BosLabel", value); }
			get { return FieldGetC("BosLabel"); }

		}// BosLabel {}

		public string VerzendGereedLabel // VerzendGereedLabel
		{ 
			set { FieldPut("VerzendGereedLabel", value); }
			get { return FieldGetC("VerzendGereedLabel"); }

		}// VerzendGereedLabel {}

		public string PalletBriefLabel // PalletBriefLabel
		{ 
			set { FieldPut("PalletBriefLabel", value); }
			get { return FieldGetC("PalletBriefLabel"); }

		}// PalletBriefLabel {}

		#endregion Properties

		#region Seek'ers
		/// <summary>
		/// SetOrderFast _Creatie.
		/// </summary>
		public bool SetOrderFast_Creatie ()
		{
			return SetOrderFast("Creatie");
		} // SetOrderFast _Creatie

		/// <summary>
		/// SetOrderFast _ExternWmsId.
		/// </summary>
		public bool SetOrderFast_ExternWmsId ()
		{
			return SetOrderFast("ExternWmsId");
		} // SetOrderFast _ExternWmsId

		/// <summary>
		/// SetOrderFast _InternWmsId.
		/// </summary>
		public bool SetOrderFast_InternWmsId ()
		{
			return SetOrderFast("InternWmsId");
		} // SetOrderFast _InternWmsId

		/// <summary>
		/// Seek _CREATIE.
		/// </summary>
		public bool Seek_Creatie (DateTime creatie)
		{
			SetOrderFast("Creatie");
			// Matches the full timestamp of Creatie; a value with only a date part may not find
			// the record.
			return SeekIgnoreNullValues("creatie", creatie);
		}// Seek _CREATIE

		/// <summary>
		/// Seek _[Ext/Intern]WmsId.
		/// </summary>
		public bool Seek_ExternWmsId (long externwmsid)
		{
			SetOrderFast("ExternWmsId");
			// Looks up by the external id; use Seek_InternWmsId for the internal one, because each
			// uses its own index.
			return SeekIgnoreNullValues("externwmsid", externwmsid);
		}// Seek _[Ext/Intern]WmsId

		/// <summary>
		/// Seek _[Intern/Ext]WmsId.
		/// </summary>
		public bool Seek_InternWmsId (long internwmsid)
		{
			SetOrderFast("InternWmsId");
			return SeekIgnoreNullValues("internwmsid", internwmsid);
		}// Seek _[Intern/Ext]WmsId
		#endregion

	} // class WMSLABEL
} // namespace Pelvirel.Data.Tables
