using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

 #pragma warning disable CS0169

public partial class PARTIJ : Table<PARTIJ>
{
	// These declarations repeat those of PARTIJ.cs; those are the ones built.
#if PARTIJ_DECLARATIONS
	public Relation Fust;
	public Relation Artikel;
	public Relation Verdelingen;
	public Relation Orderregels;
	public Relation Hpartij;
	public Relation PartijLocatie;
	public Relation Bestelpartij;
	public Relation BestelpartijVerdeling;
	public Relation Shists;
	public Relation Leverancier;
	public Relation Kleur;
	public Relation Cel;
	public Relation Kwekers;
	public Relation Kweker;
	public Relation PartijKenmerken;
	public Relation Voorraad;
	public Relation FotoDown;
	public Relation PartijLandInstellingen;
	public Relation KwekerEanLeverEan;
	public Relation HistorischePartij;
	public Relation LogistiekePartijen;
	public Relation XOrder;
	public Relation Boxpartij;
	public Relation Verdbossen;
	public Relation ClientExportKetenRegisters;
	public Relation WebDeliv;
	public Relation KwekerEAN;
	public Relation ExPartij2;
	public Relation KwekersEAN;
	public Relation XHists;
	public Relation PartijHandelingen;
	public Relation FloridayBestelpartij;
	public Relation FloridaySupplyLines;
	public Relation XOrderVpartijNr;
	public Relation UniqueCarrier;
	public Relation UniekeDragers;
	public Relation Country;
	public Relation InventoryItemsByParentId;
	public Relation StockItemEvents;
	public Relation Mark;
	public Relation BoxPartijen;
	public Relation StockItemMutations;
	public Relation HistoricalPhotos;
	public Relation DiscountPercentage;
	public Relation SCode1Description;
	public Relation S1ValueDescription;
	public Relation SCode2Description;
	public Relation S2ValueDescription;
	public Relation SCode3Description;
	public Relation S3ValueDescription;
	public Relation SCode4Description;
	public Relation S4ValueDescription;
	public Relation SCode5Description;
	public Relation S5ValueDescription;
	public FieldString DEVISIE;
	public FieldString KWEKCOD;
	public FieldString CELCOD;
	public FieldString VEILCOD;
	public FieldString LEVCOD;
	public FieldString ARTNR;
	public FieldLong PARTIJNR;
	public FieldString FUSTCOD;
	public FieldLong VPARTIJNR;
	public FieldString INETAANB;
	public FieldString COLOR;
	public FieldInteger KENMERK;
	public FieldString LOCATIE;
	public FieldLong BESTELPARTIJNR;
	public FieldLong EXPARTIJNR;
	public FieldShort S4;
	public FieldShort S5;
	public FieldString EXPARTIJNR2;
	public FieldLong PARENTNR;
	public FieldShort SCODE1;
	public FieldShort SCODE2;
	public FieldShort SCODE3;
	public FieldShort SCODE4;
	public FieldShort SCODE5;
	public FieldShort S1;
	public FieldShort S2;
	public FieldShort S3;
	public FieldInteger COLORNR;
	public FieldString FOTONAAM;
	public FieldString KWEKEREAN;
	public FieldString LANDCOD;
	public FieldLong BESTELART;
	public FieldLong FloridayOrderParcelId;
	public FieldLong KortingsPercentage;

    private bool PartijTxt2IndexWijzigen;
#endif
	/// <summary>
	/// The flag is only stored by the constructor; HasChildTables marks that other tables refer to
	/// this one.
	/// </summary>
	public PARTIJ(bool PartijTxt2IndexWijzigen)
	{
		Name = "PARTIJ";
		HasChildTables = true;

        this.PartijTxt2IndexWijzigen = PartijTxt2IndexWijzigen;

		// Adds the version column, which must happen after Name is set.
		AddVersion();
	}

	/// <summary>
	/// PARTIJNR alone identifies a lot; VPARTIJNR is shared with history, box and logistic tables
	/// and is not unique here.
	/// </summary>
	public override Field[] GetPrimaryKey() => [PARTIJNR];

	public override void InitRelations()
	{
		Fust = RelationToOne<FUST>().WithSourceKeys(FUSTCOD);
		Artikel = RelationToOne<ARTIKEL>().WithSourceKeys(ARTNR);
		// Relations with only target keys link to this table's primary key, PARTIJNR.
		Verdelingen = RelationToMany<VERDEEL>().WithTargetKeys(v => v.PARTIJNR);		
		Bestelpartij = RelationToOne<BESTEL>().WithSourceKeys(BESTELPARTIJNR);
		// The order lot is reached through two different source columns: BESTELPARTIJNR here and
		// BESTELART here; FloridayOrderParcelId is a third route to BESTEL.
		BestelpartijVerdeling = RelationToOne<BESTEL>().WithSourceKeys(BESTELART);
		Shists = RelationToMany<S_HIST>().WithSourceKeys(VPARTIJNR).WithTargetKeys(v => v.VPARTIJNR);
		Leverancier = RelationToOne<LEVER>().WithSourceKeys(LEVCOD);
		Kleur = RelationToOne<COLOR>().WithSourceKeys(COLORNR);
		Cel = RelationToOne<CEL>().WithSourceKeys(CELCOD);
		Kwekers = RelationToMany<KWEKER>().WithSourceKeys(VEILCOD).WithTargetKeys(k => k.VEILCOD);
		// The grower code is matched against KWEKER.ID, whereas Kwekers lists every grower of the
		// auction code in VEILCOD.
		Kweker = RelationToOne<KWEKER>().WithSourceKeys(KWEKCOD).WithTargetKeys(k => k.ID);
		// Lot characteristics belong to the combination of supplier, division and article, not to
		// the single lot, so every lot sharing those three values sees the same rows.
		PartijKenmerken = RelationToMany<PARTKENM>().WithTargetKeys(k => k.LEVCOD, k => k.DEVISIE, k => k.ARTNR).WithSourceKeys(LEVCOD, DEVISIE, ARTNR);
		Voorraad = RelationToOne<VOORRAAD>().WithSourceKeys(DEVISIE);
		FotoDown = RelationToOne<FOTODOWN>().WithSourceKeys(FOTONAAM).WithTargetKeys(k => k.FOTONAAM);
		PartijLandInstellingen = RelationToMany<PartijLandInstelling>().WithSourceKeys(PARTIJNR).WithTargetKeys(p => p.PartijNr);
		// The grower EAN of the lot is matched against the supplier's WSEAN column, not an EAN
		// column on LEVER.
		KwekerEanLeverEan = RelationToOne<LEVER>().WithSourceKeys(KWEKEREAN).WithTargetKeys(l => l.WSEAN); // jawel, kwekerean -> wsean						
		// HistorischePartij and Hpartij below declare the same link to HPARTIJ on VPARTIJNR.
		HistorischePartij = RelationToOne<HPARTIJ>().WithSourceKeys(VPARTIJNR).WithTargetKeys(h => h.VPARTIJNR);
		// Logistic lots match on both VPARTIJNR and PARTIJNR; InventoryItemsByParentId instead
		// finds LOGPARTIJ rows whose PARENTNR is this lot.
		LogistiekePartijen = RelationToMany<LOGPARTIJ>().WithSourceKeys(VPARTIJNR, PARTIJNR).WithTargetKeys(l => l.VPARTIJNR, l => l.PARTIJNR);
		XOrder = RelationToMany<XORDER>().WithSourceKeys(PARTIJNR).WithTargetKeys(i => i.PARTIJNR);  // XORDER verwijst naar PARTIJ voor verpartijen
		Boxpartij = RelationToOne<BOX_PTY>().WithSourceKeys(VPARTIJNR, PARTIJNR).WithTargetKeys(a => a.VPARTIJNR, a => a.PARTIJNR);
		Verdbossen = RelationToMany<VERDBOS>().WithTargetKeys(v => v.PARTIJNR);
		Orderregels = RelationToMany<ORDERREG>().WithTargetKeys(v => v.PARTIJNR);
		ClientExportKetenRegisters = RelationToMany<ClientExportKetenRegister>().WithSourceKeys(VPARTIJNR).WithTargetKeys(c => c.VPartijNr);
		Hpartij = RelationToOne<HPARTIJ>().WithSourceKeys(VPARTIJNR).WithTargetKeys(h => h.VPARTIJNR);
		// Foreign key constraints are disabled here, so LOCATIE may hold a code with no matching
		// PARTIJLOC row.
		PartijLocatie = RelationToOne<PARTIJLOC>().WithSourceKeys(LOCATIE).WithTargetKeys(h => h.LOCCODE).WithDisabledForeignKeyConstraints();		
		WebDeliv = RelationToMany<WEBDELIV>().WithSourceKeys(EXPARTIJNR2).WithTargetKeys(c => c.EXPARTIJNR);		
		// Default values of KWEKEREAN are ignored for the foreign key, so a lot with no grower EAN
		// is not required to match a KWEKER row.
		KwekerEAN = RelationToOne<KWEKER>().WithSourceKeys(KWEKEREAN).WithTargetKeys(k => k.EANCODE).WithIgnoreFKeyDefaultValue();		
		ExPartij2 = RelationToOne<EXPARTIJ>().WithSourceKeys(LEVCOD, EXPARTIJNR2).WithTargetKeys(e => e.LEVCOD, e => e.EXPARTIJNR);		
		KwekersEAN = RelationToMany<KWEKER>().WithSourceKeys(KWEKEREAN).WithTargetKeys(k => k.EANCODE);		
		XHists = RelationToMany<X_HIST>().WithSourceKeys(VPARTIJNR).WithTargetKeys(v => v.VPARTIJNR);		
		PartijHandelingen = RelationToMany<PARTIJHAND>().WithSourceKeys(PARTIJNR).WithTargetKeys(p => p.PARTIJNR);
		FloridayBestelpartij = RelationToOne<BESTEL>().WithSourceKeys(FloridayOrderParcelId);		
		FloridaySupplyLines = RelationToMany<FloridaySupplyLinesGuids>().WithTargetKeys(p => p.Partijnr);
		XOrderVpartijNr = RelationToMany<XORDER>().WithSourceKeys(VPARTIJNR).WithTargetKeys(i => i.VPARTIJNR);		
		// The description of a characteristic code is stored in S_CODE under the fixed KENMERK
		// value 9998, so each SCODEn pairs with that constant; the value description pairs SCODEn
		// with its value Sn instead.
		SCode1Description = RelationToOne<S_CODE>().WithSourceKeys(SCODE1, Constant((short)9998)).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		S1ValueDescription = RelationToOne<S_CODE>().WithSourceKeys(SCODE1, S1).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		SCode2Description = RelationToOne<S_CODE>().WithSourceKeys(SCODE2, Constant((short)9998)).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		S2ValueDescription = RelationToOne<S_CODE>().WithSourceKeys(SCODE2, S2).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		SCode3Description = RelationToOne<S_CODE>().WithSourceKeys(SCODE3, Constant((short)9998)).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		// Unlike S1ValueDescription, the value relations for S3, S4 and S5 name no target keys, so
		// they match on whatever keys S_CODE uses by default rather than explicitly on SORTCOD and
		// KENMERK.
		S3ValueDescription = RelationToOne<S_CODE>().WithSourceKeys(SCODE3, S3);
		SCode4Description = RelationToOne<S_CODE>().WithSourceKeys(SCODE4, Constant((short)9998)).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		S4ValueDescription = RelationToOne<S_CODE>().WithSourceKeys(SCODE4, S4);
		SCode5Description = RelationToOne<S_CODE>().WithSourceKeys(SCODE5, Constant((short)9998)).WithTargetKeys(s => s.SORTCOD, s => s.KENMERK);
		S5ValueDescription = RelationToOne<S_CODE>().WithSourceKeys(SCODE5, S5);
		UniqueCarrier = RelationToOne<UniekeDrager>().WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PartijNr);
		UniekeDragers = RelationToMany<UniekeDrager>().WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PartijNr);
		Country = RelationToOne<LAND>().WithSourceKeys(LANDCOD);
		InventoryItemsByParentId = RelationToMany<LOGPARTIJ>().WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARENTNR);
		StockItemEvents = RelationToMany<PARTIJLOG>().WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARTIJNR);
		Mark = RelationToOne<PARTIJMARK>().WithSourceKeys(INETAANB).WithTargetKeys(a => a.INETAANB);
		BoxPartijen = RelationToMany<BOX_PTY>().WithTargetKeys(e => e.PARTIJNR);
		StockItemMutations = RelationToMany<PARTMUTS>().WithSourceKeys(PARTIJNR).WithTargetKeys(a => a.PARTIJNUMMER);
		HistoricalPhotos = RelationToMany<HISTFOTO>().WithSourceKeys(PARTIJNR).WithTargetKeys(h => h.PARTIJNR);
		DiscountPercentage = RelationToOne<Kortingspercentage>().WithSourceKeys(KortingsPercentage);
	}
}
