/*
 * Declares the FTPFOTO table with six columns and two independent single-column B-tree indexes,
 * one on UPLOADED and one on LOKAALFOTO. Both are built from members that InitFields assigns.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FTPFOTO : Table
{
    public FieldString LOKAALFOTO;
    public FieldDateTime CREATED;
    public FieldDateTime UPLOADED;
    public FieldMemo MESSAGE;
    public FieldInteger TRIES;
    public FieldString USERID;

    public IndexBTree _UPLOADED;
    public IndexBTree _LOKAALFOTO;

    public FTPFOTO()
    {
        Name = "FTPFOTO";
    }

    public override void InitFields()
    {
        LOKAALFOTO = String("LOKAALFOTO", 50);
        CREATED = DateTime("CREATED");
        UPLOADED = DateTime("UPLOADED");
        MESSAGE = Memo("MESSAGE");
        TRIES = Integer("TRIES");
        USERID = String("USERID", 8);
    }

    public override void InitIndexes()
    {
        _UPLOADED = Index("UPLOADED")
            ._(UPLOADED);

        // This index is separate from _UPLOADED, so a search by LOKAALFOTO does not involve
        // UPLOADED.
        _LOKAALFOTO = Index("LOKAALFOTO")
            ._(LOKAALFOTO);
    }
}
