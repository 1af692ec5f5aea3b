using System.Drawing;
using System.Runtime.CompilerServices;

namespace Pelvirel.Controls.DarkMode
{
    /// <summary>
    /// Remembers what a dark pass changes on a control (its colours and the style settings each
    /// kind of control gets), so a light pass can put them back. Each Remember records only the
    /// first time, before any dark change; Restore puts back what was recorded and does nothing
    /// for a control that was never recorded.
    /// </summary>
    public static class DarkModeTag
    {
        /// <summary>
        /// One Memory per object. HasColors marks the colour pair as recorded; Styles holds one
        /// captured value per kind, such as "Button" or "ToolStrip".
        /// </summary>
        private sealed class Memory
        {
            public bool HasColors;
            public Color BackColor;
            public Color ForeColor;
            public Dictionary<string, object> Styles = new Dictionary<string, object>();
        }

        /// <summary>
        /// ConditionalWeakTable compares keys by reference and does not keep them alive, so a
        /// collected control's memory goes with it.
        /// </summary>
        private static readonly ConditionalWeakTable<object, Memory> Memories = new ConditionalWeakTable<object, Memory>();

        /// <summary>
        /// Get adds an entry when none exists; TryGet never does, so restoring an unrecorded object
        /// leaves the table unchanged.
        /// </summary>
        private static Memory Get(object owner) => Memories.GetValue(owner, _ => new Memory());

        private static bool TryGet(object owner, out Memory memory) => Memories.TryGetValue(owner, out memory);

        public static void RememberOriginalColors(Control c)
        {
            var memory = Get(c);
            // Only the first call records; a later call, made after dark colours were set, would
            // otherwise store those as the originals.
            if (memory.HasColors)
                return;
            memory.HasColors = true;
            memory.BackColor = c.BackColor;
            memory.ForeColor = c.ForeColor;
        }

        public static bool TryGetOriginalColors(Control c, out Color backColor, out Color foreColor)
        {
            if (TryGet(c, out var memory) && memory.HasColors)
            {
                backColor = memory.BackColor;
                foreColor = memory.ForeColor;
                return true;
            }
            // Color.Empty goes with a false result; the caller should not apply it.
            backColor = Color.Empty;
            foreColor = Color.Empty;
            return false;
        }

        /// <summary>
        /// capture is a delegate so nothing is read from the object when this kind is already
        /// stored.
        /// </summary>
        private static void RememberStyle(object owner, string kind, Func<object> capture)
        {
            var memory = Get(owner);
            if (!memory.Styles.ContainsKey(kind))
                memory.Styles[kind] = capture();
        }

        private static void RestoreStyle<T>(object owner, string kind, Action<T> restore)
        {
            if (TryGet(owner, out var memory) && memory.Styles.TryGetValue(kind, out var style))
                restore((T)style);
        }

        public static void RememberOriginalButtonStyle(ButtonBase button) =>
            RememberStyle(button, "Button", () => (button.FlatStyle, button.UseVisualStyleBackColor, button.FlatAppearance.BorderColor));

        public static void RestoreOriginalButtonStyle(ButtonBase button) =>
            RestoreStyle<(FlatStyle flatStyle, bool useVisualStyleBackColor, Color borderColor)>(button, "Button", s =>
            {
                button.FlatAppearance.BorderColor = s.borderColor;
                button.FlatStyle = s.flatStyle;
                button.UseVisualStyleBackColor = s.useVisualStyleBackColor;
            });

        public static void RememberOriginalTabPageStyle(TabPage tabPage) =>
            RememberStyle(tabPage, "TabPage", () => tabPage.UseVisualStyleBackColor);

        public static void RestoreOriginalTabPageStyle(TabPage tabPage) =>
            RestoreStyle<bool>(tabPage, "TabPage", s => tabPage.UseVisualStyleBackColor = s);

        public static void RememberOriginalTextBoxStyle(TextBoxBase textBox) =>
            RememberStyle(textBox, "TextBox", () => textBox.BorderStyle);

        public static void RestoreOriginalTextBoxStyle(TextBoxBase textBox) =>
            RestoreStyle<BorderStyle>(textBox, "TextBox", s => textBox.BorderStyle = s);

        public static void RememberOriginalComboBoxStyle(ComboBox comboBox) =>
            RememberStyle(comboBox, "ComboBox", () => comboBox.FlatStyle);

        public static void RestoreOriginalComboBoxStyle(ComboBox comboBox) =>
            RestoreStyle<FlatStyle>(comboBox, "ComboBox", s => comboBox.FlatStyle = s);

        public static void RememberOriginalGroupBoxStyle(GroupBox groupBox) =>
            RememberStyle(groupBox, "GroupBox", () => groupBox.FlatStyle);

        public static void RestoreOriginalGroupBoxStyle(GroupBox groupBox) =>
            RestoreStyle<FlatStyle>(groupBox, "GroupBox", s => groupBox.FlatStyle = s);

        public static void RememberOriginalTreeViewStyle(TreeView treeView) =>
            RememberStyle(treeView, "TreeView", () => treeView.LineColor);

        public static void RestoreOriginalTreeViewStyle(TreeView treeView) =>
            RestoreStyle<Color>(treeView, "TreeView", s => treeView.LineColor = s);

        public static void RememberOriginalDataGridViewStyle(DataGridView grid) =>
            RememberStyle(grid, "DataGridView", () => new DataGridViewLook(grid));

        public static void RestoreOriginalDataGridViewStyle(DataGridView grid) =>
            RestoreStyle<DataGridViewLook>(grid, "DataGridView", s => s.Restore(grid));

        public static void RememberOriginalToolStripStyle(ToolStrip strip) =>
            RememberStyle(strip, "ToolStrip", () => (strip.RenderMode, strip.RenderMode == ToolStripRenderMode.Custom ? strip.Renderer : null, strip.BackColor, strip.ForeColor));

        public static void RestoreOriginalToolStripStyle(ToolStrip strip) =>
            RestoreStyle<(ToolStripRenderMode renderMode, ToolStripRenderer renderer, Color backColor, Color foreColor)>(strip, "ToolStrip", s =>
            {
                // Assigning Renderer switches RenderMode to Custom itself, so only one of the two
                // is set.
                if (s.renderer != null)
                    strip.Renderer = s.renderer;
                else
                    strip.RenderMode = s.renderMode;
                strip.BackColor = s.backColor;
                strip.ForeColor = s.foreColor;
            });

        public static void RememberOriginalToolStripItemStyle(ToolStripItem item) =>
            RememberStyle(item, "ToolStripItem", () => item.ForeColor);

        public static void RestoreOriginalToolStripItemStyle(ToolStripItem item) =>
            RestoreStyle<Color>(item, "ToolStripItem", s => item.ForeColor = s);

        /// <summary>
        /// The colours of a grid and of its default cell styles.
        /// </summary>
        private sealed class DataGridViewLook
        {
            private readonly Color backgroundColor;
            private readonly Color gridColor;
            private readonly DataGridViewCellStyle defaultCellStyle;
            private readonly DataGridViewCellStyle columnHeadersDefaultCellStyle;
            private readonly DataGridViewCellStyle rowHeadersDefaultCellStyle;
            private readonly DataGridViewCellStyle alternatingRowsDefaultCellStyle;
            private readonly bool enableHeadersVisualStyles;

            public DataGridViewLook(DataGridView grid)
            {
                backgroundColor = grid.BackgroundColor;
                gridColor = grid.GridColor;
                // Clones, so dark changes made later to the grid's style objects do not reach the
                // saved copies.
                defaultCellStyle = grid.DefaultCellStyle.Clone();
                columnHeadersDefaultCellStyle = grid.ColumnHeadersDefaultCellStyle.Clone();
                rowHeadersDefaultCellStyle = grid.RowHeadersDefaultCellStyle.Clone();
                alternatingRowsDefaultCellStyle = grid.AlternatingRowsDefaultCellStyle.Clone();
                enableHeadersVisualStyles = grid.EnableHeadersVisualStyles;
            }

            public void Restore(DataGridView grid)
            {
                grid.BackgroundColor = backgroundColor;
                grid.GridColor = gridColor;
                // Cloning again keeps the saved copies untouched, so a second Restore still has
                // the originals.
                grid.DefaultCellStyle = defaultCellStyle.Clone();
                grid.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle.Clone();
                grid.RowHeadersDefaultCellStyle = rowHeadersDefaultCellStyle.Clone();
                grid.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle.Clone();
                grid.EnableHeadersVisualStyles = enableHeadersVisualStyles;
            }
        }
    }
}
