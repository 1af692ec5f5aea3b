/*
 * Exposes an unsigned record number as a signed int.
 */
namespace Pelvirel
{
	public struct AdsMgmtRecordInfo
	{
		public uint ulRecordNumber;

		public int RecordNumber => (int)ulRecordNumber;
	}
}
