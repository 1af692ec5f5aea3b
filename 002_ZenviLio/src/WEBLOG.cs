/*
 * Defines the WEBLOG table with twenty-four columns and three indexes, importing
 * Pelvirel.Data.Meta so its types appear without their namespace. The constructor names the table
 * and calls SetExportDebug. InitFields creates the columns, and InitIndexes then combines them
 * into indexes on LOGTIME, on USERID with LOGTIME and LOGID, and on DEBNR. GetPrimaryKey is
 * overridden only to return the base result.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WEBLOG : Table
    {
        public FieldInteger LOGID;
        public FieldString USERID;
        public FieldString DEBNR;
        public FieldString VOORCOD;
        public FieldDateTime LOGTIME;
        public FieldString CELCOD;
        public FieldString ARTGRPCOD;
        public FieldString PARTIJTXT;
        public FieldString S1;
        public FieldString KLEUR;
        public FieldString KENMERK;
        public FieldLong PARTIJNR;
        public FieldInteger AANTAL;
        public FieldString DEBIP;
        public FieldString BESTSUB;
        public FieldString ORDNR;
        public FieldString PARTIJOMS;
        public FieldString WEBSHOP;
        public FieldLong HPG;
        public FieldLong BARCODE;
        public FieldInteger VERDEELTYPE;
        public FieldString INSTANCENAME;
        public FieldMemo Opmerking;
        public FieldString Filternaam;
        public IndexBTree _LOGTIME;
        public IndexBTree _USERID;
        public IndexBTree _DEBNR;
        public WEBLOG()
        {
            Name = "WEBLOG";
            // This passes true where WEBDELIV passes false, and it gives null instead of
            // WEBDELIV's number and CREATED template.
            SetExportDebug(true, null, null);
        }
        public override void InitFields()
        {
            // LOGID is a plain Integer column with no index of its own; it appears only as the
            // last part of the USERID index.
            LOGID = Integer("LOGID", null, null);
            USERID = String("USERID", 6, null, null);
            DEBNR = String("DEBNR", 6, null, null);
            VOORCOD = String("VOORCOD", 6, null, null);
            LOGTIME = DateTime("LOGTIME", null, null);
            CELCOD = String("CELCOD", 6, null, null);
            ARTGRPCOD = String("ARTGRPCOD", 8, null, null);
            PARTIJTXT = String("PARTIJTXT", 20, null, null);
            S1 = String("S1", 6, null, null);
            KLEUR = String("KLEUR", 15, null, null);
            KENMERK = String("KENMERK", 4, null, null);
            PARTIJNR = Long("PARTIJNR", null, null);
            AANTAL = Integer("AANTAL", null, null);
            DEBIP = String("DEBIP", 15, null, null);
            BESTSUB = String("BESTSUB", 6, null, null);
            ORDNR = String("ORDNR", 10, null, null);
            PARTIJOMS = String("PARTIJOMS", 100, null, null);
            WEBSHOP = String("WEBSHOP", 8, null, null);
            HPG = Long("HPG", null, null);
            BARCODE = Long("BARCODE", null, null);
            VERDEELTYPE = Integer("VERDEELTYPE", null, null);
            INSTANCENAME = String("INSTANCENAME", 30, null, null);
            Opmerking = Memo("Opmerking", null, null);
            Filternaam = String("Filternaam", 50, null, null);
        }
        public override void InitIndexes()
        {
            _LOGTIME = Index("LOGTIME")._(LOGTIME);
            // Rows for one USERID sort by LOGTIME, and LOGID separates rows that share the same
            // LOGTIME.
            _USERID = Index("USERID")._(USERID)._(LOGTIME)._(LOGID);
            _DEBNR = Index("DEBNR")._(DEBNR);
        }
        /// <summary>
        /// Delegating to base.GetPrimaryKey keeps whatever key the base Table reports, whereas
        /// WEBDELIV returns its Id field explicitly. To give WEBLOG its own key, return its fields
        /// here the way WEBDELIV does.
        /// </summary>
        public override Field[] GetPrimaryKey() { return base.GetPrimaryKey(); }
    }
}
