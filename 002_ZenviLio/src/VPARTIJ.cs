/*
 * Declares the VPARTIJ table layout as public field, index and relation members that the
 * InitFields, InitIndexes and InitRelations overrides fill in. InitFields must run before the
 * other two, because each index and relation is built from the field objects it assigns, and they
 * would still be null otherwise. Nine plain single-column B-tree indexes and one conditional index
 * cover the lookup columns. Three to-many relations link each row through VPARTIJNR to ORDERREG,
 * HPARTIJ and PARTIJ rows.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Derives from the generic Table&lt;VPARTIJ&gt; with itself as the type argument, unlike the
    /// other tables here, which derive from plain Table.
    /// </summary>
    public class VPARTIJ : Table<VPARTIJ>
    {
        public FieldString VEILCOD;
        public FieldString KLOKNR;
        public FieldString DAGNR;
        public FieldString TRANS;
        public FieldString KOPERNR;
        public FieldString ARTNR;
        public FieldString TIJD;
        public FieldString KWEKER;
        public FieldString SUBNR;
        public FieldString PLAATNR;
        public FieldString ZETELNR;
        public FieldString INHOUD;
        public FieldString KOLLI;
        public FieldInteger REST;
        public FieldString PRIJS;
        public FieldString ARTTXT;
        public FieldString SORT1;
        public FieldString SORT2;
        public FieldString SORT3;
        public FieldString KEURNEG1;
        public FieldString KEURNEG2;
        public FieldString LAND;
        public FieldString FUSTCOD;
        public FieldLong VPARTIJNR;
        public FieldLong PARTIJNR;
        public FieldDate PARTIJDAT;
        public FieldString BARCODE;
        public FieldString BARCHECK;
        public FieldLong ORGPARTYNR;
        public FieldBoolean EKTSENT;
        public FieldLong VERDEELID;
        public FieldString BARCHECK2;
        public FieldShort CREATEVIA;
        public FieldString BACKUPBARC;
        public FieldString TRANSLANG;
        public FieldString BARCODE2;
        public FieldString RFFVNBARCODE;
        /// <summary>
        /// Both order reference columns are 50 characters wide, but only CustomerOrderReference
        /// gets an index.
        /// </summary>
        public FieldString CustomerOrderReference;
        public FieldString SalesChannelOrderId;

        public Relation OrderRegels;
        public Relation Hpartij;
        public Relation StockItems;

        public IndexBTree _PARTIJNR;
        public IndexBTree _BARCODE;
        public IndexBTree _PARTIJDAT;
        public IndexBTree _BARCHECK;
        public IndexBTree _VPARTIJNR;
        public IndexBTree _BARCHECK2;
        public IndexBTree _BARCODE2;
        public IndexBTree _VERDEELID;
        public IndexBTree _RFFVNBARCODE;

        public IndexBTree _CustomerOrderReference;
        /// <summary>
        /// One name is shared by the CustomerOrderReference column and its index, so renaming this
        /// constant renames both at once.
        /// </summary>
        public const string CustomerOrderReference_Index = "CustomerOrderReference";

        public VPARTIJ()
        {
            Name = "VPARTIJ";

            // The last argument is a format template with one {0} slot that is tested against
            // PARTIJDAT, so that column name has to stay in step with this string.
            SetExportDebug(false, 30, "PARTIJDAT >= {0}");
        }

        public override void InitFields()
        {
            VEILCOD = String("VEILCOD", 6);
            KLOKNR = String("KLOKNR", 2);
            DAGNR = String("DAGNR", 3);
            TRANS = String("TRANS", 5);
            KOPERNR = String("KOPERNR", 6);
            ARTNR = String("ARTNR", 5);
            TIJD = String("TIJD", 6);
            KWEKER = String("KWEKER", 5);
            SUBNR = String("SUBNR", 2);
            PLAATNR = String("PLAATNR", 6);
            ZETELNR = String("ZETELNR", 4);
            INHOUD = String("INHOUD", 4);
            KOLLI = String("KOLLI", 4);
            REST = Integer("REST");
            PRIJS = String("PRIJS", 7);
            ARTTXT = String("ARTTXT", 20);
            SORT1 = String("SORT1", 3);
            SORT2 = String("SORT2", 3);
            SORT3 = String("SORT3", 3);
            KEURNEG1 = String("KEURNEG1", 3);
            KEURNEG2 = String("KEURNEG2", 3);
            LAND = String("LAND", 3);
            FUSTCOD = String("FUSTCOD", 3);
            // VPARTIJNR is the key for all three relations. Like every Long column in this table,
            // it is declared with autoGenerate turned off.
            VPARTIJNR = Long("VPARTIJNR", autoGenerate: false);
            PARTIJNR = Long("PARTIJNR", 0, autoGenerate: false);
            PARTIJDAT = Date("PARTIJDAT");
            BARCODE = String("BARCODE", 16);
            BARCHECK = String("BARCHECK", 20);
            ORGPARTYNR = Long("ORGPARTYNR", autoGenerate: false);
            EKTSENT = Boolean("EKTSENT");
            VERDEELID = Long("VERDEELID", autoGenerate: false);
            BARCHECK2 = String("BARCHECK2", 20);
            CREATEVIA = Short("CREATEVIA");
            BACKUPBARC = String("BACKUPBARC", 50);
            TRANSLANG = String("TRANSLANG", 15);
            BARCODE2 = String("BARCODE2", 50);
            RFFVNBARCODE = String("RFFVNBARCODE", 50);
            // The column name comes from the shared constant, so it matches the index name used in
            // InitIndexes.
            CustomerOrderReference = String(CustomerOrderReference_Index, 50);
            SalesChannelOrderId = String("SalesChannelOrderId", 50);
        }

        public override void InitIndexes()
        {
            _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
            _BARCODE = Index("BARCODE")._(BARCODE);
            _PARTIJDAT = Index("PARTIJDAT")._(PARTIJDAT);
            _BARCHECK = Index("BARCHECK")._(BARCHECK);
            _VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR);
            _BARCHECK2 = Index("BARCHECK2")._(BARCHECK2);
            _BARCODE2 = Index("BARCODE2")._(BARCODE2);
            _VERDEELID = Index("VERDEELID")._(VERDEELID);
            _RFFVNBARCODE = Index("RFFVNBARCODE")._(RFFVNBARCODE);
            // The Condition keeps any row whose CustomerOrderReference equals this all-space
            // string out of the index. Only rows with some other value are entered.
            _CustomerOrderReference = Index(CustomerOrderReference_Index).Condition(r => this.CustomerOrderReference[r] != "                                                  ")._(CustomerOrderReference);
        }

        public override void InitRelations()
        {
            // The base relations are set up before the three relations added below.
            base.InitRelations();

            // All three relations pair this row's VPARTIJNR with the target table's VPARTIJNR, so
            // one VPARTIJ row can match zero or more target rows.
            OrderRegels = RelationToMany<ORDERREG>("OrderRegels")
                .WithSourceKeys(VPARTIJNR)
                .WithTargetKeys(a => a.VPARTIJNR);

            Hpartij = RelationToMany<HPARTIJ>("Hpartij")
                .WithSourceKeys(VPARTIJNR)
                .WithTargetKeys(a => a.VPARTIJNR);

            StockItems = RelationToMany<PARTIJ>("StockItems")
                .WithSourceKeys(VPARTIJNR)
                .WithTargetKeys(a => a.VPARTIJNR);
        }
    }
}
