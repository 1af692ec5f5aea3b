/*
 * Table schema linking the VOORCOD, ARTGRPCOD and AFDELING strings, with three indexes that each
 * cover all three fields in a different leading order.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;
public class VOORARTGRP : Table
{
    public FieldString VOORCOD;

    public FieldString ARTGRPCOD;

    public FieldString AFDELING;

    public IndexBTree _AFDELING;

    public IndexBTree _ARTGRPCOD;

    public IndexBTree _VOORCOD;
    
    public VOORARTGRP() : base() => Name = "VOORARTGRP";

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        ARTGRPCOD = String("ARTGRPCOD", 8);
        AFDELING = String("AFDELING", 1);
    }

    public override void InitIndexes()
    {
        // Each index leads with a different field, so rows can be found by any one of the three;
        // AFDELING "A" reaches every A row ordered by VOORCOD, then ARTGRPCOD.
        _AFDELING = Index("AFDELING") + AFDELING + VOORCOD + ARTGRPCOD;
        _ARTGRPCOD = Index("ARTGRPCOD") + ARTGRPCOD + VOORCOD + AFDELING;
        _VOORCOD = Index("VOORCOD") + VOORCOD + ARTGRPCOD + AFDELING;
    }
}
