/*
 * Extension methods that build a request or notification object and hand it to the presenter.
 * Methods that await an answer use HandleAsync, passing a fallback value as the second argument
 * where there is one. Fire-and-forget notices such as status, trace, action state and progress use
 * the synchronous Handle.
 */
using System;
using System.Threading.Tasks;
using Pelvirel.Application;
using Pelvirel.Application.Responses;
using Pelvirel.Framework.Shared.Presentation;

namespace Pelvirel.Application;
public static class PresenterExtensions
{
  public static async Task<YesNoRequestResult> RequestYesNo(this IPresenter presenter, string label, YesNoRequestResult defaultValue , string title = null)
  {
    return await presenter.HandleAsync<YesNoRequestResult, YesNoRequest>(new YesNoRequest() { Title = title, Label = label }, defaultValue );
  }
  /// <summary>
  /// userDefaultValue goes into the request as its preselected Default, while defaultValue is the
  /// fallback given to HandleAsync; the first overload sets only the fallback.
  /// </summary>
  public static async Task<YesNoRequestResult> RequestYesNo(this IPresenter presenter, string label, YesNoRequestResult userDefaultValue, YesNoRequestResult defaultValue, string title = null)
  {
    return await presenter.HandleAsync<YesNoRequestResult, YesNoRequest>(new YesNoRequest() { Title = title, Label = label, Default = userDefaultValue }, defaultValue);
  }

  /// <summary>
  /// Builds exactly two options, marking an option Disabled when its enabled flag is false. keuze
  /// serves as both the preselected option number and the fallback result, so keuze 2 preselects
  /// the second option and yields Keuze 2 if no answer comes.
  /// </summary>
  public static async Task<KeuzeRequestResult> RequestKeuze(this IPresenter presenter, string caption, string keuze1, string keuze2, int keuze = 1, bool keuze1Enabled = true, bool keuze2Enabled = true)
  {
    var response = new KeuzeRequest()
    {
        Caption = caption,
        DefaultKeuze = keuze,
        Keuzes = new[] { new KeuzeOptie() { Label = keuze1, Disabled = !keuze1Enabled }, new KeuzeOptie() { Label = keuze2, Disabled = !keuze2Enabled } }
    };
    return await presenter.HandleAsync<KeuzeRequestResult, KeuzeRequest>(response, new KeuzeRequestResult() { Keuze = keuze });
  }

  public static void Status( this IPresenter presenter, string status)
  {
    presenter.Handle<Status>(new Status(status));
  }
  public static void Trace(this IPresenter presenter, string trace)
  {
    presenter.Handle<Trace>(new Trace(trace));
  }

  public static async Task Message( this IPresenter presenter, string message)
  {
    await presenter.HandleAsync<Message>(Responses.Message.Normal(message));
  }
  public static async Task Message( this IPresenter presenter, string message, string title, MessageType type)
  {
    var response = new Message() { Title = title, Content = message, Type = type };
    await presenter.HandleAsync<Message>(response);
  }

  public static void ActionStart(this IPresenter presenter, Enum action)
  {
    // Convert.ToInt32 stores the enum's numeric value, so an action whose value is 3 is sent as 3.
    // An underlying value outside the int range throws OverflowException.
    presenter.Handle<ActionInfo>(new ActionInfo() { Action = Convert.ToInt32(action), State = ActionState.Started });
  }

  public static void ActionCompleted(this IPresenter presenter, Enum action)
  {
    presenter.Handle<ActionInfo>(new ActionInfo() { Action = Convert.ToInt32(action), State = ActionState.Completed });
  }

  public static void ActionCancelled(this IPresenter presenter, Enum action)
  {
    presenter.Handle<ActionInfo>(new ActionInfo() { Action = Convert.ToInt32(action), State = ActionState.Cancelled });
  }

  /// <summary>
  /// Maps completed true to Completed and false to Cancelled.
  /// </summary>
  public static void ActionEnd(this IPresenter presenter, Enum action, bool completed)
  {
    presenter.Handle<ActionInfo>(new ActionInfo() { Action = Convert.ToInt32(action), State = completed ? ActionState.Completed : ActionState.Cancelled });
  }

  public static async Task<string> VraagInvoer(this IPresenter presenter, string title, string invoer, string label = "")
  {
    // The initial text invoer is also the fallback answer.
    return await presenter.HandleAsync<string, TextInputRequest>(new TextInputRequest(title, invoer, label), invoer);
  }

  public static async Task<IntegerInputRequestResult> VraagAantal(this IPresenter presenter, string title, int amount, string label = "")
  {
    return await presenter.HandleAsync<IntegerInputRequestResult, IntegerInputRequest>(new IntegerInputRequest(title, amount, label), IntegerInputRequestResult.Default);
  }

  public static async Task Alert( this IPresenter presenter, string message )
  {
    await presenter.HandleAsync<Alert>(new Alert(message));
  }

  /// <summary>
  /// Each Report on the returned object sends one ProgressPercentage with the reported value and no
  /// Action.
  /// </summary>
  public static IProgress<double> GetProgress(this IPresenter presenter)
  {
    return new PresenterProgress( presenter );
  }
}

public class PresenterProgress : IProgress<double>
{
  private IPresenter _presenter;
  public PresenterProgress( IPresenter presenter ) 
  { 
    _presenter = presenter;
  }
  public void Report(double value)
  {
    _presenter.Handle<ProgressPercentage>(new ProgressPercentage() { Value = value });
  }
}
