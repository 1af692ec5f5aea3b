namespace Pelvirel.Windows.Forms.Grid
{
    /// <summary>Something the other side of a connection keeps, known here by its resource id.</summary>
    public interface IRemoteResource
    {
        string ResourceId { get; set; }
    }
}
