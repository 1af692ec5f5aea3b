/*
 * Same scheme with AdsLogTable. The one-name OpenTable, the shared-mode OpenTable and the
 * two-argument OpenTableAbs return AdsLogTable wrappers, while the other OpenTableAbs overloads
 * pass the base table through. Setup points both DbConnection factory delegates at this class but
 * creates no session.
 */
using System;
using Pelvirel;

namespace Pelvirel.Diagnostics;

public class AdsLogConnection : AdsConnection {
	[ThreadStatic]
	private static bool diagnoseDisabled;

	public AdsLogConnection(string dataPath, AdsServerType serverType, string login, string password)
		: base(dataPath, serverType, login, password) { }

	public AdsLogConnection(string dataPath, AdsServerType serverType)
		: base(dataPath, serverType) { }

	public override void ExcludeDiagnose(Action action) {
		// The flag is set before the base call and cleared in finally, so an exception from the
		// base call still leaves this thread's later OpenTable calls wrapped.
		diagnoseDisabled = true;
		try {
			base.ExcludeDiagnose(action);
		} finally {
			diagnoseDisabled = false;
		}
	}

	public override DbTable OpenTable(string tableName) =>
		!diagnoseDisabled ? new AdsLogTable(base.OpenTable(tableName)) : base.OpenTable(tableName);

	/// <summary>
	/// Returns the base table unwrapped, whatever the flag says.
	/// </summary>
	public DbTable OpenTableNormal(string tableName) => base.OpenTable(tableName);

	public override DbTable OpenTable(string tableName, bool lSharedMode) =>
		new AdsLogTable(base.OpenTable(tableName, lSharedMode));

	public override DbTable OpenTableAbs(string tableName) => base.OpenTableAbs(tableName);

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode) =>
		new AdsLogTable(base.OpenTableAbs(tableName, lSharedMode));

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode) =>
		base.OpenTableAbs(tableName, lSharedMode, lReadOnlyMode);

	public static void Setup() {
		DbConnection.CreateConnection1 = (dataPath, serverType, login, password) => new AdsLogConnection(dataPath, serverType, login, password);
		DbConnection.CreateConnection2 = (dataPath, serverType) => new AdsLogConnection(dataPath, serverType);
	}
}
