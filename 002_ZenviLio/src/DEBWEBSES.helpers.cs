/*
 * Describes the DEBWEBSES table. Each row holds DEBNR, LANDCOD, three flags, a LASTCALL timestamp,
 * two memos, an integer SESSIENR, a SHOPID string and a Jsonb WWOPMERKINGEN field. InitFields
 * stores the field objects, and InitIndexes then builds two B-tree indexes from them: one over
 * DEBNR alone and one over ACTIEF followed by DEBNR.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel.Types;

namespace ZenviLio
{
    public class DEBWEBSES : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldString DEBNR;
        public Pelvirel.Data.Meta.FieldString LANDCOD;
        public Pelvirel.Data.Meta.FieldBoolean ACTIEF;
        public Pelvirel.Data.Meta.FieldBoolean BESTELD;
        public Pelvirel.Data.Meta.FieldDateTime LASTCALL;
        public Pelvirel.Data.Meta.FieldBoolean CLOSEDUSER;
        public Pelvirel.Data.Meta.FieldMemo NOTITIE;
        public Pelvirel.Data.Meta.FieldMemo NOTITIEBESTEL;
        public Pelvirel.Data.Meta.FieldInteger SESSIENR;
        public Pelvirel.Data.Meta.FieldString SHOPID;
        public Pelvirel.Data.Meta.FieldJsonb WWOPMERKINGEN;

        public Pelvirel.Data.Meta.IndexBTree _DEBNR;
        public Pelvirel.Data.Meta.IndexBTree _ACTIEF;

        public DEBWEBSES()
        {
            Name = "DEBWEBSES";
        }

        public override void InitFields()
        {
            DEBNR = String(nameof(DEBNR), 6);
            LANDCOD = String(nameof(LANDCOD), 6);
            ACTIEF = Boolean(nameof(ACTIEF));
            BESTELD = Boolean(nameof(BESTELD));
            LASTCALL = DateTime(nameof(LASTCALL));
            CLOSEDUSER = Boolean(nameof(CLOSEDUSER));
            NOTITIE = Memo(nameof(NOTITIE));
            NOTITIEBESTEL = Memo(nameof(NOTITIEBESTEL));
            SESSIENR = Integer(nameof(SESSIENR));
            SHOPID = String(nameof(SHOPID), 50);
            WWOPMERKINGEN = Jsonb(nameof(WWOPMERKINGEN));
        }

        public override void InitIndexes()
        {
            _DEBNR = Index(nameof(DEBNR))
                ._(DEBNR);
            // This index is descending and has two key parts, ACTIEF first and DEBNR second. Rows
            // that share an ACTIEF value are ordered by DEBNR, so two rows with ACTIEF true fall
            // into DEBNR order.
            _ACTIEF = Index(nameof(ACTIEF), Pelvirel.Data.Meta.Direction.Desc)
                ._(ACTIEF)._(DEBNR);
        }
    }
}
