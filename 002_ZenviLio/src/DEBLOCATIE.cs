/*
 * Declares the DEBLOCATIE table, whose rows are keyed by an auto-increment ID rather than by
 * DEBNR. InitFields sets up the columns, InitIndexes puts one B-tree on ID, and GetPrimaryKey
 * names that same ID as the key.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBLOCATIE : Table<DEBLOCATIE>
{
	#region constructors
	public DEBLOCATIE()
    {
		Name = "DEBLOCATIE";
	}
	#endregion
	#region references
	public Relation Debiteur;
	#endregion
	#region fields
	public FieldLong ID;
	public FieldString DEBNR;
	public FieldString TITEL;
	public FieldInteger LOCATIETYPE;
	public FieldString CONTACT;
	public FieldString LOGISTIEKELOCATIE;
	public FieldString ADRES;
	public FieldString PLAATS;
	public FieldString POSTCODE;
	public FieldString LANDCODE;
	public FieldString LATITUDE;
	public FieldString LONGITUDE;
	#endregion
	#region indexes
	public IndexBTree _ID;
	#endregion
	public override void InitFields()
	{
		// With autoIncrement set, ID is assigned on insert rather than supplied by the caller.
		ID = Long("ID", autoIncrement : true);
		DEBNR = String("DEBNR", 6);
		TITEL = String("TITEL", 36);
		LOCATIETYPE = Integer("LOCATIETYPE");
		CONTACT = String("CONTACT", 36);
		LOGISTIEKELOCATIE = String("LOGISTIEKELOCATIE", 36);
		ADRES = String("ADRES", 36);
		PLAATS = String("PLAATS", 36);
		POSTCODE = String("POSTCODE", 36);
		LANDCODE = String("LANDCODE", 36);
		LATITUDE = String("LATITUDE", 36);
		LONGITUDE = String("LONGITUDE", 36);
	}
	public override void InitIndexes()
	{
		_ID = Index("ID")
			._(ID);
	}
	/// <summary>
	/// The primary key is ID alone, the same single field as the _ID index.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ ID ];
}
