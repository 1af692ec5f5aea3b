/*
 * Describes the FINADMET table with four fields and three indexes. Among the tables here, it is
 * the only one that overrides GetPrimaryKey, and it names ID as the sole key field. InitIndexes
 * uses the members that InitFields assigns.
 */
namespace ZenviLio
{
    public class FINADMET : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldInteger ID;

        public Pelvirel.Data.Meta.FieldString FINADMINID;

        public Pelvirel.Data.Meta.FieldInteger CONID;

        public Pelvirel.Data.Meta.FieldString CONNECTOR;

        public Pelvirel.Data.Meta.IndexBTree _ID;

        public Pelvirel.Data.Meta.IndexBTree _FINADMINID;

        public Pelvirel.Data.Meta.IndexBTree _FINADCON;

        public FINADMET()
        {
            this.Name = "FINADMET";
        }

        public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
        {
            // Builds a new one-element array on every call, holding whatever ID contains at that
            // moment. Before InitFields has run, that element is null.
            return new Pelvirel.Data.Meta.Field[] { ID };
        }

        public override void InitFields()
        {
            this.ID = base.Integer("ID", null, null, null);
            this.FINADMINID = base.String("FINADMINID", 3, null, null);
            this.CONID = base.Integer("CONID", null, null, null);
            this.CONNECTOR = base.String("CONNECTOR", 100, null, null);
        }

        public override void InitIndexes()
        {
            this._ID = base.Index("ID", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(ID, Pelvirel.Data.Meta.Direction.Unspecified);
            this._FINADMINID = base.Index("FINADMINID", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(FINADMINID, Pelvirel.Data.Meta.Direction.Unspecified);
            // The key pairs FINADMINID with CONID, with FINADMINID first, so it begins with the
            // same field as the _FINADMINID index.
            this._FINADCON = base.Index("FINADCON", Pelvirel.Data.Meta.Direction.Unspecified, false).@_(FINADMINID, Pelvirel.Data.Meta.Direction.Unspecified).@_(CONID, Pelvirel.Data.Meta.Direction.Unspecified);
        }
    }
}
