/*
 * Defines four tables. WmsOntvangenPartij is the parent, each WmsOntvangenPartijRegel points back
 * to it through WmsOntvangenPartijId, and each WmsOntvangenPartijKarIndeling points to a Regel
 * through WmsOntvangenPartijRegelId. InitRelations turns these links into to-many relations keyed
 * from the parent's ID, and a Regel also has a to-one relation to BESTVERD through BestelId.
 * WmsOntvangenPartijScan declares no relation. Each table returns ID as its primary key and builds
 * field, index and relation names with nameof, so these follow the C# member names whenever those
 * are renamed.
 */
using System.Linq.Expressions;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// This is the top of the hierarchy. Its Long ID is the source key that the
/// WmsOntvangenPartijRegels relation pairs with each child's Long WmsOntvangenPartijId.
/// </summary>
public class WmsOntvangenPartij : Table<WmsOntvangenPartij>
{
   // Relaties
   public Relation  WmsOntvangenPartijRegels;

   // velden
   public FieldLong                                ID;
   public FieldLong                                PartijNummer;
   public FieldLong                                PartijBarcode;
   public FieldString                              PartijOmschrijving;
   public FieldInteger                             PartijAantal;
   public FieldInteger                             InhoudKolli;
   public FieldInteger                             VE;
   public FieldInteger                             S1;
   public FieldInteger                             S2;
   public FieldString                              Kweker;
   public FieldString                              Leverancier;
   public FieldString                              FustCode;
   public FieldBoolean                             VerstuurdNaarWms;
   public FieldDate                                Creatie;
   public FieldBoolean                             VastGezetVoorExport;
   public FieldBoolean                             OoitVerstuurdWms;
   public FieldBoolean                 VolumeLos;

   // Indexen
   public IndexBTree _ID;
   public IndexBTree _PartijNummer;
   public IndexBTree _VerstuurdNaarWms;
   public IndexBTree _PartijBarcode;

   /// <summary>
   /// The name given here is the table name, matching the class name in text.
   /// </summary>
   public WmsOntvangenPartij() { Name = "WmsOntvangenPartij"; }

   /// <summary>
   /// The primary key is a one-element array built with a collection expression, and a new array is
   /// created on each call.
   /// </summary>
   public override Field[] GetPrimaryKey() => [ID];

   public override void InitRelations()
   {
      // The source key is this row's ID. The target key is chosen by a lambda over
      // WmsOntvangenPartijRegel, so renaming or removing that field breaks compilation instead of
      // silently breaking the link.
      WmsOntvangenPartijRegels =   RelationToMany<WmsOntvangenPartijRegel>(nameof(WmsOntvangenPartijRegels))
                                            .WithSourceKeys([ID])
                                            .WithTargetKeys(r=>r.WmsOntvangenPartijId );
   }


   /// <summary>
   /// ID, PartijNummer and PartijBarcode are the only fields declared notNull; every other field is
   /// declared without it.
   /// </summary>
   public override void InitFields()
   {
/*ID*/     ID = Long(nameof(ID), notNull: true, stampId: 287);
/*HOST PARTIJNUMMER*/      PartijNummer =  Long(nameof(PartijNummer), notNull: true);
/*PARTIJBARCODE*/          PartijBarcode =  Long(nameof(PartijBarcode), notNull: true);
/*BXlot.Omschrijving*/     PartijOmschrijving =  String(nameof(PartijOmschrijving), 50);
/*BXlot.Aant*/             PartijAantal =  Integer(nameof(PartijAantal)           );
/*INHOUD FUST*/            InhoudKolli =  Integer(nameof(InhoudKolli));
/*BXlot.BosInhoud*/        VE =  Integer(nameof(VE)    );
/*S1*/                     S1 =  Integer(nameof(S1)    );
/*S2*/                     S2 =  Integer(nameof(S2)    );
/*BDafrko.Omschrijving*/   Kweker =  String(nameof(Kweker),30     );
/*BBrutmo.Omschrijving*/   Leverancier =  String(nameof(Leverancier),80     );
/*BXlot.FUST*/             FustCode =  String(nameof(FustCode),6      );
/*BXlot.WMSsGestuurd*/     VerstuurdNaarWms =  Boolean(nameof(VerstuurdNaarWms)  );
/*BXlot.Datum1*/           Creatie =  Date(nameof(Creatie)            );
/*BXlot.UitlVerw*/         VastGezetVoorExport =  Boolean(nameof(VastGezetVoorExport));
/*Relations.ORDEREN*/      OoitVerstuurdWms =  Boolean(nameof(OoitVerstuurdWms)   ); // mogelijk nog steeds nodig voor mysql
/*BXlot.Volumelos*/        VolumeLos =  Boolean(nameof(VolumeLos)      );

   }

   /// <summary>
   /// Four single-field indexes are built here, so rows can be looked up separately by ID,
   /// PartijNummer, VerstuurdNaarWms or PartijBarcode.
   /// </summary>
   public override void InitIndexes()
   {
      _ID                  = Index(nameof(ID)                  ).   _(ID);
      _PartijNummer        = Index(nameof(PartijNummer)        ).   _(PartijNummer);
      _VerstuurdNaarWms    = Index(nameof(VerstuurdNaarWms)    ).   _(VerstuurdNaarWms); // geeft nu nog de bestelde partijen die naar WMS zijn gestuurd en nog niet gecomplete zijn (alias open orders)
      _PartijBarcode       = Index(nameof(PartijBarcode)       ).   _(PartijBarcode);
   }
}

/// <summary>
/// This is the lowest level of the hierarchy and declares no relations of its own. Its link to a
/// Regel is defined only by WmsOntvangenPartijRegel.WmsOntvangenPartijKarIndelingen.
/// </summary>
public class WmsOntvangenPartijKarIndeling : Table<WmsOntvangenPartijKarIndeling>
{
   public FieldLong                                ID;
   /// <summary>
   /// This field holds the ID of the owning WmsOntvangenPartijRegel and is the target key of that
   /// relation.
   /// </summary>
   public FieldLong                                WmsOntvangenPartijRegelId;
   public FieldInteger                             Volgnummer;
   public FieldString                              Laag;

   // Indexen
   public IndexBTree _ID;

   public WmsOntvangenPartijKarIndeling() { Name = "WmsOntvangenPartijKarIndeling"; }

   public override Field[] GetPrimaryKey() => [ID];

   public override void InitFields()
   {
/*ID*/              ID =  Long(nameof(ID), notNull:true, stampId:289);
      /*Lot van parent*/  WmsOntvangenPartijRegelId =  Long(nameof(WmsOntvangenPartijRegelId), notNull: true);
      /*Volgnummer*/      Volgnummer = Integer(nameof(Volgnummer));
      /*Laag*/            Laag = String(nameof(Laag), 20);
   }

   /// <summary>
   /// Only the primary key is indexed, so WmsOntvangenPartijRegelId has no index in this table.
   /// </summary>
   public override void InitIndexes()
   {
      _ID = Index(nameof(ID)).   _(ID);
   }
}

/// <summary>
/// This is the middle level of the hierarchy: it belongs to a WmsOntvangenPartij, owns
/// WmsOntvangenPartijKarIndeling rows through its ID, and refers to a BESTVERD row through
/// BestelId.
/// </summary>
public class WmsOntvangenPartijRegel : Table<WmsOntvangenPartijRegel>
{
   // Relaties
   public Relation  WmsOntvangenPartijKarIndelingen;
   public Relation  Bestelling;

   public FieldLong                                ID;
   /// <summary>
   /// This is the target key of WmsOntvangenPartij.WmsOntvangenPartijRegels, and it is indexed
   /// below.
   /// </summary>
   public FieldLong                                WmsOntvangenPartijId;
   public FieldString                              OrderId;
   /// <summary>
   /// This field is the source key of the Bestelling relation.
   /// </summary>
   public FieldLong                                BestelId;
   public FieldLong                                VerdelingOrderRegelId;
   public FieldInteger                             Aantal;
   public FieldString                              DebNr;
   public FieldString                              DebiteurNaam;
   public FieldString                              DebiteurPlaatsNaam;
   public FieldInteger                             HostPrio;
   public FieldInteger                             VerwachtAantalKarren;
   public FieldString                              VervoerdersGebied;
   public FieldDateTime                            VertrekTijd;
   public FieldInteger                             MaxAantalOpKar;
   public FieldInteger                             VerdelingTypeId;
   public FieldString                              VerdeelInstructie;
   public FieldLong                                BestelPartijNummer;
   public FieldString                              BestelPartijOmschrijving;
   public FieldLong                                HostOrderLineID;

   // Indexen
   public IndexBTree _ID;
   public IndexBTree _WmsOntvangenPartijId;

   public WmsOntvangenPartijRegel() { Name = "WmsOntvangenPartijRegel"; }

   public override Field[] GetPrimaryKey() => [ID];


   public override void InitRelations()
   {
      // This relation follows the same pattern as the parent's: the source is this row's ID, and
      // the target is picked by lambda from the child table.
      WmsOntvangenPartijKarIndelingen =   RelationToMany<WmsOntvangenPartijKarIndeling>(nameof(WmsOntvangenPartijKarIndelingen))
                                                .WithSourceKeys([ID])
                                                .WithTargetKeys(r=>r.WmsOntvangenPartijRegelId );

      // BestelId is the only key declared for this to-one relation toward BESTVERD.
      Bestelling =   RelationToOne<BESTVERD>(nameof(Bestelling))
                         .WithSourceKeys([BestelId])
                     ; // bij effectief gebruik WithTargetKeys met ID. 
   }


   /// <summary>
   /// Besides ID, five Long fields are notNull: WmsOntvangenPartijId, BestelId,
   /// VerdelingOrderRegelId, BestelPartijNummer and HostOrderLineID. VerdeelInstructie has size
   /// 200, the largest String in this file.
   /// </summary>
   public override void InitFields()
   {
/*ID*/              ID =  Long(nameof(ID), notNull:true, stampId:288);
      /*Partij van parent*/  WmsOntvangenPartijId = Long(nameof(WmsOntvangenPartijId), notNull: true);
      /*ExternKey*/          OrderId = String(nameof(OrderId),50);
      /*Bestelling.Lotnr*/   BestelId =  Long(nameof(BestelId), notNull: true); //Natuurlijk komen WE uit bestellingen waarmee kunnen we dit direct habben icm. bestellingen.PartijNummer
      /*BestelLijn.LijnNr*/  VerdelingOrderRegelId =  Long(nameof(VerdelingOrderRegelId), notNull: true);
      /*BestelLijn.Aantal*/  Aantal =  Integer(nameof(Aantal));
      /*Debiteur bestemming*/ DebNr =  String(nameof(DebNr),6);
      /*Debiteur omschrijving*/ DebiteurNaam            =  String(nameof(DebiteurNaam),50);
      /*Debiteur plaatsnaam*/ DebiteurPlaatsNaam            =  String(nameof(DebiteurPlaatsNaam),50);
      /*Lot prio*/   HostPrio =  Integer(nameof(HostPrio));
      /*Prognose aantal karren*/ VerwachtAantalKarren           =  Integer(nameof(VerwachtAantalKarren));
      /*Prognose Venster*/       VervoerdersGebied              =  String(nameof(VervoerdersGebied),50);
      /*Prognose T. Vertrek*/    VertrekTijd              =  DateTime(nameof(VertrekTijd));
      /*MaxAantalOpKar*/     MaxAantalOpKar              =  Integer(nameof(MaxAantalOpKar));
      /*VerdelingTypeID */   VerdelingTypeId           =  Integer(nameof(VerdelingTypeId));
      /*Vervoersinstructie*/ VerdeelInstructie = String(nameof(VerdeelInstructie), 200);
                             // BestelPartijNummer and HostOrderLineID are notNull Long fields, and
                             // BestelPartijOmschrijving has size 50.
                             BestelPartijNummer = Long(nameof(BestelPartijNummer), notNull: true);
                             BestelPartijOmschrijving = String(nameof(BestelPartijOmschrijving), 50);
                             HostOrderLineID = Long(nameof(HostOrderLineID), notNull: true);
   }

   /// <summary>
   /// The second index covers WmsOntvangenPartijId, which is the field the parent's to-many
   /// relation matches against.
   /// </summary>
   public override void InitIndexes()
   {
      _ID                  = Index(nameof(ID)                  ).   _(ID);
      _WmsOntvangenPartijId     = Index(nameof(WmsOntvangenPartijId)).   _(WmsOntvangenPartijId);
   }
}


/// <summary>
/// This table declares no relations. It holds ID, two notNull Long lot numbers and a ScanTijd
/// timestamp.
/// </summary>
public class WmsOntvangenPartijScan : Table<WmsOntvangenPartijScan>
{
   public FieldLong                        ID;
   public FieldLong                        PartijNummer;
   public FieldLong                        WmsPartijNummer;
   public FieldDateTime                    ScanTijd;

   public IndexBTree _ID;
   public IndexBTree _PartijNummer;

   /// <summary>
   /// Because the name comes from nameof, it always equals the class name.
   /// </summary>
   public WmsOntvangenPartijScan() => Name = nameof(WmsOntvangenPartijScan);

   public override Field[] GetPrimaryKey() => [ID];


   public override void InitFields()
   {
      // Named arguments let stampId come before notNull here, while the other ID fields list
      // notNull first.
      ID = Long(nameof(ID), stampId: 312, notNull: true);
      PartijNummer = Long(nameof(PartijNummer), notNull: true);
      WmsPartijNummer = Long(nameof(WmsPartijNummer), notNull: true);
      ScanTijd = DateTime(nameof(ScanTijd));
   }

   /// <summary>
   /// ID and PartijNummer are indexed; WmsPartijNummer and ScanTijd are not.
   /// </summary>
   public override void InitIndexes()
   {
      _ID           = Index(nameof(ID)).     _(ID);
      _PartijNummer = Index(nameof(PartijNummer)).    _(PartijNummer);
   }
}
