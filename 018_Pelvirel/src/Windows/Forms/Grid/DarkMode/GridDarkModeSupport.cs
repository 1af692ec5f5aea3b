/*
 * Switches SeltaTroControl grids between dark colours and the light colours they had before, and
 * separately adapts single cell styles for dark display. A module initializer hands TryApply to
 * DarkModeThemeApplier; TryApply takes only SeltaTroControl instances and passes them to Apply,
 * which either saves the current colours into a GridMemento and writes dark ones, or writes the
 * saved colours back. Mementos sit in a ConditionalWeakTable keyed by grid, so they do not keep
 * grids alive, and the first memento recorded for a grid is never replaced or removed.
 * ApplyToCellStyle works on one StyleInfo at a time and does not touch the mementos.
 */
using Pelvirel.Controls.DarkMode;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Grid.DarkMode
{
    /// <summary>
    /// Switches SeltaTroControl grids between dark colours and the colours they had before going
    /// dark.
    /// </summary>
    internal static class GridDarkModeSupport
    {
        /// <summary>
        /// One memento per grid; entries disappear with their grid once it is no longer referenced
        /// elsewhere.
        /// </summary>
        private static readonly ConditionalWeakTable<SeltaTroControl, GridMemento> GridMementos = new();

        /// <summary>
        /// Runs at module initialisation, so the custom applier is registered without any explicit
        /// call.
        /// </summary>
        [ModuleInitializer]
        internal static void Register()
        {
            DarkModeThemeApplier.RegisterCustomApplier(TryApply);
        }

        /// <summary>
        /// Returns false for any control that is not a SeltaTroControl, and true once a grid has
        /// been handled.
        /// </summary>
        private static bool TryApply(Control control, bool dark)
        {
            if (control is not SeltaTroControl grid)
            {
                return false;
            }

            Apply(grid, dark);
            return true;
        }

        /// <summary>
        /// Going light depends entirely on a saved memento; going dark saves one first, so the
        /// light colours are captured before anything is overwritten.
        /// </summary>
        private static void Apply(SeltaTroControl grid, bool dark)
        {
            if (!dark)
            {
                RestoreOriginalStyle(grid);
                return;
            }

            // Does nothing if a memento already exists, so applying dark twice does not record
            // dark colours as the originals.
            RememberOriginalStyle(grid);

            grid.DarkModeEnabled = true;
            grid.BackColor = DarkModeColors.Background;
            grid.BackgroundColor = DarkModeColors.SurfaceInput;
            grid.ForeColor = DarkModeColors.TextPrimary;
            grid.GridLineColor = DarkModeColors.Border;

            grid.TableStyle.BackColor = DarkModeColors.SurfaceInput;
            // Read before the table fore colour changes below: only columns still showing the
            // table's default fore colour become TextPrimary, while columns with their own colour
            // keep it.
            Color originalForeColor = grid.TableStyle.ForeColor;
            foreach (ColumnStyleInfo style in grid.GetColumns())
            {
                if (style.ForeColor == originalForeColor)
                {
                    style.ForeColor = DarkModeColors.TextPrimary;
                }
            }

            // Must come after the column loop, or the comparison above would run against the dark
            // colour and no column would match.
            grid.TableStyle.ForeColor = DarkModeColors.TextPrimary;

            grid.HeaderStyle.BackColor = DarkModeColors.Surface;
            grid.HeaderStyle.ForeColor = DarkModeColors.TextPrimary;
            grid.HeaderStyle.HeaderColor = DarkModeColors.Surface;

            grid.Invalidate();
        }

        private static void RememberOriginalStyle(SeltaTroControl grid)
        {
            // An existing memento is kept as is, so light colours changed after the first dark
            // switch are not picked up by later switches.
            if (GridMementos.TryGetValue(grid, out _))
            {
                return;
            }

            GridMemento memento = new()
            {
                BackColor = grid.BackColor,
                ForeColor = grid.ForeColor,
                GridLineColor = grid.GridLineColor,
                TableBackColor = grid.TableStyle.BackColor,
                TableForeColor = grid.TableStyle.ForeColor,
                HeaderBackColor = grid.HeaderStyle.BackColor,
                HeaderForeColor = grid.HeaderStyle.ForeColor,
                HeaderColor = grid.HeaderStyle.HeaderColor,
                CurrentRowBackColors = grid.CurrentRowBackColors
            };

            // Column fore colours are keyed by the column style objects present at this moment;
            // columns added later have no entry.
            foreach (ColumnStyleInfo style in grid.GetColumns())
            {
                memento.ColumnForeColors[style] = style.ForeColor;
            }

            GridMementos.Add(grid, memento);
        }

        /// <summary>
        /// Returns without change for a grid that was never darkened, leaving DarkModeEnabled as it
        /// is.
        /// </summary>
        private static void RestoreOriginalStyle(SeltaTroControl grid)
        {
            if (!GridMementos.TryGetValue(grid, out GridMemento memento))
            {
                return;
            }

            grid.DarkModeEnabled = false;
            grid.BackColor = memento.BackColor;
            // BackgroundColor has no saved value of its own and is set from the saved table back
            // colour.
            grid.BackgroundColor = memento.TableBackColor;
            grid.ForeColor = memento.ForeColor;
            grid.GridLineColor = memento.GridLineColor;
            grid.TableStyle.BackColor = memento.TableBackColor;
            grid.TableStyle.ForeColor = memento.TableForeColor;
            grid.HeaderStyle.BackColor = memento.HeaderBackColor;
            grid.HeaderStyle.ForeColor = memento.HeaderForeColor;
            grid.HeaderStyle.HeaderColor = memento.HeaderColor;
            grid.CurrentRowBackColors = memento.CurrentRowBackColors;

            // Columns known to the memento get their saved colour back; a column added after going
            // dark falls back to the saved table fore colour only if it still shows TextPrimary.
            foreach (ColumnStyleInfo style in grid.GetColumns())
            {
                if (memento.ColumnForeColors.TryGetValue(style, out Color foreColor))
                {
                    style.ForeColor = foreColor;
                }
                else if (style.ForeColor == DarkModeColors.TextPrimary)
                {
                    style.ForeColor = memento.TableForeColor;
                }
            }

            // The memento stays in the table after restoring, so the next dark switch reuses these
            // same saved colours.
            grid.Invalidate();
        }

        /// <summary>
        /// Styles flagged FixedColor are left untouched.
        /// </summary>
        internal static void ApplyToCellStyle(StyleInfo style)
        {
            if (style.FixedColor)
            {
                return;
            }

            Color background = style.BackColor;
            // Colourfulness is the spread between the highest and lowest channel: white
            // (255,255,255) gives 0 and (255,200,200) gives 55.
            int backgroundColorfulness = Math.Max(background.R, Math.Max(background.G, background.B))
                                         - Math.Min(background.R, Math.Min(background.G, background.B));

            if (DarkModeColors.IsLightColor(background))
            {
                // A light background with a spread of 4 or less counts as grey and gets a neutral
                // dark surface; more colourful backgrounds get a semantic dark tint from
                // DarkModeColors.
                style.BackColor = backgroundColorfulness <= 4
                    ? GetNeutralDarkBackground(background)
                    : DarkModeColors.GetSemanticDarkBackground(background);
                // The foreground is judged against the new dark background just assigned, not the
                // original light one.
                style.ForeColor = GetDarkForeground(style.ForeColor, style.BackColor);
            }
            else if (!DarkModeColors.IsLightColor(background) && !DarkModeColors.IsLightColor(style.ForeColor))
            {
                style.ForeColor = GetDarkForeground(style.ForeColor, background);
            }
        }

        /// <summary>
        /// Near-white maps to SurfaceInput and slightly darker greys map to Surface: (255,255,255)
        /// averages 255, giving SurfaceInput, while (240,240,240) averages 240, giving Surface.
        /// </summary>
        private static Color GetNeutralDarkBackground(Color lightColor)
        {
            int averageLightness = (lightColor.R + lightColor.G + lightColor.B) / 3;
            return averageLightness < 245 ? DarkModeColors.Surface : DarkModeColors.SurfaceInput;
        }

        /// <summary>
        /// Light foregrounds are kept; a grey or black foreground such as (0,0,0), with a spread of
        /// 0, which is 12 or less, becomes TextPrimary; coloured ones such as (200,0,0), with a
        /// spread of 200, keep their hue through GetReadableSemanticForeground.
        /// </summary>
        private static Color GetDarkForeground(Color foreColor, Color background)
        {
            if (DarkModeColors.IsLightColor(foreColor))
            {
                return foreColor;
            }

            int foreColorfulness = Math.Max(foreColor.R, Math.Max(foreColor.G, foreColor.B))
                                   - Math.Min(foreColor.R, Math.Min(foreColor.G, foreColor.B));
            if (foreColorfulness <= 12)
            {
                return DarkModeColors.TextPrimary;
            }

            return GetReadableSemanticForeground(foreColor, background);
        }

        /// <summary>
        /// Keeps the colour if it already reaches a contrast ratio of 4.5 against the background,
        /// otherwise blends it towards TextPrimary.
        /// </summary>
        private static Color GetReadableSemanticForeground(Color semanticColor, Color background)
        {
            if (DarkModeColors.GetContrastRatio(semanticColor, background) >= 4.5)
            {
                return semanticColor;
            }

            // Ten blends from 10% to 100%, returning the first that reaches 4.5; for a channel of
            // 100 and a target channel of 220, step 3 gives 100 + 120 × 0.3 = 136. Alpha stays
            // that of the original colour.
            for (int step = 1; step <= 10; step++)
            {
                double ratio = step / 10.0;
                Color candidate = Color.FromArgb(
                    semanticColor.A,
                    (int)Math.Round(semanticColor.R + (DarkModeColors.TextPrimary.R - semanticColor.R) * ratio),
                    (int)Math.Round(semanticColor.G + (DarkModeColors.TextPrimary.G - semanticColor.G) * ratio),
                    (int)Math.Round(semanticColor.B + (DarkModeColors.TextPrimary.B - semanticColor.B) * ratio));
                if (DarkModeColors.GetContrastRatio(candidate, background) >= 4.5)
                {
                    return candidate;
                }
            }

            // Reached only if even the full blend, which has TextPrimary's channels, falls below
            // 4.5.
            return DarkModeColors.TextPrimary;
        }

        /// <summary>
        /// Plain holder for the light colours read in RememberOriginalStyle; CurrentRowBackColors
        /// is a flag, not a colour.
        /// </summary>
        private sealed class GridMemento
        {
            public Color BackColor;
            public Color ForeColor;
            public Color GridLineColor;
            public Color TableBackColor;
            public Color TableForeColor;
            public Color HeaderBackColor;
            public Color HeaderForeColor;
            public Color HeaderColor;
            public bool CurrentRowBackColors;
            public Dictionary<ColumnStyleInfo, Color> ColumnForeColors { get; } = new();
        }
    }
}
