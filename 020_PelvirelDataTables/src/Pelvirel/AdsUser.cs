/*
 * Holds one server user's identity as returned by a lock-owner lookup. The constructor sets five
 * strings once, and read-only properties expose them.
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

		/// <summary>
		/// Values are stored exactly as given, with no checks.
		/// </summary>
		public AdsUser(string name, string auth, string address, string appId, string osUser)
		{
			aucUserName = name;
			aucAuthUserName = auth;
			aucAddress = address;
			aucApplicationID = appId;
			aucOSUserLoginName = osUser;
		}

		public string Name
		{
			get
			{
				return aucUserName;
			}
		}

		public string AuthName
		{
			get
			{
				return aucAuthUserName;
			}
		}

		public string Address
		{
			get
			{
				return aucAddress;
			}
		}

		public string ApplicationID
		{
			get
			{
				return aucApplicationID;
			}
		}

		public string OSUserLoginName
		{
			get
			{
				return aucOSUserLoginName;
			}
		}

	}
}
