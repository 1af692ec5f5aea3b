/*
 * Holds the caption, optional image name and click action for one extra toolbar button.
 */
using System;

namespace Pelvirel.Grid.Controls
{
    public class GridButtonItem
    {
        public string ButtonImage { get; set; }
        public string ButtonText { get; set; }
        public Action ButtonAction { get; set; }

    }
}
