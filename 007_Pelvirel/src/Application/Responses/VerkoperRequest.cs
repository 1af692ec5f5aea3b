/*
 * A simple request that adds no members of its own.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses
{
    public class VerkoperRequest : SimpleRequest
    {

    }
}
