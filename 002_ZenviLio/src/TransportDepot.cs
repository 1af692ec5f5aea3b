/*
 * Holds depot records with an ExportID, a Description and an address split into parts. ID is the
 * primary key and the only index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TransportDepot : Table<TransportDepot>
{
	public FieldLong ID;
	public FieldString ExportID;
	public FieldString Description;
	public FieldString Street;		   // Straat
	public FieldString Number;		   // Huisnummer
	public FieldString PostalCode;	   // Postcode
	public FieldString City;		   // Woonplaats
	public FieldString CountryCode;	   // Landcode

	public IndexBTree _ID;

	public TransportDepot()
	{
		Name = "TransportDepot";
	}

	public override Field[] GetPrimaryKey() 
	{
		return [ID];
	}

	public override void InitFields()
	{
		// The key is a Long created with instance: false and a length argument. TRANSPORTPRIJSLOG,
		// TrackTrace and TransporteurVoertuig use the same pattern for their keys.
		ID = Long("ID", length: 354, instance: false);
		ExportID = String("ExportID", 10);
		Description = String("Description", 50);
		Street = String("Street", 50);
		Number = String("Number", 10);
		PostalCode = String("PostalCode", 10);
		City = String("City", 30);
		CountryCode = String("CountryCode", 6);
	}

	public override void InitIndexes()
	{
		_ID = Index("ID")._(ID);
	}
}
