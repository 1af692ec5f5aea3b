/*
 * Maps WinForms CheckState to a nullable bool and back: Checked is true, Unchecked false and
 * Indeterminate null, so a round trip keeps the value.
 */
using System.Windows.Forms;

namespace Pelvirel;

public static class CheckStateConverter
{
	public static bool? Convert(CheckState s)
	{
		switch (s)
		{
			case CheckState.Checked: return true;
			case CheckState.Unchecked: return false;
			case CheckState.Indeterminate: return null;
		}
		return null;
	}

	public static CheckState Convert(bool? s)
	{
		return s.HasValue ? 
			s.Value ? CheckState.Checked : CheckState.Unchecked : 
			CheckState.Indeterminate;
	}
}
