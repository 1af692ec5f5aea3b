using System.Collections.Generic;

namespace Pelvirel.Application.Views
{
    /// <summary>
    /// The grid's view as the presenter sends it: the actions the screen's grid must run once.
    /// GridControlViewJsonConverter writes it and then clears Actions.
    /// </summary>
    public class GridControlView : View
    {
        public string ResourceId { get; set; }
        public List<GridViewAction> Actions { get; set; }
    }
}
