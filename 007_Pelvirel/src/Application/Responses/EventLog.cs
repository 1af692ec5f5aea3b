/*
 * Response holding an event name and optional string parameters. Params stays null when no
 * parameters are passed.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses
{
  public class EventLog : IResponse
  {
    public string Event { get; set; }
    public string[] Params { get; set; }

    public EventLog() { }
    public EventLog(string _event, string[] _params = null)
    {
      Event = _event;
      Params = _params;
    }
  }
}
