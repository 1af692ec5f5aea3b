/*
 * Describes a yes/no question, optionally cancelable, with a preselected answer; Label holds the
 * question text.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class YesNoRequest : SimpleRequest, IResponse<YesNoRequestResult>
{
	public bool Cancelable { get; set; } = false;
	/// <summary>
	/// Without a constructor argument this is Yes, the enum's first value.
	/// </summary>
	public YesNoRequestResult Default { get; set; }
	public YesNoRequest()
	{
	}
	public YesNoRequest(string message, YesNoRequestResult defaultresult)
	{
		Label = message;
		Default = defaultresult;
	}
	public YesNoRequest(string message, YesNoRequestResult defaultresult, string title)
	{
		Label = message;
		Default = defaultresult;
		Title = title;
	}
}
public enum YesNoRequestResult
{
	Yes,
	No,
	Cancel
}
