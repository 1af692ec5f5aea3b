/*
 * Shared colors and Dutch button captions for user-design code, plus an argument object that
 * carries a base folder and a cancel flag.
 */
using EventHandler = System.EventHandler;

namespace Pelvirel;

public static class DesignerConstants
{
	public static Color InvisibleColor = Color.LightGray;
	public static Color VisibleColor = Color.Black;
	public static string ExitDesignModeText = "Genereer XML";
	public static string DeleteUserDesignText = "Verwijder user design";
}

public class OntwerpbaarOpslaanArgs
{
	public string BaseFolder { get; set; }
	public bool Cancel { get; set; }
}
