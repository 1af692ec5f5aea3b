using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
	public class DEBINFO : Table	{
		/// <summary>
		/// Klantnummer
		/// <para>Type: Character (6)</para>
		/// </summary>
		public FieldString _DEBNR;
		/// <summary>
		/// Aanmaakdatum
		/// <para>Type: Date and time</para>
		/// </summary>
		public FieldDateTime _CREATE;
		/// <summary>
		/// Wijzigingsdatum
		/// <para>Type: Date and time</para>
		/// </summary>
		public FieldDateTime _MODIFY;
		/// <summary>
		/// Klantnummer
		/// </summary>
		public IndexBTree __DEBNR;
		public DEBINFO() {
			// This table is marked as holding client fields, which DEBINVOIC does not set.
			ContainsClientFields = true;
			Name = "DEBINFO";
		}
		public override void InitFields() {
			_DEBNR = String("_DEBNR", 6);
			_CREATE = DateTime("_CREATE");
			_MODIFY = DateTime("_MODIFY");
		}
		public override void InitIndexes() {
			// The key is the customer number trimmed and then left-padded to 6 characters, so "
			// 42" and "42 " both index as "    42" and sort right-aligned.
			__DEBNR = Index("_DEBNR", order: Direction.Ascending).Ascending(dbRecordValues=>PADL(TRIM(_DEBNR[dbRecordValues]), 6));
		}
	}
}
