/*
 * Wraps a payload with its runtime type's full name, which is taken once in the constructor, so
 * reassigning Payload leaves Type unchanged.
 */
using System.Data.SqlTypes;
using System.Security.AccessControl;

namespace Pelvirel.Application;

public class ApplicationEvent
{
    public object Payload { get; set; }

    public string? Type { get; private set; }


    public ApplicationEvent(object payload)
    {
        Payload = payload;
        Type = payload.GetType().FullName;
    }
}
