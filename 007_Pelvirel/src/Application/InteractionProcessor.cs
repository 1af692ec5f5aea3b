/*
 * Implements IInteractionProcessor by passing presenter, interactor, request and options unchanged
 * to the static Interaction.ExecuteWithResultAsync.
 */
using System.Threading.Tasks;
using Pelvirel.Core;
using Pelvirel.Framework.Server.Application;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Application
{
  internal class InteractionProcessor : IInteractionProcessor
  {
    public Task<Result<TResult>> ExecuteWithResultAsync<TRequest, TResult>(IPresenter presenter, IInteractorWithResult<Result<TResult>> interactor, TRequest request, InteractionOptions options = InteractionOptions.Default)
    {
      return Interaction.ExecuteWithResultAsync<TRequest, TResult>(presenter, interactor, request, options);
    }
  }
}
