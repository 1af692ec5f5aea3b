/*
 * Wraps the tables this connection opens in AdsDiagnosticsTable, and Setup points the DbConnection
 * factory delegates at this class so later connections are created as this type. A per-thread flag
 * set by ExcludeDiagnose lets the one-argument OpenTable skip wrapping while the base
 * ExcludeDiagnose runs.
 */
using System;
using Pelvirel;

namespace Pelvirel.Diagnostics;

public class AdsDiagnoseConnection : AdsConnection {
	/// <summary>
	/// ThreadStatic keeps the flag per thread, so excluding on one thread leaves tables opened on
	/// other threads wrapped.
	/// </summary>
	[ThreadStatic]
	private static bool diagnoseDisabled;

	public AdsDiagnoseConnection(string dataPath, AdsServerType serverType, string login, string password)
		: base(dataPath, serverType, login, password) { }

	public AdsDiagnoseConnection(string dataPath, AdsServerType serverType)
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
		!diagnoseDisabled ? new AdsDiagnosticsTable(base.OpenTable(tableName)) : base.OpenTable(tableName);

	public DbTable OpenTableNormal(string tableName) => base.OpenTable(tableName);

	/// <summary>
	/// Wraps regardless of the flag; only the one-argument OpenTable overload checks it.
	/// </summary>
	public override DbTable OpenTable(string tableName, bool lSharedMode) =>
		new AdsDiagnosticsTable(base.OpenTable(tableName, lSharedMode));

	public override DbTable OpenTableAbs(string tableName) => base.OpenTableAbs(tableName);

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode) =>
		new AdsDiagnosticsTable(base.OpenTableAbs(tableName, lSharedMode));

	public override DbTable OpenTableAbs(string tableName, bool lSharedMode, bool lReadOnlyMode) =>
		base.OpenTableAbs(tableName, lSharedMode, lReadOnlyMode);

	public static void Setup() {
		// Each call replaces Current with a fresh DiagnoseSession before the factories are
		// swapped.
		DiagnoseSession.Current = new DiagnoseSession();
		DbConnection.CreateConnection1 = (dataPath, serverType, login, password) => new AdsDiagnoseConnection(dataPath, serverType, login, password);
		DbConnection.CreateConnection2 = (dataPath, serverType) => new AdsDiagnoseConnection(dataPath, serverType);
	}
}
