/*
 * Variant of HORDER whose only change is ARTTXT widened to 500.
 */
using ZenviLio;

namespace Pelvirel.Data.Meta;

public class HORDER_FACTURERING : HORDER
{
	public override void InitFields()
	{
		base.InitFields();
		ARTTXT.Length = 500;
	}
}
