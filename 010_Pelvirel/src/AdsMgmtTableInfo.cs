/*
 * Marshals a fixed 260-character table name and a lock type, and exposes the trimmed name.
 */
using System.Runtime.InteropServices;

namespace Pelvirel
{
	public struct AdsMgmtTableInfo
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		private string aucTableName;

		private AdsLockType LockType;

		public string TableName => aucTableName.Trim();
	}
}
