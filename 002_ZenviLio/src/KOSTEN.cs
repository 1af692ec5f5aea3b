/*
 * Describes the KOSTEN table to the Pelvirel metadata layer. InitFields creates the KEY, TEXT and
 * OPMVALOPT field objects, and InitIndexes then builds the KEY index from the KEY object that
 * InitFields assigned.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KOSTEN : Table {
    public FieldShort  KEY;
    public FieldString TEXT;
    public FieldShort  OPMVALOPT;
    public IndexBTree  _KEY;
    public KOSTEN() => Name = "KOSTEN";
    public override void InitFields()  {
        KEY      = Short("KEY");
        TEXT     = String("TEXT",30);
        OPMVALOPT= Short("OPMVALOPT");
    }
    public override void InitIndexes() {
        // Uses the KEY field object, so InitFields has to have run first or a null field is passed
        // here.
        _KEY = Index("KEY").@_(KEY);
    }
}
