/*
 * Builds display messages with a title, content and a Normal, Error or Warning kind, and lets a
 * shown message be closed through a callback that the displaying side sets.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class Message : IResponse
{
	public string? Title { get; set; } = null;
	public string? Content { get; set; } = null;
	public MessageType Type { get; set; } = MessageType.Normal;

	public static Message Error(string title, string content)
	{
		return new Message
		{
			Type = MessageType.Error,
			Title = title,
			Content = content
		};
	}
	/// <summary>
	/// The content-only overloads set Title to an empty string rather than leaving it null.
	/// </summary>
	public static Message Error(string content)
	{
		return new Message
		{
			Type = MessageType.Error,
			Title = "",
			Content = content
		};
	}

	public static Message Normal(string title, string content)
	{
		return new Message
		{
			Type = MessageType.Normal,
			Title = title,
			Content = content
		};
	}
	public static Message Normal(string content)
	{
		return new Message
		{
			Type = MessageType.Normal,
			Title = "",
			Content = content
		};
	}

	public override string ToString()
	{
		// object.ToString gives the full type name, so output reads like
		// "Pelvirel.Application.Responses.Message: Title: 'x', Content: 'y'".
		return base.ToString() + $": Title: '{Title}', Content: '{Content}'";
	}
	/// <summary>
	/// Close does nothing until this is assigned.
	/// </summary>
	public Action? CloseAction { get; set; } = null;
	public void Close()
	{
		CloseAction?.Invoke();
	}
}
public enum MessageType
{
	Normal,
	Error,
	Warning
}
