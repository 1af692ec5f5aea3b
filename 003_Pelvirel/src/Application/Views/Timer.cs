/*
 * Timer view whose Start does nothing.
 */
using Pelvirel.Presentation.Abstractions.Views;

// CODE PORTING: ok 
namespace Pelvirel.Application.Views;

public class Timer : View, ITimer
{
    #region Methods

    public void Start()
    {
    }
    #endregion
}
