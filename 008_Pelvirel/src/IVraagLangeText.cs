/*
 * Shows a long-text prompt with a title and initial text; returnNullBijCancel defaults to false.
 */
namespace Pelvirel;
    public interface IVraagLangeText
    {
        string Show(string title, string invoer, bool returnNullBijCancel = false);
    }
