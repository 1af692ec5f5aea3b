/*
 * Declares the VOORPROD table schema: two six-character codes, a boolean flag, a composite index,
 * and a to-one relation joining CELCOD to a CEL record's CELCOD.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Common;
    using Pelvirel.Data.Meta;
    public class VOORPROD : Table<VOORPROD>
    {
        public Relation Cel;
        public FieldString VOORCOD;
        public FieldString CELCOD;
        public FieldBoolean VAST;
        public IndexBTree _VOORCOD;

        public VOORPROD()
        {
            Name = "VOORPROD";
        }

        public override void InitFields()
        {
            VOORCOD = String("VOORCOD", 6);
            CELCOD = String("CELCOD", 6);
            VAST = Boolean("VAST");
        }

        public override void InitIndexes()
        {
            // The second key part is computed rather than a stored field: CELCOD is trimmed, then
            // left-padded to six, so "12 " and " 12" both key as "    12".
            _VOORCOD = Index("VOORCOD", Direction.Up, false)._(VOORCOD, Direction.Up)._(r => PADL(TRIM(CELCOD[r]), 6), type: DbFieldType.Alfa, size: -1, direction: Direction.Up);
        }

        public override void InitRelations()
        {
            Cel = RelationToOne<CEL>("Cel")
                .WithSourceKeys(CELCOD)
                .WithTargetKeys(i => i.CELCOD);
        }
    }
}
