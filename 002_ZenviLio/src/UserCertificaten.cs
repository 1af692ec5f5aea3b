namespace ZenviLio;

using Pelvirel.Data.Meta;

/// <summary>
/// UserCertificaten
/// </summary>
public class UserCertificaten : Table
{
	public FieldString UserID = null!;
	public FieldString Assortie = null!;
	public IndexBTree _UserID = null!;
	public IndexBTree _Assortie = null!;

	/// <summary>
	/// UserID and Assortie together form the primary key; the UserID index pairs them as well, which orders
	/// each user's certificates by assortment.
	/// </summary>
	public override Field[] GetPrimaryKey() => [UserID, Assortie];

	public UserCertificaten() => Name = "UserCertificaten";

	public override void InitFields()
	{
		UserID = String("UserID", 8);
		// Assortment codes are limited to ten characters.
		Assortie = String("Assortie", 10);
	}

	public override void InitIndexes()
	{
		_UserID = Index("UserID", primary: false)
			._(UserID)
			._(Assortie);
		_Assortie = Index("Assortie", primary: false)
			._(Assortie);
	}
}
