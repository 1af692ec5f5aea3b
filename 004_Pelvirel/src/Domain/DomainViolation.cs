/*
 * Base record for domain events that are violations, plus a shared Unknown instance.
 */
using Pelvirel.Core;

namespace Pelvirel.Domain;

public abstract record DomainViolation : DomainEvent, IViolation
{
  public static readonly DomainViolation Unknown = new UnknownDomainViolation();
}

public record UnknownDomainViolation : DomainViolation
{

}
