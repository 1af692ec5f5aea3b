/*
 * Declares the CONFIG table with an integer VNR, a 50-character TYPE and a long VNRLONG.
 * InitIndexes is overridden with an empty body, so the table gets no indexes.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class CONFIG : Table
{
    public FieldInteger VNR;
    public FieldString TYPE;
    public FieldLong VNRLONG;
    public CONFIG()
    {
        Name = "CONFIG";
    }

    public override void InitFields()
    {
        VNR = Integer("VNR");
        TYPE = String("TYPE", length: 50);
        VNRLONG = Long("VNRLONG");
    }

    public override void InitIndexes()
    {
    }
}
