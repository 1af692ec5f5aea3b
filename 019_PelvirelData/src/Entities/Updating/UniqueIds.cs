/*
 * Keeps id ranges per sequence, either as a contiguous Range or as an explicit RangeArray of
 * values. GetRange returns Range.Empty for an unknown sequence.
 */
using Pelvirel.Data.Meta;
using System.Collections;

namespace Pelvirel.Data.Entities.Updating
{
	public class UniqueIds
	{
		private Dictionary<SequenceId, IRange> idRanges = new Dictionary<SequenceId, IRange>();

		public IRange GetRange( SequenceId sequenceId )
		{
			if ( idRanges.TryGetValue( sequenceId, out var range ) )
				return range;
			else
				return Range.Empty;
		}

		public void Add( SequenceId sequenceId, long start, int count )
		{
			// End is inclusive, so start 100 with count 3 gives 100..102. A later Add for the same
			// sequence replaces the earlier range.
			idRanges[sequenceId] = new Range( start, start + count - 1 );
		}
		internal void Add( string sequenceName, long[] values )
		{
			// The name is converted to a SequenceId key, and any range already stored under it is
			// replaced.
			idRanges[(SequenceId)sequenceName] = new RangeArray( values );
		}
	}

	class RangeArray : IRange
	{
		private long[] _values;

		public RangeArray( long[] values )
		{
			_values = values;
		}

		public IEnumerator<long> GetEnumerator()
		{
			return ((IEnumerable<long>)_values).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _values.GetEnumerator();
		}
	}

	struct Range : IRange
	{
		public long Start;
		public long End;
		class Enumerator : IEnumerator<long>
		{
			private Range _range;
			/// <summary>
			/// Stays false until Reset first sets Current, so reading Current before MoveNext
			/// throws.
			/// </summary>
			private bool _valid;
			private long _current;

			public Enumerator( Range range )
			{
				_range = range;
			}

			public long Current
			{
				get
				{
					if ( !_valid )
						throw new Exception( "Invalid enumerator" );
					return _current;
				}
				private set
				{ _current = value; _valid = true; }
			}


			object System.Collections.IEnumerator.Current => this.Current;

			public void Dispose()
			{
			}

			public bool MoveNext()
			{
				if ( !_valid )
				{
					Reset();
					// The first value is yielded only if Start is above zero and not past End, so
					// Range.Empty, any range starting at 0 or below, and any empty range enumerate nothing.
					return _current > 0 && _current <= _range.End;
				}
				// Stepping stops at End inclusive. Start 5 with End 7 yields 5, 6 and 7.
				if ( this.Current < _range.End )
				{
					this.Current++;
					return true;
				}
				return false;
			}

			public void Reset()
			{
				// The setter also marks the enumerator valid.
				this.Current = _range.Start;
			}
		}

		public Range( long start, long end )
		{
			Start = start;
			End = end;
		}

		public static Range Empty = new Range( 0, 0 );

		public IEnumerator<long> GetEnumerator()
		{
			return new Enumerator( this );
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator( this );
		}
	}

	public class UniqueIdRequest
	{
		public SequenceId SequenceId { get; set; }
		public int Count { get; set; }
	}


}
