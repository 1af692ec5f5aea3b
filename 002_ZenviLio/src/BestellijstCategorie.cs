/*
 * Declares the BestellijstCategorie table, with a short ID, an Omschrijving text and a one-to-many
 * relation to BESTLIST rows.
 */
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class BestellijstCategorie : Table<BestellijstCategorie>
    {
        public Relation Bestellijsten;

        public FieldShort ID;
        public FieldString Omschrijving;
        public IndexBTree _ID;

        public BestellijstCategorie() => Name = "BestellijstCategorie";

        public override void InitFields()
        {
            ID= Short("ID");
            Omschrijving = String("Omschrijving", 50);
        }
        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID);
        }

        public override void InitRelations()
        {
            // Unlike the to-one relations in the other tables, this relation also names the target
            // column: ID here is matched to BestelltijsCategorieID on BESTLIST.
            this.Bestellijsten = RelationToMany<BESTLIST>("Bestellijsten").WithSourceKeys(ID).WithTargetKeys(i => i.BestelltijsCategorieID);
        }
    }
}
