/*
 * Wraps a feature path string in a value type with record equality and implicit conversions to and
 * from string. Parse and ToString do no validation or formatting.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Framework.Server.Features;

/// <summary>Strongly-typed feature id (e.g., "Orders.Submission").</summary>
[SuppressMessage("Style", "IDE1006:Стилі найменування", Justification = "<Pending>")]
public readonly record struct FeatureId(string Path)
{
    public static FeatureId Parse(string ns) => new(ns);

    public override string ToString() => Path;

	public static implicit operator FeatureId(string value) => Parse(value);

	public static implicit operator string(FeatureId id) => id.Path;
}
