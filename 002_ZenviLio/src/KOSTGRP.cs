using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KOSTGRP : Table {
    public FieldInteger KKGRP;
    public FieldString  TEXT;
    public FieldShort   WEBLEVTYD;
    public IndexBTree   _KKGRP;
    public KOSTGRP() => Name = "KOSTGRP";
    public override void InitFields()  {
        KKGRP     = Integer("KKGRP");
        TEXT      = String("TEXT",100);
        WEBLEVTYD = Short("WEBLEVTYD");
    }
    public override void InitIndexes() {
        // The index covers the integer KKGRP only; TEXT allows 100 characters, wider than the 30
        // in KOSTEN.
        _KKGRP = Index("KKGRP").@_(KKGRP);
    }
}
