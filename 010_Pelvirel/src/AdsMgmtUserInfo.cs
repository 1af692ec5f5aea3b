/*
 * Mirrors a native user record as fixed-size inline strings, marshaled by value in declared order,
 * and returns each string as stored.
 */
using System.Runtime.InteropServices;

namespace Pelvirel
{
	public struct AdsMgmtUserInfo
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
		private string aucUserName;

		/// <summary>
		/// Has no property, but keeps the following fields at their offsets.
		/// </summary>
		private ushort usConnNumber;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
		private string aucAuthUserName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
		private string aucAddress;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
		private string aucOSUserLoginName;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
		private string aucTSAddress;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 70)]
		private string aucApplicationID;

		public string Name => aucUserName;

		public string AuthName => aucAuthUserName;

		public string Address => aucAddress;

		public string OSUserLoginName => aucOSUserLoginName;

		public string TSAddress => aucTSAddress;

		public string ApplicationID => aucApplicationID;
	}
}
