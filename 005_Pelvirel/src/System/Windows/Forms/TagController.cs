/*
 * Checks whether a value matches any allowed tag by comparing trimmed, upper-cased ToString text;
 * a null list matches nothing.
 */
namespace System.Windows.Forms;
public class TagController<T>(List<T>? tagsAllowed) : ITagController
{
    private List<T>? tagsAllowed = tagsAllowed;

    public bool IsVisible(T val)
    {
        return tagsAllowed?.Any(s => s.ToString().Trim().ToUpper() == val.ToString().Trim().ToUpper())??false;
    }

    public bool IsVisibleFor(object val)
    {
        return IsVisible((T)val);
    }
}
