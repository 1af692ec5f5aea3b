/*
 * Describes the XCodePer table, keyed by ID together with SORTCOD and KENMERK, with a to-one
 * relation into X_CODE.
 */
namespace ZenviLio
{
	public class XCodePer : Pelvirel.Data.Meta.Table<XCodePer>
	{
		public Pelvirel.Data.Meta.FieldLong ID;
		public Pelvirel.Data.Meta.FieldString SORTCOD;
		public Pelvirel.Data.Meta.FieldString KENMERK;
		public Pelvirel.Data.Meta.Relation XCode;
		public Pelvirel.Data.Meta.IndexBTree _ID;

		public XCodePer()
		{
			Name = "XCodePer";
		}

		public override void InitRelations()
		{
			// By position in the two lists, SORTCOD pairs with X_CODE.SORTCOD and KENMERK pairs
			// with SORTWAARDE.
			XCode = RelationToOne<ZenviLio.X_CODE>()
				.WithSourceKeys(SORTCOD, KENMERK)
				.WithTargetKeys(i => i.SORTCOD, j => j.SORTWAARDE)
			;
		}

		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey()
		{
			return new Pelvirel.Data.Meta.Field[]
			{ ID, SORTCOD, KENMERK };
		}

		public override void InitFields()
		{
			ID = Long("ID");
			SORTCOD = String("SORTCOD", length: 3);
			KENMERK = String("KENMERK", length: 3);
		}

		public override void InitIndexes()
		{
			// Only ID is indexed, not the full three-column key.
			_ID = Index("ID", Pelvirel.Data.Meta.Direction.Ascending).@_(ID);
		}
	}
}
