/*
 * Declares the HPARTOPM table, which attaches a memo text OPMERK, a user id and a timestamp to a
 * vpartijnr. The constructor sets the name and the shared vpartijnr export filter. InitIndexes
 * builds one index on the VPARTIJNR handle assigned in InitFields.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPARTOPM : Table
    {
        public FieldLong VPARTIJNR;
        public FieldMemo OPMERK;
        public FieldString USERID;
        public FieldDateTime DATUM;

        public IndexBTree _VPARTIJNR;

        public HPARTOPM()
        {
            Name = "HPARTOPM";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            OPMERK = Memo("OPMERK");
            USERID = String("USERID", 8);
            DATUM = DateTime("DATUM");

        }

        public override void InitIndexes()
        {
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);

        }

    }
}
