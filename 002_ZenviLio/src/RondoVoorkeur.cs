/*
 * Maps the RondoVoorkeur table and links each row to a RondoVoorkeurSet row. SetID is matched to
 * the set's ID through the Set relation and is also indexed, as is ZoneCode. InitRelations and
 * InitIndexes both read fields assigned in InitFields, so InitFields must run first.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RondoVoorkeur : Pelvirel.Data.Meta.Table<RondoVoorkeur>
	{
		public Pelvirel.Data.Meta.Relation Set;
		public Pelvirel.Data.Meta.FieldPrimaryKey ID;
		public Pelvirel.Data.Meta.FieldLong SetID;
		public Pelvirel.Data.Meta.FieldString ZoneCode;
		public Pelvirel.Data.Meta.FieldShort WaardeType;
		public Pelvirel.Data.Meta.FieldString Waarde;
		public Pelvirel.Data.Meta.FieldInteger Volgorde;
		public Pelvirel.Data.Meta.IndexBTree _Zone;
		public Pelvirel.Data.Meta.IndexBTree _SetID;
	
		public RondoVoorkeur() => 
			Name = "RondoVoorkeur";
	
		public override Field[] GetPrimaryKey() => 
			new Field [] { ID };
	
		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex("ID");
			SetID = Long("SetID", null);
			ZoneCode = String("ZoneCode", 2);
			WaardeType = Short("WaardeType");
			Waarde = String("Waarde", 20);
			Volgorde = Integer("Volgorde");
		}
	
		public override void InitRelations() => 
			Set = RelationToOne<RondoVoorkeurSet>("Set").WithSourceKeys(SetID).WithTargetKeys(set => set.ID);
	
		public override void InitIndexes()
		{
			// The index is named Zone, not after its column ZoneCode.
			_Zone = Index("Zone").@_(ZoneCode);
			_SetID = Index("SetID").@_(SetID);
		}
	}
}
