/*
 * Defines the BestelSorteringsKenmerk table schema. Each row links a sort code and value to an
 * order parcel number, along with a user id and creation time. Id is the primary key, and there is
 * a single-field index on each of Id, OrderParcelNumber and Created.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {

public class BestelSorteringsKenmerk : Table<BestelSorteringsKenmerk> {

	public FieldLong Id;
	public FieldLong OrderParcelNumber;
	public FieldString SortCode;
	public FieldString SortValue;
	public FieldString UserId;
	public FieldDateTime Created;

	public IndexBTree _Id;
	public IndexBTree _OrderParcelNumber;
	public IndexBTree _Created;

	/// <summary>
	/// The primary key is Id alone, returned as a one-element array.
	/// </summary>
	public override Field[] GetPrimaryKey() => [Id];

	public BestelSorteringsKenmerk() : base() {
		Name = "BestelSorteringsKenmerk";
		SetExportDebug(false, 30);
	}

	public override void InitFields() {
		this.Id = Long("Id", null, 391, null, false);
		this.OrderParcelNumber = Long("OrderParcelNumber", null, null, null, false);
		this.SortCode = String("SortCode", 3);
		this.SortValue = String("SortValue", 6);
		this.UserId = String("UserId", 8);
		this.Created = DateTime("Created");
	} // end of InitFields

	public override void InitIndexes() {
		// Every index here covers a single field.
		_Id = Index("Id").@_(Id);
		_OrderParcelNumber = Index("OrderParcelNumber").@_(OrderParcelNumber);
		_Created = Index("Created").@_(Created);
	} // end of InitIndexes
} // end of Table BestelSorteringsKenmerk
} // end of Base ZenviLio
