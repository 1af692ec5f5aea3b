/*
 * Turns a record number into the six-character tail of a row id.
 */
using System.Linq;
using Pelvirel.Data.Entities.Updating;

namespace Pelvirel.Data.Ads;

class AdsChangesUpdaterQueryProvider
{
	internal static string ToRowId(int recno)
	{
		byte[] nul =
		[
			0, 0, 0, 0, 0, 0
		];
		System.BitConverter.GetBytes(recno).AsEnumerable().Reverse().ToArray().CopyTo(nul, 2);
		// For recno 1 the bytes are 00 00 00 00 00 01 on a little-endian host, encoded as
		// AAAAAAAB; the first two characters are always A and are dropped, giving AAAAAB.
		return System.Convert.ToBase64String(nul)[2..];
	}

}
