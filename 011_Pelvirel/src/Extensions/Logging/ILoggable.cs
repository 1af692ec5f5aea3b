/*
 * Lets an ILogger be set on and read from an object.
 */
using Microsoft.Extensions.Logging;

namespace Pelvirel.Extensions.Logging;

public interface ILoggable
{
    ILogger Logger { get; set; }

}
