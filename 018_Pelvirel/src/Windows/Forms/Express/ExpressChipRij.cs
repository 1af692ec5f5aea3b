using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Express;

/// <summary>
/// Beheert de rij filterchips in een FlowLayoutPanel, met een ToolTip per chip.
/// <para>
/// Chips worden hergebruikt waar dat kan; past niet alles in de rij, dan toont een
/// '+N'-chip hoeveel chips verborgen zijn.
/// </para>
/// </summary>
public sealed class ExpressChipRij
{
    private readonly FlowLayoutPanel flp;
    private readonly ToolTip toolTip;
    private readonly List<Ctrl_ExpressChip> chips = new();
    private readonly Ctrl_ExpressChip chipMeer;

    public ExpressChipRij(FlowLayoutPanel flp, ToolTip toolTip)
    {
        this.flp = flp;
        this.toolTip = toolTip;

        chipMeer = new Ctrl_ExpressChip("", false, false) { Visible = false };
        flp.Controls.Add(chipMeer);
    }

    private const int MaxTooltipRegels = 15;

    /// <summary>Hoeveel chips er nu staan.</summary>
    public int Aantal => chips.Count;

    /// <summary>
    /// Zet de chips voor <paramref name="items"/> in de rij, vanaf positie
    /// <paramref name="eersteIndex"/>. Een klik op een chip voert zijn actie uit.
    /// </summary>
    public void Zet(IReadOnlyList<(string Tekst, Action Verwijder)> items, int eersteIndex)
    {
        // Surplus chips are taken from the end and disposed, which also removes them from the
        // panel; the remaining chips are reused with new text.
        while (chips.Count > items.Count)
        {
            var verdwenen = chips[items.Count];
            chips.RemoveAt(items.Count);
            verdwenen.Dispose();
        }

        for (int i = 0; i < items.Count; i++)
        {
            Ctrl_ExpressChip chip;
            if (i < chips.Count)
            {
                chip = chips[i];
                chip.Text = items[i].Tekst;
            }
            else
            {
                chip = new Ctrl_ExpressChip(items[i].Tekst, true, false);
                chip.Verwijderd += (s, e) =>
                {
                    // BeginInvoke runs the remove action after the click handler returns, because
                    // that action may rebuild the row and dispose this very chip.
                    if (s is Control c && c.Tag is Action haal) flp.BeginInvoke(haal);
                };
                flp.Controls.Add(chip);
                chips.Add(chip);
            }
            chip.Tag = items[i].Verwijder;
            // The full text appears in the tooltip only when the chip shows a truncated version of
            // it.
            toolTip.SetToolTip(chip, chip.IsAfgekapt ? items[i].Tekst + Environment.NewLine + "Klik om te verwijderen" : "Klik om te verwijderen");
            flp.Controls.SetChildIndex(chip, eersteIndex + i);
        }

        // The '+N' chip always stays directly after the last chip.
        flp.Controls.SetChildIndex(chipMeer, eersteIndex + items.Count);
    }

    /// <summary>
    /// Te veel chips om in de rij te passen, dan de rest verbergen en hun aantal tonen.
    /// </summary>
    public void PasAan(int beschikbaar)
    {
        // The widest case, with every chip hidden, is set first so that space is reserved for a
        // '+N' chip at its largest width.
        chipMeer.Text = "+" + chips.Count;
        int meerBreedte = chipMeer.Width + chipMeer.Margin.Horizontal;

        int gebruikt = 0;
        int eersteNietOp = 0;
        for (; eersteNietOp < chips.Count; eersteNietOp++)
        {
            var chip = chips[eersteNietOp];
            int breedte = chip.Width + chip.Margin.Horizontal;

            //ruimte voor de '+N'-chip, behalve bij de laatste chip
            int metMeer = eersteNietOp == chips.Count - 1 ? 0 : meerBreedte;

            if (gebruikt + breedte + metMeer > beschikbaar) break;

            gebruikt += breedte;
        }

        for (int i = 0; i < chips.Count; i++)
        {
            chips[i].Visible = i < eersteNietOp;
        }

        var wegName = chips.Skip(eersteNietOp).ToList();
        chipMeer.Visible = wegName.Count > 0;
        chipMeer.Text = "+" + wegName.Count;
        toolTip.SetToolTip(chipMeer, MaakMeerTooltip(wegName.Select(c => c.Text).ToList()));
    }

    /// <summary>
    /// De verborgen chips onder elkaar, op dezelfde volgorde als in de rij, met ten hoogste
    /// <see cref="MaxTooltipRegels"/> regels.
    /// </summary>
    private static string MaakMeerTooltip(List<string> teksten)
    {
        if (teksten.Count <= MaxTooltipRegels) return string.Join(Environment.NewLine, teksten);

        var regels = teksten.Take(MaxTooltipRegels).ToList();
        // Example: 20 hidden chips give 15 lines and then "... en nog 5 meer".
        regels.Add("... en nog " + (teksten.Count - MaxTooltipRegels) + " meer");
        return string.Join(Environment.NewLine, regels);
    }
}
