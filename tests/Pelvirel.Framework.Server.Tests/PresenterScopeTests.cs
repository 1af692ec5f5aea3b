/*
 * Verifies that presenter scopes nest: each WithPresenter scope makes its presenter
 * Presenters.Current until it is disposed, and disposal restores whatever was current before.
 */
using Pelvirel.Framework.Shared.Presentation;
using Xunit;

namespace Pelvirel.Framework.Server.Tests;

public class PresenterScopeTests
{
    /// <summary>
    /// An empty implementation is enough because only object identity is compared, through
    /// Assert.Same.
    /// </summary>
    private class Presenter : IPresenter
    {
    }

    [Fact]
    public void DisposingAnInnerPresenterScopeReturnsToTheOuterPresenter()
    {
        var outer = new Presenter();
        var inner = new Presenter();

        using (Presenters.WithPresenter(outer))
        {
            using (Presenters.WithPresenter(inner))
            {
                Assert.Same(inner, Presenters.Current);
            }
            Assert.Same(outer, Presenters.Current);
        }
        Assert.Same(Presenters.Global, Presenters.Current);
    }
}
