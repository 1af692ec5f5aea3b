/*
 * Describes the FCVF table for the Pelvirel data layer. The constructor sets the table name.
 * InitFields builds twenty-three typed field descriptors and stores each one in a public member.
 * InitIndexes then builds three B-tree indexes from those members. Because InitIndexes reads the
 * members that InitFields fills, InitFields has to run first, or every index would be handed null
 * fields.
 */
namespace ZenviLio
{
    /// <summary>
    /// Derives from the generic Table&lt;FCVF&gt; and passes its own type, while FEATURE and
    /// FINADMET in this namespace derive from the non-generic Table.
    /// </summary>
    public class FCVF : Pelvirel.Data.Meta.Table<FCVF>
    {
        public Pelvirel.Data.Meta.FieldString ARTNR;

        public Pelvirel.Data.Meta.FieldString KEUR;

        public Pelvirel.Data.Meta.FieldDateTime DATUM;

        public Pelvirel.Data.Meta.FieldInteger SORT1;

        public Pelvirel.Data.Meta.FieldInteger SORT2;

        public Pelvirel.Data.Meta.FieldInteger SORT3;

        public Pelvirel.Data.Meta.FieldString KWEKER;

        public Pelvirel.Data.Meta.FieldString FUSTCOD;

        public Pelvirel.Data.Meta.FieldString LANDCOD;

        public Pelvirel.Data.Meta.FieldDouble PRICEPREDICTIONLOW;

        public Pelvirel.Data.Meta.FieldDouble PRICEPREDICTIONMID;

        public Pelvirel.Data.Meta.FieldDouble PRICEPREDICTIONHIGH;

        public Pelvirel.Data.Meta.FieldDouble SALESPREDICTIONLOW;

        public Pelvirel.Data.Meta.FieldDouble SALESPREDICTIONMID;

        public Pelvirel.Data.Meta.FieldDouble SALESPREDICTIONHIGH;

        public Pelvirel.Data.Meta.FieldString JOBID;

        public Pelvirel.Data.Meta.FieldString ARTGRPCOD;

        public Pelvirel.Data.Meta.FieldInteger SCODE1;

        public Pelvirel.Data.Meta.FieldInteger SCODE2;

        public Pelvirel.Data.Meta.FieldInteger SCODE3;

        public Pelvirel.Data.Meta.FieldInteger PrognoseLevel;

        public Pelvirel.Data.Meta.FieldString Alert;

        public Pelvirel.Data.Meta.FieldInteger SalesAdvies;

        public Pelvirel.Data.Meta.IndexBTree _JOBID;

        public Pelvirel.Data.Meta.IndexBTree _ArtNrSort1Sort2Sort3;

        public Pelvirel.Data.Meta.IndexBTree _Artikelnummer;

        public FCVF()
        {
            // This string is the table's name. It is independent of the class name, so renaming
            // the class leaves it unchanged.
            this.Name = "FCVF";
        }

        public override void InitFields()
        {
            // The first argument of each builder call is the column name, kept separately from the
            // C# member it is assigned to. Renaming a member therefore does not rename the column,
            // and the index definitions below must refer to the member.
            this.ARTNR = base.String("ARTNR", 10, null, null);
            this.KEUR = base.String("KEUR", 3, null, null);
            this.DATUM = base.DateTime("DATUM", null, null);
            this.SORT1 = base.Integer("SORT1", null, null, null);
            this.SORT2 = base.Integer("SORT2", null, null, null);
            this.SORT3 = base.Integer("SORT3", null, null, null);
            this.KWEKER = base.String("KWEKER", 6, null, null);
            this.FUSTCOD = base.String("FUSTCOD", 6, null, null);
            this.LANDCOD = base.String("LANDCOD", 6, null, null);
            // All six prediction columns pass the same value, 2, as the second argument to Double.
            this.PRICEPREDICTIONLOW = base.Double("PRICEPREDICTIONLOW", 2, null, null);
            this.PRICEPREDICTIONMID = base.Double("PRICEPREDICTIONMID", 2, null, null);
            this.PRICEPREDICTIONHIGH = base.Double("PRICEPREDICTIONHIGH", 2, null, null);
            this.SALESPREDICTIONLOW = base.Double("SALESPREDICTIONLOW", 2, null, null);
            this.SALESPREDICTIONMID = base.Double("SALESPREDICTIONMID", 2, null, null);
            this.SALESPREDICTIONHIGH = base.Double("SALESPREDICTIONHIGH", 2, null, null);
            this.JOBID = base.String("JOBID", 36, null, null);
            this.ARTGRPCOD = base.String("ARTGRPCOD", 8, null, null);
            this.SCODE1 = base.Integer("SCODE1", null, null, null);
            this.SCODE2 = base.Integer("SCODE2", null, null, null);
            this.SCODE3 = base.Integer("SCODE3", null, null, null);
            // PrognoseLevel, Alert and SalesAdvies use mixed-case column names, unlike the
            // upper-case names above. The string is passed exactly as written.
            this.PrognoseLevel = base.Integer("PrognoseLevel", null, null, null);
            this.Alert = base.String("Alert", 50, null, null);
            this.SalesAdvies = base.Integer("SalesAdvies", null, null, null);
        }

        public override void InitIndexes()
        {
            // Each chained @_ call adds one field with a direction to the index in the order
            // written, so this index is keyed on JOBID alone.
            this._JOBID = base.Index("JOBID", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(JOBID, Pelvirel.Data.Meta.Direction.Unspecified);
            // The key order is ARTNR, then SORT1, SORT2 and SORT3. Reordering the chain changes
            // the order of the index key.
            this._ArtNrSort1Sort2Sort3 = base.Index("ArtNrSort1Sort2Sort3", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(ARTNR, Pelvirel.Data.Meta.Direction.Unspecified).@_(SORT1, Pelvirel.Data.Meta.Direction.Unspecified).@_(SORT2, Pelvirel.Data.Meta.Direction.Unspecified).@_(SORT3, Pelvirel.Data.Meta.Direction.Unspecified);
            // ARTNR is indexed alone here and also leads the ArtNrSort1Sort2Sort3 key above.
            this._Artikelnummer = base.Index("Artikelnummer", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(ARTNR, Pelvirel.Data.Meta.Direction.Unspecified);
        }
    }
}
