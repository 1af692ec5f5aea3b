/*
 * Declares VerdBosHandling rows, each attaching a HandlingCode and a HandlingPrijs to one VERDBOS
 * row. The link runs through VerdBosId, which VERDBOS.Handlingen uses as its target key.
 */
namespace ZenviLio {
    public class VerdBosHandling : Pelvirel.Data.Meta.Table<VerdBosHandling> {
        public Pelvirel.Data.Meta.FieldPrimaryKey Id;
        public Pelvirel.Data.Meta.FieldLong VerdBosId;
        public Pelvirel.Data.Meta.FieldString HandlingCode;
        public Pelvirel.Data.Meta.FieldDouble HandlingPrijs;
        public Pelvirel.Data.Meta.Relation Handling;
        public VerdBosHandling() {
            Name = "VerdBosHandling";
        }
        public override void InitFields() {
            Id = base.PrimaryKeyAndIndex("Id");
            VerdBosId = base.Long("VerdBosId");
            HandlingCode = base.String("HandlingCode", 5);
            HandlingPrijs = base.Double("HandlingPrijs", 2);
        }
        public override void InitRelations() {
            // Resolves the five-character HandlingCode against HANDLING.HANDLING_.
            Handling = base.RelationToOne<HANDLING>("Handling").WithSourceKeys(HandlingCode).WithTargetKeys(h => h.HANDLING_);
        }
    }
}
