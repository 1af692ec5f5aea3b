/*
 * Describes the BERFACT table to the Pelvirel data layer. Each public field is a column handle
 * created in InitFields from a column name and a size or decimal count, and the composite key is
 * AFDELING plus BERCOD. InitRelations and InitIndexes both read those handles: one links each row
 * to its BERFACTORDNOT rows through the same two key fields, and the other indexes by that pair
 * and by ID. Both therefore depend on InitFields having assigned the fields first. The class holds
 * no row logic; it only declares columns, key, relation and indexes.
 */
using ZenviLio;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

namespace ZenviLio
{
    /// <summary>
    /// Derives from the generic Table&lt;BERFACT&gt;, as BERFACTORDNOT, BerFactLeverancier and
    /// BerFactVeiling do, whereas BERFACTVRD uses the plain Table; the constructor only sets Name
    /// and every column handle is assigned in InitFields.
    /// </summary>
    public class BERFACT: Table<BERFACT>
    {
      /// <summary>
      /// Aantal decimalen
      /// </summary>
      public const UInt16 BERPERC_Decimals = 3;

      /// <summary>
      /// To-many link to BERFACTORDNOT, built in InitRelations; a BERFACT row can match any number
      /// of rows whose BerFactAfdeling and BerFactCode equal its AFDELING and BERCOD.
      /// </summary>
      public Relation OrdNots;

      /// <summary>
      /// AFDELING and BERCOD form the primary key and the source side of OrdNots; they are declared
      /// with 1 and 6, the same sizes as BerFactAfdeling/BerFactCode in BERFACTORDNOT and
      /// Afdeling/BerCod in BerFactVeiling and BerFactLeverancier, so a size change here has to be
      /// mirrored there.
      /// </summary>
      public FieldString AFDELING;
      public FieldString BERCOD;
      public FieldString BERTXT;
      public FieldDouble BERSOM;
      /// <summary>
      /// Stored with BERPERC_Decimals (3) decimals, one more than BERSOM's 2.
      /// </summary>
      public FieldDouble BERPERC;
      public FieldString BERKSTIEK;
      public FieldShort BTWCOD;
      public FieldString VALCOD;
      public FieldBoolean VARBTW;
      public FieldBoolean BERCBS;
      public FieldInteger STAFFELKEY;
      public FieldInteger LEVTOTAAL;
      public FieldDouble PART2PRIJS;
      public FieldDouble PRIJSSTEEL;
      public FieldDouble PRIJSKOLLI;
      public FieldDouble KOAPRIJS;
      public FieldString BERTXT_D;
      public FieldString BERTXT_E;
      public FieldString BERTXT_F;
      public FieldString BERTXT_G;
      public FieldString BERTXT_H;
      public FieldString BERTXT_I;
      public FieldString BERTXT_J;
      public FieldString BERTXT_K;
      public FieldString BERTXT_L;
      public FieldDouble AANBRPRIJS;
      public FieldDouble AANBRPART;
      public FieldDouble BERINKOOP;
      public FieldDouble REGELPRIJS;
      public FieldDouble KOLLIPRIJS;
      public FieldShort BTWCODLF;
      public FieldBoolean OVERINKOOP;
      public FieldBoolean FCTBEZORG;
      public FieldShort FACTBEZORG;
      public FieldShort KOSTENKEY;
      public FieldString FUSTCOD;
      public FieldInteger FUSTSTAFVK;
      public FieldInteger FUSTSTAFIK;
      /// <summary>
      /// Seven separate boolean columns, ORDERMA through ORDERZO, rather than one combined value.
      /// </summary>
      public FieldBoolean ORDERMA;
      public FieldBoolean ORDERDI;
      public FieldBoolean ORDERWO;
      public FieldBoolean ORDERDO;
      public FieldBoolean ORDERVR;
      public FieldBoolean ORDERZA;
      public FieldBoolean ORDERZO;
      public FieldShort GROEPCOD;
      public FieldShort TYPE;
      public FieldString ORDNIET;
      public FieldBoolean NOIVPRIAAB;
      public FieldDouble PRIJSKAR;
      public FieldDouble KVVREGPRS;
      public FieldBoolean FUSTCRED;
      public FieldBoolean SKIPCREDIT;
      public FieldBoolean STAFVERZ;
      public FieldBoolean FACTEXPTR;
      public FieldBoolean ISDIENST;
      public FieldShort STBEDRTOEP;
      public FieldString ALTAFD;
      public FieldString INVEXPCODE;
      [Obsolete("INVOORCOD is vervangen voor VRDCON", false)]
      public FieldBoolean INVOORCOD;
      public FieldInteger VRDCON;
      public FieldInteger BEREKENINGSWIJZE;
      public FieldInteger DATUMVERKPRIJSSTAFFEL;
      public FieldBoolean SHOWWEBSHOP;
      public FieldShort BerekenSysteem;
      public FieldShort VerkoopBepaalType;
      public FieldBoolean ToepassenAlsImportHeffing;
      /// <summary>
      /// Long ID with its own index _ID, but it is not part of the primary key, which stays
      /// AFDELING plus BERCOD.
      /// </summary>
      public FieldLong ID;
      public FieldShort AfwijkendLijnType;
      public FieldBoolean FactuurTotalenVerbergen;
      public FieldBoolean VoorraadFilterOpBron;
      public FieldInteger ToepassenLeverancier;
      public FieldBoolean ToepassenVoorraadEnLeverancier;
      public FieldBoolean HandelingenOptellen;
      public FieldBoolean Gearchiveerd;
      public FieldBoolean ImportHeffingBedragNegatief;
      public FieldInteger ImportHeffingOverBedragType;
      public FieldDouble PrijsPerFust;
      public FieldBoolean ImportHeffingBasisBedragHanteren;
      public FieldInteger TransactiekostenStaffelKey;
      public FieldDouble BerekeningPercentageToepassen;
      public FieldLong SubKostenKortingID;
      public FieldBoolean TransporteurBasisDieselToeslagPercToepassen;
      public FieldDouble PrijsPerSubDeb;
      public FieldInteger BerfactGrpID;
      public FieldBoolean ChargeVolumetricCosts;
      public FieldBoolean ApplyToPaymentRequest;
      public FieldBoolean MoveToColDeb;
      public FieldBoolean CheckIfCostAndRebateAlreadyApplied;
      public FieldInteger SubKostenKortingBerekeningType;
      public FieldBoolean NietVerwijderenBijLegeFactuur;
      public FieldInteger HandlingRegelOptellenType;
      public FieldInteger HandlingOptellenPrijsBepaling;
      public FieldString BeschikbaarVoorLandCod;
      public FieldInteger HandlingOptellenStuksBepaling;
      public FieldBoolean PrefixOrdersWithoutHandlingOptellen;
      public FieldBoolean OnInvoiceMergeAlwaysSum;
      public FieldInteger PrefixBerekeningType;

      /// <summary>
      /// Index over AFDELING and a computed form of BERCOD, built in InitIndexes.
      /// </summary>
      public IndexBTree _BERCOD;
      public IndexBTree _ID;

      public BERFACT()
      {
        // Name is set from a string literal, so renaming the class does not change it.
        Name = "BERFACT";
      }

      public override Field[] GetPrimaryKey()
      {
        // Key order is AFDELING then BERCOD; the same pair in the same order is the source keys of
        // OrdNots and the leading columns of _BERCOD.
        return new Field[] { AFDELING, BERCOD };
      }

      public override void InitRelations()
      {
        // Source and target keys pair by position, AFDELING with BerFactAfdeling and BERCOD with
        // BerFactCode, so both arrays must keep the same order and length; the fields are read
        // here, so if InitFields had not run yet the source array would hold nulls.
        OrdNots = RelationToMany<BERFACTORDNOT>("OrdNots", null)
          .WithSourceKeys(new Field[] { AFDELING, BERCOD })
          .WithTargetKeys(new Expression<Func<BERFACTORDNOT, Field>>[] { t => t.BerFactAfdeling, t => t.BerFactCode });
      }

      public override void InitFields()
      {
        // For Double the number after the name is the decimal count, as the BERPERC line shows
        // through BERPERC_Decimals; BERSOM, for example, keeps 2.
        AFDELING = String("AFDELING", 1, null, null);
        BERCOD = String("BERCOD", 6, null, null);
        BERTXT = String("BERTXT", 50, null, null);
        BERSOM = Double("BERSOM", (ushort)2, null, null);
        // Only BERPERC reads the constant; BerekeningPercentageToepassen below passes a literal 3,
        // so changing BERPERC_Decimals leaves it as it is.
        BERPERC = Double("BERPERC", BERPERC_Decimals, null, null);
        BERKSTIEK = String("BERKSTIEK", 1, null, null);
        BTWCOD = Short("BTWCOD", null, null);
        VALCOD = String("VALCOD", 6, null, null);
        VARBTW = Boolean("VARBTW", null, null);
        BERCBS = Boolean("BERCBS", null, null);
        STAFFELKEY = Integer("STAFFELKEY", (int?)null, (int?)null, null);
        LEVTOTAAL = Integer("LEVTOTAAL", (int?)null, (int?)null, null);
        PART2PRIJS = Double("PART2PRIJS", (ushort)2, null, null);
        // PRIJSSTEEL, PRIJSKOLLI and KOAPRIJS are declared with 0 decimals, whereas other price
        // fields such as PART2PRIJS and KOLLIPRIJS keep 2.
        PRIJSSTEEL = Double("PRIJSSTEEL", (ushort)0, null, null);
        PRIJSKOLLI = Double("PRIJSKOLLI", (ushort)0, null, null);
        KOAPRIJS = Double("KOAPRIJS", (ushort)0, null, null);
        // Nine BERTXT variants, _D through _L, each declared with 50 like BERTXT.
        BERTXT_D = String("BERTXT_D", 50, null, null);
        BERTXT_E = String("BERTXT_E", 50, null, null);
        BERTXT_F = String("BERTXT_F", 50, null, null);
        BERTXT_G = String("BERTXT_G", 50, null, null);
        BERTXT_H = String("BERTXT_H", 50, null, null);
        BERTXT_I = String("BERTXT_I", 50, null, null);
        BERTXT_J = String("BERTXT_J", 50, null, null);
        BERTXT_K = String("BERTXT_K", 50, null, null);
        BERTXT_L = String("BERTXT_L", 50, null, null);
        AANBRPRIJS = Double("AANBRPRIJS", (ushort)2, null, null);
        AANBRPART = Double("AANBRPART", (ushort)2, null, null);
        BERINKOOP = Double("BERINKOOP", (ushort)2, null, null);
        REGELPRIJS = Double("REGELPRIJS", (ushort)2, null, null);
        KOLLIPRIJS = Double("KOLLIPRIJS", (ushort)2, null, null);
        BTWCODLF = Short("BTWCODLF", null, null);
        OVERINKOOP = Boolean("OVERINKOOP", null, null);
        FCTBEZORG = Boolean("FCTBEZORG", null, null);
        FACTBEZORG = Short("FACTBEZORG", null, null);
        KOSTENKEY = Short("KOSTENKEY", null, null);
        FUSTCOD = String("FUSTCOD", 6, null, null);
        FUSTSTAFVK = Integer("FUSTSTAFVK", (int?)null, (int?)null, null);
        FUSTSTAFIK = Integer("FUSTSTAFIK", (int?)null, (int?)null, null);
        ORDERMA = Boolean("ORDERMA", null, null);
        ORDERDI = Boolean("ORDERDI", null, null);
        ORDERWO = Boolean("ORDERWO", null, null);
        ORDERDO = Boolean("ORDERDO", null, null);
        ORDERVR = Boolean("ORDERVR", null, null);
        ORDERZA = Boolean("ORDERZA", null, null);
        ORDERZO = Boolean("ORDERZO", null, null);
        GROEPCOD = Short("GROEPCOD", null, null);
        TYPE = Short("TYPE", null, null);
        ORDNIET = String("ORDNIET", 100, null, null);
        NOIVPRIAAB = Boolean("NOIVPRIAAB", null, null);
        PRIJSKAR = Double("PRIJSKAR", (ushort)2, null, null);
        KVVREGPRS = Double("KVVREGPRS", (ushort)2, null, null);
        FUSTCRED = Boolean("FUSTCRED", null, null);
        SKIPCREDIT = Boolean("SKIPCREDIT", null, null);
        STAFVERZ = Boolean("STAFVERZ", null, null);
        FACTEXPTR = Boolean("FACTEXPTR", null, null);
        ISDIENST = Boolean("ISDIENST", null, null);
        STBEDRTOEP = Short("STBEDRTOEP", null, null);
        ALTAFD = String("ALTAFD", 100, null, null);
        INVEXPCODE = String("INVEXPCODE", 10, null, null);
        // INVOORCOD is still defined as a column although marked Obsolete; the attribute's false
        // argument turns uses into compiler warnings rather than errors, so this assignment
        // builds.
        INVOORCOD = Boolean("INVOORCOD", null, null);
        VRDCON = Integer("VRDCON", (int?)null, (int?)null, null);
        BEREKENINGSWIJZE = Integer("BEREKENINGSWIJZE", (int?)null, (int?)null, null);
        DATUMVERKPRIJSSTAFFEL = Integer("DATUMVERKPRIJSSTAFFEL", (int?)null, (int?)null, null);
        SHOWWEBSHOP = Boolean("SHOWWEBSHOP", null, null);
        BerekenSysteem = Short("BerekenSysteem", null, null);
        VerkoopBepaalType = Short("VerkoopBepaalType", null, null);
        ToepassenAlsImportHeffing = Boolean("ToepassenAlsImportHeffing", null, null);
        // ID passes 241 as the third argument and false as the fifth; BERFACTORDNOT and
        // BerFactLeverancier make the same call with 350 and 263, while SubKostenKortingID passes
        // null there.
        ID = Long("ID", (long?)null, (int?)241, null, false);
        AfwijkendLijnType = Short("AfwijkendLijnType", null, null);
        FactuurTotalenVerbergen = Boolean("FactuurTotalenVerbergen", null, null);
        VoorraadFilterOpBron = Boolean("VoorraadFilterOpBron", null, null);
        ToepassenLeverancier = Integer("ToepassenLeverancier", (int?)null, (int?)null, null);
        ToepassenVoorraadEnLeverancier = Boolean("ToepassenVoorraadEnLeverancier", null, null);
        HandelingenOptellen = Boolean("HandelingenOptellen", null, null);
        Gearchiveerd = Boolean("Gearchiveerd", null, null);
        ImportHeffingBedragNegatief = Boolean("ImportHeffingBedragNegatief", null, null);
        ImportHeffingOverBedragType = Integer("ImportHeffingOverBedragType", (int?)null, (int?)null, null);
        PrijsPerFust = Double("PrijsPerFust", (ushort)2, null, null);
        ImportHeffingBasisBedragHanteren = Boolean("ImportHeffingBasisBedragHanteren", null, null);
        TransactiekostenStaffelKey = Integer("TransactiekostenStaffelKey", (int?)null, (int?)null, null);
        BerekeningPercentageToepassen = Double("BerekeningPercentageToepassen", (ushort)3, null, null);
        SubKostenKortingID = Long("SubKostenKortingID", (long?)null, (int?)null, null, false);
        TransporteurBasisDieselToeslagPercToepassen = Boolean("TransporteurBasisDieselToeslagPercToepassen", null, null);
        PrijsPerSubDeb = Double("PrijsPerSubDeb", (ushort)2, null, null);
        BerfactGrpID = Integer("BerfactGrpID", (int?)null, (int?)null, null);
        ChargeVolumetricCosts = Boolean("ChargeVolumetricCosts", null, null);
        ApplyToPaymentRequest = Boolean("ApplyToPaymentRequest", null, null);
        MoveToColDeb = Boolean("MoveToColDeb", null, null);
        CheckIfCostAndRebateAlreadyApplied = Boolean("CheckIfCostAndRebateAlreadyApplied", null, null);
        SubKostenKortingBerekeningType = Integer("SubKostenKortingBerekeningType", (int?)null, (int?)null, null);
        NietVerwijderenBijLegeFactuur = Boolean("NietVerwijderenBijLegeFactuur", null, null);
        HandlingRegelOptellenType = Integer("HandlingRegelOptellenType", (int?)null, (int?)null, null);
        HandlingOptellenPrijsBepaling = Integer("HandlingOptellenPrijsBepaling", (int?)null, (int?)null, null);
        BeschikbaarVoorLandCod = String("BeschikbaarVoorLandCod", 6, null, null);
        HandlingOptellenStuksBepaling = Integer("HandlingOptellenStuksBepaling", (int?)null, (int?)null, null);
        PrefixOrdersWithoutHandlingOptellen = Boolean("PrefixOrdersWithoutHandlingOptellen", null, null);
        OnInvoiceMergeAlwaysSum = Boolean("OnInvoiceMergeAlwaysSum", null, null);
        PrefixBerekeningType = Integer("PrefixBerekeningType", (int?)null, (int?)null, null);
      }

      public override void InitIndexes()
      {
        // The second key part is an expression over each row r: BERCOD's value passed through
        // TRIM, then PADL with width 6, with default(DbFieldType) and -1 as further arguments.
        // Code that seeks through _BERCOD therefore has to build its key the same way, or the
        // searched value may not equal the stored one.
        _BERCOD = Index("BERCOD", Direction.Ascending, false)
          ._(AFDELING, Direction.Ascending)
          ._(r => PADL(TRIM(BERCOD[r]), 6), default(DbFieldType), -1, Direction.Ascending);
        // Single-column index on ID, created with the same false flag as _BERCOD.
        _ID = Index("ID", Direction.Ascending, false)._(ID, Direction.Ascending);
      }
    }
}
