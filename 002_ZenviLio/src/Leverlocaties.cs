/*
 * Defines Leverlocaties rows keyed by a long ID, with a description, a thirteen-character GLNCode
 * and an integer GLNBepalingOptie.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class Leverlocaties : Table<Leverlocaties>
    {
        public FieldLong ID;
        public FieldString Omschrijving;
        public FieldString GLNCode;
        public FieldInteger GLNBepalingOptie;

        public IndexBTree _Id;

        public Leverlocaties() => Name = "Leverlocaties";

        public override Field[] GetPrimaryKey()
        {
            return [ID];
        }

        public override void InitFields()
        {
            // ID carries an autonumericPresicion argument and is both the primary key and the only
            // indexed column.
            ID = Long("ID", autonumericPresicion: 307);
            Omschrijving = String("Omschrijving", 50);
            GLNCode = String("GLNCode", 13);
            GLNBepalingOptie = Integer("GLNBepalingOptie", null, null);
        }

        public override void InitIndexes()
        {
            // The index is named ID, while the field that holds it is _Id.
            _Id = Index("ID", Direction.Ascending)
                .@_(ID, Direction.Ascending)
                ;
        }
    }
}
