/*
 * A Button that implements IFSButton and carries a shortcut key.
 */
using Pelvirel.Presentation.Abstractions.Views;

namespace Pelvirel.Application.Views;

public class FSButton : Button, IFSButton
{
    public Keys ShortCutKey { get; set; }
}
