using Pelvirel.Data.Meta;

namespace ZenviLio {

/// <summary>
/// Each row names an order field by number and lists, in Talen, the languages for which it is
/// mandatory.
/// </summary>
public class BestelVerplichteVelden : Table<BestelVerplichteVelden> {

	public FieldInteger Veld;
	public FieldString Talen;

	public IndexBTree _Veld;

	public BestelVerplichteVelden() : base() {
		Name = "BestelVerplichteVelden";
	}

	public override void InitFields() {
		// Veld is declared with an explicit default.
		Veld = Integer("Veld", default);
		Talen = String("Talen", 50);
	} // end of InitFields

	public override void InitIndexes() {
		_Veld = Index("Veld").@_(Veld);
	} // end of InitIndexes
} // end of Table BestelVerplichteVelden
} // end of Base ZenviLio
