/*
 * Base use cases with a default id of Unknown and an access level of None, both overridable. The
 * generic form reads its policy settings from the host's IPolicySettingsProvider.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelvirel.Framework.Application.Abstractions.Configuration;
using static Pelvirel.Framework.Server.Hosting;

namespace Pelvirel.Application.UseCases
{
  public class UseCase
  {
    public virtual string Id()
    {
      return "Unknown";
    }

    public virtual AccessLevel AccessLevel()
    {
      return Application.UseCases.AccessLevel.None;
    }
  }

  public class UseCase<TPolicies> : UseCase where TPolicies: class, new()
  {
    public virtual TPolicies Policies()
    {
      // Each call asks the provider again for the settings of type TPolicies.
      return Host.Services.GetService<IPolicySettingsProvider>().GetSettings<TPolicies>();
    }
  }
}
