/*
 * Each row holds, for a DebiteurNummer and OrderNummer, five Ingevuld values beside their five
 * Berekend counterparts (CC, Euro, Pallets, Karren, HubKosten). It also holds three Tarief values,
 * the creating UserId and CreatieDatum, a Mutatiewijze code and a FromDebnr. No InitIndexes
 * override is declared here, unlike the other tables shown.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TRANSPORTPRIJSLOG : Table
{
	public FieldLong ID;
	public FieldString DebiteurNummer;
	public FieldString OrderNummer;
	public FieldDouble IngevuldCC;
	public FieldDouble IngevuldEuro;
	public FieldDouble IngevuldPallets;
	public FieldDouble IngevuldKarren;
	public FieldDouble IngevuldHubKosten;
	public FieldDouble AantalCCBerekend;
	public FieldDouble AantalEuroBerekend;
	public FieldDouble AantalPalletsBerekend;
	public FieldDouble AantalKarrenBerekend;
	public FieldDouble HubKostenBerekend;
	public FieldDouble BasisTarief;
	public FieldDouble BerekendTarief;
	public FieldDouble HubTarief;
	public FieldDateTime CreatieDatum;
	public FieldString UserId;
	public FieldShort Mutatiewijze;
	public FieldString FromDebnr;
	
	public TRANSPORTPRIJSLOG() 
	{
		Name = "TRANSPORTPRIJSLOG";
	}

	/// <summary>
	/// ID alone identifies a row. DebiteurNummer and OrderNummer are not part of the key, so
	/// several log rows can exist for one order.
	/// </summary>
	public override Field[] GetPrimaryKey() 
	{
		return [ID];
	}

	public override void InitFields()
	{
		ID = Long("ID", length: 299, instance: false);
		DebiteurNummer = String("DebiteurNummer", 6);
		OrderNummer = String("OrderNummer", 10);
		IngevuldCC = Double("IngevuldCC");
		IngevuldEuro = Double("IngevuldEuro");
		IngevuldPallets = Double("IngevuldPallets");
		IngevuldKarren = Double("IngevuldKarren");
		IngevuldHubKosten = Double("IngevuldHubKosten");
		AantalCCBerekend = Double("AantalCCBerekend");
		AantalEuroBerekend = Double("AantalEuroBerekend");
		AantalPalletsBerekend = Double("AantalPalletsBerekend");
		AantalKarrenBerekend = Double("AantalKarrenBerekend");
		HubKostenBerekend = Double("HubKostenBerekend");
		BasisTarief = Double("BasisTarief");
		BerekendTarief = Double("BerekendTarief");
		HubTarief = Double("HubTarief");
		CreatieDatum = DateTime("CreatieDatum");
		UserId = String("UserId", 8);
		Mutatiewijze = Short("Mutatiewijze");
		// FromDebnr uses the same length 6 as DebiteurNummer.
		FromDebnr = String("FromDebnr", 6);
	}
}
