/*
 * Defines the PrognoseSchema table, keyed by a 100-character SchemaID that is both the primary key
 * and the only indexed field. It also holds a 100-character Titel and the dates Start and Eind.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class PrognoseSchema : Table
    {
        public FieldString SchemaID;
        public FieldString Titel;
        public FieldDate Start;
        public FieldDate Eind;
        public IndexBTree _ID;

        public PrognoseSchema() => Name = "PrognoseSchema";

        public override Field[] GetPrimaryKey() => [SchemaID];

        public override void InitFields()
        {
            SchemaID = String("SchemaID", 100);
            Titel = String("Titel", 100); 
            Start = Date("Start");
            Eind = Date("Eind");
        }
        
        public override void InitIndexes()
        {
            _ID = Index("SchemaID")._(SchemaID);
        }
    }
}
