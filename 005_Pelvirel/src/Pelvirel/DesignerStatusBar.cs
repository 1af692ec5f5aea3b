/*
 * Lets a user choose which panels of a status strip are shown, and stores that choice as an XML
 * list of visible panel names. LoadCustomXml records the file name once, snapshots the real panels
 * and applies the saved list, or shows every panel if there is none. StartOntwerpen puts every
 * real panel back, outlines each one in a color for its state and lets a click toggle it, while
 * other strip events are suppressed. Opslaan unhooks those handlers, swaps each hidden panel for
 * an empty panel of the same name and writes the list. The name-to-visibility dictionary is the
 * shared state, and Opslaan must follow StartOntwerpen because it resumes the suppressor that
 * StartOntwerpen creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pelvirel.Weergave;
using Pelvirel.Windows.Forms;
using WeergaveHelper = Pelvirel.Weergave.WeergaveHelper;

namespace Pelvirel
{
  public class DesignerStatusBar
  {
    private FSStatusStrip _statusBar;
    private EventSuppressor _eventSuppressor;
    private string _filename;
    private IOntwerpbaarWindow _parentForm;
    /// <summary>
    /// Files returned by the callback passed to LoadCustomXml; when there are any, they are read
    /// instead of the user or data path file.
    /// </summary>
    private IEnumerable<string> _autorisatieViaXmlBestanden;
    /// <summary>
    /// When true, StartOntwerpModus and StopOntwerpModus return at once, so design mode leaves the
    /// panels untouched.
    /// </summary>
    private bool _autoriserenViaActief;

    /// <summary>
    /// Built anew on every read, with one empty panel per snapshot panel, so callers can match
    /// these panels only by Name and never by reference.
    /// </summary>
    public HashSet<ToolStripItem> DummyPanels
    {
      get { return GetDummyPanels(); }
    }

    /// <summary>
    /// Maps each panel name to its chosen visibility; SetVisibilityDictionary rebuilds it, clicks
    /// toggle it, and saving and painting read it.
    /// </summary>
    private Dictionary<string, bool> statusBarPanelsVisibility = new Dictionary<string, bool>();
    /// <summary>
    /// The real panels captured by TakeSnapshotStatusBar; ShowStatusBarPanel looks them up by name
    /// to put them back in place of empty ones.
    /// </summary>
    private HashSet<ToolStripItem> _originalStatusBarPanels = new HashSet<ToolStripItem>();

    private HashSet<DesignerControlProperties> designerStatusBarPropertyList = null;

    private bool _designModeActive;
    public bool DesignModeActive
    {
      get { return _designModeActive; }
      private set { _designModeActive = value; }
    }

    public DesignerStatusBar(FSStatusStrip statusBar)
    {
      _statusBar = statusBar;
    }

    /// <summary>
    /// Swaps the panel for the empty panel of the same name at the same index, so the strip keeps
    /// its order and item count. A null name is matched against an empty name, and with no match
    /// the panel stays where it is.
    /// </summary>
    private void HideStatusBarPanel(ToolStripItem statusBarPanel)
    {
      var dummyPanel = DummyPanels.FirstOrDefault(dp => dp.Name == (statusBarPanel.Name ?? ""));
      if (dummyPanel == null) return;
      var index = _statusBar.Items.IndexOf(statusBarPanel);
      _statusBar.Items.RemoveAt(index);
      _statusBar.Items.Insert(index, dummyPanel);
    }

    /// <summary>
    /// Reverses HideStatusBarPanel: a snapshot panel with this name that is not on the strip takes
    /// the current item's index. It returns the real panel, or the argument when the name is not in
    /// the snapshot, so callers can hook events on whatever is now shown.
    /// </summary>
    private ToolStripItem ShowStatusBarPanel(ToolStripItem statusBarPanel)
    {
      var originalStatusBarPanel = _originalStatusBarPanels.FirstOrDefault(sbp => sbp.Name == statusBarPanel.Name);
      if (originalStatusBarPanel == null) return statusBarPanel;
      if (!_statusBar.Items.Contains(originalStatusBarPanel))
      {
        var index = _statusBar.Items.IndexOf(statusBarPanel);
        _statusBar.Items.RemoveAt(index);
        _statusBar.Items.Insert(index, originalStatusBarPanel);
      }
      return originalStatusBarPanel;
    }

    private void SetVisibilityStatusBarPanel(ToolStripItem statusBarPanel, bool isVisible)
    {
      if (isVisible)
        ShowStatusBarPanel(statusBarPanel);
      else
        HideStatusBarPanel(statusBarPanel);
    }


    internal void StartOntwerpen()
    {
      DesignModeActive = true;
      StartOntwerpModus();
    }

    internal void Opslaan(OntwerpbaarOpslaanArgs args)
    {
      DesignModeActive = false;
      StopOntwerpModus(args);
    }

    /// <summary>
    /// A null or empty list means no saved choice, so every panel is visible; otherwise only listed
    /// names are. For the list {"Status"}, "Status" gives true and "Clock" gives false.
    /// </summary>
    private bool IsStatusBarPanelVisible(List<DesignerControlProperties> designControls, string name)
    {
      if (designControls == null || !designControls.Any()) return true;
      var designControl = designControls.FirstOrDefault(dc => dc.Name == name);
      if (designControl == null) return false;
      return true;
    }

    private void StopOntwerpModus(OntwerpbaarOpslaanArgs args)
    {
      // This guard matches the one in StartOntwerpModus, because _eventSuppressor exists only if
      // that method ran.
      if (_autoriserenViaActief) return;
      int count = _statusBar.Items.Count;
      for (int i = 0; i < count; i++) {
        var statusBarPanel = _statusBar.Items[i];
        statusBarPanel.Paint -= new PaintEventHandler(VisiblePanel_Paint);
        statusBarPanel.Click -= new EventHandler(VisiblePanel_Click);
        bool isVisible;
        // A name missing from the dictionary counts as hidden here, although GetPen draws such a
        // panel with the visible color.
        var visiblePanel = statusBarPanelsVisibility.TryGetValue(statusBarPanel.Name, out isVisible) && isVisible;

        SetVisibilityStatusBarPanel(statusBarPanel, visiblePanel);
      }

      // Resumed only after all swaps, so strip events raised by the item changes stay suppressed.
      _eventSuppressor.Resume();

      saveDesignerFile(args);
    }

    private HashSet<ToolStripItem> GetDummyPanels()
    {
      var dummyPanels = new HashSet<ToolStripItem>();
      foreach (var statusBarPanel in _originalStatusBarPanels) {
        dummyPanels.Add(statusBarPanel.CreateEmptyPanel());
      }
      return dummyPanels;
    }


    private void StartOntwerpModus()
    {
      if (_autoriserenViaActief) return;
      // A new suppressor is made for each session, and StopOntwerpModus resumes this one.
      _eventSuppressor = new EventSuppressor(_statusBar);
      int count = _statusBar.Items.Count;
      for (int i = 0; i < count; i++) {
        var statusBarPanel = _statusBar.Items[i];
        // Hidden panels are replaced by their real panel first so the user can see and click every
        // panel; the handlers go on the returned real panel, not on the empty one.
        var originalStatusBarPanel = ShowStatusBarPanel(statusBarPanel);
        originalStatusBarPanel.Paint += new PaintEventHandler(VisiblePanel_Paint);
        originalStatusBarPanel.Click += new EventHandler(VisiblePanel_Click);
      }

      _eventSuppressor.Suppress();
    }

    private void VisiblePanel_Click(object sender, EventArgs e)
    {
      var statusBarPanel = sender as ToolStripItem;
      bool isVisible;
      // Names not in the dictionary are ignored; the invalidate repaints the outline in its new
      // color.
      if (statusBarPanelsVisibility.TryGetValue(statusBarPanel.Name, out isVisible)) {
        statusBarPanelsVisibility[statusBarPanel.Name] = !isVisible;
      }

      _statusBar.Invalidate();
    }

    private void VisiblePanel_Paint(object sender, PaintEventArgs e)
    {
      var statusBarPanel = sender as ToolStripItem;
      using (var pen = GetPen(statusBarPanel)) {
        // Width and height minus one keep the right and bottom edges of the outline inside the
        // panel's bounds.
        e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, statusBarPanel.Width - 1, statusBarPanel.Height - 1));
      }
    }

    private void saveDesignerFile(OntwerpbaarOpslaanArgs args)
    {
      // Only names marked visible are written, so a panel missing from the list loads as hidden,
      // except that an empty list loads with every panel shown.
      var properties = new List<DesignerControlProperties>();
      foreach (var statusBarPanel in statusBarPanelsVisibility) {
        if (statusBarPanel.Value) {
          properties.Add(new DesignerControlProperties() { Name = statusBarPanel.Key });
        }
      }
      // Writes under the caller's base folder, not the user or data path that DetermineXmlFile
      // reads from.
      var filename = GetFullFileNameXml(args.BaseFolder);
      if (!string.IsNullOrEmpty(filename)) {
        string directory = Path.GetDirectoryName(filename);
        if (!Directory.Exists(directory)) {
          FDirectory.CreateDirectory(directory);
        }

        FXml.Serialize<List<DesignerControlProperties>>(filename, properties);
      }
    }

    private Pen GetPen(ToolStripItem statusBarPanel)
    {
      var pen = new Pen(DesignerConstants.VisibleColor);
      bool isVisible;
      // Only an explicit false gets the invisible color.
      if (statusBarPanelsVisibility.TryGetValue(statusBarPanel.Name, out isVisible) && !isVisible) {
        pen.Color = DesignerConstants.InvisibleColor;
      }
      return pen;
    }

    private bool AreGlobalSettingsSet()
    {
      return Pelvirel.Controls.GlobalSettings.cUserPath != null && Pelvirel.Controls.GlobalSettings.cDataPath != null;
    }

    public void LoadCustomXml(string filename, IOntwerpbaarWindow parentForm, Func<string, WeergaveHelper.WeergaveFolders, IEnumerable<string>> getAutorisatieViaXmlBestandenFunc, bool autoriserenViaActief)
    {
      // Only the first call made while no name is stored keeps these settings; later calls reuse
      // them and just reapply the list.
      if (string.IsNullOrWhiteSpace(_filename)) {
        _filename = filename;
        _parentForm = parentForm;
        _autorisatieViaXmlBestanden = getAutorisatieViaXmlBestandenFunc(filename, WeergaveHelper.WeergaveFolders.Controls);
        _autoriserenViaActief = autoriserenViaActief;
      }

      if (!AreGlobalSettingsSet()) return;
      for (int i = 0; i < _statusBar.Items.Count; i++) {
        // Real panels are put back before the snapshot, so it never captures empty panels left by
        // an earlier hide. On the first call the snapshot is empty and nothing is swapped.
        ShowStatusBarPanel(_statusBar.Items[i]);
      }
      _originalStatusBarPanels = TakeSnapshotStatusBar();
      // In design mode every panel is shown; otherwise the saved list is applied.
      if (!_statusBar.OntwerpModusActief) {
        UpdateStatusBarMetXml();
      }
      else {
        SetVisibilityDictionary();
      }
    }

    private string DetermineXmlFile()
    {
      string xmlFile = GetFullFileNameXml(Pelvirel.Controls.GlobalSettings.cUserPath);
      // The user path wins over the data path; with neither file present an empty string is
      // returned, and getDesignerPropertiesFromXml then finds no file.
      if (!FString.IsNullOrWhiteSpace(xmlFile)) if (File.Exists(xmlFile)) return xmlFile;

      xmlFile = GetFullFileNameXml(Pelvirel.Controls.GlobalSettings.cDataPath);
      if (!FString.IsNullOrWhiteSpace(xmlFile)) if (File.Exists(xmlFile)) return xmlFile;

      return string.Empty;
    }

    private string GetFullFileNameXml(string basefolder)
    {
      var filename = _filename;
      // For example "MainForm" becomes "MainForm.xml" inside the Controls folder of the base
      // folder, while "MainForm.xml" is kept as it is.
      if (!filename.EndsWith(".xml")) {
        filename += ".xml";
      }
      var folder = WeergaveHelper.GetWeergaveFolder(basefolder, WeergaveHelper.WeergaveFolders.Controls);

      return Path.Combine(folder, filename) ?? "";
    }

    private HashSet<ToolStripItem> TakeSnapshotStatusBar()
    {
      var statusBarPanels = new HashSet<ToolStripItem>();
      foreach (ToolStripItem statusBarPanel in _statusBar.Items) {
        statusBarPanels.Add(statusBarPanel);
      }
      return statusBarPanels;
    }

    private void UpdateStatusBarMetXml()
    {
      _statusBar.SuspendLayout();
      try {
        List<DesignerControlProperties> properties = getDesignerPropertiesFromXml<DesignerControlProperties>(_autorisatieViaXmlBestanden);
        // Null means no file was found, so every panel is shown.
        if (properties == null) {
          SetVisibilityDictionary();
          return;
        }

        designerStatusBarPropertyList = new HashSet<DesignerControlProperties>(properties);

        // An empty list is handled like a failed read and also shows every panel.
        if (!designerStatusBarPropertyList.Any()) {
          FTrace.WriteLine("Ontwerp kan niet goed worden ingelezen.");
          SetVisibilityDictionary();
          return;
        }

        if (designerStatusBarPropertyList != null) {
          SetVisibilityDictionary(properties);
        }
      }
      finally {
        _statusBar.ResumeLayout();
      }
    }

    private void SetVisibilityDictionary()
    {
      SetVisibilityDictionary(new List<DesignerControlProperties>());
    }

    private void SetVisibilityDictionary(List<DesignerControlProperties> designerStatusBarPropertiesList)
    {
      if (statusBarPanelsVisibility == null) {
        statusBarPanelsVisibility = new System.Collections.Generic.Dictionary<string, bool>();
      }
      else {
        statusBarPanelsVisibility.Clear();
      }
      // Dictionary.Add throws if two panels share a name.
      int count = _statusBar.Items.Count;
      for (int i = 0; i < count; i++) {
        ToolStripItem statusBarPanel = _statusBar.Items[i];
        bool visible = IsStatusBarPanelVisible(designerStatusBarPropertiesList, statusBarPanel.Name);
        statusBarPanelsVisibility.Add(statusBarPanel.Name, visible);
        SetVisibilityStatusBarPanel(statusBarPanel, visible);
      }
    }

    private List<T> getDesignerPropertiesFromXml<T>(IEnumerable<string> autorisatieViaBestanden)
    {
      List<T> result = null;
      // Listed files are merged, skipping items already in the result by equality; otherwise the
      // single file from DetermineXmlFile is read. Null is returned when no file exists.
      if (autorisatieViaBestanden.Any()) {
        result = new List<T>();
        foreach (var item in autorisatieViaBestanden) {
          foreach (var resultItem in getDesignerPropertiesFromXmlFile<T>(item)) {
            if (!result.Contains(resultItem)) {
              result.Add(resultItem);
            }
          }
        }
      }
      else {
        string customFormWindowsXmlFile = DetermineXmlFile();
        if (File.Exists(customFormWindowsXmlFile)) {
          result = new List<T>();
          result.AddRange(getDesignerPropertiesFromXmlFile<T>(customFormWindowsXmlFile));
        }
      }
      return result;
    }

    private static List<T> getDesignerPropertiesFromXmlFile<T>(string filename)
    {
      return FXml.Deserialize<List<T>>(filename, false);
    }
  }
}
