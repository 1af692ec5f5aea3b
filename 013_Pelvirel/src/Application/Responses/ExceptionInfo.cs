/*
 * Pairs an optional exception with the object it concerns; both default to null.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class ExceptionInfo : IResponse
{
	public object? Subject { get; set; } = null;
	public Exception? Exception { get; set; } = null;
}
