using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Laanindeling moet uitgebreid worden met de velden die nu op de band staan, ook Status, Prioriteit en Hubcode
	/// Deze tabel wordt gebruikt bij het zoeken naar het best mogelijke inslaglaan.
	/// Met behulp van deze indeling kan ik zoeken naar het beste afvoerlaan.
	/// Routine om de indeling te bepalen staat in SettingsLib.
	/// Zo doet WIS dat ook , zodat er voor gekozen kan worden om WIS dezelfde indeling te laten gebruiken.
	/// 
	/// Aanpassingen i.v.m. inslag bij meerdere ALB banden
	/// Vervang iLaanIndeling Op basis van eerst DebiteurNr daarna BandId gevolgd door prioriteit ==&gt; prio is heel belangrijk
	/// Daarvoor vervang ik de LaanIndeling key, zodat ik op deze indeling Legenlijst kan zien
	/// Status, en prioriteit ==&gt; komt beperkt in hydra voor
	/// 
	/// HbsLaanIndelingMainDB
	/// +++++++++++++++++++++
	/// Debiteurnr + Subdebiteurnr +LegenVolgordenummer moet unique zijn ==&gt; zie ook software, deze laatste kan overruled worden in Settings (Instellingen)
	/// Debiteurnr + LegenVolgordenummer
	/// 
	/// 
	/// Inslaan is van boven naar benenden
	/// * DEbiteurNr + BandID &gt; prio ONDE LEIDING HEEL BELANGRIJK!!!!!
	/// * BandID &gt; HoogsteVolgordenummer (backup key)
	/// 
	/// Inslaan is van onderen naar boven
	/// * LAANBARCODE
	/// * LAAN
	/// 
	/// Hieromheen is een fijn vangnet gebouwd zodat er ten alle tijde geslagen kan worden
	/// </summary>
	public class LanenIndeling : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Lane layout rows that sorting and emptying look up by customer, by lane position, by
		/// empty order or by emptying priority.
		/// </summary>
		public LanenIndeling() : base(null) { }

		public LanenIndeling( DbTable decorated ) : base( decorated ) { }

		public void SetDecorated( DbTable decorated )
		{
			this.Set(decorated);
		}


		public long ID
		{
			get => FieldGetLI("ID");
			set => FieldPut("ID", value);
		}
		/// <summary>
		/// BandID, Kant and LaanID together make up the LAAN key used by Seek_LAAN.
		/// </summary>
		public int BandID
		{
			get => FieldGetI("BandID");
			set => FieldPut("BandID", value);
		}
		public int LaanID
		{
			get => FieldGetI("LaanID");
			set => FieldPut("LaanID", value);
		}
		public short Kant
		{
			get => FieldGetSI("Kant");
			set => FieldPut("Kant", value);
		}
		public string DebiteurNR
		{
			get => FieldGetC("DebiteurNR");
			set => FieldPut("DebiteurNR", value);
		}
		public short Status
		{
			get => FieldGetSI("Status");
			set => FieldPut("Status", value);
		}
		public short Prioriteit
		{
			get => FieldGetSI("Prioriteit");
			set => FieldPut("Prioriteit", value);
		}
		/// <summary>
		/// Read as an integer and sought under the LeegVolgordeNummer order, which sets the
		/// sequence in which lanes are emptied.
		/// </summary>
		public int LeegVolgordeNummer
		{
			get => FieldGetI("LeegVolgordeNummer");
			set => FieldPut("LeegVolgordeNummer", value);
		}
		public string LegenUserId
		{
			get => FieldGetC("LegenUserId");
			set => FieldPut("LegenUserId", value);
		}
		public string SubDebiteurNr
		{
			get => FieldGetC("SubDebiteurNr");
			set => FieldPut("SubDebiteurNr", value);
		}
		public string Opmerking
		{
			// Read with FieldGetMemo, so this free text is a memo column and not a fixed character
			// field.
			get => FieldGetMemo("Opmerking");
			set => FieldPut("Opmerking", value);
		}
		/// <summary>
		/// Aangepaste hubcode
		/// </summary>		
		public short ExterneHubcode
		{
			get => FieldGetSI("ExterneHubcode");
			set => FieldPut("ExterneHubcode", value);
		}
		/// <summary>
		/// Unieke ordernummer, geldt voor de hele OrderInfo+PackInfo+Assembly 
		/// </summary>		
		public string Ordernummer
		{
			get => FieldGetC("Ordernummer");
			set => FieldPut("Ordernummer", value);
		}
		/// <summary>
		/// Artikelhandeling hydra 2025
		/// </summary>		
		public string HandelingAfkorting
		{
			get => FieldGetC("HandelingAfkorting");
			set => FieldPut("HandelingAfkorting", value);
		}
		/// <summary>
		/// Aangepaste hubcode
		/// </summary>		
		public short HubCode
		{
			get => FieldGetSI("HubCode");
			set => FieldPut("HubCode", value);
		}
		public int HuidigAantal
		{
			get => FieldGetI("HuidigAantal");
			set => FieldPut("HuidigAantal", value);
		}
		public int LegenPrioriteit
		{
			get => FieldGetI("LegenPrioriteit");
			set => FieldPut("LegenPrioriteit", value);
		}
		public int TotaalKolli
		{
			get => FieldGetI("TotaalKolli");
			set => FieldPut("TotaalKolli", value);
		}
		public int TotaalKolliTeGaan
		{
			get => FieldGetI("TotaalKolliTeGaan");
			set => FieldPut("TotaalKolliTeGaan", value);
		}
		public int AantalStelenTeGaan
		{
			get => FieldGetI("AantalStelenTeGaan");
			set => FieldPut("AantalStelenTeGaan", value);
		}
		public int TePrintenKolli
		{
			get => FieldGetI("TePrintenKolli");
			set => FieldPut("TePrintenKolli", value);
		}
		public int TePrintenStelen
		{
			get => FieldGetI("TePrintenStelen");
			set => FieldPut("TePrintenStelen", value);
		}
		public bool BlokkeerLegen
		{
			get => FieldGetL("BlokkeerLegen");
			set => FieldPut("BlokkeerLegen", value);
		}
		/// <summary>
		/// Timestamp columns are read through FieldGetTS as DateTime, and each one is written back
		/// with FieldPut.
		/// </summary>
		public DateTime LegenStart
		{
			get => FieldGetTS("LegenStart");
			set => FieldPut("LegenStart", value);
		}
		public DateTime Created
		{
			get => FieldGetTS("Created");
			set => FieldPut("Created", value);
		}
		public DateTime LastUpdate
		{
			get => FieldGetTS("LastUpdate");
			set => FieldPut("LastUpdate", value);
		}
		public DateTime LegenOm
		{
			get => FieldGetTS("LegenOm");
			set => FieldPut("LegenOm", value);
		}
		/// <summary>
		/// LaanBarcode is BandId+Kant+LaanId (zelf bedachte barcode)
		/// </summary>		
		public string LAANBARCODE
		{
			get => FieldGetC("LAANBARCODE");
			set => FieldPut("LAANBARCODE", value);
		}
		/// <summary>
		/// Read as a double through FieldGetF.
		/// </summary>
		public double VolumeInDragersTeGaan
		{
			get => FieldGetF("VolumeInDragersTeGaan");
			set => FieldPut("VolumeInDragersTeGaan", value);
		}

		#region Orders
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_DebiteurNR() { return SetOrderFast("DebiteurNR"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LAAN() { return SetOrderFast("LAAN"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LeegVolgordeNummer() { return SetOrderFast("LeegVolgordeNummer"); }
		/// <returns><c>true</c> if succeeded else <c>false</c>.</returns>
		public new bool SetOrderFast_LegenPrioriteit() { return SetOrderFast("LegenPrioriteit"); }

		#endregion

		#region Seeks
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_DebiteurNR( SeekString debiteurnr ) { SetOrderFast("DebiteurNR"); return SeekIgnoreNullValues( new object[] { "debiteurnr", debiteurnr } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LAAN( int bandid, short? kant = default, int? laanid = default ) { SetOrderFast("LAAN"); return SeekIgnoreNullValues( new object[] { "bandid", bandid, "kant", kant, "laanid", laanid } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LeegVolgordeNummer( int leegvolgordenummer ) { SetOrderFast("LeegVolgordeNummer"); return SeekIgnoreNullValues( new object[] { "leegvolgordenummer", leegvolgordenummer } ); }
		/// <returns><c>true</c> if found <c>Value</c> else <c>false</c></returns>
		public new bool Seek_LegenPrioriteit( int legenprioriteit ) { SetOrderFast("LegenPrioriteit"); return SeekIgnoreNullValues( new object[] { "legenprioriteit", legenprioriteit } ); }


		#endregion
	}
}
