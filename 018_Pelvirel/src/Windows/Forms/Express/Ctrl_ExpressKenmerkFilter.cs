using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.Express;

/// <summary>
/// Het kenmerkenpaneel: een boom met de kenmerken en hun waarden, waarin de gebruiker
/// de waarden aanvinkt waarop de regels gefilterd worden.
/// </summary>
public class Ctrl_ExpressKenmerkFilter : Panel
{
    private readonly Label lblKop;
    private readonly TreeView tree;

    //per kenmerk de aangevinkte waarden
    private readonly Dictionary<short, HashSet<short>> filter = new();
    //naam van elke kenmerkwaarde zoals die op de regels voorkomt
    private readonly Dictionary<(short, short), string> waardeTeksten = new();
    //de waarden per kenmerk in de actuele volgorde
    private readonly Dictionary<short, short[]> kenmerkWaarden = new();

    public Ctrl_ExpressKenmerkFilter()
    {
        BackColor = Color.White;
        Padding = new Padding(3, 0, 0, 5);

        tree = new ExpressTreeView
        {
            BackColor = Color.White,
            BorderStyle = BorderStyle.None,
            Dock = DockStyle.Fill,
            DrawMode = TreeViewDrawMode.OwnerDrawAll,
            Font = new Font("Segoe UI", 9.75F),
            ForeColor = Color.FromArgb(44, 44, 42),
            FullRowSelect = true,
            HideSelection = false,
            ItemHeight = 30,
            ShowLines = false,
            TabIndex = 1
        };
        tree.NodeMouseClick += tree_NodeMouseClick;
        tree.KeyDown += tree_KeyDown;
        tree.BeforeExpand += tree_BeforeExpand;

        tree.HandleCreated += (s, e) => ExpressTree.ZetExplorerStijl(tree);

        lblKop = new Label
        {
            Dock = DockStyle.Top,
            Font = new Font("Segoe UI", 9.75F, FontStyle.Bold),
            ForeColor = Color.FromArgb(95, 94, 90),
            Height = 24,
            Text = "Kenmerken",
            TextAlign = ContentAlignment.MiddleLeft,
            TabIndex = 0
        };

        Controls.Add(tree);
        Controls.Add(lblKop);

        ExpressTree.ZetVinkIcons(tree);
    }

    /// <summary>De boom van het paneel.</summary>
    public TreeView Tree => tree;

    public event EventHandler FilterGewijzigd;

    /// <summary>
    /// Vertaalt een kenmerkcode naar de tekst van de kop in de boom. Geeft hij niets,
    /// dan toont de kop de kale code.
    /// </summary>
    public Func<short, string> GetKop { get; set; }

    /// <summary>Alleen-lezen inzicht in de aangevinkte waarden.</summary>
    public IReadOnlyDictionary<short, HashSet<short>> Filter => filter;

    /// <summary>Is er een kenmerk waarop te filteren valt?</summary>
    public bool HeeftKenmerken => kenmerkWaarden.Count > 0;

    /// <summary>Of een regel door het filter komt.</summary>
    public bool Past(IExpressKenmerkRegel regel)
    {
        foreach (var kv in filter)
        {
            // Kenmerken combine with AND: a rule must match every filtered kenmerk, and within one
            // kenmerk any checked value is enough. An empty filter lets every rule through.
            if (!PastKenmerk(regel, kv.Key, kv.Value)) return false;
        }
        return true;
    }

    private static bool PastKenmerk(IExpressKenmerkRegel regel, short code, HashSet<short> waarden)
    {
        //ontbreekt het kenmerk op de regel, dan past zij niet
        for (int i = 0; i < regel.KenmerkCodes.Length; i++)
        {
            // KenmerkCodes and KenmerkWaarden are parallel arrays read at the same index, so they
            // are assumed to be the same length.
            if (regel.KenmerkCodes[i] == code && waarden.Contains(regel.KenmerkWaarden[i])) return true;
        }
        return false;
    }

    /// <summary>De tekst van een kenmerk: de naam bij het kenmerk, anders de code.</summary>
    public string GetKopTekst(short code)
    {
        var tekst = GetKop?.Invoke(code);
        return string.IsNullOrEmpty(tekst) ? code.ToString() : tekst;
    }

    public string GetWaardeTekst(short code, short waarde)
    {
        return waardeTeksten.TryGetValue((code, waarde), out var tekst) ? tekst : waarde.ToString();
    }

    /// <summary>Haalt het filter op één kenmerk weg.</summary>
    public void Verwijder(short code)
    {
        if (filter.Remove(code)) Gewijzigd();
    }

    /// <summary>Zet alle aangevinkte waarden uit.</summary>
    public void AllesUit()
    {
        if (filter.Count == 0) return;
        filter.Clear();
        Gewijzigd();
    }

    /// <summary>
    /// Vult de boom met de kenmerken en -waarden die op de regels voorkomen.
    /// <para>
    /// Met <paramref name="opschonen"/> verdwijnen aangevinkte waarden die op de regels
    /// ontbreken uit het filter; anders blijven ze als waarde in de boom staan.
    /// </para>
    /// <para>
    /// Geeft of het filter is bijgesneden.
    /// </para>
    /// </summary>
    public bool Vul(IEnumerable<IExpressKenmerkRegel> regels, bool opschonen)
    {
        //per kenmerk het aantal regels per waarde, gesorteerd op waarde
        var gevonden = new Dictionary<short, SortedDictionary<short, int>>();
        foreach (var regel in regels)
        {
            for (int i = 0; i < regel.KenmerkCodes.Length; i++)
            {
                short code = regel.KenmerkCodes[i];
                short waarde = regel.KenmerkWaarden[i];
                // Codes of zero or below and the value zero are skipped, so they never become a
                // node, a filter choice or a value text.
                if (code <= 0 || waarde == 0) continue;

                if (!gevonden.TryGetValue(code, out var waarden))
                {
                    waarden = new SortedDictionary<short, int>();
                    gevonden.Add(code, waarden);
                }
                waarden[waarde] = waarden.TryGetValue(waarde, out int aantal) ? aantal + 1 : 1;
                // When rules give different names for the same code and value, the last rule seen
                // wins.
                waardeTeksten[(code, waarde)] = regel.Kenmerken[i];
            }
        }

        //het filter loopt bij, vóór de boom wordt opgebouwd
        bool bijgesneden = false;
        // The keys are copied first because filter.Remove inside the loop would otherwise break
        // the enumeration.
        foreach (var code in filter.Keys.ToList())
        {
            var filterWaarden = filter[code];
            gevonden.TryGetValue(code, out var waarden);

            if (opschonen)
            {
                // Where the kenmerk no longer occurs at all, waarden is null and every chosen
                // value goes, so the kenmerk drops out of the filter below.
                if (filterWaarden.RemoveWhere(w => waarden == null || !waarden.ContainsKey(w)) > 0)
                    bijgesneden = true;

                if (filterWaarden.Count == 0) filter.Remove(code);
            }
            else
            {
                //aangevinkte waarden blijven in de boom, ook als geen regel ze draagt
                if (waarden == null)
                {
                    waarden = new SortedDictionary<short, int>();
                    gevonden.Add(code, waarden);
                }
                foreach (var waarde in filterWaarden)
                {
                    // A count of 0 keeps a checked value visible and uncheckable although no rule
                    // carries it.
                    if (!waarden.ContainsKey(waarde)) waarden.Add(waarde, 0);
                }
            }
        }

        var codes = gevonden.Keys.OrderBy(c => c).ToList();
        kenmerkWaarden.Clear();
        foreach (var code in codes)
        {
            kenmerkWaarden.Add(code, gevonden[code].Keys.ToArray());
        }

        //klopt de boom al, dan blijft hij staan zoals hij is
        if (IsTreeActueel(codes)) return bijgesneden;

        tree.BeginUpdate();
        try
        {
            var codeSet = codes.ToHashSet();
            // Nodes whose kenmerk no longer occurs go first, so that the insert index i below
            // counts only the codes that remain.
            foreach (var verwijderd in tree.Nodes.Cast<TreeNode>().Where(n => !codeSet.Contains((short)n.Tag)).ToList())
            {
                verwijderd.Remove();
            }

            // Every top-level node carries its kenmerk code as a short Tag; this cast throws if
            // any other node is ever added at the top level.
            var nodes = tree.Nodes.Cast<TreeNode>().ToDictionary(n => (short)n.Tag);
            for (int i = 0; i < codes.Count; i++)
            {
                var code = codes[i];
                if (!nodes.TryGetValue(code, out var codeNode))
                {
                    codeNode = new TreeNode(GetKopTekst(code)) { Tag = code };
                    // The empty child is a placeholder whose null Tag marks the node as not yet
                    // loaded; it also makes the expand glyph show before any values exist.
                    codeNode.Nodes.Add(new TreeNode());
                    tree.Nodes.Insert(i, codeNode);
                }
                else if (codeNode.Index != i)
                {
                    // Remove and Insert collapse a node, so its expanded state is kept and
                    // restored to leave the user's view as it was.
                    bool uitgeklapt = codeNode.IsExpanded;
                    codeNode.Remove();
                    tree.Nodes.Insert(i, codeNode);
                    if (uitgeklapt) codeNode.Expand();
                }
                WerkNodeBij(codeNode, code);
            }
        }
        finally
        {
            tree.EndUpdate();
        }
        return bijgesneden;
    }

    /// <summary>
    /// Werkt een kenmerkknooppunt en de waarden-knooppunten die het al draagt bij.
    /// </summary>
    private void WerkNodeBij(TreeNode codeNode, short code)
    {
        short[] waarden = kenmerkWaarden[code];

        string kop = GetKopTekst(code);
        if (codeNode.Text != kop) codeNode.Text = kop;
        // The header's state image is updated even while unloaded, since GetStatus needs only the
        // count of values, not the child nodes.
        ExpressTree.ZetStateImage(codeNode, GetStatus(code, waarden.Length));

        //nog niet uitgeklapt: de waarden komen pas bij het uitklappen
        if (IsNogNietGeladen(codeNode)) return;

        // The children are reused only when their value tags match in number and order; otherwise
        // they are rebuilt.
        bool blijftHetZelfde = codeNode.Nodes.Count == waarden.Length;
        for (int i = 0; blijftHetZelfde && i < waarden.Length; i++)
        {
            blijftHetZelfde = codeNode.Nodes[i].Tag is (short, short w) && w == waarden[i];
        }

        if (!blijftHetZelfde)
        {
            //andere waarden: de kinderen opnieuw opbouwen
            bool uitgeklapt = codeNode.IsExpanded;
            codeNode.Nodes.Clear();
            if (uitgeklapt)
            {
                codeNode.Nodes.AddRange(MaakWaardeNodes(code));
                // Clear can leave the node collapsed, so it is expanded again after the new
                // children are added.
                if (!codeNode.IsExpanded) codeNode.Expand();
            }
            else
            {
                // A collapsed node gets the placeholder back, so its values are built lazily on
                // the next expand.
                codeNode.Nodes.Add(new TreeNode());
            }
            return;
        }

        for (int i = 0; i < waarden.Length; i++)
        {
            var waardeNode = codeNode.Nodes[i];
            string tekst = GetWaardeTekst(code, waarden[i]);
            if (waardeNode.Text != tekst) waardeNode.Text = tekst;
            ExpressTree.ZetStateImage(waardeNode, IsAan(code, waarden[i]) ? 1 : 0);
        }
    }

    /// <summary>
    /// Komt de boom al overeen met de codes, hun volgorde, de teksten en de vinkjes?
    /// </summary>
    private bool IsTreeActueel(List<short> codes)
    {
        var nodes = tree.Nodes;
        if (nodes.Count != codes.Count) return false;

        for (int i = 0; i < codes.Count; i++)
        {
            var code = codes[i];
            var waarden = kenmerkWaarden[code];
            var codeNode = nodes[i];
            if (codeNode.Tag is not short knooppuntCode || knooppuntCode != code) return false;

            if (codeNode.Text != GetKopTekst(code) || codeNode.StateImageIndex != GetStatus(code, waarden.Length))
                return false;

            // An unloaded node has no value children to compare; its header text and status were
            // already checked above.
            if (IsNogNietGeladen(codeNode)) continue;

            if (codeNode.Nodes.Count != waarden.Length) return false;

            for (int j = 0; j < waarden.Length; j++)
            {
                var waardeNode = codeNode.Nodes[j];
                if (waardeNode.Tag is not (short, short w) || w != waarden[j]) return false;
                if (waardeNode.Text != GetWaardeTekst(code, waarden[j])) return false;
                if (waardeNode.StateImageIndex != (IsAan(code, waarden[j]) ? 1 : 0)) return false;
            }
        }
        return true;
    }

    private TreeNode[] MaakWaardeNodes(short code)
    {
        return (kenmerkWaarden.TryGetValue(code, out var waarden) ? waarden : Array.Empty<short>())
            .Select(waarde => new TreeNode(GetWaardeTekst(code, waarde))
            {
                Tag = (code, waarde),
                StateImageIndex = IsAan(code, waarde) ? 1 : 0
            })
            .ToArray();
    }

    /// <summary>Het knooppunt draagt nog alleen het lege placeholderkind - nooit uitgeklapt.</summary>
    private static bool IsNogNietGeladen(TreeNode codeNode)
    {
        return codeNode.Nodes.Count == 1 && codeNode.Nodes[0].Tag == null;
    }

    /// <summary>
    /// De waarden pas opbouwen als het knooppunt voor het eerst opengeklapt wordt.
    /// </summary>
    private void tree_BeforeExpand(object? sender, TreeViewCancelEventArgs e)
    {
        if (e.Node?.Tag is not short code || !IsNogNietGeladen(e.Node)) return;

        tree.BeginUpdate();
        try
        {
            e.Node.Nodes.Clear();
            e.Node.Nodes.AddRange(MaakWaardeNodes(code));
        }
        finally
        {
            tree.EndUpdate();
        }
    }

    private bool IsAan(short code, short waarde)
    {
        return filter.TryGetValue(code, out var waarden) && waarden.Contains(waarde);
    }

    /// <summary>0: niets gekozen, 1: alle waarden gekozen, 2: een deel gekozen.</summary>
    private int GetStatus(short code, int aantalWaarden)
    {
        int aantalGekozen = filter.TryGetValue(code, out var waarden) ? waarden.Count : 0;
        if (aantalGekozen == 0) return 0;
        // Example: 2 of 5 values checked gives 2 (partial); 5 of 5 gives 1. A checked value
        // missing from the rules can push the count past aantalWaarden, and that still gives 1.
        return aantalGekozen < aantalWaarden ? 2 : 1;
    }

    /// <param name="alleenDeze">
    /// De gekozen waarden van het kenmerk eerst leegmaken, in plaats van aanvullen.
    /// </param>
    private void ZetVink(TreeNode node, bool aan, bool alleenDeze = false)
    {
        short code;
        IEnumerable<short> waarden;

        if (node.Tag is short c)
        {
            code = c;
            waarden = kenmerkWaarden.TryGetValue(code, out var all) ? all : Array.Empty<short>();
        }
        else if (node.Tag is (short ic, short iw))
        {
            code = ic;
            waarden = new[] { iw };
        }
        else
        {
            return;
        }

        if (!filter.TryGetValue(code, out var gekozen))
        {
            gekozen = new HashSet<short>();
            filter.Add(code, gekozen);
        }

        // With alleenDeze and aan=false the kenmerk ends with nothing chosen and is removed from
        // the filter below.
        if (alleenDeze) gekozen.Clear();

        if (aan)
        {
            gekozen.UnionWith(waarden);
        }
        else
        {
            gekozen.ExceptWith(waarden);
        }

        // An empty set is never kept, so Filter only ever holds kenmerken that have at least one
        // chosen value.
        if (gekozen.Count == 0) filter.Remove(code);

        Gewijzigd();
    }

    private void Gewijzigd()
    {
        ToonVinkjes();
        FilterGewijzigd?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// De vinkjes in de boom volgen het filter.
    /// </summary>
    private void ToonVinkjes()
    {
        foreach (TreeNode codeNode in tree.Nodes)
        {
            var code = (short)codeNode.Tag;

            ExpressTree.ZetStateImage(codeNode, GetStatus(code, kenmerkWaarden.TryGetValue(code, out var ws) ? ws.Length : 0));

            foreach (TreeNode waardeNode in codeNode.Nodes)
            {
                if (waardeNode.Tag is not (short, short waarde)) continue;
                ExpressTree.ZetStateImage(waardeNode, IsAan(code, waarde) ? 1 : 0);
            }
        }
    }

    private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Button != MouseButtons.Left || e.Node == null) return;

        var g = tree.HitTest(e.Location);
        // A click on the expand glyph is left to the TreeView, so expanding does not also toggle a
        // check.
        if (g.Location == TreeViewHitTestLocations.PlusMinus) return;

        if (g.Location == TreeViewHitTestLocations.StateImage)
        {
            ZetVink(e.Node, !ExpressTree.IsAan(e.Node));
        }
        else if (e.Node.Tag is short)
        {
            //een klik op de kop klapt uit of in
            e.Node.Toggle();
        }
        else
        {
            //een klik op de tekst van een waarde kiest alleen die waarde
            ZetVink(e.Node, true, true);
        }
    }

    /// <summary>
    /// De spatiebalk wisselt het vinkje van het geselecteerde knooppunt.
    /// </summary>
    private void tree_KeyDown(object? sender, KeyEventArgs e)
    {
        var node = tree.SelectedNode;
        if (e.KeyCode != Keys.Space || node == null) return;

        // Suppressing the key press keeps the TreeView from handling the space itself after the
        // check is toggled.
        e.SuppressKeyPress = true;
        ZetVink(node, !ExpressTree.IsAan(node));
    }
}
