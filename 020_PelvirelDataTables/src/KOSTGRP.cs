/*
 * Maps the KKGRP, TEXT and WEBLEVTYD columns of a wrapped DbTable to typed properties and seeks
 * rows by KKGRP after selecting that ordering.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KOSTGRP : DecoratedDbTable, IStronglyTypedDbTable
{
    public KOSTGRP() : base(null)
    {
    }

    public KOSTGRP(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public int KKGRP
    {
        get => FieldGetI("KKGRP");
        set => FieldPut("KKGRP", value);
    }

    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }

    public short WEBLEVTYD
    {
        get => FieldGetSI("WEBLEVTYD");
        // The short is widened to int before FieldPut, which keeps every short value.
        set => FieldPut("WEBLEVTYD", (int)value);
    }

    public bool SetOrderFast_KKGRP()
    {
        return SetOrderFast("KKGRP");
    }

    public bool Seek_KKGRP(int kkgrp)
    {
        // SetOrderFast's bool is not checked.
        SetOrderFast("KKGRP");
        return SeekIgnoreNullValues("kkgrp", kkgrp);
    }
}
