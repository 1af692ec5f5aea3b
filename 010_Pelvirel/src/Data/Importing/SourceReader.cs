/*
 * Base class for import sources. It is enumerated with Reset and MoveNext, and Current exposes the
 * reader for the present record. GetMetaTable describes the source's fields.
 */
using System.Collections.Generic;
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing
{
	public abstract class SourceReader : IEnumerator<SourceRecordReader>
	{
		protected SourceRecordReader RecordReader { get; set; }

		public SourceType SourceType { get; protected set; }

		public SourceRecordReader Current => RecordReader;

		object System.Collections.IEnumerator.Current => Current;

		public abstract bool MoveNext();
		public abstract void Reset();
		public virtual void Dispose() { }
		public abstract Table GetMetaTable();
	}
}
