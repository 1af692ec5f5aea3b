namespace Pelvirel.Framework.Server.Features;

/// <summary>
/// Specifies the identifier of the feature associated with a type or assembly.
/// </summary>
/// <remarks>Apply this attribute to a class or assembly to indicate which feature or feature set it belongs to.
/// This information can be used for documentation, feature management, or automated feature discovery
/// scenarios.</remarks>
public sealed class FeatureIdAttribute : Attribute
{
	/// <summary>
	/// When present on a registrar type, this value is used unchanged as the feature id, instead of
	/// the one derived from the namespace.
	/// </summary>
	public string Id
	{
		get; set;
    }

	/// <summary>
	/// Initializes a new instance of the FeatureIdAttribute class with the specified feature identifier.
	/// </summary>
	/// <param name="id">The feature identifier to associate with this attribute. This value cannot be null or empty, as it defines
	/// the feature to which the attribute applies.</param>
	public FeatureIdAttribute(string id)
	{
		Id = id;
    }
}
