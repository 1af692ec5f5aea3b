namespace Pelvirel.Framework.Application.Abstractions.Configuration;

/// <summary>
/// Gives the policy settings of a use case (UseCase&lt;TPolicies&gt;.Policies), looked up in the
/// host's services.
/// </summary>
public interface IPolicySettingsProvider
{
    TPolicies GetSettings<TPolicies>() where TPolicies : class, new();
}
