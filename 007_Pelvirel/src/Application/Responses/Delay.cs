/*
 * Response carrying a number of seconds, given at construction.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;
public class Delay : IResponse
{
  public int Seconds { get; set; }
  public Delay(int seconds)
  {
    this.Seconds = seconds;
  }
}
