/*
 * Declares the LogisticAgent table with a long ID as primary key and a Description of size 64; it
 * has no relations and one B-tree index on ID.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LogisticAgent : Table<LogisticAgent>
    {
        public FieldLong            ID;
        public FieldString          Description;
        public IndexBTree           _ID;

        public LogisticAgent()                                      => this.Name        = "LogisticAgent";
        public override Field[]     GetPrimaryKey()                 => new Field[] { this.ID };
        public override void        InitRelations()                 { }

        public override void        InitFields()
        {
            // Like the ID columns of Loyalty and LoyaltyAmount, this Long call passes a number as
            // its third argument, where most tables in this document pass null.
            this.ID                 = base.Long("ID",           null, 332);
            this.Description        = base.String("Description", 64);
        }

        public override void        InitIndexes()
        {
            this._ID                = base.Index("ID").Field(this.ID);
        }
    }
}
