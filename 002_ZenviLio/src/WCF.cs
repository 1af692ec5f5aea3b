/*
 * Defines the WCF table: eleven columns of memo, string, integer, boolean and Long types. It has
 * separate single-column B-tree indexes on DEBNR and CODE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class WCF : Table
    {
        public FieldString DEBNR;
        /// <summary>
        /// URI is a Memo rather than a String, so unlike the string columns it is given no declared
        /// width.
        /// </summary>
        public FieldMemo URI;
        public FieldString MACHINE;
        public FieldString USER;
        public FieldInteger PROCTIME;
        public FieldBoolean ACTIVE;
        public FieldLong CODE;
        public FieldInteger INTERVAL;
        public FieldString EMAIL;
        public FieldString PASSWORD;
        public FieldInteger EmailLoginGegevensId;

        public IndexBTree _DEBNR;
        public IndexBTree _CODE;

        public WCF()
        {
            Name = "WCF";
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            URI = Memo("URI");
            MACHINE = String("MACHINE", 20);
            USER = String("USER", 8);
            PROCTIME = Integer("PROCTIME");
            ACTIVE = Boolean("ACTIVE");
            // CODE is declared with autoGenerate turned off, the same declaration WCFTEST uses for
            // its CODE column.
            CODE = Long("CODE", autoGenerate: false);
            INTERVAL = Integer("INTERVAL");
            EMAIL = String("EMAIL", 80);
            PASSWORD = String("PASSWORD", 8);
            EmailLoginGegevensId = Integer("EmailLoginGegevensId");
        }

        public override void InitIndexes()
        {
            // DEBNR and CODE are indexed separately, not as one composite key.
            _DEBNR = Index("DEBNR")._(DEBNR);
            _CODE = Index("CODE")._(CODE);
        }
    }
}
