/*
 * Declares the FSUSERPLAN table: a USERID string of length 8 and a CREATIE timestamp, indexed
 * together so that rows for one USERID sort by CREATIE.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FSUSERPLAN : Table
{
    public FieldString USERID;
    public FieldDateTime CREATIE;

    public IndexBTree _USERID;

    public FSUSERPLAN()
    {
        Name = "FSUSERPLAN";
    }

    public override void InitFields()
    {
        USERID = String("USERID", 8);
        CREATIE = DateTime("CREATIE");
    }

    public override void InitIndexes()
    {
        _USERID = Index("USERID")
            ._(USERID)
            ._(CREATIE);
    }
}
