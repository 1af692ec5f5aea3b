namespace Pelvirel;

/// <summary>
/// Table type for table creation operations.
/// </summary>
public enum AdsTableType
{
    /// <summary>
    /// The explicit values 2 and 3 are part of the contract, so keep them as they are.
    /// </summary>
    Cdx = 2,

    /// <summary>
    /// Value 3; do not renumber this or Cdx, because callers depend on these numbers.
    /// </summary>
    Ads = 3,
}
