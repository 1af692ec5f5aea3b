/*
 * Base for services that make a form borderless. Subclasses supply window creation parameters,
 * message handling, bounds correction and lifecycle hooks, while the base holds the target, its
 * form and the options. Both constructors resolve a missing Resizing setting, so the form's
 * FormBorderStyle must already be set when a service is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pelvirel.Windows.Forms.NonClient;

public abstract class BorderlessFormService
{
    protected IBorderlessFormTarget _target;
    protected Form _form;
    protected BorderlessFormOptions _options;

    public BorderlessFormService(IBorderlessFormTarget target, BorderlessCaptionType captionType = BorderlessCaptionType.Default)
    {
        _target = target;
        _form = target.Form;
        // Only the caption type is given, so Resizing is always derived from the border style.
        _options = new BorderlessFormOptions() { CaptionType = captionType };
        InitializeOptions();
    }

    public BorderlessFormService(IBorderlessFormTarget target, BorderlessFormOptions options)
    {
        _target = target;
        _form = target.Form;
        // The caller's options object is kept and changed in place when Resizing is filled in.
        _options = options;
        InitializeOptions();
    }

    private void InitializeOptions()
    {
        // An explicit value is kept even when it disagrees with the border style.
        if (!_options.Resizing.HasValue)
        {
            switch (_form.FormBorderStyle)
            {
                // Borderless and fixed styles turn resizing off, and every sizable style falls
                // through to true.
                case FormBorderStyle.None:
                case FormBorderStyle.FixedSingle:
                case FormBorderStyle.Fixed3D:
                case FormBorderStyle.FixedToolWindow:
                    _options.Resizing = false;
                    break;

                default:
                    _options.Resizing = true;
                    break;
            }
        }
    }

    public abstract CreateParams GetCreateParams(CreateParams createParams);

    public abstract bool WndProc(ref Message m);

    public abstract Rectangle? CorrectSetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified);

    public abstract void Initialize();

    public abstract void OnTextChanged();

    public abstract void OnHandleCreated();

    public abstract void OnLoad();
}
