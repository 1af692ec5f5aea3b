/*
 * Exposes the global Ads connection setting as AdsRemote under the nested oAX class.
 */
namespace Pelvirel;

internal static class FS_Main2
{
	internal static class oAX
	{
		internal static IDbConnection AdsRemote
		{
			get
			{
				return Pelvirel.Ads.GlobalSettings.Connection;
			}
		}
	}
}
