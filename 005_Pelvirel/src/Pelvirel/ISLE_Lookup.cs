namespace Pelvirel
{
    /// <summary>
    /// A lookup control (a search field with its description) that child controls report under:
    /// its Name and Tag stand for the field they belong to.
    /// </summary>
    public interface ISLE_Lookup
    {
        string Name { get; set; }
        object Tag { get; set; }
    }
}
