/*
 * Static settings and hooks shared across the UI library. Several delegate properties have
 * constant defaults that host code can replace.
 */
using Pelvirel.Grid.Assistants;
using Pelvirel.KeuzeBoxen;
using System;
using System.Windows.Forms;

namespace Pelvirel.UILibrary
{
   public class Global
   {
      public static ZoekGridInterface zoekGridInterface;

      public enum BorderValues
      {
         Alle,
         Geen
      }

      public static BorderValues GridBorders { get; set; } = BorderValues.Alle;

      public static bool TouchScroll = false;
      public static string Logon_UserId { get; set; } = "";
      public static bool GridZoom { get; set; }
      public static Func<bool> GetGridZoomOnthouden { get; set; } = () => true;

      /// <summary>
      /// This has no default, so it is null until host code assigns it. The same holds for
      /// GetGridColumnSettings and StartSearch.
      /// </summary>
      public static Func<IWin32Window, string, string> VraagLangeText { get; set; }

      public static string PasswordKolommenIndelen = "";

      public static bool lPalmTop = false;

      public static bool gridSearcherHuidigeKolom = false;

      public static int ShowExtraRegelsOnderGrid = 0;

      public static Func<bool> UserMagKolomenWijzigen { get; set; } = () => true;

      private static bool gridRenderThreaded = false;
      /// <summary>
      /// Reading this always gives false, whatever value was assigned.
      /// </summary>
      public static bool GridRenderThreaded { get { return false; } set { gridRenderThreaded = value; } }

      public static bool GebruikerIsRolGebruiker { get; set; }

      public static int OngeautoriseerdGridGedrag { get; set; }

      public static Func<GridColumnSettings> GetGridColumnSettings { get; set; }

      public class GridColumnSettings
      {
         public bool AllowedToModifyReadOnly { get; set; } = true;
         public bool ShowColumnsWithBackingField { get; set; }
      }

      public static IZoekScherm StartSearch { get; set; }

      /// <summary>
      /// The default returns an empty string for every id.
      /// </summary>
      public static Func<string, string> GetUserGridSettings { get; set; } = (string id) => "";

      public static Func<bool> ShowGridValueEditorConfirmation { get; set; } = () => false;

      /// <summary>
      /// The default asks with an untitled Yes/No message box and returns true only for Yes.
      /// </summary>
      public static Func<string, bool> VraagJaNee { get; set; } = (string vraag) =>
        {
           DialogResult dr = MessageBox.Show(vraag, "", MessageBoxButtons.YesNo);
           if (dr == DialogResult.Yes)
           {
              return true;
           }

           return false;
        };

      public static bool ThemeColorsEnabled = true;

      public static Pelvirel.Windows.Forms.Grid.GridSearchStyles DefaultGridSearchStyle = Pelvirel.Windows.Forms.Grid.GridSearchStyles.Lean;
   }
}
