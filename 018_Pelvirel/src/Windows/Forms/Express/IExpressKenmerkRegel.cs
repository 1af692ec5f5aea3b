/*
 * Exposes three read-only arrays: two of shorts and one of strings.
 */
namespace Pelvirel.Windows.Forms.Express
{
    public interface IExpressKenmerkRegel
    {
        short[] KenmerkCodes { get; }

        short[] KenmerkWaarden { get; }

        string[] Kenmerken { get; }
    }
}
