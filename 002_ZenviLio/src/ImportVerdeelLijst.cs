/*
 * Defines ImportVerdeelLijst, one row per ID holding a DeadlineNr, confirmation and print details
 * and a PDF path. Each row is linked to one Leverlocaties, one VERSCHEP and one LEVER record
 * through its key columns. GetPrimaryKey, InitIndexes and InitRelations all pass field references
 * that stay null until InitFields runs, so the fields must exist before any of them reads those
 * references.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class ImportVerdeelLijst : Table<ImportVerdeelLijst>
    {
        public FieldPrimaryKey ID = null!;
        public FieldInteger DeadlineNr = null!;
        public FieldLong VerschepingsNummer = null!;
        public FieldString LeverancierCode = null!;
        public FieldLong LeverLocatieId = null!;
        public FieldDateTime BevestigdOp = null!;
        public FieldString BevestigdDoor = null!;
        public FieldBoolean Geprint = null!;
        public FieldString GeprintDoor = null!;
        public FieldDateTime GeprintOp = null!;
        public FieldString PathToPdf = null!;


        public IndexBTree _ID = null!;

        public Relation LeverLocaties = null!;
        public Relation Verscheping = null!;
        public Relation Leverancier  = null!;

        public ImportVerdeelLijst()
        {
            Name = "ImportVerdeelLijst";
        }

        /// <summary>
        /// Returns a new one-element array built from the current ID field, so a call made before
        /// InitFields would hold null.
        /// </summary>
        public override Field[] GetPrimaryKey() => [ID];

        public override void InitFields()
        {
            // ID is created by PrimaryKeyAndIndex, and InitIndexes also adds a named ascending
            // index "ID" over it.
            ID = PrimaryKeyAndIndex("ID");
            DeadlineNr = Integer("DeadlineNr");
            VerschepingsNummer = base.Long("VerschepingsNummer");
            LeverancierCode = base.String("LeverancierCode", 6);
            BevestigdOp = DateTime("BevestigdOp");
            LeverLocatieId = base.Long("LeverLocatieId");
            Geprint = Boolean("Geprint");
            BevestigdDoor = String("BevestigdDoor", 8);
            GeprintDoor = String("GeprintDoor", 8);
            GeprintOp = DateTime("GeprintOp");
            PathToPdf = String("PathToPdf", 200);
        }

        public override void InitIndexes()
        {
            _ID = Index("ID").Ascending(ID);
        }

        public override void InitRelations()
        {
            // Each relation pairs one source column with one target column, matched by position:
            // LeverLocatieId to Leverlocaties.ID, VerschepingsNummer to VERSCHEP.VID and
            // LeverancierCode to LEVER.LEVCOD.
            LeverLocaties = RelationToOne<Leverlocaties>("LeverLocaties")
                .WithSourceKeys(LeverLocatieId)
                .WithTargetKeys(leverlocatie => leverlocatie.ID);

            Verscheping = RelationToOne<VERSCHEP>("Verscheping")
                .WithSourceKeys(VerschepingsNummer)
                .WithTargetKeys(verscheping => verscheping.VID);
            
            Leverancier = RelationToOne<LEVER>("Leverancier")
                .WithSourceKeys(LeverancierCode)
                .WithTargetKeys(leverancier => leverancier.LEVCOD);
        }
    }
}
