/*
 * Describes the VOORSHOP table, which ties a SHOPID to a VOORCOD with two boolean flags. It
 * derives from the non-generic Table and overrides no primary key.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("VOORSHOP")]
    public class VOORSHOP : Table
    {
        public FieldLong SHOPID;
        public FieldString VOORCOD;
        public FieldBoolean NOCACHE;
        public FieldBoolean SKIPSTARTUP;

        public IndexBTree _SHOPID;

        public VOORSHOP() : base()
        {
            this.Name = "VOORSHOP";
        }

        public override void InitFields()
        {
            SHOPID = Long("SHOPID");
            VOORCOD = String("VOORCOD", 6);
            NOCACHE = Boolean("NOCACHE");
            SKIPSTARTUP = Boolean("SKIPSTARTUP");
        }

        public override void InitIndexes()
        {
            // The compound index orders rows by SHOPID and then VOORCOD, so it can serve lookups
            // by SHOPID alone as well as by both columns.
            _SHOPID = Index("SHOPID")._(SHOPID)._(VOORCOD);
        }
    }
}
