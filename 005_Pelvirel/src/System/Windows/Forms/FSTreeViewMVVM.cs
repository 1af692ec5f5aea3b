/*
 * A user control that puts a search text box above an FSTreeView and binds the tree to a
 * TreeViewModel through a TreeViewAdapter. SetDataSource must run before RestoreUserstate, because
 * that method uses the adapter and the owner form name captured in SetDataSource. Pressing Enter
 * in the search box filters through the adapter, passing along the previous search text, and then
 * reapplies any configuration last given to LoadCustomConfig. When KeepUserState is on, the
 * selected node path is saved through the UI state service on disposal and can be restored later,
 * keyed by the owner form name and the control's Name. Most other members forward properties,
 * events and the IOntwerpbaar design-mode calls to the inner tree view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pelvirel;
using Pelvirel.CtrlF12;
using Pelvirel.Data;
using System.Collections.Generic;
using Pelvirel.Controls;
using Pelvirel.Controls.FSCommonControls.TreeViewMVVM;
using Pelvirel_Control_Library.ViewModels.FSCommonControls.TreeViewMVVM;

namespace System.Windows.Forms
{
    [DefaultEvent("NodeMouseDoubleClick")]
    public class FSTreeViewMVVM : UserControl, IOntwerpbaar
    {
        /// <summary>
        /// Binds the inner tree to the model. It is null until SetDataSource runs; the search
        /// handler tolerates that through ?., but RestoreUserstate dereferences it directly.
        /// </summary>
        private TreeViewAdapter _treeViewAdapter;
        /// <summary>
        /// Owner form name captured in SetDataSource and used as the first key of the saved UI
        /// state. It is empty when the control had no form at that moment, and then the disposal
        /// handler saves nothing.
        /// </summary>
        private string _parentName;
        /// <summary>
        /// Text of the last search that was applied, handed to Filter together with the new text.
        /// It is null until the first Enter.
        /// </summary>
        private string _PreviusSearch = null;
        /// <summary>
        /// Configuration from the last LoadCustomConfig call. It stays null until then, and while
        /// set it is reapplied after every search.
        /// </summary>
        private Dictionary<string, XMLContainer> _config;
        #region " Windows Form Designer generated code "

        public FSTreeViewMVVM() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            this.Disposed += new EventHandler(FSTreeViewMVVM_Disposed);
            txtSearchBar.PlaceholderText = Pelvirel.Controls.Properties.Resources.Zoeken___;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private FSTreeView treeView;
        private FSTextBox txtSearchBar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: the search box is docked to the top and the tree is docked to fill. The
        /// tree is added to Controls first, so it sits at index 0 and fills only the space left
        /// below the top-docked box. Only the search box's KeyPress handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSTreeViewMVVM));
            treeView = new FSTreeView();
            txtSearchBar = new FSTextBox();
            SuspendLayout();
            // 
            // treeView
            // 
            resources.ApplyResources(treeView, "treeView");
            treeView.BorderStyle = BorderStyle.None;
            treeView.DisableAfterSelectRedraw = false;
            treeView.Dock = DockStyle.Fill;
            treeView.Indent = 19;
            treeView.ItemHeight = 18;
            treeView.Location = new System.Drawing.Point(0, 27);
            treeView.Name = "treeView";
            treeView.Size = new System.Drawing.Size(543, 449);
            treeView.TabIndex = 0;
            // 
            // txtSearchBar
            // 
            resources.ApplyResources(txtSearchBar, "txtSearchBar");
            txtSearchBar.Dock = DockStyle.Top;
            txtSearchBar.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            txtSearchBar.Location = new System.Drawing.Point(0, 0);
            txtSearchBar.Name = "txtSearchBar";
            txtSearchBar.Size = new System.Drawing.Size(543, 27);
            txtSearchBar.TabIndex = 4;
            txtSearchBar.KeyPress += new KeyPressEventHandler(txtSearchBar_KeyPress);
            // 
            // FSTreeViewMVVM
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(treeView);
            Controls.Add(txtSearchBar);
            Name = "FSTreeViewMVVM";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Saves only when KeepUserState is on and an owner name was captured. The selected path is
        /// wrapped in a UIControlState tagged "FSTreeViewMVVM", the same tag RestoreUserstate
        /// checks before applying a stored state.
        /// </summary>
        private void FSTreeViewMVVM_Disposed(object sender, EventArgs e)
        {
            if (KeepUserState && FString.TrimIsSet(_parentName))
            {
                var state = new TreeViewSaveState();
                state.SelectedPath = _treeViewAdapter.GetSelectedPath();
                var uiState = new UIControlState<TreeViewSaveState>("FSTreeViewMVVM", state);
                GlobalSettings.GetUiStateService().SaveUIControlState<TreeViewSaveState>(_parentName, Name, uiState);
            }

        }

        /// <summary>
        /// FindForm returns null while the control is not on a form, and that case yields an empty
        /// string.
        /// </summary>
        private string GetOwnerName()
        {
            var parentForm = FindForm();
            return parentForm?.Name ?? string.Empty;
        }

        #region " Properties "
        /// <summary>
        /// The designer-visible properties and the key and mouse events below all read from or
        /// attach to this inner tree.
        /// </summary>
        public FSTreeView InnerTreeView => treeView;

        #region " DisableAfterSelectRedraw "
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool DisableAfterSelectRedraw
        {
            get => InnerTreeView.DisableAfterSelectRedraw;
            set => InnerTreeView.DisableAfterSelectRedraw = value;
        }
        #endregion

        #region " Indent "
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Indent
        {
            get => InnerTreeView.Indent;
            set => InnerTreeView.Indent = value;
        }
        #endregion

        #region " ItemHeight "
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int ItemHeight
        {
            get => InnerTreeView.ItemHeight;
            set => InnerTreeView.ItemHeight = value;
        }
        #endregion

        #region " ControlToFocusAfterSelect "
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control ControlToFocusAfterSelect
        {
            get => InnerTreeView.ControlToFocusAfterSelect;
            set => InnerTreeView.ControlToFocusAfterSelect = value;
        }
        #endregion

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ImageList ImageList
        {
            get => InnerTreeView.ImageList;
            set => InnerTreeView.ImageList = value;
        }

        #region " Events "
        /// <summary>
        /// Hidden with new, so handlers attach to the inner tree and receive the tree's own key
        /// events. Subscribing through a Control-typed reference still reaches the user control's
        /// inherited event instead.
        /// </summary>
        public new event KeyEventHandler KeyUp
        {
            add
            {
                InnerTreeView.KeyUp += value;
            }

            remove
            {
                InnerTreeView.KeyUp -= value;
            }
        }

        public new event KeyEventHandler KeyDown
        {
            add
            {
                InnerTreeView.KeyDown += value;
            }

            remove
            {
                InnerTreeView.KeyDown -= value;
            }
        }

        public new event MouseEventHandler MouseUp
        {
            add
            {
                InnerTreeView.MouseUp += value;
            }

            remove
            {
                InnerTreeView.MouseUp -= value;
            }
        }
        #endregion

        #endregion

        #region " Public Methods "

        /// <summary>
        /// Passes straight to the tree; each call should be paired with EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            InnerTreeView.BeginUpdate();
        }

        public void EndUpdate()
        {
            InnerTreeView.EndUpdate();
        }

        /// <summary>
        /// Replaces any earlier adapter and reads the owner form name at this moment. Calling it
        /// before the control is placed on its form leaves the name empty, so no state is saved on
        /// disposal.
        /// </summary>
        public void SetDataSource(TreeViewModel treeViewModel)
        {
            _treeViewAdapter = new TreeViewAdapter(InnerTreeView, treeViewModel);
            _parentName = GetOwnerName();
        }

        /// <summary>
        /// Loads the state stored under the owner form name and this control's Name. The selection
        /// changes only if a record exists and was written under the "FSTreeViewMVVM" tag.
        /// </summary>
        public void RestoreUserstate()
        {
            if (KeepUserState)
            {
                var uiState = GlobalSettings.GetUiStateService().LoadUIControlState<TreeViewSaveState>(_parentName, Name);
                if (uiState != null && uiState.Control == "FSTreeViewMVVM")
                {
                    _treeViewAdapter.SetSelectedWithPath(uiState.State.SelectedPath);
                }
            }
        }

        public void SetWindowThemeNormal()
        {
            InnerTreeView.SetWindowTheme();
        }

        public void SetWindowThemeSmall()
        {
            InnerTreeView.SetWindowThemeSmall();
        }

        /// <summary>
        /// Only Enter ('\r') runs a search; other keys just edit the text. For example, typing
        /// "abc" and pressing Enter calls Filter("abc", null); editing to "ab" and pressing Enter
        /// again calls Filter("ab", "abc").
        /// </summary>
        private void txtSearchBar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                _treeViewAdapter?.Filter(txtSearchBar.Text, _PreviusSearch);
                _PreviusSearch = txtSearchBar.Text;

                // After filtering, ForceInit is called on the tree and the stored configuration is
                // loaded again. LoadCustomConfig stores the same dictionary back into _config.
                if (_config != null)
                {
                    InnerTreeView.ForceInit();
                    LoadCustomConfig(_config);
                }
            }
        }

        #endregion
        #region " IOntwerpbaar "
        /// <summary>
        /// Gates both the save on disposal and RestoreUserstate.
        /// </summary>
        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool KeepUserState { get; set; }

        [Localizable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool IsTreeEditable
        {
            get => InnerTreeView.IsEditable;
            set => InnerTreeView.IsEditable = value;
        }

        public void Disable()
        {
            InnerTreeView.Disable();
        }

        public bool AllowedToEnterDesignMode()
        {
            return InnerTreeView.AllowedToEnterDesignMode();
        }

        public void SetupLegacy(CtrlF12LegacyMigrationConcurrencyManager legacyConcManager)
        {
            InnerTreeView.SetupLegacy(legacyConcManager);
        }

        public void EnterDesignMode()
        {
            InnerTreeView.EnterDesignMode();
        }

        public string GetConfigName()
        {
            return InnerTreeView.GetConfigName();
        }

        public (string ControlName, XMLContainer ConfigInXML) GetCurrentConfig()
        {
            return InnerTreeView.GetCurrentConfig();
        }

        public bool HasChanges()
        {
            return InnerTreeView.HasChanges();
        }

        public bool HasConfigFile()
        {
            return InnerTreeView.HasConfigFile();
        }

        /// <summary>
        /// Passes this user control to the tree as the owner for the design-mode helpers.
        /// </summary>
        public void Init(CtrlF12ParentFunctions helperFunctions)
        {
            InnerTreeView.Init(this, helperFunctions);
        }

        public void LeaveDesignMode()
        {
            InnerTreeView.LeaveDesignMode();
        }

        /// <summary>
        /// Keeps a reference to the dictionary so the search handler can reapply it later.
        /// </summary>
        public void LoadCustomConfig(Dictionary<string, XMLContainer> config)
        {
            _config = config;
            InnerTreeView.LoadCustomConfig(config);
        }
        #endregion

    }

    /// <summary>
    /// Payload for the saved UI state. SelectedPath comes from the adapter's GetSelectedPath and is
    /// handed back to SetSelectedWithPath on restore.
    /// </summary>
    class TreeViewSaveState
        {
        public string[] SelectedPath { get; set; }
        }
}
