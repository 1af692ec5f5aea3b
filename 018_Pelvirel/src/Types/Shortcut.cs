using System.Windows.Forms;

namespace Pelvirel.Types;

public class Shortcut
{
	/// <summary>
	/// Geeft een string terug van de gekozen shortcut vergelijkbaar met de ingebouwde Windows.Forms.Shortcut, begint bij F1
	/// </summary>
	/// <param name="shortCut"></param>
	/// <returns></returns>
	public static string ToString(System.Windows.Forms.Shortcut shortCut)
	{
		string shortCutString = "";
		// The low byte is the key code. The bits 131072, 65536 and 262144 are Keys.Control,
		// Keys.Shift and Keys.Alt.
		var key = (Keys)((int)shortCut & byte.MaxValue);
		if (((int)shortCut & 131072) != 0)
		{
			shortCutString += "Ctrl+";
		}
		if (((int)shortCut & 65536) != 0)
		{
			shortCutString += "Shift+";
		}
		if (((int)shortCut & 262144) != 0)
		{
			shortCutString += "Alt+";
		}

		return key switch // Charcodes 48 - 57 staan voor 0 - 9, deze moeten anders afhandelen
		{
			>= Keys.D0 and <= Keys.D9 => shortCutString + (char)(48 + (key - 48)),
			_ => shortCutString + key,
		};
	}

	/// <summary>
	/// Returns None unless keyData exactly matches a defined Shortcut value.
	/// </summary>
	public static System.Windows.Forms.Shortcut GetFromKeys(Keys keyData)
	{
		if (!EnumExtensions.IsValueDefined<System.Windows.Forms.Shortcut>((int)keyData))
		{
			return System.Windows.Forms.Shortcut.None;
		}
		return (System.Windows.Forms.Shortcut)keyData;
	}
}
