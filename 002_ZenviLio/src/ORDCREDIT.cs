/*
 * Declares ORDCREDIT, one row per credit entry: an HBARCODE/BARCODE pair, a REDEN text, a VERKCOD
 * code, a DATUM, a VPARTIJNR number, a credited count and price, remarks, a choice text, a user
 * and a CreditRedenId. Four single-column indexes find rows by DATUM, BARCODE, HBARCODE or
 * VPARTIJNR. There is no primary key override and there are no relations, so links to other tables
 * are not declared here.
 */
using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class ORDCREDIT : Table
    {
        public FieldLong HBARCODE, BARCODE;
        public FieldString REDEN;
        public FieldBoolean TRGVOOR;
        public FieldString VERKCOD;
        public FieldDate DATUM;
        public FieldLong VPARTIJNR;
        public FieldInteger CREDAANTAL;
        public FieldDouble CREDPRIJS;
        public FieldMemo OPMERKING;
        public FieldString VERWKEUZE;
        public FieldString USERID;
        public FieldInteger CreditRedenId;

        public IndexBTree _DATUM, _BARCODE, _HBARCODE, _VPARTIJNR;
        public ORDCREDIT()
        {
            Name = "ORDCREDIT";
            // Uses the same escaped-brace pattern as OPENPOST: the string keeps a literal {0}, and
            // the datum column it filters on is the one _DATUM indexes.
            SetExportDebug(false, 30, $"datum >= {{0}}");
        }
        public override void InitFields()
        {
            HBARCODE          = Long              ("HBARCODE"         ,  -1            ); // <b>Type:</b> Long
            BARCODE           = Long              ("BARCODE"          ,  -1            ); // <b>Type:</b> Long
            REDEN             = String            ("REDEN"            , 100            ); // <b>Type:</b> String
            TRGVOOR           = Boolean           ("TRGVOOR"                           ); // <b>Type:</b> Boolean
            VERKCOD           = String            ("VERKCOD"          ,   6            ); // <b>Type:</b> String
            DATUM             = Date              ("DATUM"                             ); // <b>Type:</b> Date
            VPARTIJNR         = Long              ("VPARTIJNR"        ,  -1            ); // <b>Type:</b> Long
            CREDAANTAL        = Integer           ("CREDAANTAL"                        ); // <b>Type:</b> Integer
            CREDPRIJS         = Double            ("CREDPRIJS"                         ); // <b>Type:</b> Double
            // OPMERKING is a Memo here, while OPENPOST declares its OPMERKING as a String with
            // 100, so the same column name has different field types in the two tables.
            OPMERKING         = Memo              ("OPMERKING"                         ); // <b>Type:</b> Memo
            VERWKEUZE         = String            ("VERWKEUZE"        ,  60            ); // <b>Type:</b> String
            USERID            = String            ("USERID"           ,   8            ); // <b>Type:</b> String
            // CreditRedenId sits beside the free-text REDEN; nothing here ties the two together or
            // links CreditRedenId to another table.
            CreditRedenId     = Integer           ("CreditRedenId"                     ); // <b>Type:</b> Integer
        }

        public override void InitIndexes()
        {
            // Every index is single-column and forward; VERKCOD, USERID and CreditRedenId have
            // none.
            _DATUM            = Index("DATUM"     ,   Direction.Forward      )._(DATUM    , Direction.Forward);
            _BARCODE          = Index("BARCODE"   ,   Direction.Forward      )._(BARCODE  , Direction.Forward);
            _HBARCODE         = Index("HBARCODE"  ,   Direction.Forward      )._(HBARCODE , Direction.Forward);
            _VPARTIJNR        = Index("VPARTIJNR" ,   Direction.Forward      )._(VPARTIJNR, Direction.Forward);
        }
    }
}
