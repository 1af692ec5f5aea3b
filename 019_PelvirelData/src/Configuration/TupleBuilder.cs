/*
 * Collects text, numeric and range key/value elements for one tuple at a time. End snapshots them
 * into a TupleLocal with the next refid and starts afresh, and GetTuples returns every tuple ended
 * so far. Clear resets both the pending elements and the results, and restarts refids at zero.
 */
using NpgsqlTypes;

namespace Pelvirel.Data.Configuration
{
	public class TupleBuilder
	{
		private List<TupleElementText> _text;
		private List<TupleElementNumeric> _numeric;
		private List<TupleElementNumrange> _numrange;
		/// <summary>
		/// This is the next Refid. Build increments it even when called directly, so a direct Build
		/// call leaves a gap in the refids of ended tuples.
		/// </summary>
		private int index = 0;

		public TupleBuilder Add(int key, string value)
		{
			_text = _text ?? [];
			_text.Add(new TupleElementText { KeyId = key, Value = value });
			return this;
		}

		public TupleBuilder Add(int key, decimal value)
		{
			_numeric = _numeric ?? [];
			_numeric.Add(new TupleElementNumeric { KeyId = key, Value = value });
			return this;
		}
		public TupleBuilder Add(int key, NpgsqlRange<decimal> value)
		{
			_numrange = _numrange ?? [];
			_numrange.Add(new TupleElementNumrange { KeyId = key, Value = value });
			return this;
		}

		/// <summary>
		/// Used to add to the collections in _results
		/// </summary>
		public TupleLocal Build(bool clear = true)
		{
			TupleLocal result = new TupleLocal
			{
				Refid = index++,
				Text = _text?.ToArray() ?? [],
				Num = _numeric?.ToArray() ?? [],
				Numrange = _numrange?.ToArray() ?? []
			};

			// With clear false, the same elements stay pending, so the next Build repeats them
			// under a new refid.
			if (clear)
			{
				_text?.Clear();
				_numeric?.Clear();
				_numrange?.Clear();
			}

			return result;
		}

		/// <summary>
		/// Used to end each tuple
		/// </summary>
		public TupleBuilder End()
		{
			_results = _results ?? [];
			_results.Add(Build(true));
			return this;
		}

		private List<TupleLocal> _results;

		public List<TupleLocal> GetTuples()
		{
			return _results ?? [];
		}

		public void Clear()
		{
			_text?.Clear();
			_numeric?.Clear();
			_numrange?.Clear();
			_results?.Clear();
			index = 0;
		}
	}
}
