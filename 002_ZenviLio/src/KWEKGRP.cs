/*
 * Declares the KWEKGRP table, keyed on the short GRPCODE, with a group text and an integer setting
 * per group. It derives from the non-generic Table, unlike most tables here.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class KWEKGRP : Table
{
    public FieldShort GRPCODE;
    public FieldString GRPTEXT;
    public FieldInteger MaximaleOuderdomKwekerFoto;

    public IndexBTree _GRPCODE;

    public KWEKGRP() => Name = "KWEKGRP";
    /// <summary>
    /// GRPCODE is the whole key, and _GRPCODE indexes it alone.
    /// </summary>
    public override Field[] GetPrimaryKey() => [GRPCODE];

    public override void InitFields()
    {
        GRPCODE = Short(nameof(GRPCODE));
        GRPTEXT = String(nameof(GRPTEXT), 50);
        MaximaleOuderdomKwekerFoto = Integer(nameof(MaximaleOuderdomKwekerFoto));
    }

    public override void InitIndexes() => _GRPCODE = Index(nameof(GRPCODE)) * GRPCODE;
}
