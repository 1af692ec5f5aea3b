/*
 * Holds vehicles per TRANSPTR code with a Kenteken and an Omschrijving. ID is the primary key, and
 * a second index on TRANSPTR lists the vehicles of one code.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TransporteurVoertuig : Table<TransporteurVoertuig>
{
	public FieldLong ID;
	public FieldString TRANSPTR;
	public FieldString Omschrijving;
	public FieldString Kenteken;

	public IndexBTree _TRANSPTR;
	public IndexBTree _ID;

	public TransporteurVoertuig() 
	{
		Name = "TransporteurVoertuig";
	}

	public override Field[] GetPrimaryKey() 
	{
		return [ID];
	}

	public override void InitFields()
	{
		ID = Long("ID", length: 231, instance: false);
		TRANSPTR = String("TRANSPTR", 6);
		// Kenteken is created before Omschrijving, the reverse of their declaration order.
		Kenteken = String("Kenteken", 20);
		Omschrijving = String("Omschrijving", 50);
	}

	public override void InitIndexes()
	{
		_ID = Index("ID")._(ID);
		_TRANSPTR = Index("TRANSPTR")._(TRANSPTR);
	}
}
