/*
 * Declares the ORDERNUM table: its fields, a to-many relation from TIJDKEY to TIJDEN, and four
 * indexes, one of which is named through the public VRAAGDEBVOLGORDE constant. InitFields must run
 * before InitRelations and InitIndexes, because both read the field members it assigns. No primary
 * key override is declared here.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// ORDERNUM table.
    /// </summary>
    public class ORDERNUM : Table<ORDERNUM>
    {
        /// <summary>
        /// Public, so code outside this class can refer to the index by the same string that
        /// InitIndexes passes to Index.
        /// </summary>
        public const string VRAAGDEBVOLGORDE = "VRAAGDEBVOLGORDE";

        public ORDERNUM()
        {
            this.Name = "ORDERNUM";
        }

        public FieldString ORDNUMKOP;
        public FieldInteger CODE;
        public FieldString OMSCHRIJVING;
        /// <summary>
        /// The trailing underscore is needed because C# does not allow a member to have the same
        /// name as its enclosing type. The name passed to String in InitFields is still ORDERNUM.
        /// </summary>
        public FieldString ORDERNUM_;
        public FieldInteger TIJDKEY;
        public FieldInteger DAGVANWEEK;
        /// <summary>
        /// Nine TEXT_ columns, lettered D through L, each declared with size 50.
        /// </summary>
        public FieldString TEXT_D;
        public FieldString TEXT_E;
        public FieldString TEXT_F;
        public FieldString TEXT_G;
        public FieldString TEXT_H;
        public FieldString TEXT_I;
        public FieldString TEXT_J;
        public FieldString TEXT_K;
        public FieldString TEXT_L;
        public FieldBoolean WSOPEN;
        public FieldInteger STAFFTYPE;
        public FieldShort TRANSPTYPE;
        public FieldBoolean ORDDTORDNR;
        public FieldString AFHVOORCOD;
        public FieldBoolean GeldigVoorPlaatNrVerdeling;
        public FieldString ASSORTIARTNR;
        public FieldBoolean GeldigVoorFlorecomOrderSystematiek;
        public FieldTime VertrekTijd;
        public FieldInteger VraagDebiteurVolgordeNummer;
        public FieldDouble PercentageOpslag;
        public FieldDouble BedragOpslag;
        public FieldInteger TRANSPID;
        public Relation Tijden;
        public IndexBTree _CODE;
        public IndexBTree _ORDNUMKOP;
        public IndexBTree _ORDERNUM;
        public IndexBTree _VRAAGDEBVOLGORDE;

        public override void InitFields()
        {
            this.ORDNUMKOP = String("ORDNUMKOP", 10);
            this.CODE = Integer("CODE");
            this.OMSCHRIJVING = String("OMSCHRIJVING", 50);
            this.ORDERNUM_ = String("ORDERNUM", 20);
            this.TIJDKEY = Integer("TIJDKEY");
            this.DAGVANWEEK = Integer("DAGVANWEEK");
            this.TEXT_D = String("TEXT_D", 50);
            this.TEXT_E = String("TEXT_E", 50);
            this.TEXT_F = String("TEXT_F", 50);
            this.TEXT_G = String("TEXT_G", 50);
            this.TEXT_H = String("TEXT_H", 50);
            this.TEXT_I = String("TEXT_I", 50);
            this.TEXT_J = String("TEXT_J", 50);
            this.TEXT_K = String("TEXT_K", 50);
            this.TEXT_L = String("TEXT_L", 50);
            this.WSOPEN = Boolean("WSOPEN");
            this.STAFFTYPE = Integer("STAFFTYPE");
            this.TRANSPTYPE = Short("TRANSPTYPE");
            this.ORDDTORDNR = Boolean("ORDDTORDNR");
            this.AFHVOORCOD = String("AFHVOORCOD", 20);
            this.GeldigVoorPlaatNrVerdeling = Boolean("GeldigVoorPlaatNrVerdeling");
            this.ASSORTIARTNR = String("ASSORTIARTNR", 10);
            this.GeldigVoorFlorecomOrderSystematiek = Boolean(
                "GeldigVoorFlorecomOrderSystematiek");
            this.VertrekTijd = Time("VertrekTijd");
            this.VraagDebiteurVolgordeNummer = Integer("VraagDebiteurVolgordeNummer");
            this.PercentageOpslag = Double("PercentageOpslag", 2);
            this.BedragOpslag = Double("BedragOpslag", 2);
            this.TRANSPID = Integer("TRANSPID");
        }

        public override void InitRelations()
        {
            // A to-many relation: every TIJDEN row whose KEY equals this row's TIJDKEY belongs to
            // it, so one ORDERNUM row can reach several TIJDEN rows.
            this.Tijden = RelationToMany<TIJDEN>("Tijden").
                WithSourceKeys(this.TIJDKEY).
                WithTargetKeys(t => t.KEY);
        }

        public override void InitIndexes()
        {
            // _CODE sorts on CODE alone, while _ORDNUMKOP groups rows by ORDNUMKOP first and
            // orders by CODE within each group.
            this._CODE = Index("CODE", Direction.ASC).
                _(this.CODE, Direction.ASC);
            this._ORDNUMKOP = Index("ORDNUMKOP", Direction.ASC).
                _(this.ORDNUMKOP, Direction.ASC).
                _(this.CODE, Direction.ASC);
            // Leads with ORDERNUM_ and then ORDNUMKOP, so rows sharing an ORDERNUM value are
            // grouped together.
            this._ORDERNUM = Index("ORDERNUM", Direction.ASC).
                _(this.ORDERNUM_, Direction.ASC).
                _(this.ORDNUMKOP, Direction.ASC);
            // Within one ORDNUMKOP, rows follow VraagDebiteurVolgordeNummer and CODE breaks ties.
            // For example, rows with sequence numbers 2, 1 and 1 and codes 7, 5 and 3 come out as
            // (1,3), (1,5), (2,7).
            this._VRAAGDEBVOLGORDE = Index(VRAAGDEBVOLGORDE, Direction.ASC).
                _(this.ORDNUMKOP, Direction.ASC).
                _(this.VraagDebiteurVolgordeNummer, Direction.ASC).
                _(this.CODE, Direction.ASC);
        }
    }
}
