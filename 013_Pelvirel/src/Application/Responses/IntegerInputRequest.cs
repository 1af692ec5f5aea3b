/*
 * Describes a prompt for a whole number with an optional default, bounds and step, plus the result
 * type it answers with.
 */
using Pelvirel.Framework.Shared.Application;

namespace Pelvirel.Application.Responses;

public class IntegerInputRequest : SimpleRequest, IResponse<IntegerInputRequestResult>
{
	public int? DefaultValue { get; set; } = null;
	public int? MinValue { get; set; } = null;
	public int? MaxValue { get; set; } = null;
	/// <summary>
	/// The step defaults to 1 here and in the constructor, so callers must pass null explicitly to
	/// have none.
	/// </summary>
	public int? IncrementValue { get; set; } = 1;
	public IntegerInputRequest(string title, int? defaultValue, string label = "", int? minValue = null, int? maxValue = null, int? incrementValue = 1)
	{
		Title = title;
		DefaultValue = defaultValue;
		Label = label;
		MinValue = minValue;
		MaxValue = maxValue;
		IncrementValue = incrementValue;
	}
}
public class IntegerInputRequestResult
{
	public int? Value { get; set; } = default;
	/// <summary>
	/// Shared instance whose Value is null, the default for int?.
	/// </summary>
	public static IntegerInputRequestResult Default = new IntegerInputRequestResult { Value = default };
}
