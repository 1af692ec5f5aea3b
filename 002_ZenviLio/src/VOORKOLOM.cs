/*
 * Table schema of a VOORCOD with a 20-character HEADER and a boolean READONLY, indexed on VOORCOD
 * alone.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORKOLOM : Table
{
    public FieldString VOORCOD;

    public FieldString HEADER;

    public FieldBoolean READONLY;
    
    public IndexBTree _VOORCOD;

    public VOORKOLOM() : base() => Name = "VOORKOLOM";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        HEADER = String(size: 20);
        READONLY = Boolean();
    }

    public override void InitIndexes()
    {
        // The key holds VOORCOD only; HEADER and READONLY play no part in the ordering.
        _VOORCOD = Index("VOORCOD") + VOORCOD;
    }
}
