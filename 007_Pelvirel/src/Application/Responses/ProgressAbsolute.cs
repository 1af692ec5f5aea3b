using Pelvirel.Framework.Shared.Application;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application.Responses
{
  //
  // Summary:
  //     Presents Progress with an absolute value.
  public class ProgressAbsolute : IResponse
  {
    //
    // Summary:
    //     Represents the absolute Progress in-between Min and Max
    public int Value { get; set; }
    public int? Min { get; set; }
    public int? Max { get; set; }
    public int? Step { get; set; }
    public Enum Action { get; set; }

    /// <summary>
    /// Adds Step, or 1 when it is not set, and then limits Value to Min and Max. With Value 9, Step
    /// 5 and Max 10 the result is 10. The max limit is applied first, so if Min is greater than
    /// Max, Min wins. The addition can overflow before the limits are applied.
    /// </summary>
    public ProgressAbsolute PerformStep()
    {
      Value += Step.GetValueOrDefault(1);
      Value = Math.Min(Max.GetValueOrDefault(Int32.MaxValue), Value);
      Value = Math.Max(Min.GetValueOrDefault(Int32.MinValue), Value);
      return this;
    }

    public override string ToString()
    {
      return $"Value {Value}";
    }

    /// <summary>
    /// Empty is one shared instance that can be changed, so PerformStep on it changes it for every
    /// caller.
    /// </summary>
    public static ProgressAbsolute Empty = new ProgressAbsolute();
  }

  //
  // Summary:
  //     Presents Progress with a relative value.
  public class ProgressPercentage : IResponse
  {
    //
    // Summary:
    //     Represents the relative Progress of a process.
    public double Value { get; set; }
    public Enum Action { get; set; }
  }
}
