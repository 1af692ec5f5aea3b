using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Application.Resources
{
    /// <summary>
    /// A resource id paired with a write-only presenter.
    /// </summary>
    public interface IResourceProxy
    {
        string ResourceId { get; set; }

        IPresenter Presenter { set; }
    }
}
