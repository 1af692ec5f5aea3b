/*
 * Lets callers dock, show, hide, size, label and activate plain WinForms controls on a
 * DockPanelSuite DockPanel. GetContent wraps each control once in an FDockContent and records it
 * in the contents dictionary, which the per-control methods use for lookup, so a control must be
 * registered (by DockControl or GetContent) before they affect it. The panel's
 * ActiveContentChanged and each content's DockStateChanged are turned into the activation and
 * visibility events. Layouts are saved as panel XML; loading first tears down every content, then
 * rebuilds the wrappers for each persisted id through a callback from the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;

using WeifenLuo.WinFormsUI.Docking;


namespace Pelvirel.Windows.Forms.Docking;


public class FDockingManager
{
    /// <summary>
    /// Raised from the DockStateChanged handler added in GetContent; every event of this class is
    /// sent with the DockPanel, not the manager, as sender.
    /// </summary>
    public delegate void DockVisibilityChangedEventHandler(object sender, DockVisibilityChangedEventArgs e);

    /// <summary>
    /// Raised with the control that is losing activation, before activeContent is replaced.
    /// </summary>
    public delegate void DockControlDeactivatedEventHandler(object sender, DockActivationChangedEventArgs e);

    public delegate void DockControlActivatedEventHandler(object sender, DockActivationChangedEventArgs e);


    private DockPanel dockPanel;

    /// <summary>
    /// Wrapper of the control passed as center, or null when none was given; it is also registered
    /// in contents like any other control.
    /// </summary>
    private FDockContent centerContent;

    private ImageList imageList;

    private Control hostForm;

    private DeserializeDockContent deserializeDockContent;

    /// <summary>
    /// Last FDockContent seen as active; starts null and keeps its value when the panel's active
    /// content becomes null or is not an FDockContent.
    /// </summary>
    private FDockContent activeContent;

    private Dictionary<Control, FDockContent> contents = new Dictionary<Control, FDockContent>();

    /// <summary>
    /// Looks up the panel's non-public instance BeginDrag(IDockDragSource) once; the field is null
    /// when no such method exists, and BeginDockDrag then does nothing.
    /// </summary>
    private static readonly MethodInfo BeginDockDragMethod = typeof(DockPanel).GetMethod("BeginDrag", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(IDockDragSource) }, null);


    public event DockVisibilityChangedEventHandler DockVisibilityChanged;

    public event DockControlDeactivatedEventHandler DockControlDeactivated;

    public event DockControlActivatedEventHandler DockControlActivated;


    /// <summary>
    /// Runs the other constructor without a center, then switches to DockingSdi; no content exists
    /// yet, so every FDockContent later made by GetContent gets its SDI flag set to true.
    /// </summary>
    public FDockingManager(DockPanel dockPanel1, ThemeBase theme)
        : this(dockPanel1, null, theme)
    {
        dockPanel.DocumentStyle = DocumentStyle.DockingSdi;
    }

    /// <summary>
    /// Applies the theme and the DockingWindow style, collapses the four edge dock windows,
    /// optionally shows center as the document, and only then subscribes, so activations raised
    /// while showing the center go unreported.
    /// </summary>
    public FDockingManager(DockPanel dockPanel1, Control center, ThemeBase theme)
    {
        if (dockPanel1 == null)
            throw new ArgumentNullException(nameof(dockPanel1));

        this.dockPanel = dockPanel1;

        dockPanel1.Theme = theme;
        this.dockPanel.DocumentStyle = DocumentStyle.DockingWindow;

        // De einde .Size = New System.Drawing.Size(0, 0) zorgt ervoor dat de ToolWindow (Datasheet) verborgen kan worden tot dat die weer dynamisch getoont wordt.
        // Stel dat de ToolWindow zijn standaaard grootte heeft (b.v. 200px), dan kan het zijn dat de ToolWindow verborgen wordt, maar dat die wel ruimte blijft innemen.
        dockPanel.DockWindows[DockState.DockRight].Size = new Size(0, 0);
        dockPanel.DockWindows[DockState.DockLeft].Size = new Size(0, 0);
        dockPanel.DockWindows[DockState.DockTop].Size = new Size(0, 0);
        dockPanel.DockWindows[DockState.DockBottom].Size = new Size(0, 0);

        // Mijn nieuwe centrum van het scherm, alles kan vanuit hier gedocked worden.
        if (center != null)
        {
            // Registered with disposeOnClose false, so the center can be looked up and used as a
            // host like any docked control.
            centerContent   = GetContent(center);

            centerContent.Show(dockPanel, DockState.Document);
        }

        dockPanel1.ActiveContentChanged += DockPanel1_ActiveContentChanged;
    }


    /// <summary>
    /// Reports a switch only between two different FDockContent instances. Example: A is active, X
    /// (not an FDockContent) becomes active and nothing fires, A again and nothing fires, then B
    /// gives Deactivated(A) followed by Activated(B). On the first switch activeContent is null and
    /// the Fire methods skip null controls, so only the activation is raised.
    /// </summary>
    private void DockPanel1_ActiveContentChanged(object sender, EventArgs e)
    {
        FDockContent newContent = dockPanel.ActiveContent as FDockContent;

        if (activeContent != newContent)
        {
            if (newContent != null)
            {
                this.FireDockControlDeactivated(activeContent?.Control);

                activeContent = newContent;

                this.FireDockControlActivated(activeContent?.Control);
            }
        }
    }


    
    /// <summary>
    /// True only when the control is registered, counted visible by GetDockVisibility, and its
    /// content is not in one of the four auto-hide states; all other cases give false.
    /// </summary>
    public bool GetIsValidDockingParent(Control control)
    {
        if (GetDockVisibility(control))
        {
            if(contents.ContainsKey(control))
            {
                List<DockState> ValidParents =
                [
                    DockState.DockBottomAutoHide, DockState.DockTopAutoHide, DockState.DockLeftAutoHide, DockState.DockRightAutoHide
                ];

                return !ValidParents.Contains(contents[control].DockState);
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Visible means registered, VisibleState neither Hidden nor Unknown, and IsHidden false.
    /// </summary>
    public bool GetDockVisibility(Control control)
    {
        // Dictionary lookups throw on a null key, so null is answered here first.
        if (control == null) return false;

        contents.TryGetValue(control, out FDockContent content);

        return content != null && (content.VisibleState != DockState.Hidden && content.VisibleState != DockState.Unknown && !content.IsHidden);
    }

    private FDockContent GetDockContentFromControl(Control control)
    {
        if(control != null)
        {
            if (contents.TryGetValue(control, out FDockContent content))
            {
                return content;
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    // Will only work on controls Docked by Docking Manager with .DockControl
    public void SetDockVisibility(Control control, bool visible)
    {
        // Show and Hide run only when IsHidden differs from the request, so asking for the current
        // state does nothing; any visibility event comes from the DockStateChanged handler, not
        // from here.
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            if (visible)
            {
                if (content.IsHidden)
                {
                    content.Show();
                }
            }
            else
            {
                if (!content.IsHidden)
                {
                    content.Hide();
                }
            }
        }
    }

    /// <summary>
    /// Skips a null control or an event with no handlers; otherwise the handlers run synchronously.
    /// </summary>
    private void FireDockVisibilityChanged(Control control, bool visible)
    {
        if (control != null)
        {
            if (DockVisibilityChanged != null)
            {
                DockVisibilityChanged(dockPanel, new DockVisibilityChangedEventArgs(control, visible));
            }
        }
    }

    private void FireDockControlActivated(Control control)
    {
        if (control != null)
        {
            if (DockControlActivated != null)
            {
                DockControlActivated(dockPanel, new DockActivationChangedEventArgs(control));
            }
        }
    }

    private void FireDockControlDeactivated(Control control)
    {
        if (control != null)
        {
            if (DockControlDeactivated != null)
            {
                DockControlDeactivated(dockPanel, new DockActivationChangedEventArgs(control));
            }
        }
    }


    /// <summary>
    /// Brengt een ingedockt control naar voren en activeert het.
    /// </summary>
    /// 
    /// <param name="control">
    /// De control waarvoor het <see cref='FDockContent'/> object geactiveerd moet worden.
    /// Controls die niet door deze manager gedockt zijn worden genegeerd.
    /// </param>
    public void ActivateControl(Control control)
    {
        FDockContent content = this.GetDockContentFromControl(control);

        if (control != null)
        {
            if (content != null)
            {
                content.Activate();
            }
        }
    }


    /// <summary>
    /// Starts an interactive drag by calling the panel's non-public BeginDrag with the content's
    /// DockHandler as drag source; it returns silently for unregistered controls or a missing
    /// method, and exceptions thrown inside BeginDrag arrive wrapped in TargetInvocationException.
    /// </summary>
    public void BeginDockDrag(Control control)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content?.DockHandler == null || BeginDockDragMethod == null)
        {
            return;
        }

        BeginDockDragMethod.Invoke(dockPanel, new object[] { content.DockHandler });
    }


    /// <summary>
    /// SetDockIcon and LoadLayout index into this list, so it must be set before either uses an
    /// icon index.
    /// </summary>
    public ImageList ImageList
    {
        get
        {
            return imageList;
        }
        set
        {
            imageList = value;
        }
    }

    public Control HostForm
    {
        get
        {
            return hostForm;
        }
        set
        {
            hostForm = value;
        }
    }

    /// <summary>
    /// Get-or-create: an existing wrapper is returned unchanged, ignoring disposeOnClose, and a
    /// null control gives null. A new wrapper receives the inverse of disposeOnClose and the
    /// panel's SDI flag, is registered, and then gets a DockStateChanged handler.
    /// </summary>
    public FDockContent GetContent(Control control, bool disposeOnClose = false)
    {
        FDockContent content = null;

        if (control != null)
        {
            content = GetDockContentFromControl(control);

            if (content == null)
            {
                content = new FDockContent(control, !disposeOnClose, dockPanel.DocumentStyle == DocumentStyle.DockingSdi);

                contents[control] = content;

                // Only a first change to Hidden is skipped. Example: a first change to DockLeft
                // shows the control and reports visible true; a first change to Hidden reports
                // nothing, but a later Hidden reports visible false.
                bool skipFirstStateChanged = true;

                content.DockStateChanged += new EventHandler((sender, e) =>
                {
                    if (control.IsDisposed | control.Disposing) return;

                    if (!(skipFirstStateChanged && content.DockState == DockState.Hidden))
                    {
                        // Undoes the control.Hide() done in DockControl; it also runs when the new
                        // state is hidden.
                        control.Show();

                        // Only Unknown and Hidden count as not visible; auto-hide and floating
                        // states count as visible.
                        this.FireDockVisibilityChanged(content.Control, !(content.DockState == DockState.Unknown || content.DockState == DockState.Hidden));
                    }

                    skipFirstStateChanged = false;
                });
            }
        }

        return content;
    }

    /// <summary>
    /// An already registered control is only made visible again, so the placement, size, label and
    /// icon in dockInfo are not applied; otherwise it is docked with disposeOnClose false,
    /// labelled, and given an icon when IconIndex has a value.
    /// </summary>
    public void DockControl(DockInfo dockInfo)
    {
        if (GetEnableDocking(dockInfo.Control))
        {
            this.SetDockVisibility(dockInfo.Control, true);
        }
        else
        {
            this.DockControl(dockInfo.Control, dockInfo.HostFromDefault, dockInfo.DockingStyleDefault, dockInfo.SizeDefault, false, dockInfo.AllowCloseButton);

            this.SetDockLabel(dockInfo.Control, dockInfo.Text);

            if (dockInfo.IconIndex != null)
            {
                this.SetDockIcon(dockInfo.Control, dockInfo.IconIndex.Value);
            }
        }
    }

    /// <summary>
    /// Hides the control and sets both close-button flags, then places the content: at a panel edge
    /// sized through SetSize when hostForm is null, otherwise relative to the host's pane. The
    /// DockStateChanged handler shows the control again.
    /// </summary>
    public void DockControl(Control control, Control hostForm, DockingStyle dockingStyle, double sizePixels, bool disposeOnClose = false, bool allowCloseButton = true)
    {
        FDockContent content = GetContent(control, disposeOnClose);

        if (content != null)
        {
            control.Hide();

            content.CloseButton = allowCloseButton;
            content.CloseButtonVisible = allowCloseButton;

            if (hostForm == null)
            {
                var DockState = GetDockState(dockingStyle);

                this.SetSize(DockState, sizePixels);

                content.Show(dockPanel, DockState);
                content.State = DockState;
            }
            else
            {
                // hostForm must already be registered, or the dictionary indexer throws
                // KeyNotFoundException.
                var hostContent = contents[hostForm];

                if (dockingStyle == DockingStyle.Tabbed || dockingStyle == DockingStyle.Document)
                {
                    content.Show(hostContent.Pane, hostContent);
                }
                else
                {
                    if (dockPanel.DocumentStyle == DocumentStyle.DockingWindow)
                    {
                        // Converts to a split proportion: values below 1 stay proportions of at
                        // least 0.1, others count as pixels, raised to at least 150 and divided by
                        // the primary screen height. On a 1080-pixel screen 300 gives about 0.278,
                        // 100 gives 150/1080 (about 0.139), and 0.05 gives 0.1.
                        sizePixels = sizePixels < 1 ? Math.Max(sizePixels, 0.1) : Math.Max(sizePixels, 150) / Screen.PrimaryScreen.Bounds.Height;

                        // In DockingWindow style the split always goes below the host, whatever
                        // side dockingStyle names.
                        content.Show(hostContent.Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Bottom, sizePixels);
                    }
                    else
                    {
                        sizePixels = sizePixels < 1 ? Math.Max(sizePixels, 0.1) : Math.Max(sizePixels, 150) / Screen.PrimaryScreen.Bounds.Height;

                        content.Show(hostContent.Pane, GetDockAlignment(dockingStyle), sizePixels);
                    }
                }
            }
        }
    }

    private WeifenLuo.WinFormsUI.Docking.DockAlignment GetDockAlignment(DockingStyle dockingStyle)
    {
        switch (dockingStyle)
        {
            case DockingStyle.Left:
                return WeifenLuo.WinFormsUI.Docking.DockAlignment.Left;
            case DockingStyle.Right:
                return WeifenLuo.WinFormsUI.Docking.DockAlignment.Right;
            case DockingStyle.Top:
                return WeifenLuo.WinFormsUI.Docking.DockAlignment.Top;
            case DockingStyle.Bottom:
                return WeifenLuo.WinFormsUI.Docking.DockAlignment.Bottom;
            default:
                return WeifenLuo.WinFormsUI.Docking.DockAlignment.Bottom;
        }
    }

    private DockStyle GetDockStyle(DockingStyle dockingStyle)
    {
        switch (dockingStyle)
        {
            case DockingStyle.Left:
                return DockStyle.Left;
            case DockingStyle.Bottom:
                return DockStyle.Bottom;
            default:
                return DockStyle.None;
        }
    }


    private DockState GetDockState(DockingStyle style)
    {
        switch (style)
        {
            case DockingStyle.Left:
                return DockState.DockLeft;
            case DockingStyle.Right:
                return DockState.DockRight;
            case DockingStyle.Bottom:
                return DockState.DockBottom;
            case DockingStyle.Top:
                return DockState.DockTop;
            case DockingStyle.Document:
                return DockState.Document;
            default:
                return DockState.Unknown;
        }
    }

    /// <summary>
    /// The panel reads a portion below 1 as a fraction of its size and one above 1 as pixels; this
    /// clamp keeps fractions at least 0.1 and pixel sizes at least 25. So 0.05 becomes 0.1, 10
    /// becomes 25, and 200 stays 200. Non-edge states change nothing.
    /// </summary>
    private void SetSize(DockState dockState, double pixels)
    {
        pixels = pixels <= 1 ? Math.Max(pixels, 0.1) : Math.Max(pixels, 25);

        switch (dockState)
        {
            case DockState.DockLeft:
                dockPanel.DockLeftPortion = pixels;
                break;
            case DockState.DockRight:
                dockPanel.DockRightPortion = pixels;
                break;
            case DockState.DockBottom:
                dockPanel.DockBottomPortion = pixels;
                break;
            case DockState.DockTop:
                dockPanel.DockTopPortion = pixels;
                break;
            default:
                break;
        }
    }

    public void SetDockLabel(Control control, string label)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            content.Text = label;
            content.TabText = label;
        }
    }

    /// <summary>
    /// Only the width is used, and only for contents docked left or right; the matching portion is
    /// written only when it differs. The height and all other states are ignored.
    /// </summary>
    public void SetControlSize(Control control, Size size)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            if (content.DockState == DockState.DockLeft || content.DockState == DockState.DockRight)
            {
                if (content.DockState == DockState.DockLeft && dockPanel.DockLeftPortion != size.Width)
                {
                    dockPanel.DockLeftPortion = size.Width;
                }
                else if (content.DockState == DockState.DockRight && dockPanel.DockRightPortion != size.Width)
                {
                    dockPanel.DockRightPortion = size.Width;
                }
            }
        }
    }

    /// <summary>
    /// Docking counts as enabled once the control is registered; a null control makes ContainsKey
    /// throw ArgumentNullException.
    /// </summary>
    public bool GetEnableDocking(Control control)
    {
        return contents.ContainsKey(control);
    }

    public void SetDockIcon(Control control, int iconIndex)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            content.Icon = GetIconFromIndex(iconIndex);
        }
    }

    /// <summary>
    /// Builds an Icon from the HICON of the image at iconIndex; imageList must be set and that
    /// image must be a Bitmap.
    /// </summary>
    private Icon GetIconFromIndex(int iconIndex)
    {
        return Icon.FromHandle((imageList.Images[iconIndex] as Bitmap).GetHicon());
    }

    /// <summary>
    /// Takes the side from the pane, treats each auto-hide state like its docked side, and
    /// truncates the portion to int: a left portion of 250 returns 250, a fraction of 0.25 returns
    /// 0. Unregistered, paneless, floating and document contents return 0.
    /// </summary>
    public int GetDockSize(Control control)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            var dockState = content.Pane == null ? DockState.Unknown : content.Pane.DockState;

            if (dockState == DockState.DockBottom || dockState == DockState.DockBottomAutoHide)
            {
                return (int)dockPanel.DockBottomPortion;
            }

            if (dockState == DockState.DockLeft || dockState == DockState.DockLeftAutoHide)
            {
                return (int)dockPanel.DockLeftPortion;
            }

            if (dockState == DockState.DockRight || dockState == DockState.DockRightAutoHide)
            {
                return (int)dockPanel.DockRightPortion;
            }

            if (dockState == DockState.DockTop || dockState == DockState.DockTopAutoHide)
            {
                return (int)dockPanel.DockTopPortion;
            }
            else
            {
                return 0;
            }
        }
        else
        {
            return 0;
        }
    }

    public int GetContentHeight(Control control)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            return content.Pane.Height;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Proportion stored in the pane's nested docking status; 0 when the control is unregistered or
    /// has no pane or status.
    /// </summary>
    public double GetContentHeightProportional(Control control)
    {
        FDockContent content = GetDockContentFromControl(control);

        if (content != null)
        {
            if (content.Pane != null && content.Pane.NestedDockingStatus != null)
            {
                return content.Pane.NestedDockingStatus.Proportion;
            }
        }

        return 0;
    }

    public void SaveLayout(string filename)
    {
        dockPanel.SaveAsXml(filename);
    }

    public void SaveLayout(Stream stream)
    {
        dockPanel.SaveAsXml(stream, Encoding.Unicode);
    }

    public void LoadLayout(string filename, Func<string, DockInfo> getDockControl)
    {
        var stream = File.OpenRead(filename);

        LoadLayout(stream, getDockControl);

        stream.Close();
    }

    /// <summary>
    /// For each persisted content id the panel calls the deserializer, which asks getDockControl
    /// for a DockInfo, wraps its control through GetContent and applies close button, text and
    /// icon. An unknown id or a DockInfo without a control yields null.
    /// </summary>
    public void LoadLayout(Stream stream, Func<string, DockInfo> getDockControl)
    {
        if (deserializeDockContent == null)
        {
            deserializeDockContent = new DeserializeDockContent(id =>
            {
                var dockInfo = getDockControl(id);

                if (dockInfo != null)
                {
                    var content = GetContent(dockInfo.Control);

                    if (content != null)
                    {
                        content.CloseButton = dockInfo.AllowCloseButton;
                        content.CloseButtonVisible = dockInfo.AllowCloseButton;

                        content.Text = content.TabText = dockInfo.Text;

                        if (dockInfo.IconIndex != null)
                        {
                            content.Icon = this.GetIconFromIndex(dockInfo.IconIndex.Value);
                        }

                        return (IDockContent)content;
                    }
                }

                return null;
            });
        }

        // Layout of the panel and its windows stays suspended while contents are torn down and
        // recreated.
        dockPanel.SuspendLayout(true);

        // The registry must be empty so GetContent in the deserializer builds fresh wrappers
        // instead of returning old ones, and the panel is emptied before LoadFromXml fills it.
        this.CloseAllContents();

        dockPanel.LoadFromXml(stream, deserializeDockContent);

        dockPanel.ResumeLayout(true, true);
    }

    public void Reset()
    {
        CloseAllContents();
    }

    /// <summary>
    /// Contents are detached from the panel and decoupled from their controls before the registry
    /// is cleared; then leftover documents are closed and float windows disposed, and the asserts
    /// check this in debug builds.
    /// </summary>
    private void CloseAllContents()
    {
        centerContent?.DecoupleControl();

        foreach (var content in contents.Values)
        {
            content.DockPanel = null;
            
            content.DecoupleControl();
        }

        contents.Clear();

        CloseAllDocuments();

        foreach (var floatWindow in dockPanel.FloatWindows.ToList())
        {
            floatWindow.Dispose();
        }

        System.Diagnostics.Debug.Assert(dockPanel.Panes.Count == 0, "dockPanel.Panes.Count == 0");
        System.Diagnostics.Debug.Assert(dockPanel.Contents.Count == 0, "dockPanel.Contents.Count == 0");
        System.Diagnostics.Debug.Assert(dockPanel.FloatWindows.Count == 0, "dockPanel.FloatWindows.Count == 0");
    }

    /// <summary>
    /// Throws NotImplementedException in SystemMdi style, so Reset and LoadLayout fail there;
    /// otherwise each document from the DocumentsToArray snapshot is detached and closed.
    /// </summary>
    private void CloseAllDocuments()
    {
        if (dockPanel.DocumentStyle == DocumentStyle.SystemMdi)
        {
            throw new NotImplementedException("MDI is nog niet ondersteund.");
        }

        foreach (IDockContent content in dockPanel.DocumentsToArray())
        {
            content.DockHandler.DockPanel = null;

            content.DockHandler.Close();
        }
    }
}
