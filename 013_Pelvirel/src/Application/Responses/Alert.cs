/*
 * Carries an alert's text, an optional title and a flag asking for a sound, returned as a
 * response.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class Alert : IResponse
{
	public string Message { get; set; } = "";
	public bool Sound { get; set; } = false;
	public string? Title { get; set; } = null;

	public Alert()
	{
	}

	public Alert(string message, bool sound = false, string? title=null)
	{
		Message = message;
		Sound = sound;
		Title = title;
	}

}
