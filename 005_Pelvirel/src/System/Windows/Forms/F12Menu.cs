/*
 * Shows or hides the items of a menu strip according to XML lists of item names, and offers a
 * design mode in which a user picks the items to keep. LoadCustomXml stores the screen's file
 * name, parent window and authorisation-via file list, then filters the menu once at runtime and
 * adds a hidden "Genereer XML" item. Making that item visible enters design mode: every item is
 * shown, its own click handlers are suppressed, and clicks flip each item's ForeColor between the
 * active and inactive colours. Opslaan hides the item again, restores the handlers and serialises
 * the active-coloured items, through XmlFSMenuStrip, into an XML file in the Menu folder.
 */
using Pelvirel.Weergave;
using static Pelvirel.Weergave.WeergaveHelper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pelvirel;
using Pelvirel.Windows.Forms;
using GlobalSettings = Pelvirel.Controls.GlobalSettings;

namespace System.Windows.Forms
{
    public class F12Menu
    {
        #region globals
        /// <summary>
        /// Guard so the filtering and the adding of the Genereer XML item happen at most once per
        /// instance, however often LoadCustomXml runs.
        /// </summary>
        private bool menuItemGenereerXmlToegevoegd;
        private readonly IF12Menu menu;
        /// <summary>
        /// These two colours double as state: in design mode an item whose ForeColor equals
        /// ActiveToolStripItemColor counts as selected, and the generation code and XmlFSMenuStrip
        /// compare against it. Being public static, a change affects every menu.
        /// </summary>
        public static Color InactiveToolStripItemColor = Color.LightGray;
        public static Color ActiveToolStripItemColor = Color.Black;
        /// <summary>
        /// Combines the user path with the "AutorisatieVia{0}.xml" pattern, formatted with the
        /// stored _filename.
        /// </summary>
        private string AutorisatieViaBestandsnaam => Path.Combine(GlobalSettings.cUserPath, "AutorisatieVia{0}.xml".fmt(_filename));

        /// <summary>
        /// Mirrors the visibility of the Genereer XML item after each successful Toggle.
        /// </summary>
        private bool ontwerpModus;
        private string _filename;
        private IOntwerpbaarWindow _parentForm;
        private IEnumerable<string> _autorisatieViaXmlBestanden;
        private bool _autoriserenViaActief;
        /// <summary>
        /// Stays null when no XML file was found; GetForeColor then treats every item as active.
        /// Otherwise it holds the names allowed on this screen.
        /// </summary>
        private HashSet<string> menuItemNamesFormXml = null;
        /// <summary>
        /// One suppressor per item whose click handlers were suppressed on entering design mode;
        /// ReleaseSuspendedControls resumes them and empties the list.
        /// </summary>
        private List<EventSuppressor> SuspendedControls = new List<EventSuppressor>();
        private ToolStripMenuItem _genereerXmlMenuItem;

        #endregion

        /// <summary>
        /// Only stores the menu; nothing is read or changed until LoadCustomXml is called.
        /// </summary>
        public F12Menu(IF12Menu menu)
        {
            this.menu = menu;
            menuItemGenereerXmlToegevoegd = false;
        }

        #region First and foremost, load the xml

        /// <summary>
        /// The first call with a non-blank filename fixes the file name, parent window,
        /// authorisation-via file list and flag; later calls keep those values. Nothing further
        /// happens until both global paths are set, and the menu is only changed at runtime, not in
        /// the forms designer.
        /// </summary>
        public void LoadCustomXml(string filename, IOntwerpbaarWindow parentForm, Func<string, WeergaveFolders, IEnumerable<string>> getAutorisatieViaXmlBestandenFunc, bool autoriserenViaActief)
        {
            // Once _filename holds a value, a later filename or parentForm passed in here is
            // ignored.
            if (String.IsNullOrWhiteSpace(_filename))
            {
                _filename = filename;
                _parentForm = parentForm;
                //Autorisaties zijn verplaatst naar aparte specifieke xml met zelfde basis Bestandsnaam
                _autorisatieViaXmlBestanden = getAutorisatieViaXmlBestandenFunc(filename, WeergaveFolders.Menu);
                _autoriserenViaActief = autoriserenViaActief;
            }
            // File lookups need both the user and the data path, so the menu is left untouched
            // until both are set.
            if (!AreGlobalSettingsSet()) return;
            
            if (menu.DesignMode == false)
            {
                if (!menuItemGenereerXmlToegevoegd)
                {
                    // Filtering runs before the Genereer XML item is added, so that item is never
                    // hidden by the XML.
                    UpdateMenuStripMetXml();

                    // Starts hidden; its Visible flag is the design-mode switch that Toggle flips.
                    _genereerXmlMenuItem = new ToolStripMenuItem()
                    {
                        Name = "GenereerXml",
                        Text = "Genereer XML",
                        Visible = false
                    };
                    _genereerXmlMenuItem.Click += genereerXmlMenuItemClick;

                    menu.Items.Add(_genereerXmlMenuItem);
                    menuItemGenereerXmlToegevoegd = true;
                }
            }
        }
        private bool AreGlobalSettingsSet()
        {
            return GlobalSettings.cUserPath != null && GlobalSettings.cDataPath != null;
        }
        #endregion

        #region ontwerpmodus
        /// <summary>
        /// Leftover suppressors are resumed first, so the list afterwards holds only this round's
        /// items.
        /// </summary>
        private void ActiveerDesignModus()
        {
            if (SuspendedControls.Any())
            {
                ReleaseSuspendedControls();
            }
            //Het design color schema gelden voor ontwerpmodus
            menu.Renderer = new FSMenuStripRenderer();

            // Visits every item returned by MenuStripHelpers.GetAllMenuStripItems, including
            // nested dropdown items.
            List<ToolStripItem> AllMenuStripItems = MenuStripHelpers.GetAllMenuStripItems(menu.Items);
                foreach (ToolStripItem item in AllMenuStripItems)
                {
                    // The Genereer XML item keeps its own click handler, because that handler
                    // starts the save.
                    if (item.Name != "GenereerXml")
                    {
                        // The item's own handlers are suppressed and it is forced enabled and
                        // visible, so entries hidden by the XML can still be picked. A click now
                        // only toggles its colour.
                        RemoveClickEvent(item);
                        item.Enabled = true;
                        item.Visible = true;
                        item.Click += Design_Click;
                        // The starting colour reflects the current XML selection.
                        item.ForeColor = GetForeColor(item.Name);
                        // Only menu items whose top-most ancestor sits directly on this menu get
                        // the closing handler, which keeps their dropdowns open while items are
                        // clicked.
                        if (item is ToolStripMenuItem && GetTopMostToolStripItem(item).GetCurrentParent() == menu)
                        {
                            //Wordt in design modus ook getoond (niet wat in refresh modus)
                            (item as ToolStripMenuItem).DropDown.Closing += DropDown_Closing;
                        }
                    }
                }
        }
        /// <summary>
        /// Example: with the set {"File","Save"}, "Save" gets the active colour and "Print" the
        /// inactive one. With no XML loaded, every name gets the active colour.
        /// </summary>
        private Color GetForeColor(string name)
        {
            var res = ActiveToolStripItemColor;
            if (menuItemNamesFormXml != null)
            {
                if (!menuItemNamesFormXml.Contains(name)) res = InactiveToolStripItemColor;
            }
            return res;
        }
        /// <summary>
        /// The Design_Click handlers are removed before saving, and the suppressed original
        /// handlers are resumed.
        /// </summary>
        private void ReturnToNormalModus(OntwerpbaarOpslaanArgs args)
        {
            // Restores the normal renderer that ActiveerDesignModus replaced.
            menu.ResetRenderer();
            List<ToolStripItem> AllMenuStripItems = MenuStripHelpers.GetAllMenuStripItems(menu.Items);
            foreach (ToolStripItem item in AllMenuStripItems)
            {
                if (item.Name != "GenereerXml")
                {
                    item.Click -= Design_Click;
                }
            }
            // Runs after Design_Click is detached, so each item's own handlers are back and the
            // toggle no longer fires.
            ReleaseSuspendedControls();

            // Item colours are not reset here, so the generation reads exactly the selection made
            // in design mode.
            genereerXmlVanMenuStrip(args);
        }
        /// <summary>
        /// Calls Suppress on a new EventSuppressor for the item and keeps it, so
        /// ReleaseSuspendedControls can call Resume on it later.
        /// </summary>
        private void RemoveClickEvent(ToolStripItem item)
        {
            EventSuppressor suppressor = new EventSuppressor(item);
            suppressor.Suppress();
            SuspendedControls.Add(suppressor);
        }
        /// <summary>
        /// The list is replaced after resuming, so a later call cannot resume the same suppressors
        /// twice.
        /// </summary>
        private void ReleaseSuspendedControls()
        {
            SuspendedControls.ForEach(i => i.Resume());
            SuspendedControls = new List<EventSuppressor>();
        }
        private void Design_Click(object sender, EventArgs e)
        {
            ToggleVisibilityToolStripItem((ToolStripItem)sender);
        }
        /// <summary>
        /// Example for an inactive item: "Export" with children "Pdf" (inactive) and "Csv" (active)
        /// becomes active together with all its owners. If both children are inactive, nothing
        /// changes. An item without children always becomes active.
        /// </summary>
        private void ToggleVisibilityToolStripItem(ToolStripItem item)
        {
            //als het item inactief is gaat dit esn stapje terug. item wordt actief als de children actief zijn.
            //als het item actief is gaat dit esn stapje verder. item wordt inactief als de children ook inactief zijn.
            if (item.ForeColor == InactiveToolStripItemColor)
            {
                //Inactieve toolstrip item die wordt aangeklikt, wordt actief als de children ook actief zijn
                //Ga terug een stapje naar de ouder(s), wordt actief.
                var children = MenuStripHelpers.GetChildren(item);
                // No children, or at least one active child, allows activation.
                var shouldBeActive = !children.Any() || children.Any(m => m.ForeColor == ActiveToolStripItemColor);
                if (shouldBeActive)
                {
                    item.ForeColor = ActiveToolStripItemColor;
                    SetForeColorForParents(item, ActiveToolStripItemColor);
                }
            }
            else
            {
                //Dit is het gedrag voor een actieve toolstrip item :
                //Actieve toolstrip item wordt inactief als de children allemaal daarvoor ontactief waren,
                //Ga een stapje verder naar de child(ren), wordt inactief.

                var children = MenuStripHelpers.GetChildren(item);
                // An active item turns inactive only when none of its children is active; a leaf
                // always turns inactive.
                var shouldBeInactive = (!children.Any(m => m.ForeColor == ActiveToolStripItemColor));
                if (shouldBeInactive)
                {
                    item.ForeColor = InactiveToolStripItemColor;
                    //Nu gaan we verder kijken hoe de omringende menustrips gekleurd moeten worden
                    //Is er een vader (children) met child(s)
                    /*
                        Als het menu nog een dropdown heeft met (minstens één) active item, de vader is nog af te sluiten,
                        als vader actief is, moeten we de status van de ouders bekijken.
                        Dit kan een actief of inactief stuk hebben. Dat is aan de ouder(s) om dit te tonen.
                        Netjes opruimen door ook (bijvoorbeeld) het message dropdowm item te deactiveren
                      */
                    var vaders = MenuStripHelpers.GetChildren(GetTopMostToolStripItem(item));
                    // Because && binds tighter than ||, this reads as "no children" OR "no active
                    // leaf menu item AND no active child at all" among the direct children of the
                    // top-most item. It is therefore true once that top-level item has no active
                    // direct child, counting the item just made inactive.
                    var laatsteDropDownZonderChildren =
                        !vaders.Any() ||
                        !vaders.Where(m => m is ToolStripMenuItem && (m as ToolStripMenuItem).DropDownItems.Count == 0).Any(m => m.ForeColor == ActiveToolStripItemColor)
                        && !vaders.Any(m => m.ForeColor == ActiveToolStripItemColor);

                    // When true, every owner up to the top turns inactive. Otherwise only the
                    // direct owner is checked.
                    if (laatsteDropDownZonderChildren)
                    {
                        /*
                            Als het menu niet meer een (actieve) dropdown heeft, maar dropdowns zijn wel aanwezig,
                            als de vader is niet meer af te sluiten, moeten we de (alle ouders) inactief maken.
                            Dit betekent dat het hoogste niveau inactief is, en de menustrip item daaronder ook wordt getoond.
                            Netjes opruimen door ook (bijvoorbeeld) het error dropdowm item te deactiveren
                        */
                        SetForeColorForParents(item, InactiveToolStripItemColor);
                    }
                    else
                    {
                        // Top-level items have no owner, so they have no siblings to check.
                        if (item.OwnerItem != null)
                        {
                            /*
                                Hier de laatste grote groep, we kijken naar de ouder(s) en of hun status nog actief 
                                moeten zijn of weer inactief gaan worden.
                                */
                            var siblings = MenuStripHelpers.GetChildren(item.OwnerItem);
                            if (siblings != null)
                            {
                                // The owner turns inactive only when none of its children, the
                                // clicked item included, is still active. Levels above the owner
                                // keep their colour.
                                var toBeMadeInactive = !siblings.Any(c => c.ForeColor == ActiveToolStripItemColor);
                                if (toBeMadeInactive)
                                {
                                    item.OwnerItem.ForeColor = InactiveToolStripItemColor;
                                }
                            }

                        }

                    }
                }
            }

        }
        /// <summary>
        /// Walks the OwnerItem chain and colours every ancestor but not the item itself; for a
        /// top-level item nothing changes.
        /// </summary>
        private void SetForeColorForParents(ToolStripItem toolStripItem, Color foreColor)
        {
            if (toolStripItem.OwnerItem != null)
            {
                toolStripItem.OwnerItem.ForeColor = foreColor;
                // Recursief verder naar het hoogste object
                SetForeColorForParents(toolStripItem.OwnerItem, foreColor);
            }
        }
        /// <summary>
        /// Follows OwnerItem until it is null; an item with no owner returns itself.
        /// </summary>
        private ToolStripItem GetTopMostToolStripItem(ToolStripItem toolStripItem)
        {
            var aux = toolStripItem;
            if (aux.OwnerItem != null)
            {
                //Recusief verder naar het hoogste object
                return GetTopMostToolStripItem(aux.OwnerItem);
            }
            //Heb hoogste object gevonden
            return aux;
        }
        /// <summary>
        /// Only closes caused by clicking an item in a dropdown menu are cancelled; other close
        /// reasons still close it.
        /// </summary>
        private void DropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            //Bij aanklikken magg dropdown menu niet automatisch sluiten
            if (sender is ToolStripDropDownMenu && e.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
            {
                e.Cancel = true;
            }
        }
        private bool IsGenereerXmlMenuItemAanwezig()
        {
            return _genereerXmlMenuItem != null;
        }
        #endregion

        #region Params from custom control
        /// <summary>
        /// if ontwerpModus is not active, check to NOT make ontwerpModus active (see: ActiveerOntwerpModus)
        /// if ontwerpModus is already active, check to NOT make the item invisible (see: ReturnToNormalModus)
        /// </summary>
        /// <returns></returns>
        private bool Toggle()
        {
            // While authorisation via separate files is active, design mode can be neither entered
            // nor left, so both callers do nothing.
            if (_autoriserenViaActief) return false;
            // Before LoadCustomXml has added the item (in the designer, or while the global paths
            // are unset), there is nothing to toggle.
            if (!IsGenereerXmlMenuItemAanwezig()) return false;

            _genereerXmlMenuItem.Visible = !_genereerXmlMenuItem.Visible;
            // Design mode follows the new visibility, so ontwerpModus is true exactly while the
            // item is shown.
            ontwerpModus = _genereerXmlMenuItem.Visible;
            return true;
        }

        /// <summary>
        /// Enters design mode only when the toggle makes the item visible. When it hides the item
        /// instead, only the flag changes; restoring and saving belong to Opslaan.
        /// </summary>
        public void ToggleVisibilityGenerateXmlMenuItem()
        {
            if (Toggle())
            {
                if (ontwerpModus) ActiveerDesignModus();
            }
        }
        /// <summary>
        /// Only the switch from design mode back to normal leads to ReturnToNormalModus and the XML
        /// being written.
        /// </summary>
        internal void Opslaan(OntwerpbaarOpslaanArgs args)
        {
            if (Toggle())
            {
                if (!ontwerpModus) ReturnToNormalModus(args);
            }
        }
        #endregion

        #region paging controls
        /// <summary>
        /// Hands the save to the parent window stored by LoadCustomXml, which is set before this
        /// item is created.
        /// </summary>
        private void genereerXmlMenuItemClick(object sender, EventArgs e)
        {
            _parentForm.OntwerpModusOpslaan();
        }
        /// <summary>
        /// Nothing is written when BaseFolder is an empty string. Only top-level items in the
        /// active colour are written, and each one keeps only its active descendants, so an
        /// inactive item drops its whole subtree. The file is named _filename + ".xml" in the Menu
        /// folder under the base folder.
        /// </summary>
        private void genereerXmlVanMenuStrip(OntwerpbaarOpslaanArgs args)
        {
            string aBasisFolder = args.BaseFolder;

            if (aBasisFolder != string.Empty)
            {
                var xmlFileName = _filename + ".xml";
                // Maak Xml Lijst van Controls
                List<XmlFSMenuStrip> FSXmlMenuStripItem = new List<XmlFSMenuStrip>();

                List<ToolStripItem> SelectedXmlFSMenuStripItem = new List<ToolStripItem>();

                foreach (ToolStripItem toolStripItem in menu.Items)
                {
                    if (toolStripItem.ForeColor == ActiveToolStripItemColor)
                    {
                        FSXmlMenuStripItem.Add(new XmlFSMenuStrip(toolStripItem));
                    }
                }
                string oFolderPagingControlXML = WeergaveHelper.GetWeergaveFolder(aBasisFolder, WeergaveFolders.Menu);
                string oPadPagingControlXML = System.IO.Path.Combine(oFolderPagingControlXML, xmlFileName);
                // The Menu folder is created on first save so the serialiser has a directory to
                // write into.
                if (!System.IO.Directory.Exists(oFolderPagingControlXML))
                {
                    FDirectory.CreateDirectory(oFolderPagingControlXML);
                }
                FXml.Serialize(oPadPagingControlXML, FSXmlMenuStripItem);
            }
        }

        #endregion

        #region refresh menu op volgende schermen
        /// <summary>
        /// When authorisation-via files exist, their names are merged with no duplicates. Example:
        /// {A,B} and {B,C} give [A,B,C]. Otherwise the screen's own XML is read. The result is null
        /// when no file exists, and UpdateMenuStripMetXml treats null as "no filtering".
        /// </summary>
        private List<string> getMenuItemNamesFromXml()
        {
            List<string> menuItemNamesFromXml = null;
            // Depends on LoadCustomXml having set _autorisatieViaXmlBestanden.
            if (_autorisatieViaXmlBestanden.Any())
            {
                menuItemNamesFromXml = new List<string>();
                foreach (var autorisatieViaXmlBestand in _autorisatieViaXmlBestanden)
                {
                    var menuItemnamesComplete = getMenuItemNamesFromXmlFile(autorisatieViaXmlBestand);
                    foreach (var menuItemname in menuItemnamesComplete)
                    {
                        if (!menuItemNamesFromXml.Contains(menuItemname))
                        {
                            menuItemNamesFromXml.Add(menuItemname);
                        }
                    }
                }
            }
            else
            {
                string fileName = getFullFilenameXml();
                if (File.Exists(fileName))
                {
                    menuItemNamesFromXml = new List<string>();
                    menuItemNamesFromXml.AddRange(getMenuItemNamesFromXmlFile(fileName));
                }
            }
            // The names are sorted before returning, so the order does not depend on the order of
            // the files.
            menuItemNamesFromXml = menuItemNamesFromXml != null ? menuItemNamesFromXml.OrderBy(item => item).ToList() : null;

            return menuItemNamesFromXml;
        }
        /// <summary>
        /// Flattens each top-level entry into its own name followed by all descendant names,
        /// depth-first. Example: File with children Open and Recent(Doc1) gives File, Open, Recent,
        /// Doc1.
        /// </summary>
        private List<string> getMenuItemNamesFromXmlFile(string filename)
        {
            List<XmlFSMenuStrip> fSXmlMenuControlsWlFormName = FXml.Deserialize<List<XmlFSMenuStrip>>(filename, false);
            List<string> menuItemNamesWlFormName = new List<string>();
            foreach (var item in fSXmlMenuControlsWlFormName)
            {
                // parent
                menuItemNamesWlFormName.Add(item.Name);
                // children
                menuItemNamesWlFormName.AddRange(item.GetAllChildren());
            }

            return menuItemNamesWlFormName;
        }
        /// <summary>
        /// The user path wins. The data path is searched only when the user lookup returns a blank
        /// name, and whatever that second lookup returns is used.
        /// </summary>
        private string getFullFilenameXml()
        {
            string fileName = string.Empty;
            string localeXmlBestandsnaam = _filename + ".xml";
            fileName = WeergaveHelper.GetDesignerSettingsFile(localeXmlBestandsnaam, GlobalSettings.cUserPath, WeergaveFolders.Menu);
            if (string.IsNullOrWhiteSpace(fileName)) fileName = WeergaveHelper.GetDesignerSettingsFile(localeXmlBestandsnaam, GlobalSettings.cDataPath, WeergaveFolders.Menu);
            return fileName;
        }
        /// <summary>
        /// A null name list leaves the menu and menuItemNamesFormXml untouched. An empty list only
        /// writes a trace message, but it leaves an empty set behind, so design mode would then
        /// mark every item inactive.
        /// </summary>
        private void UpdateMenuStripMetXml()
        {
            List<string> menuItemNamesFromXml = getMenuItemNamesFromXml();
            if (menuItemNamesFromXml == null) return;
            
            menuItemNamesFormXml = new HashSet<string>(menuItemNamesFromXml);
            if (!menuItemNamesFormXml.Any())
            {
                FTrace.WriteLine($"Het bestand { getFullFilenameXml() } kan niet goed worden ingelezen.");
            }
            else if (menuItemNamesFormXml != null)
            {
                // Top-level items get Available from membership of the set, and only available
                // menu items have their dropdowns filtered.
                foreach (ToolStripItem toolStripItem in menu.Items)
                {
                    // Items that are neither displayed nor in the overflow area are skipped, so
                    // entries that are already hidden keep their state.
                    if (menu.DisplayedItems.Contains(toolStripItem) || toolStripItem.IsOnOverflow)
                    {
                        toolStripItem.Available = menuItemNamesFormXml.Contains(toolStripItem.Name);
                        if (toolStripItem is ToolStripMenuItem)
                        {
                            if (toolStripItem.Available)
                            {
                                if ((toolStripItem as ToolStripMenuItem).HasDropDownItems)
                                {
                                    UpdateToolStripMenuItems((toolStripItem as ToolStripMenuItem).DropDownItems);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The children of an item that was just made unavailable are not visited and keep their
        /// current state.
        /// </summary>
        private void UpdateToolStripMenuItems(ToolStripItemCollection toolStripItemCollection)
        {
            foreach (ToolStripItem toolStripItem in toolStripItemCollection)
            {
                UpdateToolStripMenuItem(toolStripItem);
                if (toolStripItem is ToolStripMenuItem && (toolStripItem as ToolStripMenuItem).HasDropDownItems && toolStripItem.Available)
                {
                    UpdateToolStripMenuItems((toolStripItem as ToolStripMenuItem).DropDownItems);
                }
            }
        }
        /// <summary>
        /// Only narrows: an item that is already unavailable is never made available again here.
        /// </summary>
        private void UpdateToolStripMenuItem(ToolStripItem toolStripItem)
        {
            if (toolStripItem.Available)
            {
                toolStripItem.Available = menuItemNamesFormXml.Contains(toolStripItem.Name);
            }
        }
        /// <summary>
        /// Filters the visible entries of a dropdown when it opens, except in the designer or in
        /// design mode. It also attaches itself to each visible sub-menu that has items, so deeper
        /// levels are filtered when they open. It relies on menuItemNamesFormXml already being
        /// loaded.
        /// </summary>
        private void menuStripItemDropDownOpened(object sender, EventArgs e)
        {
            if(menu.DesignMode || ontwerpModus) return;

            ToolStripMenuItem toolStripItem;
            // Layout is suspended while visibilities change, and the finally block resumes it even
            // if the cast or the lookup throws.
            menu.SuspendLayout();
            try
            {
                toolStripItem = (ToolStripMenuItem)sender;
                foreach (ToolStripItem item in toolStripItem.DropDownItems)
                {
                    if (item.Visible)
                    {
                        item.Visible = menuItemNamesFormXml.Contains(item.Name);
                        // The variable is reused for the child, which is tested as a possible
                        // sub-menu.
                        toolStripItem = item as ToolStripMenuItem;
                        if ((toolStripItem != null) && toolStripItem.Visible && toolStripItem.DropDownItems.Count > 0)
                        {
                            toolStripItem.DropDownOpened += menuStripItemDropDownOpened;
                        }
                    }
                }
            }
            finally
            {
                menu.ResumeLayout();
            }
        }
        /// <summary>
        /// Lazy, depth-first and post-order: each child's descendants are yielded before the child
        /// itself, and the starting control is not included. Example: a panel holding a textbox
        /// yields the textbox, then the panel.
        /// </summary>
        public static IEnumerable<Control> GetAllControlsOnControl(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                foreach (var grandChild in GetAllControlsOnControl(childControl))
                    yield return grandChild;

                yield return childControl;
            }
        }
        /// <summary>
        /// The result is built into a list at once, unlike the lazy enumeration it filters by type.
        /// </summary>
        public static IEnumerable<T> GetAllSpecificControlsOnControl<T>(Control control) where T : Control
        {
            return GetAllControlsOnControl(control).OfType<T>().ToList();
        }
        #endregion
    }
    /// <summary>
    /// Draws a border only on dropdown menus and fills their background with a solid
    /// RGB(253,253,253) colour. Other tool strips use the system background and get no border.
    /// </summary>
    public class FsMenuStripRendererNoBackground : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            var toolstrip = e.ToolStrip;
            if(toolstrip is ToolStripDropDownMenu)
            {
                base.OnRenderToolStripBorder(e);
            }
        }
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if(e.ToolStrip is ToolStripDropDownMenu)
            {
                int width = ((ToolStripDropDownMenu)e.ToolStrip).Width;
                int height = ((ToolStripDropDownMenu)e.ToolStrip).Height;

                var lightBlueColor = Color.FromArgb(253, 253, 253);
                using (var lightBlueBrush = new System.Drawing.SolidBrush(lightBlueColor))
                {
                    e.Graphics.FillRectangle(lightBlueBrush, new Rectangle(0, 0, width, height));
                }
            }
            else base.OnRenderToolStripBackground(e);
        }
    }

    #region class XmlMenuStrip
    /// <summary>
    /// Serialisable tree of menu entries: a name, the text without ampersands, and the nested
    /// entries whose ForeColor was active when it was built.
    /// </summary>
    public class XmlFSMenuStrip
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<XmlFSMenuStrip> FSXmlMenuItemCollection { get; set; }

        private XmlFSMenuStrip() { }
        /// <summary>
        /// The node is always created, whatever its own colour, because the caller filters the top
        /// level. Text loses every "&amp;", so "&amp;File" is stored as "File".
        /// </summary>
        public XmlFSMenuStrip(ToolStripItem toolStripItem)
        {
            Name = toolStripItem.Name;
            Text = toolStripItem.Text.Replace("&", string.Empty);
            FSXmlMenuItemCollection = new List<XmlFSMenuStrip>();
            if ((toolStripItem as ToolStripMenuItem) != null && (toolStripItem as ToolStripMenuItem).DropDownItems.Count > 0)
            {
                AddRange((toolStripItem as ToolStripMenuItem).DropDownItems);
            }
        }
        private void AddRange(ToolStripItemCollection toolStripItemCollection)
        {
            foreach (ToolStripItem toolStripItem in toolStripItemCollection)
            {
                // Only active children are kept, and each child applies the same rule to its own
                // dropdown, so an inactive child drops its whole subtree.
                if (toolStripItem.ForeColor == F12Menu.ActiveToolStripItemColor)
                {
                    FSXmlMenuItemCollection.Add(new XmlFSMenuStrip(toolStripItem));
                }
            }
        }
        /// <summary>
        /// Returns the names of all descendants in depth-first pre-order, without this node's own
        /// name.
        /// </summary>
        public List<string> GetAllChildren()
        {
            List<string> children = new List<string>();

            foreach (XmlFSMenuStrip item in FSXmlMenuItemCollection)
            {
                children.AddRange(getAllChildren(item));
            }
            return children;
        }
        /// <summary>
        /// Starts with the given item's name, then appends its subtree recursively.
        /// </summary>
        private List<string> getAllChildren(XmlFSMenuStrip item)
        {
            List<string> children = new List<string> { item.Name };

            foreach (XmlFSMenuStrip itemChild in item.FSXmlMenuItemCollection)
            {
                children.AddRange(getAllChildren(itemChild));
            }
            return children;
        }
    }
    #endregion
}
