using System.Drawing;

namespace ValraTro
{
    /// <summary>
    /// The settings of the program's shell that the controls take over: the colours of the
    /// navigator's buttons (Kleur1 green, Kleur2 purple), set by the program at start-up.
    /// </summary>
    public static class GlobalSettings
    {
        public static Color NavigatorKnopKleur1 = Color.FromArgb(-12355044);
        public static Color NavigatorKnopKleur2 = Color.FromArgb(-12638590);
    }
}
