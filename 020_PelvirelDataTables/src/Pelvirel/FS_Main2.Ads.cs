/*
 * Exposes, through oAX.AdsRemote, the connection held in GlobalSettings.Connection, read afresh on
 * each access.
 */
using Pelvirel;
using Pelvirel.Ads;


namespace Pelvirel {
internal static class FS_Main2 {
    internal static class oAX {
        internal static IDbConnection AdsRemote {
			get { return Pelvirel.Ads.GlobalSettings.Connection; }
		}
    }

}
}
