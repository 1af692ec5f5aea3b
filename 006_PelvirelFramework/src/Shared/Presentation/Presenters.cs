/*
 * Holds process-wide and per-async-flow presenter choices. Global is one static slot that falls
 * back to the no-op presenter when unset, and Current reads a flow-local override before Global.
 * WithPresenter and WithUnitTest set a flow-local value and return a scope whose Dispose puts back
 * the value seen at creation, so scopes must be disposed innermost first, or a stale value comes
 * back. UnitTest has no fallback and is null outside a WithUnitTest scope.
 */
using System;
using System.Threading;

namespace Pelvirel.Framework.Shared.Presentation
{
    public static class Presenters
    {
        private static IPresenter _global;
        public static IPresenter Global
        {
            // Setting null brings back the fallback, so reads never return null.
            get { return _global ?? NullPresenter.Instance; }
            set { _global = value; }
        }

        public static IPresenter Null => NullPresenter.Instance;

        /// <summary>
        /// AsyncLocal values flow into awaited continuations and child tasks, but changes made
        /// inside them do not flow back to the caller.
        /// </summary>
        private static readonly AsyncLocal<IPresenter> _current = new();

        public static IPresenter Current => _current.Value ?? Global;

        private static readonly AsyncLocal<IPresenter> _unitTest = new();

        public static IPresenter UnitTest => _unitTest.Value;

        public static IDisposable WithPresenter(IPresenter presenter) => PresenterScope.With(presenter);
        public static IDisposable WithUnitTest(IPresenter presenter) => UnitTestScope.With(presenter);

        private class PresenterScope : IDisposable
        {
            private static PresenterScope Instance = new();

            private IPresenter _current;

            private IPresenter _previous;

            public static PresenterScope With(IPresenter presenter)
            {
                // Saving the prior value lets nested scopes unwind: with scope A then B, disposing
                // B gives back A.
                var scope = new PresenterScope { _previous = Presenters._current.Value };
                Presenters._current.Value = scope._current = presenter;
                return scope;
            }

            public void Dispose()
            {
                _current = null;
                // Restores the flow's value from before this scope; for the outermost scope that is null, which returns Current to Global.
                Presenters._current.Value = _previous;
            }
        }

        private class UnitTestScope : IDisposable
        {
            private static UnitTestScope Instance = new();

            private IPresenter _unitTest;

            private IPresenter _previous;

            public static UnitTestScope With(IPresenter presenter)
            {
                var scope = new UnitTestScope { _previous = Presenters._unitTest.Value };
                Presenters._unitTest.Value = scope._unitTest = presenter;
                return scope;
            }

            public void Dispose()
            {
                _unitTest = null;
                Presenters._unitTest.Value = _previous;
            }
        }
    }
}
