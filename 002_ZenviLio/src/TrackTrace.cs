/*
 * Describes a TrackTrace row and the two one-to-one relations that InitRelations builds from Id
 * and TransporteurCode. Id is both the primary key and the only index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TrackTrace : Table<TrackTrace>
{
	public Relation Floritrack;
	public Relation Transporteur;
	public FieldLong Id;
	public FieldString TransporteurCode;
	public FieldDateTime Creatie;
	public FieldString UserId;

	public IndexBTree _Id;

	public TrackTrace() => Name = "TrackTrace";

	public override Field[] GetPrimaryKey() => [Id];

	public override void InitRelations()
	{
		// The link runs from this Id to Floritrack.TrackTraceId, so the matching key is held on
		// the Floritrack side.
		Floritrack = RelationToOne<Floritrack>().WithSourceKeys(Id).WithTargetKeys(a => a.TrackTraceId);
		// Joins TransporteurCode to TRANSPTR.TRANSPTR_, so the target is found by this code, not
		// by Id.
		Transporteur = RelationToOne<TRANSPTR>().WithSourceKeys(TransporteurCode).WithTargetKeys(a => a.TRANSPTR_);
	}

	public override void InitFields()
	{
		Id = Long("Id", length: 281, instance: false);
		TransporteurCode = String("TransporteurCode", 6);
		Creatie = DateTime("Creatie");
		UserId = String("UserId", 8);
	}

	public override void InitIndexes()
	{
		_Id = Index("Id")._(Id);
	}
}
