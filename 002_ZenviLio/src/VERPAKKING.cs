/*
 * Defines the VERPAKKING table for the Pelvirel data layer: its field objects, the relations that
 * join it to other tables, a one-column primary key and its B-tree indexes. The constructor sets
 * the table name. InitFields creates every field object, and InitRelations and InitIndexes then
 * pass those same objects as keys, so both depend on InitFields having assigned them. Rows can
 * nest inside each other: INID holds another row's ID, which InVerpakking follows upward and
 * SubVerpakkingen follows downward.
 */
using Pelvirel.Data.Meta;
using System;
using Pelvirel.Data.Common;

namespace ZenviLio
{
  /// <summary>
  /// Passes its own type to the generic Table base, whereas VERPAKKINGDEB derives from the
  /// non-generic Table.
  /// </summary>
  public class VERPAKKING : Table<VERPAKKING>
  {
  
    /// <summary>
    /// Each relation is null until InitRelations builds it from the key fields declared below.
    /// </summary>
    public Relation InVerpakking;
    public Relation Dozen;
    public Relation VerpakkingFusten;
    public Relation SubVerpakkingen;
    public Relation VerpakkingLocatie;
    public Relation Debiteur;
    public Relation Orderkop;
    public Relation Hub;
    public Relation Barcodes;
    public Relation FustUits;
    public Relation Fust;
    public Relation AssetManagementConfirmations;
    public Relation OrderItem;
    public Relation InternalPickingCarriers;
  
    /// <summary>
    /// Every field below is assigned in InitFields, and the relations and indexes in this class use
    /// these same instances as their keys.
    /// </summary>
    public FieldLong EXID;
    public FieldLong ID;
    public FieldString FUSTCOD;
    public FieldInteger DOOSNR;
    /// <summary>
    /// Holds the ID of the enclosing VERPAKKING row, and is the key for both InVerpakking and
    /// SubVerpakkingen.
    /// </summary>
    public FieldLong INID;
    public FieldInteger LEGBORDEN;
    public FieldInteger VEILGROEP;
    public FieldDouble GEWICHT;
    public FieldString KWALCOD;
    public FieldBoolean GEPRINT;
    public FieldBoolean EINDCHECK;
    public FieldString STAPELWGNR;
    public FieldString KARGRPNR;
    public FieldBoolean SELPRINTEN;
    public FieldBoolean NOFACT;
    /// <summary>
    /// Used as a key by four relations (Debiteur, Orderkop, FustUits, AssetManagementConfirmations)
    /// and leads two indexes (_DEBNR, _DEBNRORDNR).
    /// </summary>
    public FieldString DEBNR;
    public FieldString ORDNR;
    public FieldBoolean KPOVERRIDE;
    public FieldBoolean FUSTCOPY;
    public FieldDateTime KOWADISENT;
    public FieldString KOWADIUSER;
    public FieldInteger KOWADIAANT;
    public FieldString AFDELING;
    public FieldDate CREATIEDAT;
    public FieldDateTime CREATIE;
    public FieldInteger AANTPLATEN;
    public FieldDateTime PRINT;
    public FieldDateTime INCREATIE;
    public FieldString INVERKCOD;
    public FieldBoolean GEFACT;
    public FieldInteger HUBCODE;
    public FieldInteger VOLGNR;
    public FieldString VEILGROEP2;
    public FieldDateTime KARKLAAR;
    public FieldString USERID;
    public FieldString EXDOOSNR;
    public FieldMemo DEBDOOSNR;
    public FieldString EXLOCCODE;
    public FieldString LOCATIE;
    public FieldBoolean DELBLOCK;
    public FieldDouble VOLTOT;
    public FieldString KarBarcode;
    public FieldInteger VoertuigNummer;
    public FieldInteger PackedById;
    public FieldString PackedByName;
    public FieldDateTime PackedTime;
    public FieldInteger ConsolidatedById;
    public FieldString ConsolidatedByName;
    public FieldDateTime ConsolidatedTime;
    public FieldInteger VerzendGereedById;
    public FieldString VerzendGereedByName;
    public FieldDateTime VerzendGereedTime;
    public FieldLong PAKLIJSTNR;
    public FieldBoolean VoorWms;
    public FieldBoolean AfgeroepenWms;
    public FieldInteger Status;
    public FieldString KratBarcode;
    public FieldBoolean HalveDoos;
    public FieldInteger InpaktafelNummer;
    public FieldBoolean VolledigIngepakt;
    public FieldString RFIDTag;
    public FieldDateTime TrackOnlineExportTime;
    public FieldBoolean Examine;
    public FieldString HistKarBarcode;
    public FieldDateTime RFIDExportTime;
    public FieldBoolean GereedVoorPickorders;
    public FieldBoolean FinalCheck;
    public FieldBoolean ManuallyChecked;
    public FieldDateTime FinalCheckTime;
    public FieldString FinalCheckUser;
    public FieldString WorkOrderId;
    public FieldLong ScopeKeyID;

    /// <summary>
    /// Each index is assigned in InitIndexes under the name passed to Index; _KarBarcode is
    /// registered as "KARBARCODE", in a different case from its field.
    /// </summary>
    public IndexBTree _ID;
    public IndexBTree _INID;
    public IndexBTree _DEBNR;
    public IndexBTree _EXID;
    public IndexBTree _DEBNRORDNR;
    public IndexBTree _HUBCODE;
    public IndexBTree _EXDOOSNR;
    public IndexBTree _KarBarcode;
    public IndexBTree _USERID;
    public IndexBTree _ScopeKeyID;
    

    public VERPAKKING()
    {
      Name = "VERPAKKING";
      // The third argument is a format string with one {0} placeholder, compared against the
      // creatiedat column.
      SetExportDebug(false, 30, "creatiedat >= {0}");
    }
    
    /// <summary>
    /// In each relation, the fields given to WithSourceKeys pair up by position with the lambdas
    /// given to WithTargetKeys, which pick columns of the target type.
    /// </summary>
    public override void InitRelations()
    {
    
       
      InternalPickingCarriers = RelationToMany<InternalPickingCarrier>("InternalPickingCarriers").WithSourceKeys(ID
      ).WithTargetKeys(i => i.TrolleyId);
      
      // This is a self-join: a row whose INID is 7 reaches the row whose ID is 7.
      InVerpakking = RelationToOne<VERPAKKING>("InVerpakking").WithSourceKeys(INID
      ).WithTargetKeys(a => a.ID);
      
      Dozen = RelationToMany<DOOSINH>("Dozen").WithSourceKeys(ID
      ).WithTargetKeys(i => i.KOPPEL);
      
      VerpakkingFusten = RelationToMany<VERPAKFUST>("VerpakkingFusten").WithSourceKeys(ID
      ).WithTargetKeys(i => i.VERPAKID);
      
      // This is the inverse of InVerpakking: the row with ID 7 collects every row whose INID is 7,
      // and _INID indexes that same column.
      SubVerpakkingen = RelationToMany<VERPAKKING>("SubVerpakkingen").WithSourceKeys(ID
      ).WithTargetKeys(i => i.INID);
      
      VerpakkingLocatie = RelationToOne<VERPAKKINGLOCATIE>("VerpakkingLocatie").WithSourceKeys(ID
      ).WithTargetKeys(a => a.VERPAKKINGID);
      
      // Only a source key is given here, with no WithTargetKeys call.
      Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR
      );
      
      // A two-column match (DEBNR to DEBNR, ORDNR to ORDNR); _DEBNRORDNR indexes the same pair in
      // the same order.
      Orderkop = RelationToOne<ORDERKOP>("Orderkop").WithSourceKeys(DEBNR, ORDNR
      ).WithTargetKeys(a => a.DEBNR, a => a.ORDNR);
      
      Hub = RelationToOne<HUB>("Hub").WithSourceKeys(HUBCODE
      ).WithTargetKeys(a => a.CODE);
      
      Barcodes = RelationToMany<BARCODES>("Barcodes").WithSourceKeys(ID
      ).WithTargetKeys(a => a.VERPAKID);
      
      // Three keys pair by position: EXID to ContainerId, DEBNR to DEBNR, and ORDNR to ORDERNR. A
      // FUSTUIT row matches only when all three are equal.
      FustUits = RelationToMany<FUSTUIT>("FustUits").WithSourceKeys(EXID, DEBNR, ORDNR
      ).WithTargetKeys(a => a.ContainerId, a => a.DEBNR, a => a.ORDERNR);
      
      Fust = RelationToOne<FUST>("Fust").WithSourceKeys(FUSTCOD
      ).WithTargetKeys(a => a.FUSTCOD);
      
      // Uses the same three source keys as FustUits, but the third one here maps to ACCFUST's
      // ORDNR column.
      AssetManagementConfirmations = RelationToMany<ACCFUST>("AssetManagementConfirmations").WithSourceKeys(EXID, DEBNR, ORDNR
      ).WithTargetKeys(a => a.ContainerId, a => a.DEBNR, a => a.ORDNR);
      
      // Joins this row's ID to ORDERREG.VERPID, and is declared as a to-one relation.
      OrderItem = RelationToOne<ORDERREG>("OrderItem").WithSourceKeys(ID
      ).WithTargetKeys(a => a.VERPID);
      
    }

    /// <summary>
    /// ID alone identifies a row; InVerpakking targets this same column.
    /// </summary>
    public override Field[] GetPrimaryKey()
    {
      var keys = 	new Field[]{ID};
     	return keys;
    }

    /// <summary>
    /// Builds each field object with its column name, and these objects are the ones InitRelations
    /// and InitIndexes read.
    /// </summary>
    public override void InitFields()
    {
      
      EXID = Long("EXID", null);
      
      ID = Long("ID", null, 14);
      
      FUSTCOD = String("FUSTCOD", 6);
      
      DOOSNR = Integer("DOOSNR", null, null);
      
      INID = Long("INID", null);
      
      LEGBORDEN = Integer("LEGBORDEN", null, null);
      
      VEILGROEP = Integer("VEILGROEP", null, null);
      
      GEWICHT = Double("GEWICHT", 2);
      
      KWALCOD = String("KWALCOD", 4);
      
      GEPRINT = Boolean("GEPRINT", null);
      
      EINDCHECK = Boolean("EINDCHECK", null);
      
      STAPELWGNR = String("STAPELWGNR", 10);
      
      KARGRPNR = String("KARGRPNR", 10);
      
      SELPRINTEN = Boolean("SELPRINTEN", null);
      
      NOFACT = Boolean("NOFACT", null);
      
      DEBNR = String("DEBNR", 6);
      
      ORDNR = String("ORDNR", 10);
      
      KPOVERRIDE = Boolean("KPOVERRIDE", null);
      
      FUSTCOPY = Boolean("FUSTCOPY", null);
      
      KOWADISENT = DateTime("KOWADISENT", null);
      
      KOWADIUSER = String("KOWADIUSER", 8);
      
      KOWADIAANT = Integer("KOWADIAANT", null, null);
      
      AFDELING = String("AFDELING", 1);
      
      CREATIEDAT = Date("CREATIEDAT");
      
      CREATIE = DateTime("CREATIE", null);
      
      AANTPLATEN = Integer("AANTPLATEN", null, null);
      
      PRINT = DateTime("PRINT", null);
      
      INCREATIE = DateTime("INCREATIE", null);
      
      INVERKCOD = String("INVERKCOD", 6);
      
      GEFACT = Boolean("GEFACT", null);
      
      HUBCODE = Integer("HUBCODE", null, null);
      
      VOLGNR = Integer("VOLGNR", null, null);
      
      VEILGROEP2 = String("VEILGROEP2", 3);
      
      KARKLAAR = DateTime("KARKLAAR", null);
      
      USERID = String("USERID", 8);
      
      EXDOOSNR = String("EXDOOSNR", 26);
      
      // The only Memo field here, and unlike the String fields it is created without a size
      // argument.
      DEBDOOSNR = Memo("DEBDOOSNR");
      
      EXLOCCODE = String("EXLOCCODE", 6);
      
      LOCATIE = String("LOCATIE", 6);
      
      DELBLOCK = Boolean("DELBLOCK", null);
      
      VOLTOT = Double("VOLTOT", 5);
      
      KarBarcode = String("KarBarcode", 30);
      
      VoertuigNummer = Integer("VoertuigNummer", null, null);
      
      PackedById = Integer("PackedById", null, null);
      
      PackedByName = String("PackedByName", 50);
      
      PackedTime = DateTime("PackedTime", null);
      
      ConsolidatedById = Integer("ConsolidatedById", null, null);
      
      ConsolidatedByName = String("ConsolidatedByName", 50);
      
      ConsolidatedTime = DateTime("ConsolidatedTime", null);
      
      VerzendGereedById = Integer("VerzendGereedById", null, null);
      
      VerzendGereedByName = String("VerzendGereedByName", 50);
      
      VerzendGereedTime = DateTime("VerzendGereedTime", null);
      
      PAKLIJSTNR = Long("PAKLIJSTNR", null);
      
      VoorWms = Boolean("VoorWms", null);
      
      AfgeroepenWms = Boolean("AfgeroepenWms", null);
      
      Status = Integer("Status", null, null);
      
      KratBarcode = String("KratBarcode", 50);
      
      HalveDoos = Boolean("HalveDoos", null);
      
      InpaktafelNummer = Integer("InpaktafelNummer", null, null);
      
      VolledigIngepakt = Boolean("VolledigIngepakt", null);
      
      RFIDTag = String("RFIDTag", 100);
      
      TrackOnlineExportTime = DateTime("TrackOnlineExportTime", null);
      
      Examine = Boolean("Examine", null);
      
      HistKarBarcode = String("HistKarBarcode", 30);
      
      RFIDExportTime = DateTime("RFIDExportTime", null);
      
      GereedVoorPickorders = Boolean("GereedVoorPickorders", null);
      
      FinalCheck = Boolean("FinalCheck", null);
      
      ManuallyChecked = Boolean("ManuallyChecked", null);
      
      FinalCheckTime = DateTime("FinalCheckTime", null);
      
      FinalCheckUser = String("FinalCheckUser", 8);
      
      WorkOrderId = String("WorkOrderId", 10);
      
      ScopeKeyID = Long("ScopeKeyID", null);
      
    }
    
    /// <summary>
    /// Index(name) starts an index and each ._ call appends a column, so columns sort in the order
    /// they are chained.
    /// </summary>
    public override void InitIndexes()
    {
    
       
       _ID = Index("ID")
       ._(ID)
       ;
      
       _INID = Index("INID")
       ._(INID)
       ;
      
       // Entries sort by DEBNR, then DOOSNR, then CREATIEDAT. For example, all rows for one DEBNR
       // appear together, ordered by box number and then by date.
       _DEBNR = Index("DEBNR")
       ._(DEBNR)
       ._(DOOSNR)
       ._(CREATIEDAT)
       ;
      
       _EXID = Index("EXID")
       ._(EXID)
       ;
      
       _DEBNRORDNR = Index("DEBNRORDNR")
       ._(DEBNR)
       ._(ORDNR)
       ;
      
       // Uses the same trailing columns as _DEBNR, but led by HUBCODE, so rows group per hub
       // instead of per DEBNR.
       _HUBCODE = Index("HUBCODE")
       ._(HUBCODE)
       ._(DOOSNR)
       ._(CREATIEDAT)
       ;
      
       // The literal is 26 spaces, the same size given to EXDOOSNR in InitFields, so the condition
       // rejects a value made only of blanks at that width.
       _EXDOOSNR = Index("EXDOOSNR")
       .Condition(r => EXDOOSNR[r] != "                          ")
       ._(EXDOOSNR)
       ;
      
       // Lifted comparison on long? means null > 0 is false. Rows with null, 0 or negative
       // ScopeKeyID fail the condition, while 5 passes.
       _ScopeKeyID = Index("ScopeKeyID")
       .Condition(r => ScopeKeyID[r] > (long?)0)
       ._(ScopeKeyID)
       ;
      
       // Sorts by KarBarcode and then CREATIEDAT, so a barcode reused on different days stays in
       // date order.
       _KarBarcode = Index("KARBARCODE")
       ._(KarBarcode)
       ._(CREATIEDAT)
       ;
      
       _USERID = Index("USERID")
       ._(USERID)
       ;
      
    }
    
  }
  
}
