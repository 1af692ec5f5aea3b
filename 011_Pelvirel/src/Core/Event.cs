/*
 * Base event record that stamps each instance with a new Guid and its UTC creation time.
 */
namespace Pelvirel.Core;

public abstract record Event : IEvent
{
    public Guid Id { get; } = Guid.NewGuid();
    public DateTime Timestamp { get; } = DateTime.UtcNow;
}
