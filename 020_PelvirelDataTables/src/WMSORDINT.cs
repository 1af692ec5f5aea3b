/*
 * Presents one record source as a typed row: each property reads its column through a base-class
 * getter that matches the property's type, and writes back through FieldPut under the same column
 * name. The table comes from the constructor, or from SetDecorated after the parameterless
 * constructor has given the base null. The SetOrderFast_ helpers select an order by name and
 * return that call's bool. Each Seek_ method selects its own order and then calls
 * SeekIgnoreNullValues with lower-case key names paired with the values. Nothing here restores the
 * order that was active before a seek.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Tables;

namespace Pelvirel.Data.Tables
{
	public class WMSORDINT : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Gives the base a null table; SetDecorated is the route by which such an instance gets
		/// one later.
		/// </summary>
		public WMSORDINT()
			: base(null)
		{
		}

		public WMSORDINT(DbTable decorated)
			: base(decorated)
		{
		}


		/// <summary>
		/// Passes the table straight to the base's Set, with no checks or conversion in this class.
		/// </summary>
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}

		/// <summary>
		/// The long columns (WMSID, BARCODE, EXBARCODE) go through FieldGetLI. WMSID and BARCODE
		/// are also used as order names by the helpers further down.
		/// </summary>
		public long WMSID
		{
			get { return FieldGetLI("WMSID"); }
			set { FieldPut("WMSID", value); }
		}

		public long BARCODE
		{
			get { return FieldGetLI("BARCODE"); }
			set { FieldPut("BARCODE", value); }
		}

		public string GROEPNR
		{
			get { return FieldGetC("GROEPNR"); }
			set { FieldPut("GROEPNR", value); }
		}

		/// <summary>
		/// Read through FieldGetMemo rather than FieldGetC, although both return a string. INPAKNOT
		/// and OPMERKING use the same getter; GROEPNR beside it uses FieldGetC.
		/// </summary>
		public string GROEPTXT
		{
			get { return FieldGetMemo("GROEPTXT"); }
			set { FieldPut("GROEPTXT", value); }
		}

		public string ACTIVERING
		{
			get { return FieldGetC("ACTIVERING"); }
			set { FieldPut("ACTIVERING", value); }
		}

		public string SUBORDNR
		{
			get { return FieldGetC("SUBORDNR"); }
			set { FieldPut("SUBORDNR", value); }
		}

		/// <summary>
		/// Read through FieldGetTS, as are CREATED and EXPORT. ORDDAT below holds the same DateTime
		/// type but uses FieldGetD, so keep each column's getter when editing.
		/// </summary>
		public System.DateTime VERTREK
		{
			get { return FieldGetTS("VERTREK"); }
			set { FieldPut("VERTREK", value); }
		}

		public string HOSTPRIO
		{
			get { return FieldGetC("HOSTPRIO"); }
			set { FieldPut("HOSTPRIO", value); }
		}

		public string ARTNR
		{
			get { return FieldGetC("ARTNR"); }
			set { FieldPut("ARTNR", value); }
		}

		public string PARTIJNR
		{
			get { return FieldGetC("PARTIJNR"); }
			set { FieldPut("PARTIJNR", value); }
		}

		public string ARTTXT
		{
			get { return FieldGetC("ARTTXT"); }
			set { FieldPut("ARTTXT", value); }
		}

		public int LEVTOTAAL
		{
			get { return FieldGetI("LEVTOTAAL"); }
			set { FieldPut("LEVTOTAAL", value); }
		}

		/// <summary>
		/// Bool columns use FieldGetL; this applies to INPAK, RESTINFUST, PRINTBOSLABEL and
		/// Luchtvracht.
		/// </summary>
		public bool INPAK
		{
			get { return FieldGetL("INPAK"); }
			set { FieldPut("INPAK", value); }
		}

		public string INPAKM
		{
			get { return FieldGetC("INPAKM"); }
			set { FieldPut("INPAKM", value); }
		}

		public string INPAKNOT
		{
			get { return FieldGetMemo("INPAKNOT"); }
			set { FieldPut("INPAKNOT", value); }
		}

		public System.DateTime ORDDAT
		{
			get { return FieldGetD("ORDDAT"); }
			set { FieldPut("ORDDAT", value); }
		}

		/// <summary>
		/// Short columns use FieldGetSI (HUBCODE, BOSLABELTYPE, INPAKKLASSE), and int columns use
		/// FieldGetI.
		/// </summary>
		public short HUBCODE
		{
			get { return FieldGetSI("HUBCODE"); }
			set { FieldPut("HUBCODE", value); }
		}

		public string HUBTXT
		{
			get { return FieldGetC("HUBTXT"); }
			set { FieldPut("HUBTXT", value); }
		}

		public string KENTEKEN
		{
			get { return FieldGetC("KENTEKEN"); }
			set { FieldPut("KENTEKEN", value); }
		}

		public string DEBNR
		{
			get { return FieldGetC("DEBNR"); }
			set { FieldPut("DEBNR", value); }
		}

		public string SUBDEBNR
		{
			get { return FieldGetC("SUBDEBNR"); }
			set { FieldPut("SUBDEBNR", value); }
		}

		public string DEBIDENT
		{
			get { return FieldGetC("DEBIDENT"); }
			set { FieldPut("DEBIDENT", value); }
		}

		public string OPMERKING
		{
			get { return FieldGetMemo("OPMERKING"); }
			set { FieldPut("OPMERKING", value); }
		}

		public string DEBNAAM
		{
			get { return FieldGetC("DEBNAAM"); }
			set { FieldPut("DEBNAAM", value); }
		}

		public string TRANSPTR
		{
			get { return FieldGetC("TRANSPTR"); }
			set { FieldPut("TRANSPTR", value); }
		}

		public string TRANSTXT
		{
			get { return FieldGetC("TRANSTXT"); }
			set { FieldPut("TRANSTXT", value); }
		}

		public string ROUTE
		{
			get { return FieldGetC("ROUTE"); }
			set { FieldPut("ROUTE", value); }
		}

		public System.DateTime CREATED
		{
			get { return FieldGetTS("CREATED"); }
			set { FieldPut("CREATED", value); }
		}

		public string USERID
		{
			get { return FieldGetC("USERID"); }
			set { FieldPut("USERID", value); }
		}

		public System.DateTime EXPORT
		{
			get { return FieldGetTS("EXPORT"); }
			set { FieldPut("EXPORT", value); }
		}

		public string HOSTID
		{
			get { return FieldGetC("HOSTID"); }
			set { FieldPut("HOSTID", value); }
		}

		public long EXBARCODE
		{
			get { return FieldGetLI("EXBARCODE"); }
			set { FieldPut("EXBARCODE", value); }
		}

		public bool RESTINFUST
		{
			get { return FieldGetL("RESTINFUST"); }
			set { FieldPut("RESTINFUST", value); }
		}

		public string KLANTBARCODE
		{
			get { return FieldGetC("KLANTBARCODE"); }
			set { FieldPut("KLANTBARCODE", value); }
		}

		public bool PRINTBOSLABEL
		{
			get { return FieldGetL("PRINTBOSLABEL"); }
			set { FieldPut("PRINTBOSLABEL", value); }
		}

		/// <summary>
		/// Double columns use FieldGetF; OrderRegelVolumeM3 is the only other one in this class.
		/// </summary>
		public Double RETAILPRIJS
		{
			get { return FieldGetF("RETAILPRIJS"); }
			set { FieldPut("RETAILPRIJS", value); }
		}

		public int BOSINHOUD
		{
			get { return FieldGetI("BOSINHOUD"); }
			set { FieldPut("BOSINHOUD", value); }
		}

		public short BOSLABELTYPE
		{
			get { return FieldGetSI("BOSLABELTYPE"); }
			set { FieldPut("BOSLABELTYPE", value); }
		}

		public short INPAKKLASSE
		{
			get { return FieldGetSI("INPAKKLASSE"); }
			set { FieldPut("INPAKKLASSE", value); }
		}

		/// <summary>
		/// Column names are passed exactly as written, mixed case included. This holds for every
		/// column from Luchtvracht to DoosFustCode.
		/// </summary>
		public bool Luchtvracht
		{
			get { return FieldGetL("Luchtvracht"); }
			set { FieldPut("Luchtvracht", value); }
		}

		public Double OrderRegelVolumeM3
		{
			get { return FieldGetF("OrderRegelVolumeM3"); }
			set { FieldPut("OrderRegelVolumeM3", value); }
		}

		public string Opslaglocatie
		{
			get { return FieldGetC("Opslaglocatie"); }
			set { FieldPut("Opslaglocatie", value); }
		}

		public int Verdeeld
		{
			get { return FieldGetI("Verdeeld"); }
			set { FieldPut("Verdeeld", value); }
		}

		public string DoosFustCode
		{
			get { return FieldGetC("DoosFustCode"); }
			set { FieldPut("DoosFustCode", value); }
		}



		/// <summary>
		/// Returns SetOrderFast's result for the BARCODE order. Seek_BARCODE switches order by
		/// itself, so a seek does not need this call first.
		/// </summary>
		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast("BARCODE");
		}

		public bool SetOrderFast_WMSID()
		{
			return SetOrderFast("WMSID");
		}

		public bool SetOrderFast_EXPORT()
		{
			return SetOrderFast("EXPORT");
		}



		/// <summary>
		/// Switches to the BARCODE order, then seeks with the single pair ("barcode", barcode). The
		/// returned bool is the seek's result.
		/// </summary>
		public bool Seek_BARCODE(long barcode)
		{
			((DbTable)this).SetOrderFast("BARCODE");
			return SeekIgnoreNullValues("barcode", barcode);
		}

		public bool Seek_WMSID(long wmsid)
		{
			((DbTable)this).SetOrderFast("WMSID");
			return SeekIgnoreNullValues("wmsid", wmsid);
		}

		/// <summary>
		/// Seeks on the EXPORT order with two key parts. Seek_EXPORT(t) with no wmsid passes
		/// ("export", t, "wmsid", null); how that null part is handled depends on
		/// SeekIgnoreNullValues.
		/// </summary>
		public bool Seek_EXPORT(DateTime export, long? wmsid = null)
		{
			((DbTable)this).SetOrderFast("EXPORT");
			return SeekIgnoreNullValues("export", export, "wmsid", wmsid);
		}
	}
}
