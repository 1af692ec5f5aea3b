/*
 * Routes table opening through AdsStatisticsTable wrappers under the same per-thread exclusion
 * flag as the other connection types. Each Setup assigns the same two DbConnection delegates, so
 * whichever of the three Setup methods runs last decides which connection type new connections
 * get.
 */
using System;
using Pelvirel;

namespace Pelvirel.Diagnostics;

public class AdsStatisticsConnection : AdsConnection {
	/// <summary>
	/// Per-thread, so ExcludeDiagnose on one thread does not affect wrapping on others.
	/// </summary>
	[ThreadStatic]
	private static bool diagnoseDisabled;

	public AdsStatisticsConnection(string dataPath, AdsServerType serverType, string login, string password)
		: base(dataPath, serverType, login, password) { }

	public AdsStatisticsConnection(string dataPath, AdsServerType serverType)
		: base(dataPath, serverType) { }

	public override void ExcludeDiagnose(Action action) {
		diagnoseDisabled = true;
		try {
			base.ExcludeDiagnose(action);
		} finally {
			diagnoseDisabled = false;
		}
	}

	public override DbTable OpenTable(string tableName) =>
		!diagnoseDisabled ? new AdsStatisticsTable(base.OpenTable(tableName)) : base.OpenTable(tableName);

	public DbTable OpenTableNormal(string tableName) => base.OpenTable(tableName);

	public override DbTable OpenTable(string tableName, bool lSharedMode) =>
		new AdsStatisticsTable(base.OpenTable(tableName, lSharedMode));

	/// <summary>
	/// Passes the base table through unwrapped, unlike the two-argument overload below.
	/// </summary>
	public override DbTable OpenTableAbs(string tableName) => base.OpenTableAbs(tableName);

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode) =>
		new AdsStatisticsTable(base.OpenTableAbs(tableName, lSharedMode));

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode) =>
		base.OpenTableAbs(tableName, lSharedMode, lReadOnlyMode);

	public static void Setup() {
		// CreateConnection1 serves callers that pass login and password, and CreateConnection2
		// serves those that pass only path and server type.
		DbConnection.CreateConnection1 = (dataPath, serverType, login, password) => new AdsStatisticsConnection(dataPath, serverType, login, password);
		DbConnection.CreateConnection2 = (dataPath, serverType) => new AdsStatisticsConnection(dataPath, serverType);
	}
}
