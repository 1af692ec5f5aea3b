namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>
    /// The program-wide grid settings the grid reads from GlobalSettings: plain (non-system) colours
    /// for selections and borders, keeping the row after a sort, and searching only on Enter. The
    /// program sets them at start-up.
    /// </summary>
    public static class GridGlobalSettings
    {
        private static bool normalColours;
        private static bool keepRowAfterSort = true;
        private static bool searchOnlyOnEnter;

        extension(Pelvirel.Controls.GlobalSettings)
        {
            /// <summary>Selections use fixed colours with light borders instead of the system highlight.</summary>
            public static bool lNormalColours
            {
                get => normalColours;
                set => normalColours = value;
            }

            /// <summary>After a sort the grid moves back to the row that was current before it.</summary>
            public static bool NaSorterenRegelBehouden
            {
                get => keepRowAfterSort;
                set => keepRowAfterSort = value;
            }

            /// <summary>The grid searchers search when Enter is pressed, not on every typed letter.</summary>
            public static bool AlleenZoekenMetEnter
            {
                get => searchOnlyOnEnter;
                set => searchOnlyOnEnter = value;
            }
        }
    }
}
