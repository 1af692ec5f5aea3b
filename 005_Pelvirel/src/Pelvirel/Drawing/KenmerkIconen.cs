/*
 * Turns embedded SVG resources into square bitmaps in a requested colour and caches each result
 * for reuse. Callers pass either one of the public icon-name constants to Get, or a short code to
 * GetSorteerKenmerk, which first maps the code to an icon name through the sorteerKenmerken table.
 * Get checks the shared cache under a lock, and only on a miss calls Render. Render loads the
 * resource, swaps the design colour for the requested one by text replacement and draws it with
 * the Svg library. Cached bitmaps are never removed, so they live as long as the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Pelvirel.Drawing
{
    /// <summary>
    /// Levert de kenmerk-iconen als System.Drawing.Bitmap, gerenderd vanuit de
    /// embedded Svg-resources.
    ///
    /// De SVG's zijn single-color line-icons met hun stroke vast op #363565;
    /// Get() vervangt die kleur door de opgegeven kleur en cachet op naam+grootte+kleur.
    /// </summary>
    public static class KenmerkIconen
    {
        /// <summary>Icoon voor de artikel-kenmerken.</summary>
        public const string Artikel = "article_outlined";

        /// <summary>Icoon voor de kolli-kenmerken.</summary>
        public const string Kolli = "boxes_outlined";

        /// <summary>Icoon voor de inhoud-kenmerken.</summary>
        public const string Inhoud = "box_outlined";

        /// <summary>Icoon voor de totalen.</summary>
        public const string Totaal = "total_outlined";

        /// <summary>Icoon voor de kweker.</summary>
        public const string Kweker = "hand_plant_outlined";

        /// <summary>Icoon voor prijzen.</summary>
        public const string Prijs = "pricetag_outlined";

        /// <summary>
        /// Resources are looked up by this exact manifest name plus the icon name and ".svg"; for
        /// example Artikel reads "KenmerkIconen.article_outlined.svg".
        /// </summary>
        private const string ResourcePrefix = "KenmerkIconen.";

        // De stroke-kleur waarmee de SVG's zijn ontworpen.
        private const string SvgKleur = "#363565";

        // Sorteerkenmerk-code -> icoon-naam.
        private static readonly Dictionary<short, string> sorteerKenmerken = new Dictionary<short, string>
        {
            { 1, "pot_height_outlined" },
            { 2, "plant_height_outlined" },
            { 3, "stems_per_bunch_outlined" },
            { 4, "leaf_diameter_outlined" },
            { 5, "maturity_stage_outlined" },
            { 6, "flower_fust_outlined" },
            { 7, "stems_per_bunch_outlined" },
            { 8, "flower_stem_thickness_outlined" },
            { 9, "stems_per_bunch_outlined" },
            { 10, "bouquet_outlined" },
            { 11, "stems_per_bunch_outlined" },
            { 12, "bulb_size_outlined" },
            { 13, "flower_pot_outlined" },
            { 14, "stem_length_outlined" },
            { 15, "transport_height_outlined" },
            { 16, "flower_sheath_length" },
            { 17, "min_branches_plant_outlined" },
            { 18, "stem_thickness_outlined" },
            { 19, "flower_diameter_outlined" },
            { 20, "stem_length_outlined" },
            { 21, "weight_outlined" },
            { 22, "cut_flower_information_outlined" },
            { 23, "flower_diameter_outlined" },
            { 24, "flower_sheath_length" },
            { 25, "cut_flower_information_outlined" },
            { 26, "brush_outlined" },
            { 27, "brush_outlined" },
            { 28, "brush_outlined" },
            { 29, "flower_diameter_outlined" },
            { 30, "product_material_outlined" },
            { 31, "stems_per_bunch_outlined" },
            { 32, "flower_sheath_length" },
            { 33, "flower_fust_outlined" },
            { 34, "leaf_diameter_outlined" },
            { 35, "min_bundle_weight_outlined" },
            { 36, "plant_height_outlined" },
            { 37, "leaf_diameter_outlined" },
            { 38, "stems_per_bunch_outlined" },
            { 39, "min_branches_plant_outlined" },
            { 40, "bulb_size_outlined" },
            { 41, "stem_length_outlined" },
            { 42, "flower_sheath_length" },
            { 43, "cut_flower_information_outlined" },
            { 44, "flower_diameter_outlined" },
            { 45, "flower_sheath_length" },
            { 46, "fruit_outlined" },
            { 47, "product_material_outlined" },
            { 48, "material_diameter_outlined" },
            { 49, "bulb_size_outlined" },
            { 50, "brush_outlined" },
            { 51, "pot_shape_outlined" },
            { 52, "brush_outlined" },
            { 53, "pot_outlined" },
            { 54, "plant_shape_outlined" },
            { 55, "brush_outlined" },
            { 56, "flower_fust_outlined" },
            { 57, "flower_fust_outlined" },
            { 58, "product_material_outlined" },
            { 59, "product_material_outlined" },
            { 60, "product_material_outlined" },
            { 61, "flower_fust_outlined" },
            { 62, "globe_outlined" },
            { 63, "bouquet_outlined" },
            { 64, "product_material_outlined" },
            { 65, "flower_fust_outlined" },
            { 66, "flower_fust_outlined" },
            { 67, "flower_shape_outlined" },
            { 68, "flower_stem_flexibility_outlined" },
            { 69, "brush_outlined" },
            { 70, "product_material_outlined" },
            { 71, "brush_outlined" },
            { 72, "product_material_outlined" },
            { 73, "plant_height_outlined" },
            { 74, "material_diameter_outlined" },
            { 75, "barcode_outlined" },
            { 76, "pricetag_outlined" },
            { 77, "utensils_outlined" },
            { 78, "plant_shape_outlined" },
            { 79, "brush_outlined" },
            { 80, "flower_fust_outlined" },
            { 81, "plant_height_outlined" },
            { 82, "brush_outlined" },
            { 83, "weight_outlined" },
            { 84, "flower_diameter_outlined" },
            { 85, "brush_outlined" },
            { 86, "flower_fust_outlined" },
            { 87, "brush_outlined" },
            { 88, "brush_outlined" },
            { 89, "flower_diameter_outlined" },
            { 90, "volume_content_outlined" },
            { 91, "flower_fust_outlined" },
            { 92, "clock_outlined" },
            { 93, "information_outlined" },
            { 94, "cut_flower_information_outlined" },
            { 95, "flower_fust_outlined" },
            { 96, "information_outlined" },
            { 97, "mps_certification" },
            { 98, "quality_outlined" },
            { 99, "list_outlined" },
            { 100, "flower_fust_outlined" },
        };

        /// <summary>
        /// Dictionary does not support concurrent writers, so Get does every lookup and insert
        /// while holding this object.
        /// </summary>
        private static readonly object cacheLock = new object();
        /// <summary>
        /// The colour enters the key as its ARGB integer, so equal colour values share an entry
        /// however they were created. Color.Red and Color.FromArgb(255, 255, 0, 0) map to the same
        /// bitmap even though Color equality tells them apart. Nothing removes entries, so every
        /// distinct name, size and colour combination keeps its bitmap for the life of the process.
        /// </summary>
        private static readonly Dictionary<(string Naam, int Size, int Kleur), Bitmap> cache = new Dictionary<(string, int, int), Bitmap>();

        /// <summary>
        /// Het icoon per sorteerkenmerk-code, <c>null</c> voor een onbekende code.
        /// </summary>
        public static Bitmap GetSorteerKenmerk(short code, int size, System.Drawing.Color kleur)
        {
            // Codes that share an icon name also share cached bitmaps; for example codes 3, 7 and
            // 9 all resolve to stems_per_bunch_outlined, so at one size and colour they return the
            // same instance. An unknown code returns null without touching the cache.
            return sorteerKenmerken.TryGetValue(code, out var icoon) ? Get(icoon, size, kleur) : null;
        }

        /// <summary>
        /// Levert het vierkante icoon <paramref name="naam"/> op <paramref name="size"/> pixels, de
        /// SVG-kleur vervangen door <paramref name="kleur"/>. Cachet per naam/grootte/
        /// kleur en levert dezelfde Bitmap-instantie terug bij elke volgende aanroep voor die combinatie -
        /// niet weggooien door de aanroeper.
        /// Null bij een lege/onbekende naam of niet-positieve grootte.
        /// </summary>
        public static Bitmap Get(string naam, int size, System.Drawing.Color kleur)
        {
            // Checked before the lock, so invalid requests never enter the lock or add to the
            // cache.
            if (string.IsNullOrEmpty(naam) || size <= 0)
                return null;

            // Alpha is part of the key, but Render writes only R, G and B into the SVG, so two
            // colours that differ only in alpha render identical images under separate keys.
            var key = (naam, size, kleur.ToArgb());
            // Rendering happens inside the lock, so each key is rendered once even when several
            // threads ask at the same moment; callers for other icons wait while a render runs.
            lock (cacheLock)
            {
                if (!cache.TryGetValue(key, out var bitmap))
                {
                    bitmap = Render(naam, size, kleur);
                    // A null from Render for a missing resource is stored too, so later calls for
                    // that key return null without searching the assembly again.
                    cache.Add(key, bitmap);
                }
                return bitmap;
            }
        }

        private static Bitmap Render(string naam, int size, System.Drawing.Color kleur)
        {
            var assembly = typeof(KenmerkIconen).Assembly;
            using (var stream = assembly.GetManifestResourceStream(ResourcePrefix + naam + ".svg"))
            {
                // A name with no matching resource yields null, which Get then caches.
                if (stream == null)
                    return null;

                string svgXml;
                using (var reader = new StreamReader(stream))
                    svgXml = reader.ReadToEnd();

                // The hex is written in upper case, e.g. Color.FromArgb(0, 128, 255) becomes
                // "#0080FF"; the case-insensitive match also catches the design colour written in
                // lower case. Any other colour in the SVG stays as drawn.
                svgXml = svgXml.Replace(SvgKleur, $"#{kleur.R:X2}{kleur.G:X2}{kleur.B:X2}", StringComparison.OrdinalIgnoreCase);
                // Parses the recoloured text rather than the resource stream, which is why the
                // stream was read into a string first.
                var document = Svg.SvgDocument.FromSvg<Svg.SvgDocument>(svgXml);
                // Width and height are both size, so every icon comes out square at the requested
                // pixel size.
                return document.Draw(size, size);
            }
        }
    }
}
