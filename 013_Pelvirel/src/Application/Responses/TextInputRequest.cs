/*
 * Describes a text prompt whose answer goes back through a callback that the displaying side
 * installs and SetResponse invokes.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class TextInputRequest : SimpleRequest, IResponse<string>
{
	public string? DefaultValue { get; set; } = null;
	public TextInputRequest()
	{
	}
	public TextInputRequest(string title, string defaultValue, string label = "")
	{
		Title = title;
		DefaultValue = defaultValue;
		Label = label;
	}


	/// <summary>
	/// Starts null despite its type, so SetResponse drops input until this is assigned.
	/// </summary>
	public Action<string> SetResponseAction { get; set; } = null!;

	public void SetResponse(string input)
	{
		SetResponseAction?.Invoke(input);
	}
}
