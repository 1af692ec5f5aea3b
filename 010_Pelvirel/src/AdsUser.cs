/*
 * Holds the name, authenticated name, address, application ID and OS login of one user, set in the
 * constructor and read-only after that.
 */
namespace Pelvirel
{
	public class AdsUser
	{
		private string aucUserName;

		private string aucAuthUserName;

		private string aucAddress;

		private string aucApplicationID;

		private string aucOSUserLoginName;

		public string Name => aucUserName;

		public string AuthName => aucAuthUserName;

		public string Address => aucAddress;

		public string ApplicationID => aucApplicationID;

		public string OSUserLoginName => aucOSUserLoginName;

		/// <summary>
		/// The argument order differs from the field order of AdsMgmtUserInfo, so values must be
		/// mapped by name.
		/// </summary>
		public AdsUser(string name, string auth, string address, string appId, string osUser)
		{
			aucUserName = name;
			aucAuthUserName = auth;
			aucAddress = address;
			aucApplicationID = appId;
			aucOSUserLoginName = osUser;
		}
	}
}
