/*
 * Defines the HFCVF table. Its rows hold the string codes ARTNR, KEUR, KWEKER, FUSTCOD, LANDCOD
 * and ARTGRPCOD, a date, low, mid and high price and sales predictions, a job id, and several
 * integer sort, code and level values. It derives from the generic Table<HFCVF> and passes its own
 * type, where the other tables in this namespace use the plain Table base. InitFields creates the
 * columns and InitIndexes builds a single index on JOBID.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HFCVF : Table<HFCVF>
    {
        public FieldString ARTNR;
        public FieldString KEUR;
        public FieldDateTime DATUM;
        public FieldInteger SORT1;
        public FieldInteger SORT2;
        public FieldInteger SORT3;
        public FieldString KWEKER;
        public FieldString FUSTCOD;
        public FieldString LANDCOD;
        public FieldDouble PRICEPREDICTIONLOW;
        public FieldDouble PRICEPREDICTIONMID;
        public FieldDouble PRICEPREDICTIONHIGH;
        public FieldDouble SALESPREDICTIONLOW;
        public FieldDouble SALESPREDICTIONMID;
        public FieldDouble SALESPREDICTIONHIGH;
        public FieldString JOBID;
        public FieldString ARTGRPCOD;
        public FieldInteger SCODE1;
        public FieldInteger SCODE2;
        public FieldInteger SCODE3;
        public FieldInteger PrognoseLevel;
        public FieldString Alert;
        public FieldInteger SalesAdvies;
        public IndexBTree _JOBID;

        public HFCVF()
        {
            Name = "HFCVF";
        }

        public override void InitFields()
        {
            ARTNR = String("ARTNR", length: 10);
            KEUR = String("KEUR", length: 3);
            DATUM = DateTime("DATUM");
            SORT1 = Integer("SORT1");
            SORT2 = Integer("SORT2");
            SORT3 = Integer("SORT3");
            KWEKER = String("KWEKER", length: 6);
            FUSTCOD = String("FUSTCOD", length: 6);
            LANDCOD = String("LANDCOD", length: 6);
            // The low, mid and high columns of both predictions share precision 2, so a change to
            // one band should be made to all six to keep them comparable.
            PRICEPREDICTIONLOW = Double("PRICEPREDICTIONLOW", precision: 2);
            PRICEPREDICTIONMID = Double("PRICEPREDICTIONMID", precision: 2);
            PRICEPREDICTIONHIGH = Double("PRICEPREDICTIONHIGH", precision: 2);
            SALESPREDICTIONLOW = Double("SALESPREDICTIONLOW", precision: 2);
            SALESPREDICTIONMID = Double("SALESPREDICTIONMID", precision: 2);
            SALESPREDICTIONHIGH = Double("SALESPREDICTIONHIGH", precision: 2);
            // JOBID is the only indexed column, so lookups on any other column, such as ARTNR or
            // DATUM, get no index from this definition.
            JOBID = String("JOBID", length: 36);
            ARTGRPCOD = String("ARTGRPCOD", length: 8);
            SCODE1 = Integer("SCODE1");
            SCODE2 = Integer("SCODE2");
            SCODE3 = Integer("SCODE3");
            // The last three columns use mixed-case names, unlike the upper-case names elsewhere
            // in this table; each string is used exactly as the column name.
            PrognoseLevel = Integer("PrognoseLevel");
            Alert = String("Alert", length: 50);
            SalesAdvies = Integer("SalesAdvies");
        }

        public override void InitIndexes()
        {
            _JOBID = Index("JOBID")._(JOBID);
        }
    }
}
