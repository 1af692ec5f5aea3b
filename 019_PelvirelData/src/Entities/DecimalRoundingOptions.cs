/*
 * Holds one Enabled flag. A DbContext carries an instance of it in DecimalRounding.
 */
namespace Pelvirel.Data.Entities;

public sealed class DecimalRoundingOptions {
    public bool Enabled { get; set; }
}
