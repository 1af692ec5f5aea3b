// Stand-in for the VS2015 themes of DockPanelSuite (their package is not served): VS2015LightTheme
// (009's main window) and VS2015DarkTheme (005's dark mode). Each gives the dock panel a skin, a
// colour palette in the theme's colours, a tool-strip renderer built on that palette and a document
// tab strip drawn in that palette.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>The light VS2015 look: white documents on a light grey frame, blue accents.</summary>
    public class VS2015LightTheme : VS2015ThemeBase
    {
        public VS2015LightTheme()
            : base(Color.FromArgb(0xEE, 0xEE, 0xF2), Color.FromArgb(0xF5, 0xF5, 0xF5), Color.FromArgb(0x1E, 0x1E, 0x1E), Color.FromArgb(0x00, 0x7A, 0xCC), Color.FromArgb(0xCC, 0xCE, 0xDB))
        {
        }
    }

    /// <summary>The dark VS2015 look: dark grey documents and frame, light text, blue accents.</summary>
    public class VS2015DarkTheme : VS2015ThemeBase
    {
        public VS2015DarkTheme()
            : base(Color.FromArgb(0x2D, 0x2D, 0x30), Color.FromArgb(0x25, 0x25, 0x26), Color.FromArgb(0xF1, 0xF1, 0xF1), Color.FromArgb(0x00, 0x7A, 0xCC), Color.FromArgb(0x3F, 0x3F, 0x46))
        {
        }
    }

    /// <summary>What both VS2015 themes share: the palette and skin filled from five colours.</summary>
    public abstract class VS2015ThemeBase : ThemeBase
    {
        protected VS2015ThemeBase(Color background, Color window, Color text, Color accent, Color border)
        {
            Skin = new DockPanelSkin();
            var skin = Skin;
            skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.StartColor = background;
            skin.DockPaneStripSkin.DocumentGradient.DockStripGradient.EndColor = background;
            skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.StartColor = accent;
            skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.EndColor = accent;
            skin.DockPaneStripSkin.DocumentGradient.ActiveTabGradient.TextColor = Color.White;
            skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.StartColor = background;
            skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.EndColor = background;
            skin.DockPaneStripSkin.DocumentGradient.InactiveTabGradient.TextColor = text;
            skin.AutoHideStripSkin.DockStripGradient.StartColor = background;
            skin.AutoHideStripSkin.DockStripGradient.EndColor = background;
            skin.AutoHideStripSkin.TabGradient.TextColor = text;

            ColorPalette = new DockPanelColorPalette(new Palette(background, window, text, accent, border));
            ToolStripRenderer = new MonoToolStripRenderer(ColorPalette) { UseGlassOnMenuStrip = false };
            UsePlainFactories();
        }

        /// <summary>
        /// The panes, captions, tab strips, splitters and indicators are DockPanelSuite's own plain ones
        /// (those of the theme a DockPanel starts with), so a dock panel with this theme lays out and
        /// docks its contents; the pane tab strip is the theme's own document tab strip.
        /// </summary>
        private void UsePlainFactories()
        {
            System.Type plainThemeType = typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme");
            if (plainThemeType == null)
                return;
            var plainTheme = (ThemeBase)System.Activator.CreateInstance(plainThemeType, nonPublic: true);
            foreach (System.Reflection.PropertyInfo factory in typeof(DockPanelExtender).GetProperties())
            {
                if (factory.CanRead && factory.CanWrite && factory.Name.EndsWith("Factory"))
                {
                    object plain = factory.GetValue(plainTheme.Extender);
                    if (plain != null)
                        factory.SetValue(Extender, plain);
                }
            }
            if (Extender.AutoHideStripFactory != null)
                Extender.AutoHideStripFactory = new AutoHideStripBehindFactory(Extender.AutoHideStripFactory);
            Extender.DockPaneStripFactory = new DocumentTabStripFactory();
        }

        private sealed class DocumentTabStripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new DocumentTabStrip(pane);
            }
        }

        /// <summary>
        /// The document tabs (the plain strip has no height and draws nothing): one tab a document
        /// with its TabText, the active one in the palette's selected-tab colours with a close button
        /// where the content's CloseButton allows it. A click on a tab activates its document
        /// (DockPaneStripBase does that from HitTest); the close button closes the active document
        /// as its window's close would. Tabs that don't fit share the strip's width. A pane is made
        /// before its DockState is set, so the strip follows the pane's Appearance as it is now: in a
        /// tool-window pane it is as the plain one, without height or tabs.
        /// </summary>
        private sealed class DocumentTabStrip : DockPaneStripBase
        {
            private const int TabPadding = 8, CloseSize = 14;
            private bool closePressed;

            public DocumentTabStrip(DockPane pane)
                : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                pane.IsActiveDocumentPaneChanged += (sender, e) => Invalidate();
            }

            private bool IsDocument => Appearance == DockPane.AppearanceStyle.Document;

            protected override int MeasureHeight()
            {
                return IsDocument ? Font.Height + 10 : 0;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
                Invalidate();
            }

            protected override void OnRefreshChanges()
            {
                base.OnRefreshChanges();
                Invalidate();
            }

            protected override int HitTest(Point point)
            {
                if (!IsDocument)
                    return -1;
                LayoutTabs();
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (Tabs[i].Rectangle.Value.Contains(point))
                        return i;
                }
                return -1;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                if (!IsDocument)
                    return Rectangle.Empty;
                LayoutTabs();
                return tab.Rectangle ?? Rectangle.Empty;
            }

            /// <summary>The outline of a drop on this pane: the tab at <paramref name="index"/> and the pane's document area (empty in a tool-window pane, as the plain strip's).</summary>
            public override GraphicsPath GetOutline(int index)
            {
                var path = new GraphicsPath();
                if (!IsDocument)
                    return path;
                LayoutTabs();
                if (index >= 0 && index < Tabs.Count)
                    path.AddRectangle(RectangleToScreen(Tabs[index].Rectangle.Value));
                path.AddRectangle(DockPane.RectangleToScreen(DockPane.DisplayingRectangle));
                return path;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (!IsDocument)
                    return;
                DockPanelColorPalette palette = DockPane.DockPanel.Theme.ColorPalette;
                TabPalette selected = DockPane.IsActiveDocumentPane ? palette.TabSelectedActive : palette.TabSelectedInactive;
                e.Graphics.Clear(palette.MainWindowActive.Background);
                LayoutTabs();
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = tab.Rectangle.Value;
                    bool active = tab.Content == DockPane.ActiveContent;
                    Color text = active ? selected.Text : palette.TabUnselected.Text;
                    if (active)
                    {
                        using (var brush = new SolidBrush(selected.Background))
                            e.Graphics.FillRectangle(brush, bounds);
                    }
                    var textBounds = new Rectangle(bounds.X + TabPadding, bounds.Y, bounds.Width - 2 * TabPadding - (CanClose(tab.Content) ? CloseSize : 0), bounds.Height);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, textBounds, text, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    if (active && CanClose(tab.Content))
                    {
                        Rectangle close = CloseBounds(bounds);
                        close.Inflate(-3, -3);
                        using (var pen = new Pen(text, 1.6f))
                        {
                            e.Graphics.DrawLine(pen, close.Left, close.Top, close.Right, close.Bottom);
                            e.Graphics.DrawLine(pen, close.Left, close.Bottom, close.Right, close.Top);
                        }
                    }
                }
                // The line under the tabs joins the active tab to its document.
                using (var brush = new SolidBrush(selected.Background))
                    e.Graphics.FillRectangle(brush, 0, Height - 2, Width, 2);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                // A press on the close button neither activates nor drags.
                closePressed = e.Button == MouseButtons.Left && IsOnCloseButton(e.Location);
                if (!closePressed)
                    base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                if (!closePressed)
                {
                    base.OnMouseUp(e);
                    return;
                }
                closePressed = false;
                if (IsOnCloseButton(e.Location))
                    DockPane.CloseActiveContent();
            }

            private static bool CanClose(IDockContent content)
            {
                return content.DockHandler.CloseButton && content.DockHandler.CloseButtonVisible;
            }

            private static Rectangle CloseBounds(Rectangle tab)
            {
                return new Rectangle(tab.Right - TabPadding / 2 - CloseSize, tab.Y + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
            }

            private bool IsOnCloseButton(Point point)
            {
                LayoutTabs();
                int index = Tabs.IndexOf(DockPane.ActiveContent);
                return index >= 0 && CanClose(DockPane.ActiveContent) && CloseBounds(Tabs[index].Rectangle.Value).Contains(point);
            }

            /// <summary>Sets each tab's Rectangle: its text's width, left to right, narrowed to share the strip when they don't fit.</summary>
            private void LayoutTabs()
            {
                var widths = new int[Tabs.Count];
                int total = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    IDockContent content = Tabs[i].Content;
                    widths[i] = TextRenderer.MeasureText(content.DockHandler.TabText ?? "", Font).Width + 2 * TabPadding + (CanClose(content) ? CloseSize : 0);
                    total += widths[i];
                }
                int x = 0;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int width = total > Width ? System.Math.Min(widths[i], Width / Tabs.Count) : widths[i];
                    Tabs[i].Rectangle = new Rectangle(x, 0, width, Height - 2);
                    x += width;
                }
            }
        }

        /// <summary>
        /// The plain auto-hide strip covers the whole dock panel and is clipped to its strips by a
        /// Region. Mono doesn't clip child windows to a Region, so the strip is kept at the back of
        /// the panel's z-order, behind the docked panes and documents it would otherwise paint over.
        /// </summary>
        private sealed class AutoHideStripBehindFactory : DockPanelExtender.IAutoHideStripFactory
        {
            private readonly DockPanelExtender.IAutoHideStripFactory plain;

            public AutoHideStripBehindFactory(DockPanelExtender.IAutoHideStripFactory plain)
            {
                this.plain = plain;
            }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                AutoHideStripBase strip = plain.CreateAutoHideStrip(panel);
                panel.Layout += (sender, e) =>
                {
                    if (strip.Parent == panel && panel.Controls.GetChildIndex(strip) != panel.Controls.Count - 1)
                        strip.SendToBack();
                };
                return strip;
            }
        }

        /// <summary>
        /// VisualStudioToolStripRenderer as Mono needs it. Mono's checked menu items hand the renderer
        /// no check image (Windows hands it the check glyph), which the renderer draws; such an item
        /// gets a tick drawn in the colour the renderer recolours to the palette's check mark. A
        /// hovered drop-down item is filled flat with the palette's colour (the renderer blends it
        /// towards an empty colour, which libgdiplus paints as a dark band). A status strip, which
        /// the renderer leaves to Mono's professional renderer (that one ignores the colour table
        /// there), gets the palette's status bar colour under its light text.
        /// </summary>
        private sealed class MonoToolStripRenderer : VisualStudioToolStripRenderer
        {
            private static readonly Bitmap Tick = DrawTick();
            private readonly DockPanelColorPalette palette;

            public MonoToolStripRenderer(DockPanelColorPalette palette)
                : base(palette)
            {
                this.palette = palette;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                if (!(e.ToolStrip is StatusStrip))
                {
                    base.OnRenderToolStripBackground(e);
                    return;
                }
                using (var brush = new SolidBrush(palette.MainWindowStatusBarDefault.Background))
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (!e.Item.Enabled || !e.Item.Selected || e.Item.Owner is MenuStrip)
                {
                    base.OnRenderMenuItemBackground(e);
                    return;
                }
                Rectangle content = e.Item.ContentRectangle;
                using (var brush = new SolidBrush(palette.CommandBarMenuPopupHovered.ItemBackground))
                    e.Graphics.FillRectangle(brush, content.X, content.Y - 1, content.Width, content.Height + 1);
            }

            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                base.OnRenderItemCheck(e.Image != null ? e : new ToolStripItemImageRenderEventArgs(e.Graphics, e.Item, Tick, e.ImageRectangle));
            }

            private static Bitmap DrawTick()
            {
                var tick = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(tick))
                using (var pen = new Pen(Color.FromArgb(4, 2, 4), 2))
                    g.DrawLines(pen, new[] { new Point(4, 8), new Point(7, 11), new Point(12, 4) });
                return tick;
            }
        }

        /// <summary>Fills a DockPanelColorPalette from the theme's colours.</summary>
        private sealed class Palette : IPaletteFactory
        {
            private readonly Color background, window, text, accent, border;

            public Palette(Color background, Color window, Color text, Color accent, Color border)
            {
                this.background = background;
                this.window = window;
                this.text = text;
                this.accent = accent;
                this.border = border;
            }

            public void Initialize(DockPanelColorPalette palette)
            {
                // Disabled menu text and grips: halfway between the text and the background.
                Color disabledText = Color.FromArgb((text.R + background.R) / 2, (text.G + background.G) / 2, (text.B + background.B) / 2);
                palette.MainWindowActive.Background = background;
                palette.MainWindowStatusBarDefault.Background = accent;
                palette.MainWindowStatusBarDefault.Text = Color.White;
                palette.TabSelectedActive.Background = accent;
                palette.TabSelectedActive.Text = Color.White;
                palette.TabSelectedInactive.Background = border;
                palette.TabSelectedInactive.Text = text;
                palette.TabUnselected.Text = text;
                palette.TabUnselectedHovered.Background = border;
                palette.TabUnselectedHovered.Text = text;
                palette.ToolWindowCaptionActive.Background = accent;
                palette.ToolWindowCaptionActive.Text = Color.White;
                palette.ToolWindowCaptionInactive.Background = background;
                palette.ToolWindowCaptionInactive.Text = text;
                palette.ToolWindowTabSelectedActive.Background = window;
                palette.ToolWindowTabSelectedActive.Text = accent;
                palette.ToolWindowTabSelectedInactive.Background = window;
                palette.ToolWindowTabSelectedInactive.Text = text;
                palette.ToolWindowTabUnselected.Text = text;
                palette.ToolWindowBorder = border;
                palette.ToolWindowSeparator = border;
                palette.CommandBarMenuDefault.Background = background;
                palette.CommandBarMenuDefault.Text = text;
                palette.CommandBarMenuPopupDefault.Border = border;
                palette.CommandBarMenuPopupDefault.BackgroundTop = window;
                palette.CommandBarMenuPopupDefault.BackgroundBottom = window;
                palette.CommandBarMenuPopupDefault.IconBackground = window;
                palette.CommandBarMenuPopupDefault.Separator = border;
                palette.CommandBarMenuPopupDefault.Arrow = text;
                palette.CommandBarMenuPopupDefault.Checkmark = text;
                palette.CommandBarMenuPopupDefault.CheckmarkBackground = border;
                palette.CommandBarMenuPopupHovered.ItemBackground = border;
                palette.CommandBarMenuPopupHovered.Text = text;
                palette.CommandBarMenuPopupHovered.Arrow = text;
                palette.CommandBarMenuPopupHovered.Checkmark = text;
                palette.CommandBarMenuPopupHovered.CheckmarkBackground = window;
                palette.CommandBarMenuPopupDisabled.Text = disabledText;
                palette.CommandBarMenuTopLevelHeaderHovered.Background = border;
                palette.CommandBarMenuTopLevelHeaderHovered.Border = border;
                palette.CommandBarMenuTopLevelHeaderHovered.Text = text;
                palette.CommandBarToolbarDefault.Background = background;
                palette.CommandBarToolbarDefault.Border = border;
                palette.CommandBarToolbarDefault.Grip = disabledText;
                palette.CommandBarToolbarDefault.Separator = border;
                palette.CommandBarToolbarDefault.SeparatorAccent = window;
                palette.CommandBarToolbarDefault.OverflowButtonBackground = background;
                palette.CommandBarToolbarButtonChecked.Background = border;
                palette.CommandBarToolbarButtonChecked.Border = accent;
                palette.CommandBarToolbarButtonChecked.Text = text;
                palette.CommandBarToolbarButtonCheckedHovered.Border = accent;
                palette.CommandBarToolbarButtonCheckedHovered.Text = text;
                palette.CommandBarToolbarButtonPressed.Background = accent;
                palette.CommandBarToolbarButtonPressed.Text = Color.White;
                palette.CommandBarToolbarOverflowPressed.Background = accent;
                palette.MainWindowStatusBarDefault.ResizeGrip = Color.White;
                palette.MainWindowStatusBarDefault.ResizeGripAccent = accent;
                palette.MainWindowStatusBarDefault.HighlightText = Color.White;
                palette.AutoHideStripDefault.Background = background;
                palette.AutoHideStripDefault.Text = text;
                palette.AutoHideStripHovered.Background = border;
                palette.AutoHideStripHovered.Text = text;
                palette.DockTarget.Background = window;
                palette.DockTarget.Border = border;
            }
        }
    }
}
