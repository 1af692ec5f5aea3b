/*
 * Contract for adding setup to a HotChocolate GraphQL request executor builder.
 */
using HotChocolate.Execution.Configuration;

namespace Pelvirel.Data.GraphQL;

public interface IQueryConfiguration
{
    IRequestExecutorBuilder Configure(IRequestExecutorBuilder builder);
}
