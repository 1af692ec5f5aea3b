// Stand-in for UIAutomationProvider (Mono has no UI Automation core): the provider interfaces
// 018's grid implements and AutomationInteropProvider. With no UI Automation core to hand a
// provider to, ReturnRawElementProvider answers IntPtr.Zero (the message counts as not handled).
using System;
using System.Windows;

namespace System.Windows.Automation.Provider
{
    /// <summary>
    /// Only two of the real enum's options are defined here, with the same values.
    /// </summary>
    public enum ProviderOptions
    {
        ServerSideProvider = 2,
        OverrideProvider = 8
    }

    public enum NavigateDirection
    {
        Parent,
        NextSibling,
        PreviousSibling,
        FirstChild,
        LastChild
    }

    public interface IRawElementProviderSimple
    {
        ProviderOptions ProviderOptions { get; }
        object GetPatternProvider(int patternId);
        object GetPropertyValue(int propertyId);
        IRawElementProviderSimple HostRawElementProvider { get; }
    }

    public interface IRawElementProviderFragment : IRawElementProviderSimple
    {
        IRawElementProviderFragment Navigate(NavigateDirection direction);
        int[] GetRuntimeId();
        Rect BoundingRectangle { get; }
        IRawElementProviderSimple[] GetEmbeddedFragmentRoots();
        void SetFocus();
        IRawElementProviderFragmentRoot FragmentRoot { get; }
    }

    public interface IRawElementProviderFragmentRoot : IRawElementProviderFragment
    {
        IRawElementProviderFragment ElementProviderFromPoint(double x, double y);
        IRawElementProviderFragment GetFocus();
    }

    public interface ISelectionProvider
    {
        IRawElementProviderSimple[] GetSelection();
        bool CanSelectMultiple { get; }
        bool IsSelectionRequired { get; }
    }

    public interface ISelectionItemProvider
    {
        void Select();
        void AddToSelection();
        void RemoveFromSelection();
        bool IsSelected { get; }
        IRawElementProviderSimple SelectionContainer { get; }
    }

    public interface IGridProvider
    {
        IRawElementProviderSimple GetItem(int row, int column);
        int RowCount { get; }
        int ColumnCount { get; }
    }

    public interface IGridItemProvider
    {
        int Row { get; }
        int Column { get; }
        int RowSpan { get; }
        int ColumnSpan { get; }
        IRawElementProviderSimple ContainingGrid { get; }
    }

    public interface ITableProvider : IGridProvider
    {
        IRawElementProviderSimple[] GetRowHeaders();
        IRawElementProviderSimple[] GetColumnHeaders();
        RowOrColumnMajor RowOrColumnMajor { get; }
    }

    public interface IScrollProvider
    {
        void Scroll(ScrollAmount horizontalAmount, ScrollAmount verticalAmount);
        void SetScrollPercent(double horizontalPercent, double verticalPercent);
        double HorizontalScrollPercent { get; }
        double VerticalScrollPercent { get; }
        double HorizontalViewSize { get; }
        double VerticalViewSize { get; }
        bool HorizontallyScrollable { get; }
        bool VerticallyScrollable { get; }
    }

    public interface IScrollItemProvider
    {
        void ScrollIntoView();
    }

    public interface IItemContainerProvider
    {
        IRawElementProviderSimple FindItemByProperty(IRawElementProviderSimple startAfter, int propertyId, object value);
    }

    public interface IInvokeProvider
    {
        void Invoke();
    }

    public interface IValueProvider
    {
        void SetValue(string value);
        string Value { get; }
        bool IsReadOnly { get; }
    }

    public static class AutomationInteropProvider
    {
        public const int RootObjectId = -25;

        /// <summary>The host provider of a window: it offers no patterns and only the window's handle.</summary>
        public static IRawElementProviderSimple HostProviderFromHandle(IntPtr hwnd)
        {
            if (hwnd == IntPtr.Zero)
                throw new ArgumentException("A window handle is required.", nameof(hwnd));
            // The real method gets the host provider from the UI Automation core; this one builds
            // a local provider with nothing behind it.
            return new HostProvider(hwnd);
        }

        /// <summary>No UI Automation core is there to take the provider: nothing is returned.</summary>
        public static IntPtr ReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple el)
        {
            if (el == null)
                throw new ArgumentNullException(nameof(el));
            // The real method hands el to the core and returns the core's result for the message;
            // here el is only checked for null.
            return IntPtr.Zero;
        }

        private sealed class HostProvider : IRawElementProviderSimple
        {
            private readonly IntPtr hwnd;
            public HostProvider(IntPtr hwnd) { this.hwnd = hwnd; }
            public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;
            public object GetPatternProvider(int patternId) => null;
            public object GetPropertyValue(int propertyId) => propertyId == 30020 ? (object)hwnd.ToInt32() : null;
            public IRawElementProviderSimple HostRawElementProvider => null;
        }
    }
}
