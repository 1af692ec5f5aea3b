/*
 * Declares the FSUPDATE table schema for the Pelvirel.Data layer. The constructor sets the table
 * name, InitFields binds each public field member to a typed column, and InitIndexes then builds
 * two B-tree indexes from those members. InitIndexes passes the field references into the index
 * definitions, so it depends on InitFields having assigned them first; if it ran earlier, null
 * members would go into the indexes.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class FSUPDATE : Table
{
    public FieldDateTime GEMAILD;
    public FieldString BEDRIJF;
    public FieldString VERSBEFORE;
    public FieldShort FSUSERLIC;
    public FieldShort FSINETLIC;
    public FieldString ACEVER;
    public FieldString ADSVER;
    public FieldShort ADSLIC;
    public FieldString ADSSERIAL;
    public FieldShort PDALOGLIC;
    public FieldShort WSLITELIC;
    public FieldString FROMMAIL;
    public FieldString GEMAILDC;
    public FieldString DEBNR;
    public FieldString MODDEBNR;
    public FieldInteger FSVERSIE;
    public FieldString VERSAFTER;
    public FieldString RELEASE;
    public FieldDateTime DATEFTP;

    public IndexBTree _GEMAILD;
    public IndexBTree _DEBNRMAIL;

    public FSUPDATE()
    {
        Name = "FSUPDATE";
    }

    public override void InitFields()
    {
        GEMAILD = DateTime("GEMAILD");
        // The number passed to String is the declared column length, so BEDRIJF takes up to 80
        // characters while DEBNR and MODDEBNR take 6.
        BEDRIJF = String("BEDRIJF", 80);
        VERSBEFORE = String("VERSBEFORE", 16);
        FSUSERLIC = Short("FSUSERLIC");
        FSINETLIC = Short("FSINETLIC");
        ACEVER = String("ACEVER", 10);
        ADSVER = String("ADSVER", 80);
        ADSLIC = Short("ADSLIC");
        ADSSERIAL = String("ADSSERIAL", 10);
        PDALOGLIC = Short("PDALOGLIC");
        WSLITELIC = Short("WSLITELIC");
        FROMMAIL = String("FROMMAIL", 80);
        GEMAILDC = String("GEMAILDC", 30);
        DEBNR = String("DEBNR", 6);
        MODDEBNR = String("MODDEBNR", 6);
        FSVERSIE = Integer("FSVERSIE");
        VERSAFTER = String("VERSAFTER", 30);
        RELEASE = String("RELEASE", 30);
        DATEFTP = DateTime("DATEFTP");
    }

    public override void InitIndexes()
    {
        _GEMAILD = Index("GEMAILD")
            ._(GEMAILD);

        // Composite key: entries are ordered by DEBNR first and then by GEMAILD within each DEBNR.
        // A lookup on DEBNR alone can use this index, but a lookup on GEMAILD alone needs
        // _GEMAILD.
        _DEBNRMAIL = Index("DEBNRMAIL")
            ._(DEBNR)
            ._(GEMAILD);
    }
}
