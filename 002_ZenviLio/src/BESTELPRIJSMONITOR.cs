/*
 * Declares the BESTELPRIJSMONITOR table. Each row holds a BESTELPARTIJNUMMER and DEBITEURNUMMER,
 * the doubles BASISPRIJS, BEREKENDEPRIJS, MARGEBEHAALD and MARGEINGESTELD, a short TYPE and a
 * CREATED timestamp. The key is left to the base class, and two B-tree indexes serve lookups by
 * BESTELPARTIJNUMMER with DEBITEURNUMMER and by CREATED.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BESTELPRIJSMONITOR : Table<BESTELPRIJSMONITOR>
    {
        public FieldLong BESTELPARTIJNUMMER;

        public FieldString DEBITEURNUMMER;

        public FieldDouble BASISPRIJS;

        public FieldDouble BEREKENDEPRIJS;

        public FieldShort TYPE;

        public FieldDouble MARGEBEHAALD;

        public FieldDouble MARGEINGESTELD;

        public FieldDateTime CREATED;

        public IndexBTree _BESTELPARTIJNUMMER;

        public IndexBTree _CREATED;

        public BESTELPRIJSMONITOR() => Name = "BESTELPRIJSMONITOR";

        public override Field[] GetPrimaryKey() => base.GetPrimaryKey();

        public override void InitFields()
        {
            BESTELPARTIJNUMMER = Long("BESTELPARTIJNUMMER", null, null);
            // DEBITEURNUMMER is declared with 6, as are the DEBNR columns of the other tables
            // here.
            DEBITEURNUMMER = String("DEBITEURNUMMER", 6);
            BASISPRIJS = Double("BASISPRIJS", 2);
            BEREKENDEPRIJS = Double("BEREKENDEPRIJS", 2);
            TYPE = Short("TYPE");
            MARGEBEHAALD = Double("MARGEBEHAALD", 2);
            MARGEINGESTELD = Double("MARGEINGESTELD", 2);
            CREATED = DateTime("CREATED");
        }

        public override void InitIndexes()
        {
            // Rows for one BESTELPARTIJNUMMER sort by DEBITEURNUMMER within this index.
            _BESTELPARTIJNUMMER = Index("BESTELPARTIJNUMMER")._(BESTELPARTIJNUMMER)._(DEBITEURNUMMER);
            _CREATED = Index("CREATED")._(CREATED);
        }
    }
}
