/*
 * Defines INETDEB, with sixteen columns per DEBNR including a name, contact fields, codes, flags
 * and two credit values. It has one index on KLANTVAN and one on a derived DEBNR key. The DEBNR
 * key uses the same TRIM-then-PADL-to-width-6 expression as INETCOMM, so both tables order DEBNR
 * values by the same computed form.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class INETDEB : Table
    {
        public FieldString DEBNR = null!;
        public FieldString DEBNAAM = null!;
        public FieldString PASSWORD = null!;
        public FieldString EMAIL = null!;
        public FieldString FAXNR = null!;
        public FieldString VALCOD = null!;
        public FieldString BESTLIST = null!;
        public FieldDouble BESTOPSLAG = null!;
        public FieldBoolean LEVSTOP = null!;
        public FieldBoolean AUTO_VRRD = null!;
        public FieldBoolean AUTO_BEST = null!;
        public FieldDouble CREDLIM = null!;
        public FieldDouble CREDBUY = null!;
        public FieldString KLANTVAN = null!;
        public FieldString ORDNR = null!;
        public FieldString EMAIL2 = null!;

        public IndexBTree _KLANTVAN = null!;
        public IndexBTree _DEBNR = null!;

        public INETDEB()
        {
            Name = "INETDEB";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            // DEBNAAM is the only column here configured with WithExportDebug. The call passes
            // false and an expression string that joins a literal with DEBNR through the SQL
            // concatenation operator.
            DEBNAAM = String("DEBNAAM", 30).WithExportDebug(false, "'Naam ' || DEBNR");
            PASSWORD = String("PASSWORD", 8);
            EMAIL = String("EMAIL", 50);
            FAXNR = String("FAXNR", 15);
            VALCOD = String("VALCOD", 6);
            BESTLIST = String("BESTLIST", 6);
            BESTOPSLAG = Double("BESTOPSLAG", 2);
            LEVSTOP = Boolean("LEVSTOP");
            AUTO_VRRD = Boolean("AUTO_VRRD");
            AUTO_BEST = Boolean("AUTO_BEST");
            CREDLIM = Double("CREDLIM", 2);
            CREDBUY = Double("CREDBUY", 2);
            KLANTVAN = String("KLANTVAN", 6);
            ORDNR = String("ORDNR", 10);
            EMAIL2 = String("EMAIL2", 50);
        }

        public override void InitIndexes()
        {
            // KLANTVAN is indexed as stored, without the TRIM and PADL applied to DEBNR below.
            _KLANTVAN = Index("KLANTVAN").Ascending(KLANTVAN);
            _DEBNR = Index("DEBNR").Ascending(r => PADL(TRIM(DEBNR[r]), 6));
        }
    }
}
