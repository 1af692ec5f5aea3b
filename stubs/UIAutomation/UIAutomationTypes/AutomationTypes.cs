// Stand-in for UIAutomationTypes (Mono has no UI Automation): the identifiers, control types, pattern
// identifiers, enums and exceptions that 018's grid accessibility providers use. Each identifier
// carries the numeric id UI Automation gives it, so providers can compare ids as they do on Windows.
using System;

namespace System.Windows.Automation
{
    public class AutomationIdentifier
    {
        internal AutomationIdentifier(int id, string programmaticName)
        {
            Id = id;
            ProgrammaticName = programmaticName;
        }

        public int Id { get; }
        public string ProgrammaticName { get; }

        public override string ToString() => ProgrammaticName;
    }

    public class AutomationProperty : AutomationIdentifier
    {
        internal AutomationProperty(int id, string programmaticName) : base(id, programmaticName) { }
    }

    public class AutomationPattern : AutomationIdentifier
    {
        internal AutomationPattern(int id, string programmaticName) : base(id, programmaticName) { }
    }

    /// <summary>
    /// Only four of the real control types are defined here.
    /// </summary>
    public class ControlType : AutomationIdentifier
    {
        ControlType(int id, string programmaticName) : base(id, programmaticName) { }

        public static readonly ControlType Custom = new ControlType(50025, "ControlType.Custom");
        public static readonly ControlType DataGrid = new ControlType(50028, "ControlType.DataGrid");
        public static readonly ControlType DataItem = new ControlType(50029, "ControlType.DataItem");
        public static readonly ControlType HeaderItem = new ControlType(50035, "ControlType.HeaderItem");
    }

    /// <summary>
    /// Only nine of the real element properties are defined here.
    /// </summary>
    public static class AutomationElementIdentifiers
    {
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty(30003, "AutomationElementIdentifiers.ControlTypeProperty");
        public static readonly AutomationProperty NameProperty = new AutomationProperty(30005, "AutomationElementIdentifiers.NameProperty");
        public static readonly AutomationProperty HasKeyboardFocusProperty = new AutomationProperty(30008, "AutomationElementIdentifiers.HasKeyboardFocusProperty");
        public static readonly AutomationProperty IsKeyboardFocusableProperty = new AutomationProperty(30009, "AutomationElementIdentifiers.IsKeyboardFocusableProperty");
        public static readonly AutomationProperty IsEnabledProperty = new AutomationProperty(30010, "AutomationElementIdentifiers.IsEnabledProperty");
        public static readonly AutomationProperty AutomationIdProperty = new AutomationProperty(30011, "AutomationElementIdentifiers.AutomationIdProperty");
        public static readonly AutomationProperty IsControlElementProperty = new AutomationProperty(30016, "AutomationElementIdentifiers.IsControlElementProperty");
        public static readonly AutomationProperty IsContentElementProperty = new AutomationProperty(30017, "AutomationElementIdentifiers.IsContentElementProperty");
        public static readonly AutomationProperty IsOffscreenProperty = new AutomationProperty(30022, "AutomationElementIdentifiers.IsOffscreenProperty");
    }

    /// <summary>
    /// Most of the real pattern identifier classes also hold property or event identifiers; these
    /// hold only Pattern.
    /// </summary>
    public static class InvokePatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10000, "InvokePatternIdentifiers.Pattern"); }
    public static class SelectionPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10001, "SelectionPatternIdentifiers.Pattern"); }
    public static class ValuePatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10002, "ValuePatternIdentifiers.Pattern"); }
    public static class ScrollPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10004, "ScrollPatternIdentifiers.Pattern"); }
    public static class GridPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10006, "GridPatternIdentifiers.Pattern"); }
    public static class GridItemPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10007, "GridItemPatternIdentifiers.Pattern"); }
    public static class SelectionItemPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10010, "SelectionItemPatternIdentifiers.Pattern"); }
    public static class TablePatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10012, "TablePatternIdentifiers.Pattern"); }
    public static class ScrollItemPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10017, "ScrollItemPatternIdentifiers.Pattern"); }
    public static class ItemContainerPatternIdentifiers { public static readonly AutomationPattern Pattern = new AutomationPattern(10019, "ItemContainerPatternIdentifiers.Pattern"); }

    /// <summary>
    /// The real enum also has ColumnMajor and Indeterminate.
    /// </summary>
    public enum RowOrColumnMajor
    {
        RowMajor
    }

    public enum ScrollAmount
    {
        LargeDecrement,
        SmallDecrement,
        NoAmount,
        LargeIncrement,
        SmallIncrement
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Both exceptions here have only a parameterless constructor; the real ones also take a
    /// message, an inner exception or both.
    /// </summary>
    public class ElementNotAvailableException : InvalidOperationException
    {
        public ElementNotAvailableException() : base("The element is not available.") { }
    }

    public class ElementNotEnabledException : InvalidOperationException
    {
        public ElementNotEnabledException() : base("The element is not enabled.") { }
    }
}
