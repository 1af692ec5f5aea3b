/*
 * Creates a HotChocolate request executor builder for a named schema on a service collection.
 */
using HotChocolate.Execution.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Pelvirel.Application.GraphQL
{
    public interface IRequestExecutorBuilderProvider
    {
        IRequestExecutorBuilder CreateRequestExecutorBuilder(IServiceCollection services, string schemaName);
    }
}
