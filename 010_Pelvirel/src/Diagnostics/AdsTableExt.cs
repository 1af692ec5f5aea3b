/*
 * Wraps another table and calls OnRecordMoved around record navigation. For GoTop, GoBottom, Goto,
 * GotoDirect, OrderKeyGoto and CheckRecordModified it is called before the base call. For the four
 * Seek overloads here it is called after the base call, through OnRecordSeekAfter.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Diagnostics
{
	public class AdsTableExt: DecoratedDbTable
	{
		public AdsTableExt(DbTable decorated)
			: base(decorated)
		{
		}

		/// <summary>
		/// OnRecordMoved runs before the base check, so it runs even when the base reports no
		/// change.
		/// </summary>
		protected override bool CheckRecordModified()
		{
 			OnRecordMoved();
			return base.CheckRecordModified();
		}

		public override bool OrderKeyGoto(int iRecNo)
		{
			OnRecordMoved();
			return base.OrderKeyGoto(iRecNo);
		}

		public override bool GoTop()
		{
			OnRecordMoved();
			return base.GoTop();
		}
		public override bool GoBottom()
		{
			OnRecordMoved();
			return base.GoBottom();
		}

		public override bool Goto(int nRecordNumber)
		{
			OnRecordMoved();
			return base.Goto(nRecordNumber);
		}
		public override bool GotoDirect(int nRecordNumber)
		{
			OnRecordMoved();
			return base.GotoDirect(nRecordNumber);
		}

		public override bool Seek(bool last, params object[] args)
		{
			var result = base.Seek(last, args);
			OnRecordSeekAfter();
			return result;
		}

		public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
		{
			var result = base.Seek(uKey, lSoftSeek, lLast);
			OnRecordSeekAfter();
			return result;
		}

		public override bool SeekDouble(double key)
		{
			var result = base.SeekDouble(key);
			OnRecordSeekAfter();
			return result;
		}

		public override bool SeekSoft(bool timespan, params object[] args)
		{
			var result = base.SeekSoft(timespan, args);
			OnRecordSeekAfter();
			return result;
		}


		/// <summary>
		/// A virtual hook for derived tables. The default argument is true, so every seek here
		/// triggers OnRecordMoved, whether or not the seek found a record.
		/// </summary>
		protected virtual void OnRecordSeekAfter(bool recordMoved = true)
		{
			if (recordMoved)
			{
				OnRecordMoved();
			}
		}
	}
}
