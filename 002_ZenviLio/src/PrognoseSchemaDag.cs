/*
 * Defines the PrognoseSchemaDag table, keyed and indexed by a 36-character ID. It holds a long
 * Partijnr, a 36-character SchemaID and PartijKey, and integer Percentage and Dag.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class PrognoseSchemaDag : Table
    {
        public FieldLong Partijnr;
        public FieldString SchemaID;
        public FieldString ID;
        public FieldInteger Percentage;
        public FieldInteger Dag;
        public FieldString PartijKey;
        public IndexBTree _ID;

        public PrognoseSchemaDag() => Name = "PrognoseSchemaDag";

        public override Field[] GetPrimaryKey() => [ID];

        public override void InitFields()
        {
            Partijnr = Long("Partijnr", null, null, null, false);
            // SchemaID is neither indexed nor related here, and _ID covers only ID.
            SchemaID = String("SchemaID", 36);
            ID = String("ID", 36);
            Percentage = Integer("Percentage");
            Dag = Integer("Dag");
            PartijKey = String("PartijKey", 36);
        }
        
        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID);
        }
    }
}
