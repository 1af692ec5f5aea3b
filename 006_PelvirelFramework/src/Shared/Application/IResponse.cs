namespace Pelvirel.Framework.Shared.Application
{
    /// <summary>
    /// Marks a response that an interaction hands to its presenter (IPresenter.Handle/HandleAsync).
    /// </summary>
    public interface IResponse
    {
    }

    /// <summary>
    /// A response that asks the presenter for an answer of type TResult
    /// (IPresenter.HandleAsync&lt;TResult, TResponse&gt;).
    /// </summary>
    public interface IResponse<out TResult> : IResponse
    {
    }
}
