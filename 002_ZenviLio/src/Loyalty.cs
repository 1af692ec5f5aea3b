/*
 * Declares the Loyalty table: each row is keyed by a long ID and carries points, a percentage, a
 * color integer and a multiplier. Through ResourceTextID it links to many ResourceText rows.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class Loyalty : Table<Loyalty>
    {
        /// <summary>
        /// This constant matches the 2 passed literally to Double for Multiplier; the field does
        /// not read this constant, so both must be changed together.
        /// </summary>
        public const int MultiplierDecimals = 2;
        public Relation ResourceTexts;

        public FieldLong ID;
        public FieldInteger Points;
        public FieldInteger ResourceTextID;
        public FieldDouble Percentage;
        public FieldInteger Color;
        public FieldDouble Multiplier;
        public IndexBTree _ID;

        public Loyalty()
        {
            this.Name = "Loyalty";
        }

        public override Field[] GetPrimaryKey() => new[] { this.ID };

        /// <summary>
        /// Joins this row's ResourceTextID to ResourceText.ID as a to-many relation, so one integer
        /// can match several text rows.
        /// </summary>
        public override void InitRelations()
 => ResourceTexts = RelationToMany<ResourceText>("ResourceTexts")
                .WithSourceKeys(this.ResourceTextID)
                .WithTargetKeys(i => i.ID);

        public override void InitFields()
        {
            this.ID = base.Long("ID", null, 378);
            this.Points = base.Integer("Points");
            this.ResourceTextID = base.Integer("ResourceTextID");
            this.Percentage = base.Double("Percentage", 3);
            this.Color = base.Integer("Color");
            this.Multiplier = base.Double("Multiplier", 2);
        }

        public override void InitIndexes()
        {
            this._ID = base.Index("ID").Field(this.ID);
        }
    }
}
