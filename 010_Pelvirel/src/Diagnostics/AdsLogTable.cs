/*
 * Traces table navigation through FTrace. Goto-style moves call OnRecordMoved before moving, and
 * seeks call OnRecordSeekAfter after the base call. Every call then writes a line with the file
 * name, its arguments and the record number the table ended on. The base result is returned
 * unchanged whether the move succeeded or not.
 */
using System;
using System.Linq;

using Pelvirel.Data.Common;
using Pelvirel.Framework.Core;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;

using static Pelvirel.Framework.Core.Legacy.StringExt;

namespace Pelvirel.Diagnostics;

public class AdsLogTable : DecoratedDbTable
{
    public AdsLogTable(DbTable decorator) : base(decorator)
    {
    }

    /// <summary>
    /// RecNo is read after the base call, so the line shows where the move landed beside the
    /// requested number; asking for record 12 logs 12 as the request and the actual landing record
    /// as the result.
    /// </summary>
    public override bool OrderKeyGoto(int iRecNo)
    {
        OnRecordMoved();
        var result = base.OrderKeyGoto(iRecNo);
        FTrace.WriteLine(F("Table: {0}, Orderkeygoto, recno :{1} result in recno:{2}", FileName, iRecNo, RecNo));
        return result;
    }

    public override bool GoTop()
    {
        OnRecordMoved();
        var result = base.GoTop();
        FTrace.WriteLine(F("Table: {0}, GoTop result in recno:{1}", FileName, RecNo));
        return result;
    }

    public override bool GoBottom()
    {
        OnRecordMoved();
        var result = base.GoBottom();
        FTrace.WriteLine(F("Table: {0}, GoBottom result in recno:{1}", FileName, RecNo));
        return result;
    }

    public override bool Goto(int nRecordNumber)
    {
        OnRecordMoved();
        var result = base.Goto(nRecordNumber);
        FTrace.WriteLine(F("Table: {0}, Goto, recno: {1} result in recno:{2}", FileName, nRecordNumber, RecNo));
        return result;
    }

    public override bool GotoDirect(int nRecordNumber)
    {
        OnRecordMoved();
        var result = base.GotoDirect(nRecordNumber);
        FTrace.WriteLine(F("Table: {0}, GotoDirect, recno: {1} result in recno:{2}", FileName, nRecordNumber, RecNo));
        return result;
    }

    public override bool Seek(bool last, params object[] args)
    {
        var result = base.Seek(last, args);
        // Uses the default, so per-record state is reset after the seek; subclass overrides decide
        // what else to do.
        OnRecordSeekAfter();
        FTrace.WriteLine(F("Table: {0}, Seek, last: {1}, args:{2} result in recno:{3}", FileName, last, args.Select(a => a.ToString()).ToArray().ConcatSeperated(";"), RecNo));
        return result;
    }

    /// <summary>
    /// Unlike the goto methods, seeks notify after the base call, so the reset happens once the
    /// seek has positioned the table.
    /// </summary>
    public override bool Seek(object uKey, bool lSoftSeek, bool lLast)
    {
        var result = base.Seek(uKey, lSoftSeek, lLast);
        OnRecordSeekAfter();
        FTrace.WriteLine(F("Table: {0}, Seek, key: {1}, softseek:{2}, last: {3} result in recno:{4}", FileName, uKey.ToString(), lSoftSeek, lLast, RecNo));
        return result;
    }

    public override bool SeekDouble(double key)
    {
        var result = base.SeekDouble(key);
        OnRecordSeekAfter();
        FTrace.WriteLine(F("Table: {0}, SeekDouble, key: {1} result in recno:{2}", FileName, key.ToString(), RecNo));
        return result;
    }

    public override bool SeekSoft(bool timespan, params object[] args)
    {
        var result = base.SeekSoft(timespan, args);
        OnRecordSeekAfter();
        FTrace.WriteLine(F("Table: {0}, SeekSoft, timespan: {1}, args: {2} result in recno:{3}", FileName, timespan, args.Select(a => a.ToString()).ToArray().ConcatSeperated(";"), RecNo));
        return result;
    }

    /// <summary>
    /// By default this only resets per-record state through OnRecordMoved, and only when
    /// recordMoved is true. Every seek here calls it with the default true.
    /// </summary>
    protected virtual void OnRecordSeekAfter(bool recordMoved = true)
    {
        if (recordMoved)
        {
            OnRecordMoved();
        }
    }
}
