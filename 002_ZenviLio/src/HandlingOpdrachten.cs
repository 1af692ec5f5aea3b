/*
 * Declares the HandlingOpdrachten table with an integer ID as its primary key. Each row is related
 * to one DEBITEUR by DebiteurNummer, one HandlingOpdrachtAfwerking by AfwerkingId and one
 * ASSORTGROEP by AssortiGroepCode. The table also holds its own AfwerkingGebruikers,
 * AfwerkingMinuten and AfwerkingDatum columns, with the same names and types as those on
 * HandlingOpdrachtAfwerking; nothing here keeps the two copies in step. Indexes cover Creatie,
 * Barcode and non-zero BoeketPartijNummer values.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HandlingOpdrachten : Table<HandlingOpdrachten> {	
	public Relation Debiteur;
	public Relation Afwerking;
	public Relation AssortGroep;
	#pragma warning disable 
		public FieldInteger ID;
		public FieldString DebiteurNummer;
		public FieldString OrderNummer;
		public FieldLong Barcode;
		public FieldString ArtikelNummer;
		public FieldInteger Kolli;
		public FieldInteger Inhoud;
		public FieldInteger TotaalAantal;
		public FieldString Omschrijving;
		public FieldShort S1;
		public FieldString HandlingAfkorting;
		public FieldString HandlingOmschrijving;
		public FieldDateTime MaakBonGeprint;
		public FieldShort AfwerkingGebruikers;
		public FieldShort AfwerkingMinuten;
		public FieldDateTime AfwerkingDatum;
		public FieldDateTime Creatie;
		public FieldLong PartijNummer;
		public FieldLong VerdeelId;
		public FieldLong AfwerkingId;
		public FieldString AssortiGroepCode;
		public FieldString Opmerking;
		public FieldShort Oorsprong;
		public FieldLong BoeketPartijNummer;

		public IndexBTree _Creatie;
		public IndexBTree _Barcode;
		public IndexBTree _BoeketPartijNummer;
	#pragma warning restore
	/// <summary>
	/// The key column ID has no index of its own among the three declared in InitIndexes.
	/// </summary>
	public override Field[] GetPrimaryKey() { return [ID]; }
	public override void InitRelations() {
		// DebiteurNummer has length 6, the same as HANDLING.DOORBDEBNR, which also points at
		// DEBITEUR.
		Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DebiteurNummer).WithTargetKeys(a => a.DEBNR);
		// Both sides of this join are long columns: AfwerkingId here and ID on
		// HandlingOpdrachtAfwerking.
		Afwerking = RelationToOne<HandlingOpdrachtAfwerking>("Afwerking").WithSourceKeys(AfwerkingId).WithTargetKeys(a => a.ID);
		AssortGroep = RelationToOne<ASSORTGROEP>("AssortGroep").WithSourceKeys(AssortiGroepCode).WithTargetKeys(a => a.GROEPCOD);
	}
	/// <summary>
	/// C# does not care about member order, so placing the constructor after InitRelations has no
	/// effect.
	/// </summary>
	public HandlingOpdrachten() { Name="HandlingOpdrachten"; }
	public override void InitFields() {
		ID = Integer("ID");
		DebiteurNummer = String("DebiteurNummer",6);
		OrderNummer = String("OrderNummer",10);
		Barcode = Long("Barcode");
		ArtikelNummer = String("ArtikelNummer",10);
		Kolli = Integer("Kolli");
		Inhoud = Integer("Inhoud");
		TotaalAantal = Integer("TotaalAantal");
		Omschrijving = String("Omschrijving",50);
		S1 = Short("S1");
		HandlingAfkorting = String("HandlingAfkorting",5);
		HandlingOmschrijving = String("HandlingOmschrijving",30);
		MaakBonGeprint = DateTime("MaakBonGeprint");
		AfwerkingGebruikers = Short("AfwerkingGebruikers");
		AfwerkingMinuten = Short("AfwerkingMinuten");
		AfwerkingDatum = DateTime("AfwerkingDatum");
		Creatie = DateTime("Creatie");
		PartijNummer = Long("PartijNummer");
		VerdeelId = Long("VerdeelId");
		AfwerkingId = Long("AfwerkingId");
		AssortiGroepCode = String("AssortiGroepCode",10);
		Opmerking = String("Opmerking",200);
		Oorsprong = Short("Oorsprong");
		BoeketPartijNummer = Long("BoeketPartijNummer");
	}
	public override void InitIndexes() {
		_Creatie = Index("Creatie")._(Creatie);
		_Barcode = Index("Barcode")._(Barcode);
		// This is a filtered index. A row with BoeketPartijNummer 0 is left out, while one with
		// 4711 is included. If the field value is a nullable long, a null also passes, because
		// C#'s lifted comparison treats null != 0 as true.
		_BoeketPartijNummer = Index("BoeketPartijNummer").Condition(r => BoeketPartijNummer[r] != (long?)0)._(BoeketPartijNummer);
	}
}
