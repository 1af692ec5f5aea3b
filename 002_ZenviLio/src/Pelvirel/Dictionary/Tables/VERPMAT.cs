/*
 * Describes the VERPMAT table, indexed on an integer VERPMATID, with OMSCHR, PRIJSPERKG, GBREK and
 * BtwCode columns. It carries PrimaryID but overrides no GetPrimaryKey, so the key is whatever the
 * base Table supplies.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("VERPMAT"), PrimaryID]
    public class VERPMAT : Table<VERPMAT>
    {
        public FieldInteger VERPMATID;
        public FieldString OMSCHR;
        public FieldDouble PRIJSPERKG;
        public FieldString GBREK;
        public FieldShort BtwCode;

        public IndexBTree _VERPMATID;

        public VERPMAT() : base()
        {
            this.Name = "VERPMAT";
        }

        public override void InitFields()
        {
            // VERPMATID is an Integer field, unlike the Long ID fields of the other tables in this
            // document.
            VERPMATID = Integer("VERPMATID");
            OMSCHR = String("OMSCHR", 30);
            PRIJSPERKG = Double("PRIJSPERKG", 2);
            GBREK = String("GBREK", 10);
            BtwCode = Short("BtwCode");
        }

        public override void InitIndexes()
        {
            _VERPMATID = Index("VERPMATID")._(VERPMATID);
        }
    }
}
