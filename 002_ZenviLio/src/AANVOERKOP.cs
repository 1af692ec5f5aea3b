using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Aanvoertabel kop</summary>
	public class AANVOERKOP : Table
	{

		#region Fields

		/// <summary>Leverancierscode</summary>
		public FieldString LEVCOD;

		/// <summary>Aanvoer van datum</summary>
		public FieldDateTime VAN;

		/// <summary>Aanvoer tot datum</summary>
		public FieldDateTime TOT;

		/// <summary>Zendingsnr extern</summary>
		public FieldString ZENDINGSNR;

		/// <summary>Uniek(uniek ID, niet voorraadkop t.o.v. veilingafrekening)</summary>
		public FieldLong KOPID;

		/// <summary>Aanvoernr van leverancier</summary>
		public FieldString AANBODNR;

		/// <summary>Aanvoer met Luchtvracht moet in overleg</summary>
		public FieldBoolean AIRBORNE;

		/// <summary>Aanvoer is GEHEEL ontvangen</summary>
		public FieldBoolean ONTVANGEN;

		/// <summary>Indicator voor Transport via PdV</summary>
		public FieldBoolean PDVRIJ;

		/// <summary>Voorraadkop vervallen op datum</summary>
		public FieldDateTime VERVALLEN;

		/// <summary>Overschrijven voorraadkop</summary>
		public FieldString BRANCHCOD;

		/// <summary>Leveringsdatum</summary>
		public FieldDateTime LEVERDAT;

		/// <summary>Web publiceer datum</summary>
		public FieldDateTime WEBPUBLIC;

		/// <summary>Data zijn bijgewerkt</summary>
		public FieldBoolean DATEMOD;

		/// <summary>Lading</summary>
		public FieldDouble TOTALKG;

		/// <summary>Inkoopprijscoefficient</summary>
		public FieldDouble INKPRKOERS;

		/// <summary>Aanmaakdatum</summary>
		public FieldDateTime CREATIE;

		/// <summary>Datum waarop veilen gestart moeten worden</summary>
		public FieldDate PartijDat;

		/// <summary>Geschatte levertijd</summary>
		public FieldDateTime EstDelDat;

		/// <summary>Wordt NIET aangepast indien interne data wordt bijgewerkt</summary>
		public FieldLong DocumentTypeId;

		/// <summary>MRN-referentie</summary>
		public FieldString MRNnummer;

		/// <summary>Status van de goederen</summary>
		public FieldShort GoederenStatus;

		/// <summary>Keuringsstatus</summary>
		public FieldBoolean KeurStatus;

		/// <summary>Vaststelling entree</summary>
		public FieldBoolean VastStatus;

		/// <summary>Vertraging van de aanvoer</summary>
		public FieldBoolean VertraagdStatus;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _KOPID;

		/// <summary>Item</summary>
		public IndexBTree _LEVCOD;

		/// <summary>Item</summary>
		public IndexBTree _TOT;

		/// <summary>Item</summary>
		public IndexBTree _VERVALLEN;
		#endregion

		#region Constructors


		/// <summary>Aanvoertabel kop</summary>
		public AANVOERKOP() : base()
		{
			Name = "AANVOERKOP";
		}
		#endregion

		#region Overrides

		/// <summary>
		/// KOPID is the key, and AanvoerRegelExtension links to it explicitly with WithTargetKeys,
		/// so changing this key affects that relation.
		/// </summary>
		public override Field[] GetPrimaryKey() => new Field[] { KOPID };

		public override void InitFields()
		{

			LEVCOD = String("LEVCOD", 6);
			VAN = DateTime("VAN");
			TOT = DateTime("TOT");
			ZENDINGSNR = String("ZENDINGSNR", 30);
			// Unlike AANVOER.ID, KOPID is declared without extra arguments to Long.
			KOPID = Long("KOPID");
			AANBODNR = String("AANBODNR", 30);
			AIRBORNE = Boolean("AIRBORNE");
			ONTVANGEN = Boolean("ONTVANGEN");
			PDVRIJ = Boolean("PDVRIJ");
			VERVALLEN = DateTime("VERVALLEN");
			BRANCHCOD = String("BRANCHCOD", 6);
			LEVERDAT = DateTime("LEVERDAT");
			WEBPUBLIC = DateTime("WEBPUBLIC");
			DATEMOD = Boolean("DATEMOD");
			// Weight and purchase price coefficient are both stored with two decimals.
			TOTALKG = Double("TOTALKG",2);
			INKPRKOERS = Double("INKPRKOERS",2);
			CREATIE = DateTime("CREATIE");
			// PartijDat is a date without time, while VAN, TOT and LEVERDAT carry a time part.
			PartijDat = Date("PartijDat");
			EstDelDat = DateTime("EstDelDat");
			DocumentTypeId = Long("DocumentTypeId");
			// MRN reference is held to 18 characters.
			MRNnummer = String("MRNnummer", 18);
			GoederenStatus = Short("GoederenStatus");
			KeurStatus = Boolean("KeurStatus");
			VastStatus = Boolean("VastStatus");
			VertraagdStatus = Boolean("VertraagdStatus");

		}

		public override void InitIndexes()
		{
			_KOPID = Index("KOPID")._(KOPID);
			// Supplier index includes TOT as a second key, so a supplier's headers are ordered by
			// their end date.
			_LEVCOD = Index("LEVCOD")._(LEVCOD)._(TOT);
			_TOT = Index("TOT")._(TOT);
			// VERVALLEN has its own index so headers can be selected by expiry date without
			// scanning by supplier.
			_VERVALLEN = Index("VERVALLEN")._(VERVALLEN);

		}
		#endregion

	}
}
