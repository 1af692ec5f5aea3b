/*
 * Holds the title and label shared by the prompt requests; both start null.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public abstract class SimpleRequest
{
	public string? Title { get; set; } = null;
	public string? Label { get; set; } = null;
}
