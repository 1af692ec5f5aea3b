/*
 * Shows a modal error message box with an OK button and the given caption.
 */
using System.Windows.Forms;

namespace Pelvirel;

public class FBoxen
{
	public FBoxen()
	{
	}

	public static void FoutBox(string cHeader, string cTekst)
	{
		MessageBox.Show(cTekst, cHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}
}
