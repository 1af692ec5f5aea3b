/*
 * Wraps another DbTable and raises OnRecordMoved around record navigation, while DecoratedDbTable
 * passes the real work to the decorated table. Positioning calls and CheckRecordModified raise the
 * hook before calling base. Seek methods call base first and then go through OnRecordSeekAfter.
 */
using System.Data.Common;
using Pelvirel.Data.Common;
using Pelvirel.Diagnostics;

namespace Pelvirel.Diagnostics
{
    public class AdsTableExt : DecoratedDbTable
    {
        public AdsTableExt(DbTable decorated) : base(decorated)
        {
        }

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

        /// <summary>
        /// Both Seek overloads pass false, so by default they raise no OnRecordMoved; only an
        /// override of OnRecordSeekAfter reacts to them.
        /// </summary>
        public override bool Seek(bool last, params object[] args)
        {
            bool result = base.Seek(last, args);
            OnRecordSeekAfter(false);
            return result;
        }
        
        public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
        {
            bool result = base.Seek(uKey, lSoftSeek, lLast);
            OnRecordSeekAfter(false);
            return result;
        }

        /// <summary>
        /// SeekDouble and SeekSoft use the default true, so OnRecordMoved runs after the base seek
        /// whatever its result.
        /// </summary>
        public override bool SeekDouble(double key)
        {
            bool result = base.SeekDouble(key);
            OnRecordSeekAfter();
            return result;
        }
        
        public override bool SeekSoft(bool timespan, params object[] args)
        {
            bool result = base.SeekSoft(timespan, args);
            OnRecordSeekAfter();
            return result;
        }

        /// <summary>
        /// Hook for all four seeks: the base version forwards to OnRecordMoved only when the seek
        /// counts as a move.
        /// </summary>
        protected virtual void OnRecordSeekAfter(bool recordMoved = true)
        {
            if (recordMoved) OnRecordMoved();
        }
    }
}
