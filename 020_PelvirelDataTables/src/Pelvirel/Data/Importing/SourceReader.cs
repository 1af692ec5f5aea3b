/*
 * Base for import sources that enumerate rows as SourceRecordReader values. Subclasses set
 * RecordReader as they move, and Current returns it, so Current reflects the last MoveNext.
 */
using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Importing;

public abstract class SourceReader : IEnumerator<SourceRecordReader>
{
    public abstract bool MoveNext();
    public abstract void Reset();
    public abstract Table GetMetaTable();

    protected SourceRecordReader RecordReader { get; set; }
    public SourceType SourceType { get; protected set; }

    public SourceRecordReader Current
    {
        get
        {
            return RecordReader;
        }
    }

    object System.Collections.IEnumerator.Current => Current;

    public virtual void Dispose()
    {
        // nothing to dispose
    }
}
