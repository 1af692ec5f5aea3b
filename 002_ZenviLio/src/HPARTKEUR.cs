/*
 * Declares the HPARTKEUR table: a vpartijnr with a user id and two timestamps, DATUM and MODIFY.
 * The constructor names the table and sets the shared vpartijnr export filter. InitFields creates
 * the column handles that InitIndexes uses for its single vpartijnr index.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPARTKEUR : Table
    {
        public FieldLong VPARTIJNR;
        public FieldString USERID;
        public FieldDateTime DATUM;
        public FieldDateTime MODIFY;

        public IndexBTree _VPARTIJNR;

        public HPARTKEUR()
        {
            Name = "HPARTKEUR";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            USERID = String("USERID", 8);
            DATUM = DateTime("DATUM");
            MODIFY = DateTime("MODIFY");

        }

        public override void InitIndexes()
        {
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR);

        }

    }
}
