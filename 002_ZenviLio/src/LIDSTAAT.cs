/*
 * Declares the LIDSTAAT table: a short code plus a text, with one B-tree index keyed on the code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LIDSTAAT : Table
    {
        public FieldShort   LIDSTCOD;
        public FieldString  LIDSTTXT;
        public IndexBTree   _LIDSTCOD;
        public LIDSTAAT()
        {
            this.Name = "LIDSTAAT";
        }
        public override void InitFields()
        {
            this.LIDSTCOD   = base.Short("LIDSTCOD", null, null);
            this.LIDSTTXT   = base.String("LIDSTTXT", 30, null, null);
        }
        public override void InitIndexes()
        {
            // Built from the field InitFields assigned, so InitFields must have run first or the
            // index would receive a null field.
            this._LIDSTCOD  = base.Index("LIDSTCOD").Field(this.LIDSTCOD);
        }
    }
}
