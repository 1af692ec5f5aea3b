using System.Drawing;

namespace Pelvirel.Controls.Properties
{
    /// <summary>
    /// The texts and images of this library. The images are blank placeholders of their size; each
    /// read gives a new image, which the caller may dispose.
    /// </summary>
    public static class Resources
    {
        public static string Zoeken => "Zoeken";
        public static string Zoeken___ => "Zoeken...";
        public static string Geschiedenis => "Geschiedenis";
        public static string Kopieer_omschrijving => "Kopieer omschrijving";
        public static string Laden => "Laden...";
        public static string Mislukt___probeer_opnieuw => "Mislukt - probeer opnieuw";

        public static Bitmap GearIcon => new Bitmap(16, 16);
        public static Bitmap _1408973700_info => new Bitmap(32, 32);
    }
}
