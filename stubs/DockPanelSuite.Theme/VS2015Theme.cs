// Stand-in for the VS2015 themes of DockPanelSuite (their package is not served): VS2015LightTheme
// (009's main window) and VS2015DarkTheme (005's dark mode). Each gives the dock panel a skin, a
// colour palette in the theme's colours and a tool-strip renderer built on that palette.
using System.Drawing;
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
            ToolStripRenderer = new VisualStudioToolStripRenderer(ColorPalette);
            UsePlainFactories();
        }

        /// <summary>
        /// The panes, captions, tab strips, splitters and indicators are DockPanelSuite's own plain ones
        /// (those of the theme a DockPanel starts with), so a dock panel with this theme lays out and
        /// docks its contents.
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
                palette.CommandBarMenuPopupHovered.ItemBackground = border;
                palette.CommandBarMenuPopupHovered.Text = text;
                palette.CommandBarToolbarDefault.Background = background;
                palette.CommandBarToolbarDefault.Border = border;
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
