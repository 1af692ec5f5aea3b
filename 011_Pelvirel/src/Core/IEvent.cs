/*
 * Minimal event contract: one identifier and one timestamp per event.
 */
using Pelvirel.Framework;

namespace Pelvirel.Core;

public interface IEvent
{
    Guid Id { get; }
    DateTime Timestamp { get; }
}
