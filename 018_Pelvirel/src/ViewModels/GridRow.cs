using System;

namespace ViewModels
{

    /// <summary>
    /// Zit alleen nog maar voor backwards compatibility reasons. wordt hier uitgesloten!
    /// </summary>
    [Obsolete("We zijn gestopt met het gebruik van de Gridrow, gebruik vanaf nu de EntityViewModel! voor gids is de werking hetzelfde als voorheen alleen andere naam")]
    public class GridRow : EntityViewModel
    {
        /// <summary>
        /// adds no members of its own; behaves exactly like EntityViewModel and only keeps older
        /// callers compiling.
        /// </summary>
        public GridRow()
        {
        }
    } 
} 
