/*
 * Filters and edits a WinForms tree, reached through the IF12TreeView it wraps, using XML lists of
 * node identifiers. LoadCustomXml keeps clones of the root nodes, reads the identifiers to keep
 * from either one settings file or a set of authorization files, adds their ancestors, removes
 * every other node and records the read-only ones. StartOntwerpmodus rebuilds the full tree from
 * those clones and attaches a context menu whose handlers move identifiers between the hidden and
 * read-only sets. Opslaan detaches that menu, drops the hidden nodes from the live tree and
 * serializes the rest. Loading, design mode and saving all share the two identifier sets.
 */
using Pelvirel;
using Pelvirel.Controls;
using Pelvirel.Weergave;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;

using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

using FXml = Pelvirel.FXml;


namespace System.Windows.Forms
{
    public class F12TreeView
    {
        #region Treeview

        // Ontwerpmodus
        HashSet<string> invisibleNodes = new HashSet<string>();
        /// <summary>
        /// Read-only identifiers, filled from XML by InitReadOnly, by SetTabReadOnly and by the
        /// design menu, and passed to RecursiveGet on save; IsTabReadOnly reads it outside design
        /// mode too.
        /// </summary>
        HashSet<string> readonlyNodes = new HashSet<string>();

        // Deze kan alleen in de constructor worden meegegeven.
        IF12TreeView treeView;
        /// <summary>
        /// Files returned by the callback for the current filename; they decide visibility only
        /// when _autoriserenViaActief is set.
        /// </summary>
        IEnumerable<string> _autorisatieViaXmlBestanden;
        /// <summary>
        /// When true, visibility comes from the authorization files instead of the settings file,
        /// and StartOntwerpmodus returns at once.
        /// </summary>
        bool _autoriserenViaActief;
        /// <summary>
        /// Base name without extension; getFullFilenameXml and OpslaanTree append ".xml".
        /// </summary>
        string _filename;

        /// <summary>
        /// De lokale overschreven xml.
        /// </summary>
        string _fullFilenameXml;

        /// <summary>
        /// originele rootnodes
        /// GEEN GLOBALEVARIABELE in een Controller: door meerdere gebruikers!
        /// </summary>
        TreeNode[] rootTreeNodeClone;
        bool OntwerpModusActief { get; set; } = false;

        /// <summary>
        /// Built on the first StartOntwerpmodus call that finds no menu attached, then reused with
        /// the three items below.
        /// </summary>
        ContextMenuStrip ontwerpModusContextMenu;
        ToolStripMenuItem maakZichtbaarToolStripMenuItem;
        /// <summary>
        /// Stays null if AllowOntwerpReadOnly was false when the menu was built; the Opening
        /// handler allows for that.
        /// </summary>
        ToolStripMenuItem ReadonlyToolStripMenuItem;
        ToolStripMenuItem normaalToolStripMenuItem;

        public F12TreeView(IF12TreeView menu)
        {
            treeView = menu;
        }

        /// <summary>
        /// Read only when the design menu is first built, so later changes neither add nor remove
        /// the read-only item.
        /// </summary>
        public bool AllowOntwerpReadOnly { get; set; }

        /// <summary>
        /// Overload zonder parent form.
        /// </summary>
        public void LoadCustomXml(string filename, Func<string, WeergaveHelper.WeergaveFolders, IEnumerable<string>> getAutorisatieViaXmlBestandenFunc, bool autoriserenViaActief)
        {
            LoadCustomXml(filename, null, getAutorisatieViaXmlBestandenFunc, autoriserenViaActief);
        }

        /// <summary>
        /// autoriserenViaActief: de zichtbare nodes worden bepaald via de autorisatiebestanden.
        /// </summary>
        public void LoadCustomXml(string filename, IOntwerpbaarWindow parentForm, Func<string, WeergaveHelper.WeergaveFolders, IEnumerable<string>> getAutorisatieViaXmlBestandenFunc, bool autoriserenViaActief)
        {
            // Als de treeview anders wordt weergegeven dan geldt deze filename.
            _filename = filename;

            // Requested on every load, even with authorization mode off.
            _autorisatieViaXmlBestanden = getAutorisatieViaXmlBestandenFunc(filename, WeergaveHelper.WeergaveFolders.TreeView);
            _autoriserenViaActief = autoriserenViaActief;

            if (rootTreeNodeClone == null || rootTreeNodeClone.Count() != treeView.Nodes.Count)
                // Pas de lengte aan
                rootTreeNodeClone = new TreeNode[treeView.Nodes.Count];

            // We trekken het eerste niveau even door.
            var originalNodes = new List<TreeNode>();
            // The clones are taken before any node is removed below, so design mode can show
            // hidden nodes again; TreeNode.Clone copies the whole subtree.
            foreach (TreeNode node in treeView.Nodes)
            {
                originalNodes.Add(node.Clone() as TreeNode);
            }
            rootTreeNodeClone = originalNodes.ToArray();

            // Controleer de globale instellingen
            if (!AreGlobalSettingsSet()) return;

            // Bepaal een aantal variabelen
            _fullFilenameXml = getFullFilenameXml();

            // These returns leave the full tree visible: no settings file without authorization,
            // or no authorization files with it.
            if ((!autoriserenViaActief) && _fullFilenameXml == string.Empty)
                return;

            if ((!autoriserenViaActief) && !File.Exists(_fullFilenameXml))
                return;

            if (autoriserenViaActief && _autorisatieViaXmlBestanden.Count() == 0)
                return;


            // Example: tree A{B,C} with only C listed; the kept list becomes C plus its ancestor
            // A, so only B is returned as not visible and removed.
            List<FSTreeViewXml> fsXmlNodes = GetZichtbareNodesFromXml();
            var xxNotIns = GetNietZichtbareNodes(fsXmlNodes);

            // Verberg nodes die niet in de Xml voorkomen
            foreach (string notIn in xxNotIns)
            {
                // A removed node takes its subtree along; lookups that find nothing are skipped by
                // the null check.
                TreeNode node = TreeNodeHelpers.GetTreeNodeByIdentifier(treeView.Nodes, notIn);
                if (node != null)
                {
                    treeView.Nodes.Remove(node);
                }
            }

            InitReadOnly(fsXmlNodes);
        }

        /// <summary>
        /// Haalt een lijst op met nodes die volgens de Xml niet zichtbaar hoeven te zijn. Alleen de Id.
        /// </summary>
        private List<string> GetNietZichtbareNodes(IEnumerable<FSTreeViewXml> fSTreeViewXmls)
        {
            List<string> notIn = new List<string>();

            // Haal alle nodes uit de hoofdlijst die niet in de xml aanwezig zijn.
            List<FSTreeViewXml> hoofdlijst = FSTreeViewXmlHelpers.GetPlatteLijst(treeView.Nodes);
            IEnumerable<FSTreeViewXml> actielijst = fSTreeViewXmls;
            IEnumerable<FSTreeViewXml> actielijstPlat = FSTreeViewXmlHelpers.GetPlatteLijst(actielijst);
            // Except yields the distinct flattened tree entries that FSTreeViewXmlComparer matches
            // with nothing in the flattened XML list, so depth does not matter; only their names
            // are returned.
            IEnumerable<ControlIdentifierBase> niet = hoofdlijst.Except(actielijstPlat, new FSTreeViewXmlComparer());
            notIn.AddRange(niet.Select(v => v.Name));

            return notIn;
        }

        /// <summary>
        /// Builds the flat list of entries to keep: in authorization mode the files are merged,
        /// skipping entries already present by Contains; otherwise one settings file is flattened.
        /// Ancestors are then appended with ReadOnly left false, so they stay visible without
        /// becoming read-only.
        /// </summary>
        private List<FSTreeViewXml> GetZichtbareNodesFromXml()
        {

            List<FSTreeViewXml> chosennodes = new List<FSTreeViewXml>();

            if (_autoriserenViaActief)
            {
                foreach (var xmlfile in _autorisatieViaXmlBestanden)
                {
                    // Bepaal welke nodes mogen worden weergeven.
                    List<FSTreeViewXml> xmlChosenNodes = FXml.Deserialize<List<FSTreeViewXml>>(xmlfile, false);

                    foreach (FSTreeViewXml node in FSTreeViewXmlHelpers.GetPlatteLijst(xmlChosenNodes))
                    {
                        // In ieder geval geen dubbele controls.
                        if (!chosennodes.Contains(node))
                        {
                            chosennodes.Add(node);
                        }
                    }
                }
            }
            else
            {
                List<FSTreeViewXml> xmlChosenNodes = FXml.Deserialize<List<FSTreeViewXml>>(_fullFilenameXml, false);

                // An empty result is only traced; the empty list then makes every tree node count
                // as not visible.
                if (!xmlChosenNodes.Any())
                {
                    FTrace.WriteLine("Het bestand " + _fullFilenameXml + " kan niet goed worden ingelezen.");
                }

                chosennodes = FSTreeViewXmlHelpers.GetPlatteLijst(xmlChosenNodes).ToList();
            }

            // Nu moeten we ook parent nodes toevoegen. Dat hebben we niet. Dat vullen we hier dus ook in.
            List<FSTreeViewXml> parentNodes = new List<FSTreeViewXml>();
            // Without this step a listed child whose parent is not listed would be removed along
            // with that parent. Every ancestor of each item is added.
            foreach (FSTreeViewXml fSTreeViewXml in chosennodes)
            {
                // The lookup uses the live tree, so ancestors are found only for identifiers still
                // present there; example: C under B under A, neither listed, adds B and then A,
                // each once thanks to the name checks.
                TreeNode node = TreeNodeHelpers.GetTreeNodeByIdentifier(treeView.Nodes, fSTreeViewXml.Name);

                while (node != null && node.Parent != null)
                {
                    if (!chosennodes.Any(a => a.Name == TreeNodeHelpers.GetName(node.Parent)) && !parentNodes.Any(a => a.Name == TreeNodeHelpers.GetName(node.Parent)))
                    {
                        parentNodes.Add(new FSTreeViewXml() { Name = TreeNodeHelpers.GetName(node.Parent), Text = node.Parent.Text });
                    }
                    node = node.Parent;
                }
            }

            chosennodes.AddRange(parentNodes);

            return chosennodes;
        }

        /// <summary>
        /// A later InitReadOnly with a non-empty XML list clears this entry again.
        /// </summary>
        internal void SetTabReadOnly(string tab)
        {
            if (!readonlyNodes.Contains(tab))
            {
                readonlyNodes.Add(tab);
            }
        }

        internal bool IsTabReadOnly(string tab)
        {
            return readonlyNodes.Contains(tab);
        }

        private Font _visibleFont = null;
        private Font _invisibleFont = null;
        private Font _readOnlyFont = null;
        /// <summary>
        /// Each font is created on first use from the tree's font at that moment and cached, so
        /// later changes to treeView.Font are not picked up.
        /// </summary>
        private Font VisibleFont
        {
            get
            {
                if (_visibleFont == null)
                {
                    _visibleFont = treeView.Font;
                }
                return _visibleFont;
            }
        }
        private Font InvisibleFont
        {
            get
            {
                if (_invisibleFont == null)
                {
                    _invisibleFont = new Font(treeView.Font, FontStyle.Strikeout);
                }
                return _invisibleFont;
            }
        }
        private Font ReadOnlyFont
        {
            get
            {
                if (_readOnlyFont == null)
                {
                    _readOnlyFont = new Font(treeView.Font, FontStyle.Underline);
                }
                return _readOnlyFont;
            }
        }

        /// <summary>
        /// Past the early returns, each call flips the design flag and the title suffix, but
        /// rebuilds the tree and attaches the menu only when no context menu is present. A second
        /// call without saving therefore only flips flag and title. Opslaan detaches the menu but
        /// keeps the flag, so the call after saving turns the flag off while still rebuilding the
        /// tree.
        /// </summary>
        public void StartOntwerpmodus()
        {
            // Bij autoriseren via de autorisatiebestanden is de ontwerpmodus niet beschikbaar.
            if (_autoriserenViaActief) return;

            if (!AreGlobalSettingsSet()) return;

            // Schakel de ontwerpmodus om.
            OntwerpModusActief = !OntwerpModusActief;

            // Het form waarin de treeview staat.
            var tabForm = treeView.FindForm();

            if (OntwerpModusActief)
            {
                // Toon aan de gebruiker dat de ontwerpmodus is ingeschakeld.
                if (tabForm != null && !tabForm.Text.Contains(" DESIGN MODE"))
                {
                    tabForm.Text = tabForm.Text + " DESIGN MODE";
                }
            }
            else
            {
                if (tabForm != null && tabForm.Text.Contains(" DESIGN MODE"))
                {
                    tabForm.Text = tabForm.Text.Replace(" DESIGN MODE", "");
                }
            }

            if (treeView.ContextMenuStrip == null)
            {
                // Activeer ontwerpmodus
                if (ontwerpModusContextMenu == null)
                {
                    ontwerpModusContextMenu = new ContextMenuStrip();
                    ontwerpModusContextMenu.Opening += OntwerpModusContextMenu_Opening;

                    maakZichtbaarToolStripMenuItem = new ToolStripMenuItem()
                    {
                        Name = "maakZichtbaarToolStripMenuItem",
                        Text = "Verbergen"
                    };
                    maakZichtbaarToolStripMenuItem.Click += MaakZichtbaarToolStripMenuItem_Click;
                    ontwerpModusContextMenu.Items.Add(maakZichtbaarToolStripMenuItem);

                    if (AllowOntwerpReadOnly)
                    {
                        ReadonlyToolStripMenuItem = new ToolStripMenuItem()
                        {
                            Name = "ReadonlyToolStripMenuItem",
                            Text = "Alleen lezen"
                        };
                        ReadonlyToolStripMenuItem.Click += ReadonlyToolStripMenuItem_Click;
                        ontwerpModusContextMenu.Items.Add(ReadonlyToolStripMenuItem);
                    }

                    normaalToolStripMenuItem = new ToolStripMenuItem()
                    {
                        Name = "normaalToolStripMenuItem",
                        Text = "Normaal"
                    };
                    normaalToolStripMenuItem.Click += NormaalToolStripMenuItem_Click;
                    ontwerpModusContextMenu.Items.Add(normaalToolStripMenuItem);
                }

                treeView.ContextMenuStrip = ontwerpModusContextMenu;

                // Maak alles zichtbaar
                treeView.Nodes.Clear();

                // Each stored clone is cloned again, so design edits never touch the originals and
                // every rebuild starts from the state LoadCustomXml captured.
                foreach (TreeNode item in rootTreeNodeClone)
                {
                    treeView.Nodes.Add(item.Clone() as TreeNode);
                }
                treeView.Nodes[0].Expand();

                _fullFilenameXml = getFullFilenameXml();

                // Authorization mode has already returned above, so bolFillRest depends on the
                // settings file alone.
                bool bolFillRest = true;
                if ((!_autoriserenViaActief) && _fullFilenameXml == string.Empty) bolFillRest = false;
                if ((!_autoriserenViaActief) && !File.Exists(_fullFilenameXml)) bolFillRest = false;

                var fsXmlNodes = new List<FSTreeViewXml>();
                if (bolFillRest)
                {
                    fsXmlNodes = GetZichtbareNodesFromXml();
                    var xxNotIns = GetNietZichtbareNodes(fsXmlNodes);

                    // Reset only when a file was read; otherwise earlier entries remain.
                    invisibleNodes.Clear();

                    // Markeer nodes die niet in de Xml voorkomen
                    foreach (string notIn in xxNotIns)
                    {
                        invisibleNodes.Add(notIn);
                        TreeNode node = TreeNodeHelpers.GetTreeNodeByIdentifier(treeView.Nodes, notIn);
                        if (node != null)
                        {
                            node.NodeFont = InvisibleFont;
                        }
                    }
                }

                // With no file the list is empty, so the read-only set is kept and, in design
                // mode, greyed again.
                InitReadOnly(fsXmlNodes);
            }
        }

        /// <summary>
        /// A non-empty list replaces the whole read-only set; an empty one leaves it,
        /// SetTabReadOnly entries included, unchanged. Grey text is applied only in design mode and
        /// ResetNodes turns it black on save.
        /// </summary>
        private void InitReadOnly(List<FSTreeViewXml> xmlnodes)
        {
            if (xmlnodes.Any())
            {
                readonlyNodes.Clear();

                // Alleenlezen onderdelen verwerken
                foreach (var node in xmlnodes.Where(i => i.ReadOnly))
                {
                    readonlyNodes.Add(node.Name);
                }
            }

            // in ontwerpmodus hebben we feedback nodig.
            if (OntwerpModusActief == true)
            {
                // Markeer de ReadOnly nodes
                foreach (string notIn in readonlyNodes)
                {
                    TreeNode node = TreeNodeHelpers.GetTreeNodeByIdentifier(treeView.Nodes, notIn);
                    if (node != null)
                    {
                        node.ForeColor = Color.LightGray;
                    }
                }
            }
        }

        private void NormaalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
                maaknodeNormaal(treeView.SelectedNode);
        }

        /// <summary>
        /// Drops the identifier from both sets and restores the default font and black text; the
        /// styling goes to the selected node, which every caller passes as the parameter.
        /// </summary>
        private void maaknodeNormaal(TreeNode node)
        {
            string id = TreeNodeHelpers.GetName(node);
            if (invisibleNodes.Contains(id))
            {
                invisibleNodes.Remove(id);
            }
            if (readonlyNodes.Contains(id))
            {
                readonlyNodes.Remove(id);
            }

            // Maak node normaal zichtbaar
            treeView.SelectedNode.NodeFont = VisibleFont;
            treeView.SelectedNode.ForeColor = Color.Black;
        }

        /// <summary>
        /// Hides the selected node; resetting first removes any read-only mark, so the menu never
        /// leaves a node both hidden and read-only. An already hidden node is left as it is.
        /// </summary>
        private void MaakZichtbaarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                string id = TreeNodeHelpers.GetName(treeView.SelectedNode);
                if (!invisibleNodes.Contains(id))
                {
                    maaknodeNormaal(treeView.SelectedNode);

                    // Maak node onzichtbaar
                    invisibleNodes.Add(id);
                    treeView.SelectedNode.NodeFont = InvisibleFont;
                }
            }
        }

        /// <summary>
        /// Same pattern: the reset clears any hidden mark before the node becomes read-only and
        /// grey.
        /// </summary>
        private void ReadonlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                string id = TreeNodeHelpers.GetName(treeView.SelectedNode);
                if (!readonlyNodes.Contains(id))
                {
                    maaknodeNormaal(treeView.SelectedNode);

                    // Maak node alleen lezen
                    readonlyNodes.Add(id);
                    treeView.SelectedNode.ForeColor = Color.LightGray;
                }
            }
        }


        /// <summary>
        /// Writes &lt;TreeView folder under BaseFolder&gt;/&lt;_filename&gt;.xml, e.g. "menu.xml"
        /// for _filename "menu"; an empty BaseFolder skips saving. ResetNodes first removes hidden
        /// nodes from the live tree and clears grey text, so the saved list holds only visible
        /// nodes, which is also what the tree then shows.
        /// </summary>
        private void OpslaanTree(OntwerpbaarOpslaanArgs args)
        {
            string baseFolder = args.BaseFolder;
            if (baseFolder != string.Empty)
            {
                string fileName = _filename + ".xml";
                string folder = WeergaveHelper.GetWeergaveFolder(baseFolder, WeergaveHelper.WeergaveFolders.TreeView);
                var path = Path.Combine(folder, fileName);

                if (!Directory.Exists(folder))
                {
                    FDirectory.CreateDirectory(folder);
                }

                // Wijzigingen ongedaan maken.

                ResetNodes(treeView.Nodes, invisibleNodes, readonlyNodes);

                List<FSTreeViewXml> l = FSTreeViewXmlHelpers.RecursiveGet(treeView.Nodes, readonlyNodes);
                FXml.Serialize<List<FSTreeViewXml>>(path, l);
            }
        }



        /// <summary>
        /// Saves only while the design menu is attached; detaching it first lets the next
        /// StartOntwerpmodus rebuild the tree. With an empty BaseFolder the menu is still detached
        /// but nothing is written.
        /// </summary>
        internal void Opslaan(OntwerpbaarOpslaanArgs args)
        {
            if (treeView.ContextMenuStrip != null)
            {

                // Opslaan. De bestandsnaam is bekend: _filename. De doelfolder staat in de args.
                treeView.ContextMenuStrip = null;
                OpslaanTree(args);
            }
        }

        /// <summary>
        /// Remove invisible nodes. Also reset eventual pending changes.
        /// </summary>
        public void ResetNodes(TreeNodeCollection treeNode, HashSet<string> invisibleNodes, HashSet<string> readonlyNodes)
        {
            // Walks backwards so removing node i does not shift indices still to visit: with three
            // nodes, removing index 2 leaves 0 and 1 in place. A hidden node goes with its subtree
            // unvisited; only kept nodes are recursed into, and grey is cleared before the hidden
            // check.
            for (int i = treeNode.Count - 1; i >= 0; i--)
            {
                TreeNode node = treeNode[i];
                if (readonlyNodes.Contains(TreeNodeHelpers.GetName(node)))
                {
                    node.ForeColor = Color.Black;
                }
                if (node.Nodes.Count > 0)
                {
                    if (invisibleNodes.Contains(TreeNodeHelpers.GetName(node)))
                    {
                        node.Remove();
                    }
                    else
                    {
                        ResetNodes(node.Nodes, invisibleNodes, readonlyNodes);
                    }
                }
                else
                {
                    if (invisibleNodes.Contains(TreeNodeHelpers.GetName(node)))
                    {
                        node.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Normaal is checked when the selected node is neither hidden nor read-only, a missing
        /// read-only item counting as not read-only; with no selection the marks keep their
        /// previous state.
        /// </summary>
        private void OntwerpModusContextMenu_Opening(object sender, CancelEventArgs e)
        {
            if (treeView.SelectedNode != null)
            {
                string id = TreeNodeHelpers.GetName(treeView.SelectedNode);
                maakZichtbaarToolStripMenuItem.Checked = invisibleNodes.Contains(id);

                if (ReadonlyToolStripMenuItem != null)
                    ReadonlyToolStripMenuItem.Checked = readonlyNodes.Contains(id);

                normaalToolStripMenuItem.Checked = maakZichtbaarToolStripMenuItem.Checked == false && (ReadonlyToolStripMenuItem == null || ReadonlyToolStripMenuItem.Checked == false);
            }
        }

        #endregion

        #region generieke hulpmethodes

        /// <summary>
        /// Order: the designer settings file under the user path; then &lt;data
        /// path&gt;/&lt;name&gt;.xml, moved into the data path's TreeView folder when nothing is
        /// there yet; then the file in that folder. Returns an empty string when none exists; if
        /// both data path files exist, the root-level one is returned and left in place.
        /// </summary>
        private string getFullFilenameXml()
        {
            string f = string.Empty;
            var gebruikersXml = $@"{_filename}.xml";

            f = WeergaveHelper.GetDesignerSettingsFile(gebruikersXml, GlobalSettings.cUserPath, WeergaveHelper.WeergaveFolders.TreeView);

            var gebruikersOverschrijvingFilename = Path.Combine(GlobalSettings.cDataPath, gebruikersXml);
            var gebruikersOverschrijvingFilename2 = Path.Combine(WeergaveHelper.GetWeergaveFolder(GlobalSettings.cDataPath, WeergaveHelper.WeergaveFolders.TreeView), gebruikersXml);
            if (string.IsNullOrWhiteSpace(f) && File.Exists(gebruikersOverschrijvingFilename))
            {
                f = gebruikersOverschrijvingFilename;

                // Verplaats het gebruikersbestand naar de weergavefolder.
                if (!(string.IsNullOrWhiteSpace(f)) && !File.Exists(gebruikersOverschrijvingFilename2)) { File.Move(f, gebruikersOverschrijvingFilename2); f = gebruikersOverschrijvingFilename2; }
            }
            if (string.IsNullOrWhiteSpace(f) && File.Exists(gebruikersOverschrijvingFilename2))
            {
                f = gebruikersOverschrijvingFilename2;
            }

            return f;
        }

        /// <summary>
        /// Only null counts as unset; empty strings pass.
        /// </summary>
        private bool AreGlobalSettingsSet()
        {
            return GlobalSettings.cUserPath != null && GlobalSettings.cDataPath != null;
        }

        #endregion

    }
}
