/*
 * Empty abstract base for queries; the protected constructor allows only derived instances.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application
{
  public abstract class Query
  {
    protected Query() { }
  }
}
