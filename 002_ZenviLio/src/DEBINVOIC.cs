using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
	/// <summary>
	/// Bevat klant afhankelijke instellingen voor de factuurverwerking.
	/// </summary>
	public class DEBINVOIC : Table<DEBINVOIC>	{
		/// <summary>
		/// Klantnummer
		/// <para>Type: Character (6)</para>
		/// </summary>
		public FieldString DEBNR;
		/// <summary>
		/// Bedrijfsregistratienummer
		/// <para>Type: Character (20)</para>
		/// </summary>
		public FieldString BEDRREGNR;
		/// <summary>
		/// Identificatienummer leverancier
		/// <para>Type: Character (20)</para>
		/// </summary>
		public FieldString SUPPLIERID;
		/// <summary>
		/// GLN Debiteur voor Invoic
		/// <para>Type: Character (20)</para>
		/// </summary>
		public FieldString INVOICEGLN;
		/// <summary>
		/// BuildWebHook
		/// <para>Type: Memo</para>
		/// </summary>
		public FieldMemo WEBHOOK;
		/// <summary>
		/// AAIFIXTXT
		/// <para>Type: Memo</para>
		/// </summary>
		public FieldMemo AAIFIXTXT;
		/// <summary>
		/// Indien 'GJ=0' geeft het de RFF+API met externe leverancier code mee
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean OpslaanExtereneLeveranciersnummerInRFFAPI;
		/// <summary>
		/// Indicator D=Verzenddatum bekend A=Afleverdatum bekend
		/// <para>Type: Short integer</para>
		/// </summary>
		public FieldShort DespatchDateType;
		/// <summary>
		/// Indicator D=Verzenddatum bekend A=Afleverdatum bekend
		/// <para>Type: Short integer</para>
		/// </summary>
		public FieldShort DeliveryDateType;
		/// <summary>
		/// Gebruik debiteur specifieke EAN/GLN instellingen alleen voor Invoic berichten
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean GebruikDebiteurSpecifiekeEANGLN;
		/// <summary>
		/// GLN Buyer
		/// <para>Type: Character (13)</para>
		/// </summary>
		public FieldString GLNBuyer;
		/// <summary>
		/// GLN Invoicee
		/// <para>Type: Character (13)</para>
		/// </summary>
		public FieldString GLNInvoicee;
		/// <summary>
		/// GLN Deliveryplace
		/// <para>Type: Character (13)</para>
		/// </summary>
		public FieldString GLNDeliveryPlace;
		/// <summary>
		/// GLN Receiver
		/// <para>Type: Character (13)</para>
		/// </summary>
		public FieldString GLNReceiverId;
		/// <summary>
		/// Indien ingevuld, wordt deze NADSU GLN gebruikt i.p.v. de standaard NADSU GLN
		/// <para>Type: Character (13)</para>
		/// </summary>
		public FieldString AfwijkendeNADSUGLN;
		/// <summary>
		/// Type verpakking
		/// <para>Type: Character (10)</para>
		/// </summary>
		public FieldString PackagingType;
		/// <summary>
		/// Wat doen we met GJ=1 met Gusti
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean GustiLiveMessageSturenInPlaatsVanTestMessage;
		/// <summary>
		/// Controleer of er naast de negatieve regels ook positieve regels op de factuur staan
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean ControleNegatieveEnPositieveRegelsOp1Factuur;
		/// <summary>
		/// Waarde 'RFF+XC' voor Markant Invoic
		/// <para>Type: Character (20)</para>
		/// </summary>
		public FieldString MarkantInvoicRFFXC1Waarde;
		/// <summary>
		/// GLN Receiver
		/// <para>Type: Character (20)</para>
		/// </summary>
		public FieldString RecipientGLN;
		/// <summary>
		/// Carrefour MOA04 segment toevoegen ?
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean CarrefourMOA04Segment;
		/// <summary>
		/// Bij Commissiefacturen QTY47 positief en bij normale facturen QTY52 positief
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean CarrefourQTY47enQTY52Omdraaien;
		/// <summary>
		/// Send best CU EAN by default as article EAN
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean BestEANCodeAlsArtikelEAN;
		/// <summary>
		/// Trim Omschrijving bij Carrefour
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean CarrefourTrimOmschrijving;
		/// <summary>
		/// Bij Carrefour BTW tarieven achter de komma (een of meer decimalen volgens instelling)
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean CarrefourBTWAchterKomma;
		/// <summary>
		/// Voer regelnummers en artikelcodes in in Sage50 om huidige inkoopprijzen ingetrokken te krijgen.
		/// <para>Type: Logical</para>
		/// </summary>
		public FieldBoolean Sage50CanadaExportInvoiceLines;
		/// <summary>
		/// Per BTW type BaseAmount of Totaal
		/// <para>Type: Numeric (16,0)</para>
		/// </summary>
		public FieldInteger EDEKATransusVATBaseAmountType;
		/// <summary>
		/// naam (10)
		/// <para>Type: Character (16)</para>
		/// </summary>
		public FieldString InvoicLAExporterCode;
		/// <summary>
		/// a (30)
		/// <para>Type: Character (30)</para>
		/// </summary>
		public FieldString InvoicLAExporterName;
		/// <summary>
		/// a (2)
		/// <para>Type: Character (2)</para>
		/// </summary>
		public FieldString InvoicLABoxBarcodePreFix;
		public IndexBTree _DEBNR;
		/// <summary>
		/// The table name set here must match the name used for this table in storage.
		/// </summary>
		public DEBINVOIC() : base() {
			Name = "DEBINVOIC";
		}
		public override void InitFields() {
			// Customer number, same 6-character width as the customer number in DEBINFO, which is
			// how a row here is matched to that table.
			DEBNR = this.String(name: "DEBNR", length: 6);
			BEDRREGNR = this.String(name: "BEDRREGNR", length: 20);
			SUPPLIERID = this.String(name: "SUPPLIERID", length: 20);
			INVOICEGLN = this.String(name: "INVOICEGLN", length: 20);
			// WEBHOOK and AAIFIXTXT are memo fields, so they have no declared length limit, unlike
			// the character fields.
			WEBHOOK = this.Memo(name: "WEBHOOK");
			AAIFIXTXT = this.Memo(name: "AAIFIXTXT");
			OpslaanExtereneLeveranciersnummerInRFFAPI = this.Boolean(name: "OpslaanExtereneLeveranciersnummerInRFFAPI");
			// Both date-type indicators are stored as short integers, although their descriptions
			// use the letters D and A for their meaning.
			DespatchDateType = this.Short(name: "DespatchDateType");
			DeliveryDateType = this.Short(name: "DeliveryDateType");
			GebruikDebiteurSpecifiekeEANGLN = this.Boolean(name: "GebruikDebiteurSpecifiekeEANGLN");
			// The buyer, invoicee, delivery place, receiver and alternative NADSU location codes
			// are 13 characters wide, while INVOICEGLN and RecipientGLN are 20 wide.
			GLNBuyer = this.String(name: "GLNBuyer", length: 13);
			GLNInvoicee = this.String(name: "GLNInvoicee", length: 13);
			GLNDeliveryPlace = this.String(name: "GLNDeliveryPlace", length: 13);
			GLNReceiverId = this.String(name: "GLNReceiverId", length: 13);
			AfwijkendeNADSUGLN = this.String(name: "AfwijkendeNADSUGLN", length: 13);
			PackagingType = this.String(name: "PackagingType", length: 10);
			GustiLiveMessageSturenInPlaatsVanTestMessage = this.Boolean(name: "GustiLiveMessageSturenInPlaatsVanTestMessage");
			ControleNegatieveEnPositieveRegelsOp1Factuur = this.Boolean(name: "ControleNegatieveEnPositieveRegelsOp1Factuur");
			MarkantInvoicRFFXC1Waarde = this.String(name: "MarkantInvoicRFFXC1Waarde", length: 20);
			// RecipientGLN is 20 characters, unlike the 13-character GLNReceiverId, so a value
			// copied between the two can be longer than GLNReceiverId holds.
			RecipientGLN = this.String(name: "RecipientGLN", length: 20);
			CarrefourMOA04Segment = this.Boolean(name: "CarrefourMOA04Segment");
			CarrefourQTY47enQTY52Omdraaien = this.Boolean(name: "CarrefourQTY47enQTY52Omdraaien");
			BestEANCodeAlsArtikelEAN = this.Boolean(name: "BestEANCodeAlsArtikelEAN");
			CarrefourTrimOmschrijving = this.Boolean(name: "CarrefourTrimOmschrijving");
			CarrefourBTWAchterKomma = this.Boolean(name: "CarrefourBTWAchterKomma");
			Sage50CanadaExportInvoiceLines = this.Boolean(name: "Sage50CanadaExportInvoiceLines");
			// Stored as an integer field although its declared type is numeric with 16 digits and
			// no decimals.
			EDEKATransusVATBaseAmountType = this.Integer(name: "EDEKATransusVATBaseAmountType");
			// The exporter code field is 16 characters wide while its description gives 10.
			InvoicLAExporterCode = this.String(name: "InvoicLAExporterCode", length: 16);
			InvoicLAExporterName = this.String(name: "InvoicLAExporterName", length: 30);
			// Box barcode prefix holds at most 2 characters.
			InvoicLABoxBarcodePreFix = this.String(name: "InvoicLABoxBarcodePreFix", length: 2);
		}
		public override void InitIndexes() {
			// Unlike DEBINFO, this index uses the raw DEBNR value with no trim or padding, so "42"
			// and "    42" are different keys here and lookups must use the stored form.
			_DEBNR = Index(name: "DEBNR").Ascending(DEBNR);
		}
	}
}
