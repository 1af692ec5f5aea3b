/*
 * Declares the FSUSERPLANNING table. InitFields binds eight columns, and InitIndexes uses those
 * bindings to build one composite B-tree index.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FSUSERPLANNING : Table
{
    public FieldString USERID;
    public FieldShort INDEX;
    public FieldDateTime BEGIN;
    public FieldDateTime EIND;
    public FieldShort MINUTEN;
    public FieldDateTime CREATIE;
    public FieldLong PROBID;
    public FieldString VRIJETEKST;

    public IndexBTree _USERID;

    public FSUSERPLANNING()
    {
        Name = "FSUSERPLANNING";
    }

    public override void InitFields()
    {
        USERID = String("USERID", 8);
        INDEX = Short("INDEX");
        BEGIN = DateTime("BEGIN");
        EIND = DateTime("EIND");
        MINUTEN = Short("MINUTEN");
        CREATIE = DateTime("CREATIE");
        PROBID = Long("PROBID", null, 3);
        VRIJETEKST = String("VRIJETEKST", 50);
    }

    public override void InitIndexes()
    {
        // The key order is USERID, then CREATIE, then INDEX. Rows for one USERID stay grouped and
        // ordered by CREATIE, and INDEX orders rows that share the same CREATIE value.
        _USERID = Index("USERID")
            ._(USERID)
            ._(CREATIE)
            ._(INDEX);
    }
}
