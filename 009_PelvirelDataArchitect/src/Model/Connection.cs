/*
 * Holds one saved connection's settings and builds its DatabaseConnectionInfo from DataPath on
 * first read, caching it until a new data path is set.
 */
namespace Pelvirel.Data.Architect.Model {
	public class Connection {
		DatabaseConnectionInfo dbConnInfo = null;

		internal void ResetLoginSession() {
			LoginSession = new Login();
		}

		public void SetDataPath(string dataPath) {
			DataPath = dataPath;
			// Dropping the cached info makes the next DbConnInfo read rebuild it from the new
			// path.
			dbConnInfo = null;
		}

		public string DisplayName { get; set; }
		public string DataPath { get; set; }
		public string UserName { get; set; }
		public bool LocalServer { get; set; }
		public bool Postgres { get; set; } = true;
		public Login Login { get; set; }
		internal Login LoginSession { get; set; } = new Login();

		public DatabaseConnectionInfo DbConnInfo {
			get {
				if (this.dbConnInfo == null) {
					// The second argument is the inverse of LocalServer. The server name is
					// lower-cased, so two connections naming one host in different case get equal
					// Server values.
					this.dbConnInfo = DatabaseConnectionInfo.BuildFromDataPath(DataPath, !LocalServer, true, 10000);
					this.dbConnInfo.MetaFromDatabase = true;
					this.dbConnInfo.Server = this.dbConnInfo.Server.ToLower();
				}
				return this.dbConnInfo;
			}
			set {
				dbConnInfo = value;
			}
		}

		internal Database Database {
			get;set;
		}
	}
}
