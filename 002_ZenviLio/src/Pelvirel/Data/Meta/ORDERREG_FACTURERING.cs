/*
 * Variant of ORDERREG that widens ARTTXT to 500 and adds the boolean column LicentieVerwerkt after
 * the inherited fields.
 */
using ZenviLio;

namespace Pelvirel.Data.Meta;

public class ORDERREG_FACTURERING : ORDERREG
{
	public FieldBoolean LicentieVerwerkt { get; set; }

	public override void InitFields()
	{
		base.InitFields();
		ARTTXT.Length = 500;
		LicentieVerwerkt = Boolean("LicentieVerwerkt");
	}
}
