/*
 * Response reporting an action's state. The action enum is kept as its numeric value through
 * Convert.ToInt32.
 */
namespace Pelvirel.Application.Responses
{
  using Pelvirel.Framework.Shared.Application;
  using System;
  public class ActionInfo : IResponse
  {
    public int Action { get; set; }
    public ActionState State { get; set; }

    public ActionInfo()
    {

    }
    public ActionInfo( Enum action, ActionState state )
    {
      Action = Convert.ToInt32(action);
      State = state;
    }
    public override string ToString()
    {
      return $"ActionInfo {Action}, State '{State}'.";
    }
  }
}
