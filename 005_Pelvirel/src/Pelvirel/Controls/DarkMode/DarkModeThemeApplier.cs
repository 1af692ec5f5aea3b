/*
 * Switches a WinForms control tree between a dark palette and its remembered light look, including
 * DockPanel themes, tool strips, labels and native window theming. ApplyTheme records the mode,
 * then visits controls parent first: registered custom appliers get the first chance, otherwise a
 * type switch picks the treatment. Most paths go through SetColorsIfNotBranded, which stores
 * originals in DarkModeTag before changing them so a light pass can restore them. Each visited
 * control and strip is hooked once, so later additions are themed while dark mode is on. DockPanel
 * palettes and cached brushes and pens are changed by reflection, with originals kept in weak
 * tables.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

namespace Pelvirel.Controls.DarkMode
{
    /// <summary>
    /// Recursively applies dark mode settings to all controls in a WinForms control tree,
    /// with fixes for particular WinForms rendering issues.
    /// </summary>
    public static class DarkModeThemeApplier
    {
        /// <summary>
        /// Returning true claims the control: ApplyToControl then stops, and neither later appliers
        /// nor its built-in type switch run. Returning false passes the control on.
        /// </summary>
        public delegate bool CustomApplier(Control control, bool dark);

        /// <summary>
        /// Master list of appliers, changed only under CustomAppliersLock; theme passes never read
        /// it directly and use CustomApplierSnapshot instead.
        /// </summary>
        private static readonly List<CustomApplier> CustomAppliers = [];
        /// <summary>
        /// Guards the list and the swap of the snapshot; readers of the snapshot don't take it.
        /// </summary>
        private static readonly object CustomAppliersLock = new();
        /// <summary>
        /// Copy-on-write array, replaced whole on each registration, so a theme pass can enumerate
        /// it without a lock while another thread registers. It starts empty, meaning only the
        /// built-in switch runs.
        /// </summary>
        private static CustomApplier[] CustomApplierSnapshot = Array.Empty<CustomApplier>();

        /// <summary>
        /// The dark/light mode last applied or recorded. Consumers that create their controls
        /// after the initial apply pass fall back to it, so they don't render in light mode
        /// until a re-apply. Light by default.
        /// </summary>
        public static bool IsDarkModeEnabled { get; private set; }

        /// <summary>
        /// Appliers are consulted in registration order, and the first one that returns true wins.
        /// </summary>
        public static void RegisterCustomApplier(CustomApplier applier)
        {
            // A null applier is ignored rather than stored, so ApplyToControl never invokes null.
            if (applier is null)
                return;
            lock (CustomAppliersLock)
            {
                // An equal delegate (same method and target) is not added twice, so one applier
                // can't run twice per control.
                if (!CustomAppliers.Contains(applier))
                {
                    CustomAppliers.Add(applier);
                    // Publishes a fresh array after the add; Volatile.Write pairs with the
                    // Volatile.Read in ApplyToControl so readers see a fully built array.
                    Volatile.Write(ref CustomApplierSnapshot, CustomAppliers.ToArray());
                }
            }
        }

        /// <summary>
        /// Records the dark/light mode without reprocessing controls — for consumers that are
        /// themed at creation time and don't need the whole-tree pass.
        /// </summary>
        public static void SetEnabledWithoutApplying(bool dark) => IsDarkModeEnabled = dark;

        /// <summary>Reapplies the current dark/light mode to controls the host built lazily.</summary>
        public static void ApplyCurrentTheme(Control root) => ApplyTheme(root, IsDarkModeEnabled);

        /// <summary>
        /// Entry point: applies theming to root and all nested controls.
        /// </summary>
        public static void ApplyTheme(Control root, bool dark)
        {
            // Recorded before the traversal, so the ControlAdded, EnabledChanged, HandleCreated
            // and ItemAdded hooks that fire during the pass already see the new mode.
            IsDarkModeEnabled = dark;
            ApplyThemeToSubtree(root, dark);
        }

        /// <summary>
        /// Pre-order recursion: a parent is themed before its children, which lets the label
        /// handling read an already darkened Parent.BackColor.
        /// </summary>
        private static void ApplyThemeToSubtree(Control root, bool dark)
        {
            // Null covers a hosted control passed from ApplyToToolStrip. A disposed control is
            // skipped together with its children.
            if (root is null || root.IsDisposed)
                return;

            // Wire the hooks that re-theme controls added or changed afterwards. Do that first,
            // so an exception while theming this control can't skip it.
            EnsureControlAddedSubscription(root);

            // First apply to this control.
            try
            {
                ApplyToControl(root, dark);
                // Native theming runs for every control in the tree, not only scrollbars. It
                // returns early for a control whose handle doesn't exist yet, and
                // Control_HandleCreated catches those later.
                ApplyDarkScrollBar(root, dark);

                // A context menu is not part of Controls, so without this step it would keep its
                // light renderer.
                if (root.ContextMenuStrip is not null)
                {
                    ApplyToToolStrip(root.ContextMenuStrip, dark);
                }
            }
            catch (Exception ex)
            {
                // A control that refuses to be themed must not abort the traversal of the
                // whole form; continue with the remaining subtree.
                FTrace.WriteException(ex, $"DarkModeThemeApplier: kon '{root.GetType().FullName}' (Name={root.Name}) niet themen, ga door met de rest van de boom.");
            }

            // FSPathButton manages its own children internally; don't recurse into them.
            if (root is Pelvirel.Controls.FSCommonControls.FSPathButton)
                return;

            // Make a copied collection because "Controls" can change during iteration (e.g. DockPanel adds panes to Controls).
            foreach (var child in Enumerable.ToList(Enumerable.Cast<Control>(root.Controls)))
            {
                // Each child gets its own try/catch one level down, so a failure in one branch
                // leaves its siblings themed.
                ApplyThemeToSubtree(child, dark);
            }
        }

        /// <summary>
        /// Handles one control without its children, picking the treatment by type. Light mode
        /// (dark false) goes through the same cases and restores what the dark pass remembered.
        /// </summary>
        private static void ApplyToControl(Control c, bool dark)
        {
            // Read once per call; a registration made during the loop takes effect from the next
            // control on.
            foreach (CustomApplier applier in Volatile.Read(ref CustomApplierSnapshot))
            {
                if (applier(c, dark))
                    return;
            }

            // The first matching case wins, so order matters. FSGroupBox precedes GroupBox.
            // CheckBox and RadioButton precede their base ButtonBase, which would otherwise catch
            // them with the Surface back color and without their own steps.
            switch (c)
            {
                case DockPanel dockPanel:
                    ApplyToDockPanel(dockPanel, dark);
                    break;

                case System.Windows.Forms.FSGroupBox fsGroupBox:
                    ApplyToGroupBox(fsGroupBox, dark);
                    break;

                case System.Windows.Forms.FSLabel fsLabel:
                    ApplyToFsLabel(fsLabel, dark);
                    break;

                // Controls that implement IDarkModeAware theme themselves here; none of the color
                // logic below runs for them.
                case IDarkModeAware darkModeAware:
                    darkModeAware.ApplyDarkMode(dark);
                    break;

                case Pelvirel.Controls.FSCommonControls.FSPathButton fsPathButton:
                    // Repaint the path itself (glyphs + text).
                    fsPathButton.SetIconAndTextColorOverride(dark ? DarkModeColors.Accent : null);
                    SetColorsIfNotBranded(fsPathButton, dark, DarkModeColors.Surface, DarkModeColors.TextPrimary);
                    break;

                // In dark mode the style is remembered before UseVisualStyleBackColor is cleared,
                // because a visual-style background would otherwise be drawn instead of BackColor.
                // In light mode the colors are restored first and the style afterwards.
                case TabPage tabPage:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalTabPageStyle(tabPage);
                        tabPage.UseVisualStyleBackColor = false;
                        SetColorsIfNotBranded(tabPage, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    }
                    else
                    {
                        SetColorsIfNotBranded(tabPage, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                        DarkModeTag.RestoreOriginalTabPageStyle(tabPage);
                    }
                    break;

                case Form:
                case Panel:
                case UserControl:
                case SplitContainer:
                    SetColorsIfNotBranded(c, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    break;

                case GroupBox groupBox:
                    ApplyToGroupBox(groupBox, dark);
                    break;

                case Label _:
                    SetLabelColorsIfNotBranded(c, dark, DarkModeColors.TextPrimary);
                    break;

                // Covers every TextBoxBase, such as TextBox and RichTextBox. Only a visible border
                // is flattened to FixedSingle; a borderless box keeps None.
                case TextBoxBase tbb:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalTextBoxStyle(tbb);
                        if (tbb.BorderStyle != BorderStyle.None)
                            tbb.BorderStyle = BorderStyle.FixedSingle;
                    }
                    else
                    {
                        DarkModeTag.RestoreOriginalTextBoxStyle(tbb);
                    }
                    SetColorsIfNotBranded(tbb, dark, DarkModeColors.SurfaceInput, DarkModeColors.TextPrimary);
                    break;

                // The style is remembered before FlatStyle changes. In light mode the remembered
                // style is restored before the colors are.
                case ComboBox combo:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalComboBoxStyle(combo);
                        combo.FlatStyle = FlatStyle.Flat;
                    }
                    else
                    {
                        DarkModeTag.RestoreOriginalComboBoxStyle(combo);
                    }
                    SetColorsIfNotBranded(combo, dark, DarkModeColors.SurfaceInput, DarkModeColors.TextPrimary);
                    break;

                // These controls get no color writes here: DateControlDarkPainter takes over their
                // painting in dark mode and is detached in light mode.
                case DateTimePicker or MonthCalendar:
                    if (dark)
                        DateControlDarkPainter.Attach(c);
                    else
                        DateControlDarkPainter.Detach(c);
                    break;

                case ListBox or NumericUpDown:
                    SetColorsIfNotBranded(c, dark, DarkModeColors.SurfaceInput, DarkModeColors.TextPrimary);
                    break;

                // Flat style with UseVisualStyleBackColor off makes the box draw with the colors
                // set below. The border color is what sets this case apart from RadioButton, which
                // keeps its default flat border.
                case CheckBox chk:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalButtonStyle(chk);
                        chk.FlatStyle = FlatStyle.Flat;
                        chk.UseVisualStyleBackColor = false;
                        chk.FlatAppearance.BorderColor = DarkModeColors.Border;
                        SetColorsIfNotBranded(chk, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    }
                    else
                    {
                        SetColorsIfNotBranded(chk, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                        DarkModeTag.RestoreOriginalButtonStyle(chk);
                    }
                    break;

                case RadioButton rb:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalButtonStyle(rb);
                        rb.FlatStyle = FlatStyle.Flat;
                        rb.UseVisualStyleBackColor = false;
                        SetColorsIfNotBranded(rb, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    }
                    else
                    {
                        SetColorsIfNotBranded(rb, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                        DarkModeTag.RestoreOriginalButtonStyle(rb);
                    }
                    break;

                // Buttons, and any other ButtonBase not matched above, use Surface rather than
                // Background.
                case ButtonBase btn:
                    if (dark)
                    {
                        DarkModeTag.RememberOriginalButtonStyle(btn);
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.UseVisualStyleBackColor = false;
                        btn.FlatAppearance.BorderColor = DarkModeColors.Border;
                        SetColorsIfNotBranded(btn, dark, DarkModeColors.Surface, DarkModeColors.TextPrimary);
                    }
                    else
                    {
                        SetColorsIfNotBranded(btn, dark, DarkModeColors.Surface, DarkModeColors.TextPrimary);
                        DarkModeTag.RestoreOriginalButtonStyle(btn);
                    }
                    break;

                // The tree style is remembered before the colors change, and LineColor is set only
                // after. In light mode the colors are restored before the remembered tree style.
                case TreeView tv:
                    if (dark)
                        DarkModeTag.RememberOriginalTreeViewStyle(tv);
                    SetColorsIfNotBranded(tv, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    if (dark)
                        tv.LineColor = DarkModeColors.Border;
                    else
                        DarkModeTag.RestoreOriginalTreeViewStyle(tv);
                    break;

                case ListView lv:
                    SetColorsIfNotBranded(lv, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    break;

                // A DataGridView draws its cells from cell styles rather than BackColor and
                // ForeColor, so it gets its own method.
                case DataGridView dgv:
                    ApplyToDataGridView(dgv, dark);
                    break;

                // The border painter is attached only in dark mode; in light mode it is detached
                // before the colors are restored.
                case TabControl tabControl:
                    if (dark)
                        TabControlBorderPainter.Attach(tabControl);
                    else
                        TabControlBorderPainter.Detach(tabControl);
                    SetColorsIfNotBranded(tabControl, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    break;

                case AutoHideStripBase:
                    // DockPanel auto-hide strips paint their background from BackColor.
                    SetColorsIfNotBranded(c, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
                    break;

                // Matches MenuStrip, StatusStrip and any other ToolStrip-derived control found in
                // Controls.
                case ToolStrip ts:
                    ApplyToToolStrip(ts, dark);
                    break;

                // Other control types are left as they are. ApplyThemeToSubtree still themes their
                // native window and visits their children.
                default:
                    return;
            }
        }

        /// <summary>
        /// Without a Theme nothing is recolored, and the method returns before even the panel's own
        /// colors change.
        /// </summary>
        private static void ApplyToDockPanel(DockPanel dockPanel, bool dark)
        {
            if (dockPanel.Theme is not { } theme)
                return;

            if (dark)
            {
                // GetValue creates the memento only on the first dark pass for this theme
                // instance, while the palette still holds its original colors. Later dark passes
                // reuse it, so the originals are never overwritten with dark values.
                DockPanelPaletteMemento memento = DockPanelPaletteMementos.GetValue(theme, CreateDockPanelPaletteMemento);
                memento.ApplyDarkColors();
                // Written after the memento's values, so these two properties always get the
                // shared border color in dark mode, whatever the name-based mapping chose.
                theme.ColorPalette.ToolWindowBorder = DarkModeColors.Border;
                theme.ColorPalette.ToolWindowSeparator = DarkModeColors.Border;
            }
            else if (DockPanelPaletteMementos.TryGetValue(theme, out DockPanelPaletteMemento? memento))
            {
                // Only a palette darkened earlier is restored; a theme never seen in dark mode is
                // left as it is.
                memento.Restore();
            }

            try
            {
                // Retarget the brushes and pens the theme cached from its palette.
                RetargetCachedDrawingFields(theme, dark);
            }
            catch (Exception ex)
            {
                FTrace.WriteException(ex, "DarkModeThemeApplier: kon de gecachte teken-resources van het DockPanel-thema niet omkleuren.");
            }

            // Runs after the palette writes, so the panel's subcontrols retarget their own cached
            // brushes and pens as well.
            ResetCachedThemeResources(dockPanel, dark);

            SetColorsIfNotBranded(dockPanel, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
            // Only the panel's own suite-internal controls are recolored here; docked content is
            // themed through Contents below.
            foreach (Control child in Enumerable.ToList(Enumerable.Cast<Control>(dockPanel.Controls)))
            {
                if (IsDockPanelSuiteType(child.GetType()))
                    SetColorsIfNotBranded(child, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);
            }
            // Dock windows and panes use Surface, while the panel itself uses Background.
            foreach (DockWindow window in dockPanel.DockWindows)
                SetColorsIfNotBranded(window, dark, DarkModeColors.Surface, DarkModeColors.TextPrimary);
            foreach (DockPane pane in dockPanel.Panes)
                SetColorsIfNotBranded(pane, dark, DarkModeColors.Surface, DarkModeColors.TextPrimary);
            // Each docked content that is a Control is themed as a full subtree, hooks included.
            foreach (IDockContent content in dockPanel.Contents)
            {
                if (content is Control control)
                    ApplyThemeToSubtree(control, dark);
            }

            // Repaint the panel and every strip/pane/window right away so no stale palette
            // stays visible after a theme swap.
            dockPanel.Invalidate(invalidateChildren: true);
            dockPanel.PerformLayout();
        }

        // DockPanel's renderers and dock views cache drawing resources (brushes and pens) taken
        // from the palette when they were created. Those don't update when the palette changes
        // on a theme swap, so retarget them for every control in the subtree and repaint it.
        private static void ResetCachedThemeResources(Control control, bool dark)
        {
            // Disposed controls are skipped together with their children.
            if (control is null || control.IsDisposed)
                return;

            try
            {
                // A failure on one control is logged and doesn't stop the recursion into its
                // children.
                RetargetCachedDrawingFields(control, dark);
            }
            catch (Exception ex)
            {
                FTrace.WriteException(ex, $"DarkModeThemeApplier: kon de gecachte teken-resources van '{control.GetType().FullName}' niet omkleuren.");
            }

            // Iterates a copy, for the same reason as ApplyThemeToSubtree: Controls can change
            // during the walk.
            foreach (Control child in Enumerable.ToList(Enumerable.Cast<Control>(control.Controls)))
                ResetCachedThemeResources(child, dark);

            control.Invalidate(invalidateChildren: true);
        }

        /// <summary>
        /// Ordinal prefix check on the namespace. Types in the global namespace have a null
        /// Namespace and count as foreign.
        /// </summary>
        private static bool IsDockPanelSuiteType(Type type) =>
            type.Namespace is not null && type.Namespace.StartsWith("WeifenLuo.WinFormsUI", StringComparison.Ordinal);

        /// <summary>
        /// Walks the runtime type and its base types up to object. DeclaredOnly makes each level
        /// return only its own fields, so private fields declared in suite base classes are reached
        /// and no field is visited twice.
        /// </summary>
        private static void RetargetCachedDrawingFields(object instance, bool dark)
        {
            for (Type? type = instance.GetType(); type is not null && type != typeof(object); type = type.BaseType)
            {
                // Levels outside the suite, such as Control or an application subclass, are
                // skipped, but the walk goes on to their bases.
                if (!IsDockPanelSuiteType(type))
                    continue;

                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // The check uses the declared field type. A Brush field that holds a non-solid
                    // brush still reaches RetargetDrawingResource and is left alone there.
                    if (!IsCachedDrawingType(field.FieldType))
                        continue;

                    // Null fields, for resources not yet created, are skipped.
                    if (field.GetValue(instance) is { } drawingResource)
                        RetargetDrawingResource(drawingResource, dark);
                }
            }
        }

        private static void RetargetDrawingResource(object resource, bool dark)
        {
            try
            {
                switch (resource)
                {
                    // Only SolidBrush has one settable color; gradient, texture and other brushes
                    // fall through untouched.
                    case SolidBrush brush:
                        if (dark)
                        {
                            // GetValue stores the color only the first time this brush is seen in
                            // dark mode. Repeated dark passes therefore keep the true original,
                            // not the already darkened color.
                            OriginalDrawingColors.GetValue(brush, _ => new StrongBox<Color>(brush.Color));
                            // Only light colors are replaced; a brush that is already dark keeps
                            // its color, though its original is still recorded.
                            if (DarkModeColors.IsLightColor(brush.Color))
                                brush.Color = DarkModeColors.Background;
                        }
                        else if (OriginalDrawingColors.TryGetValue(brush, out StrongBox<Color>? color))
                        {
                            // Only recorded brushes are restored; a brush created after the last
                            // dark pass stays as it is.
                            brush.Color = color.Value;
                        }
                        break;

                    case Pen pen:
                        if (dark)
                        {
                            // Same first-write-wins memory as for brushes; a light pen becomes the
                            // border color rather than the background color.
                            OriginalDrawingColors.GetValue(pen, _ => new StrongBox<Color>(pen.Color));
                            if (DarkModeColors.IsLightColor(pen.Color))
                                pen.Color = DarkModeColors.Border;
                        }
                        else if (OriginalDrawingColors.TryGetValue(pen, out StrongBox<Color>? color))
                        {
                            pen.Color = color.Value;
                        }
                        break;
                }
            }
            catch (ArgumentException)
            {
                // Immutable brushes and pens refuse a color change; leave them alone.
            }
        }

        /// <summary>
        /// IsAssignableFrom also accepts fields declared with a derived type such as SolidBrush.
        /// </summary>
        private static bool IsCachedDrawingType(Type type) =>
            typeof(Brush).IsAssignableFrom(type) || typeof(Pen).IsAssignableFrom(type);

        /// <summary>
        /// Shared by GroupBox and FSGroupBox. The style is remembered before it is flattened, so
        /// light mode can restore it.
        /// </summary>
        private static void ApplyToGroupBox(GroupBox groupBox, bool dark)
        {
            if (dark)
            {
                DarkModeTag.RememberOriginalGroupBoxStyle(groupBox);
                groupBox.FlatStyle = FlatStyle.Flat;
            }
            else
            {
                DarkModeTag.RestoreOriginalGroupBoxStyle(groupBox);
            }

            SetColorsIfNotBranded(groupBox, dark, DarkModeColors.Background, DarkModeColors.TextPrimary);

            // FSGroupBox draws its own border and needs to know the mode.
            if (groupBox is System.Windows.Forms.FSGroupBox fsGroupBox)
                fsGroupBox.SetDarkMode(dark);
        }

        /// <summary>
        /// Captures the original color of every instance-level <c>Color</c> property on the
        /// theme's ColorPalette and the dark theme's value for the same property.
        /// </summary>
        private static DockPanelPaletteMemento CreateDockPanelPaletteMemento(ThemeBase theme)
        {
            List<DockPanelPaletteColor> values = [];
            // Walk only the ColorPalette object tree, never the ThemeBase itself.
            CaptureDockPanelPaletteColors(theme.ColorPalette, DarkDockPanelTheme.ColorPalette, values, 0);
            return new DockPanelPaletteMemento(values);
        }

        /// <summary>
        /// Recursively pairs each writable Color property of target with the same-named property on
        /// source, the dark palette, and adds one entry per pair. Depth counts nesting below the
        /// palette; the check allows at most four levels (0 to 3), which bounds the walk even if
        /// the objects refer to each other.
        /// </summary>
        private static void CaptureDockPanelPaletteColors(object target, object source, List<DockPanelPaletteColor> values, int depth)
        {
            if (depth > 3)
                return;
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // Indexed properties would need arguments for GetValue, and unreadable ones can't
                // be read, so both are skipped.
                if (!property.CanRead || property.GetIndexParameters().Length != 0)
                    continue;
                // Matching is by name only. A property missing on the dark palette leaves that
                // target color unmanaged: it is neither darkened nor restored.
                PropertyInfo? sourceProperty = source.GetType().GetProperty(property.Name, BindingFlags.Instance | BindingFlags.Public);
                if (sourceProperty is null || !sourceProperty.CanRead)
                    continue;
                // Read-only Color properties are not captured, since the memento could not write
                // them.
                if (property.PropertyType == typeof(Color) && property.CanWrite)
                {
                    var original = (Color)property.GetValue(target)!;
                    var dark = (Color)sourceProperty.GetValue(source)!;
                    // The stored dark value is the mapped result, not the raw dark-theme color.
                    values.Add(new(target, property, original, GetDarkDockPanelColor(property.Name, original, dark)));
                }
                else if (IsDockPanelSuiteType(property.PropertyType))
                {
                    // Nested palette sections are recognised by their type living in the suite's
                    // namespace, so Color and other framework types never recurse.
                    object? targetChild = property.GetValue(target);
                    object? sourceChild = sourceProperty.GetValue(source);
                    // A property that returns its own owner is skipped to avoid direct
                    // self-recursion. A null on either side drops the whole section.
                    if (targetChild is not null && sourceChild is not null && !ReferenceEquals(targetChild, target))
                        CaptureDockPanelPaletteColors(targetChild, sourceChild, values, depth + 1);
                }
            }
        }

        /// <summary>
        /// Maps one palette color by the role its property name suggests. Empty or fully
        /// transparent colors pass through unchanged. Names containing Text, Glyph, Button or Grip,
        /// in any case, count as foreground: a light original stays, and a dark one takes the dark
        /// theme's value. All other names count as background: a light original takes the dark
        /// theme's value, and a dark one stays. Example: a black text color becomes the dark
        /// theme's text color, and a white fill becomes the dark theme's fill.
        /// </summary>
        private static Color GetDarkDockPanelColor(string propertyName, Color originalColor, Color darkThemeColor)
        {
            if (originalColor.IsEmpty || originalColor.A == 0)
                return originalColor;

            bool textColor = propertyName.IndexOf("Text", StringComparison.OrdinalIgnoreCase) >= 0 ||
                propertyName.IndexOf("Glyph", StringComparison.OrdinalIgnoreCase) >= 0 ||
                propertyName.IndexOf("Button", StringComparison.OrdinalIgnoreCase) >= 0 ||
                propertyName.IndexOf("Grip", StringComparison.OrdinalIgnoreCase) >= 0;
            return textColor
                ? (DarkModeColors.IsLightColor(originalColor) ? originalColor : darkThemeColor)
                : (DarkModeColors.IsLightColor(originalColor) ? darkThemeColor : originalColor);
        }

        /// <summary>
        /// Light mode restores the remembered grid style and returns before any color is written.
        /// </summary>
        private static void ApplyToDataGridView(DataGridView grid, bool dark)
        {
            if (!dark)
            {
                DarkModeTag.RestoreOriginalDataGridViewStyle(grid);
                return;
            }
            // Remembered before any of the writes below, so all of them can be undone in light
            // mode.
            DarkModeTag.RememberOriginalDataGridViewStyle(grid);
            grid.BackgroundColor = DarkModeColors.Background;
            grid.GridColor = DarkModeColors.Border;
            grid.DefaultCellStyle.BackColor = DarkModeColors.SurfaceInput;
            grid.DefaultCellStyle.ForeColor = DarkModeColors.TextPrimary;
            grid.DefaultCellStyle.SelectionBackColor = DarkModeColors.SelectionBackground;
            grid.DefaultCellStyle.SelectionForeColor = DarkModeColors.TextPrimary;
            grid.ColumnHeadersDefaultCellStyle.BackColor = DarkModeColors.Surface;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = DarkModeColors.TextPrimary;
            grid.RowHeadersDefaultCellStyle.BackColor = DarkModeColors.Surface;
            grid.RowHeadersDefaultCellStyle.ForeColor = DarkModeColors.TextPrimary;
            grid.AlternatingRowsDefaultCellStyle.BackColor = DarkModeColors.Surface;
            grid.AlternatingRowsDefaultCellStyle.ForeColor = DarkModeColors.TextPrimary;
            // While header visual styles are on, WinForms draws headers with the system theme and
            // ignores the header cell styles set above.
            grid.EnableHeadersVisualStyles = false;
        }

        /// <summary>
        /// Themes a strip, its items and their drop-downs recursively. It is used both for strips
        /// in the control tree and for context menus.
        /// </summary>
        private static void ApplyToToolStrip(ToolStrip strip, bool dark)
        {
            // Hooked on every call, light or dark; the marker table makes repeated calls no-ops.
            EnsureToolStripItemAddedSubscription(strip);
            if (dark)
            {
                // The original style is remembered before the renderer and colors are replaced.
                DarkModeTag.RememberOriginalToolStripStyle(strip);
                strip.Renderer = DarkToolStripRenderer.DarkInstance;
                strip.BackColor = DarkModeColors.Surface;
                strip.ForeColor = DarkModeColors.TextPrimary;
            }
            else
            {
                DarkModeTag.RestoreOriginalToolStripStyle(strip);
            }

            foreach (ToolStripItem item in strip.Items)
            {
                // Each item is themed before any hosted control or submenu it carries.
                ApplyToToolStripItem(item, dark);

                // Controls hosted on the strip are themed as their own subtree.
                if (item is ToolStripControlHost host)
                    ApplyThemeToSubtree(host.Control, dark);

                // Submenus are separate strips that aren't reached through Items alone, so they
                // are walked explicitly.
                if (item is ToolStripDropDownItem dropDownItem)
                    ApplyToDropDownItems(dropDownItem, dark);
            }
        }

        /// <summary>
        /// Walks a drop-down's items depth-first, giving each nested menu level the dark renderer
        /// and back color. Items get their text color individually.
        /// </summary>
        private static void ApplyToDropDownItems(ToolStripDropDownItem dropDown, bool dark)
        {
            // Each submenu is its own ToolStrip, so it needs its own ItemAdded hook.
            EnsureToolStripItemAddedSubscription(dropDown.DropDown);

            if (dark)
            {
                DarkModeTag.RememberOriginalToolStripStyle(dropDown.DropDown);
                ((ToolStrip)dropDown.DropDown).Renderer = DarkToolStripRenderer.DarkInstance;
                ((ToolStrip)dropDown.DropDown).BackColor = DarkModeColors.Surface;
            }
            else
            {
                DarkModeTag.RestoreOriginalToolStripStyle(dropDown.DropDown);
            }

            foreach (ToolStripItem item in dropDown.DropDownItems)
            {
                ApplyToToolStripItem(item, dark);

                if (item is ToolStripDropDownItem nested)
                    ApplyToDropDownItems(nested, dark);
            }
        }

        /// <summary>
        /// Only the item's ForeColor changes; item backgrounds are left to the strip.
        /// </summary>
        private static void ApplyToToolStripItem(ToolStripItem item, bool dark)
        {
            if (dark)
            {
                DarkModeTag.RememberOriginalToolStripItemStyle(item);
                item.ForeColor = DarkModeColors.TextPrimary;
            }
            else
            {
                DarkModeTag.RestoreOriginalToolStripItemStyle(item);
            }
        }

        /// <summary>
        /// Marker table: a present key means the control's events are already hooked. Weak keys let
        /// controls be collected without explicit removal; the object values carry no data.
        /// </summary>
        private static readonly ConditionalWeakTable<Control, object> ControlAddedSubscriptions = new();

        /// <summary>
        /// Subscribes, once per control instance, to ControlAdded/EnabledChanged/
        /// HandleCreated — the hooks for controls that join or change state
        /// after the initial theme pass.
        /// </summary>
        private static void EnsureControlAddedSubscription(Control control)
        {
            // Add throws for an existing key, so this lookup keeps repeated passes from failing
            // and from subscribing the static handlers twice.
            if (ControlAddedSubscriptions.TryGetValue(control, out _))
                return;
            ControlAddedSubscriptions.Add(control, new object());
            control.ControlAdded += Control_ControlAdded;
            control.EnabledChanged += Control_EnabledChanged;
            control.HandleCreated += Control_HandleCreated;
        }

        /// <summary>
        /// Fires for direct children only, but ApplyThemeToSubtree themes and hooks the whole new
        /// branch. In light mode it does nothing.
        /// </summary>
        private static void Control_ControlAdded(object? sender, ControlEventArgs e)
        {
            if (IsDarkModeEnabled)
                ApplyThemeToSubtree(e.Control, dark: true);
        }

        /// <summary>
        /// SetColorsIfNotBranded picks the text color from Enabled, so rerunning the control's case
        /// switches it between TextPrimary and DisabledText. Children are not revisited.
        /// </summary>
        private static void Control_EnabledChanged(object? sender, EventArgs e)
        {
            if (IsDarkModeEnabled && sender is Control control)
                ApplyToControl(control, dark: true);
        }

        private static void Control_HandleCreated(object? sender, EventArgs e)
        {
            // A control whose handle is created after the initial theme pass has no
            // scrollbar theming yet; ApplyDarkScrollBar no-ops until the handle exists.
            if (!IsDarkModeEnabled || sender is not Control control)
                return;

            ApplyDarkScrollBar(control, dark: true);

            // The native title bar can only be themed once the form's handle exists.
            if (control is Form form)
                SetTitleBarDarkMode(form, dark: true);
        }

        /// <summary>
        /// Same once-per-instance marker scheme as ControlAddedSubscriptions, for
        /// ToolStrip.ItemAdded.
        /// </summary>
        private static readonly ConditionalWeakTable<ToolStrip, object> ToolStripItemAddedSubscriptions = new();

        private static void EnsureToolStripItemAddedSubscription(ToolStrip strip)
        {
            if (ToolStripItemAddedSubscriptions.TryGetValue(strip, out _))
                return;
            ToolStripItemAddedSubscriptions.Add(strip, new object());
            strip.ItemAdded += ToolStrip_ItemAdded;
        }

        /// <summary>
        /// Themes the new item and, if it opens a submenu, that submenu's items. In light mode it
        /// does nothing.
        /// </summary>
        private static void ToolStrip_ItemAdded(object? sender, ToolStripItemEventArgs e)
        {
            if (!IsDarkModeEnabled)
                return;

            ApplyToToolStripItem(e.Item, dark: true);

            if (e.Item is ToolStripDropDownItem dropDownItem)
                ApplyToDropDownItems(dropDownItem, dark: true);
        }

        /// <summary>
        /// Only FSLabel and FSCheckBox can count as branded; every other control reports false.
        /// </summary>
        private static bool IsExplicitlyFsBranded(Control c) =>
            c switch
            {
                System.Windows.Forms.FSLabel fsLabel => fsLabel.HeeftFSKleuren(),
                System.Windows.Forms.FSCheckBox fsCheckBox => fsCheckBox.HeeftFSKleuren(),
                _ => false
            };

        /// <summary>
        /// A color counts as semantic when it is not fully transparent and its chroma is above 24.
        /// Colors at or below that threshold get the generic treatment.
        /// </summary>
        private static bool IsSemanticColor(Color color) =>
            color.A != 0 && DarkModeColors.GetChroma(color) > 24;

        /// <summary>
        /// Core color rule for most controls. Light mode restores any remembered colors. Dark mode
        /// skips branded controls and then, in order: keeps a dark semantic color or swaps a light
        /// one for its dark fill; re-darkens a control seen before; gives a transparent control
        /// only a foreground; leaves a dark control with light text alone; otherwise remembers and
        /// darkens it. Only branches that change colors call RememberOriginalColors, so untouched
        /// controls have nothing to restore.
        /// </summary>
        private static void SetColorsIfNotBranded(Control c, bool dark, Color darkBack, Color darkFore)
        {
            if (!dark)
            {
                // Light mode: restore originals without checking branding.
                if (DarkModeTag.TryGetOriginalColors(c, out Color originalBack, out Color originalFore))
                {
                    c.BackColor = originalBack;
                    c.ForeColor = originalFore;
                }
                return;
            }

            if (IsExplicitlyFsBranded(c))
                return;

            // On a repeat dark pass the current BackColor is already darkened, so the recorded
            // original decides whether the color was semantic. An empty recorded color falls back
            // to the current one.
            Color source = DarkModeTag.TryGetOriginalColors(c, out Color sourceBack, out _) && !sourceBack.IsEmpty
                ? sourceBack
                : c.BackColor;
            if (IsSemanticColor(source))
            {
                // A semantic color that is already dark is left as it is and not remembered, so
                // light mode has nothing to restore for it.
                if (DarkModeColors.IsLightColor(source))
                {
                    DarkModeTag.RememberOriginalColors(c);
                    c.BackColor = DarkModeColors.GetSemanticDarkFill(source);
                    // The text color is derived from the new fill; a disabled control gets
                    // DisabledText instead.
                    c.ForeColor = c.Enabled
                        ? DarkModeColors.GetContrastingText(c.BackColor)
                        : DarkModeColors.DisabledText;
                }

                return;
            }

            // Recorded originals mean the control was darkened before. This is the path for repeat
            // passes and EnabledChanged, and it refreshes the text color for the current Enabled
            // state.
            if (DarkModeTag.TryGetOriginalColors(c, out _, out Color originalFore2))
            {
                // A transparent control keeps showing its parent, so its back color is not
                // replaced.
                if (c.BackColor != Color.Transparent)
                    c.BackColor = darkBack;
                c.ForeColor = c.Enabled ? darkFore : DarkModeColors.DisabledText;
                return;
            }

            // Transparent controls only get a readable foreground; a light ForeColor stays.
            if (c.BackColor == Color.Transparent)
            {
                // A transparent control whose text is already light stays as it is and is not
                // recorded.
                if (!DarkModeColors.IsLightColor(c.ForeColor))
                {
                    DarkModeTag.RememberOriginalColors(c);
                    c.ForeColor = c.Enabled ? darkFore : DarkModeColors.DisabledText;
                }

                return;
            }

            // Already dark with light text: leave it.
            bool backLight = DarkModeColors.IsLightColor(c.BackColor);
            bool foreLight = DarkModeColors.IsLightColor(c.ForeColor);
            // A control with a dark back and light text counts as already styled for dark. It is
            // never recorded, so light mode leaves it unchanged too.
            if (!backLight && foreLight)
                return;

            // Reached when the back is light, or when both back and text are dark.
            DarkModeTag.RememberOriginalColors(c);
            c.BackColor = darkBack;
            c.ForeColor = c.Enabled ? darkFore : DarkModeColors.DisabledText;
        }

        /// <summary>
        /// An opaque label takes its parent's back color as its dark back, so it blends into an
        /// already darkened container instead of showing a Background patch. A transparent label
        /// only gets a foreground.
        /// </summary>
        private static void SetLabelColorsIfNotBranded(Control c, bool dark, Color darkFore)
        {
            if (c.BackColor != Color.Transparent)
            {
                // Parents are themed before their children, so in dark mode this is the parent's
                // dark color; without a parent, Background is used. In light mode
                // SetColorsIfNotBranded ignores it.
                Color surface = c.Parent?.BackColor ?? DarkModeColors.Background;
                SetColorsIfNotBranded(c, dark, surface, darkFore);
                return;
            }

            // In light mode a transparent label gets only its text color restored, since its back
            // was never changed.
            if (!dark)
            {
                if (DarkModeTag.TryGetOriginalColors(c, out _, out Color originalFore))
                    c.ForeColor = originalFore;
                return;
            }

            // A label recorded on an earlier pass is re-darkened directly, which also applies its
            // current Enabled state.
            if (DarkModeTag.TryGetOriginalColors(c, out _, out _))
            {
                c.ForeColor = c.Enabled ? darkFore : DarkModeColors.DisabledText;
                return;
            }

            Color surfaceForContrast = c.Parent?.BackColor ?? DarkModeColors.Background;
            // A branded label keeps its text if it contrasts at least 4.5:1 with the parent
            // surface, the WCAG AA level for normal text. A label whose text is already light is
            // kept as well.
            if ((IsExplicitlyFsBranded(c) && DarkModeColors.GetContrastRatio(c.ForeColor, surfaceForContrast) >= 4.5) ||
                DarkModeColors.IsLightColor(c.ForeColor))
            {
                return;
            }

            DarkModeTag.RememberOriginalColors(c);
            c.ForeColor = c.Enabled ? darkFore : DarkModeColors.DisabledText;
        }

        /// <summary>
        /// An FSLabel gets override colors instead of direct BackColor and ForeColor writes, with
        /// null for a channel that should stay as it is. Light mode clears both overrides.
        /// </summary>
        private static void ApplyToFsLabel(System.Windows.Forms.FSLabel label, bool dark)
        {
            if (!dark)
            {
                label.SetDarkModeColorOverrides(null, null);
                return;
            }

            Color rawBack = label.ThemeBackColor;
            Color rawFore = label.ThemeForeColor;
            Color surface = label.Parent?.BackColor ?? DarkModeColors.Background;
            // The back the text is actually seen on: the parent surface for a transparent or light
            // back, otherwise the label's own dark back.
            Color effectiveBack = rawBack == Color.Transparent
                ? surface
                : DarkModeColors.IsLightColor(rawBack) ? surface : rawBack;
            // Only an opaque light back is overridden. Example: a white label on a darkened panel
            // takes the panel's color, and its text is then checked against that color.
            Color? backOverride = rawBack != Color.Transparent && DarkModeColors.IsLightColor(rawBack)
                ? effectiveBack
                : null;
            // Text is overridden only when its contrast with the effective back is below 4.5:1.
            // Enabled labels get a readable variant of their own color, disabled ones
            // DisabledText.
            Color? foreOverride = DarkModeColors.GetContrastRatio(rawFore, effectiveBack) < 4.5
                ? (label.Enabled ? DarkModeColors.GetReadableForeground(rawFore, effectiveBack, 4.5) : DarkModeColors.DisabledText)
                : null;
            label.SetDarkModeColorOverrides(backOverride, foreOverride);
        }
        /// <summary>
        /// Sets the theme a window's native parts use; ApplyDarkScrollBar switches between the dark
        /// and normal Explorer themes.
        /// </summary>
        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        // Ordinal 135: SetPreferredAppMode(APPMODE). AllowDark lets the per-window
        // AllowDarkModeForWindow() calls theme the native window at all.
        // Ordinal 133: AllowDarkModeForWindow, which gates the native dark-mode look per window.
        [DllImport("uxtheme.dll", EntryPoint = "#135")]
        private static extern int SetPreferredAppMode(int preferredAppMode);

        [DllImport("uxtheme.dll", EntryPoint = "#133")]
        private static extern bool AllowDarkModeForWindow(IntPtr hWnd, bool allow);

        /// <summary>
        /// Used only to send WM_THEMECHANGED, so a control reloads its theme after SetWindowTheme.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Sets one DWM attribute from an int passed by reference; cbAttribute is its size in
        /// bytes.
        /// </summary>
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int pvAttribute, int cbAttribute);

        private const int WM_THEMECHANGED = 0x031A;
        private const int PreferredAppMode_Default = 0;
        private const int PreferredAppMode_AllowDark = 1;
        /// <summary>
        /// Last mode sent to SetPreferredAppMode, which applies to the whole process. It is null
        /// until the first call, so the first ApplyDarkScrollBar always sends the mode.
        /// </summary>
        private static bool? _preferredAppModeDark;

        /// <summary>
        /// Applies the native dark or Explorer theme to one control's window, including the
        /// scrollbars it draws.
        /// </summary>
        private static void ApplyDarkScrollBar(Control? control, bool dark)
        {
            // Reading Handle on a control without one would create the handle, so such controls
            // are skipped here and handled in Control_HandleCreated.
            if (control is null || control.IsDisposed || !control.IsHandleCreated)
                return;

            // Only re-call SetPreferredAppMode when the requested mode actually changes.
            try
            {
                if (_preferredAppModeDark != dark)
                {
                    SetPreferredAppMode(dark ? PreferredAppMode_AllowDark : PreferredAppMode_Default);
                    _preferredAppModeDark = dark;
                }

                // The order matters: the app mode must allow dark before the per-window switch,
                // and the window theme must be set before WM_THEMECHANGED makes the control reload
                // it.
                AllowDarkModeForWindow(control.Handle, dark);
                SetWindowTheme(control.Handle, dark ? "DarkMode_Explorer" : "Explorer", null);
                SendMessage(control.Handle, WM_THEMECHANGED, IntPtr.Zero, IntPtr.Zero);

                // Standalone ScrollBar controls also get the immersive dark attribute. The newer
                // attribute id is tried first, and the older one only on a nonzero result.
                if (control is ScrollBar)
                {
                    int value = dark ? 1 : 0;
                    int result = DwmSetWindowAttribute(control.Handle, DWMWA_USE_IMMERSIVE_DARK_MODE, ref value, 4);
                    if (result != 0)
                    {
                        DwmSetWindowAttribute(control.Handle, DWMWA_USE_IMMERSIVE_DARK_MODE_PRE20H1, ref value, 4);
                    }
                }
            }
            catch (DllNotFoundException)
            {
                // uxtheme.dll/dwmapi.dll may be unavailable on non-Windows platforms.
            }
            catch (EntryPointNotFoundException)
            {
                // Theme API entry point not available on older OS versions.
            }
        }

        private const int DWMWA_USE_IMMERSIVE_DARK_MODE = 20;
        private const int DWMWA_USE_IMMERSIVE_DARK_MODE_PRE20H1 = 19;

        /// <summary>
        /// Public so hosts can call it directly. It is also called from HandleCreated for forms
        /// created while dark mode is on, which covers forms skipped here for lack of a handle.
        /// </summary>
        public static void SetTitleBarDarkMode(Form form, bool dark)
        {
            if (form is null || form.IsDisposed || !form.IsHandleCreated)
                return;

            try
            {
                // DWM reads a 4-byte int: 1 turns the dark title bar on, 0 turns it off.
                int value = dark ? 1 : 0;
                int result = DwmSetWindowAttribute(form.Handle, DWMWA_USE_IMMERSIVE_DARK_MODE, ref value, 4);
                if (result != 0)
                {
                    // Older Windows 10 builds (< 20H1) use the pre-release attribute value.
                    DwmSetWindowAttribute(form.Handle, DWMWA_USE_IMMERSIVE_DARK_MODE_PRE20H1, ref value, 4);
                }
            }
            catch (DllNotFoundException)
            {
                // dwmapi.dll may be unavailable on non-Windows platforms.
            }
            catch (EntryPointNotFoundException)
            {
                // Theme API entry point not available on older OS versions.
            }

            // Also switches the WinForms color mode, which applies to the whole application. It
            // runs on every title-bar update, so the last call sets the mode for all forms.
            try
            {
                System.Windows.Forms.Application.SetColorMode(dark ? SystemColorMode.Dark : SystemColorMode.Classic);
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException or NotSupportedException or InvalidOperationException)
            {
                // Only these platform and state exceptions are logged; any other exception reaches
                // the caller.
                FTrace.WriteException(ex, "Darktheme exception.");
            }
        }

        /// <summary>
        /// Holds one theme's captured palette entries. ApplyDarkColors and Restore write the same
        /// target/property pairs, so switching back and forth always lands on the same two values.
        /// </summary>
        private sealed class DockPanelPaletteMemento
        {
            /// <summary>
            /// Filled once in CreateDockPanelPaletteMemento and not changed afterwards.
            /// </summary>
            private readonly IReadOnlyList<DockPanelPaletteColor> values;

            public DockPanelPaletteMemento(IReadOnlyList<DockPanelPaletteColor> values)
            {
                this.values = values;
            }

            public void ApplyDarkColors()
            {
                foreach (DockPanelPaletteColor value in values)
                    value.Property.SetValue(value.Target, value.DarkColor);
            }

            public void Restore()
            {
                foreach (DockPanelPaletteColor value in values)
                    value.Property.SetValue(value.Target, value.OriginalColor);
            }
        }

        /// <summary>
        /// One captured palette slot: the object and property to write, plus the color for each
        /// mode. It is immutable after construction.
        /// </summary>
        private sealed class DockPanelPaletteColor
        {
            public DockPanelPaletteColor(object target, PropertyInfo property, Color originalColor, Color darkColor)
            {
                Target = target;
                Property = property;
                OriginalColor = originalColor;
                DarkColor = darkColor;
            }

            public object Target { get; }
            public PropertyInfo Property { get; }
            public Color OriginalColor { get; }
            public Color DarkColor { get; }
        }

        // Keyed weakly so unloaded themes stay collectable.
        private static readonly ConditionalWeakTable<ThemeBase, DockPanelPaletteMemento> DockPanelPaletteMementos = new();

        // Used as a color source only.
        private static readonly ThemeBase DarkDockPanelTheme = new VS2015DarkTheme();

        // Reference-keyed memory of the original color of theme drawing resources, for
        // RetargetDrawingResource.
        private static readonly ConditionalWeakTable<object, StrongBox<Color>> OriginalDrawingColors = new();
    }
}
