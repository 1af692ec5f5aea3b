namespace Pelvirel.Data.Snapshots
{
	/// <summary>
	/// Members have implicit values, so ExactPerTable is 0 and is also the default when nothing is
	/// set.
	/// </summary>
	public enum DbSnapshotAssertType
	{
		/// <summary>
		/// Gooi fout als er tabellen anders zijn, of mogelijk op tabelbasis
		/// </summary>
		ExactPerTable,

		/// <summary>
		/// Gooi alleen fout als (minimaal) één van de verwachte resultsets niet bevat is
		/// </summary>
		Contains
	}
}
