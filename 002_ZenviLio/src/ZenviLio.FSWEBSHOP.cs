/*
 * Declares the FSWEBSHOP table. DEBNR, USERID and PASSWORD are strings with declared lengths,
 * while URL and NOTITIE are memo columns that take no length argument.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FSWEBSHOP : Table
{
    public FieldString DEBNR;
    public FieldMemo URL;
    public FieldString USERID;
    public FieldString PASSWORD;
    public FieldMemo NOTITIE;

    public IndexBTree _DEBNR;

    public FSWEBSHOP()
    {
        Name = "FSWEBSHOP";
    }

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        URL = Memo("URL");
        USERID = String("USERID", 40);
        PASSWORD = String("PASSWORD", 20);
        NOTITIE = Memo("NOTITIE");
    }

    public override void InitIndexes()
    {
        // Rows are found by DEBNR through this single-column index.
        _DEBNR = Index("DEBNR")
            ._(DEBNR);
    }
}
