/*
 * Defines the schema of the ARTIKBAR table: its columns, its primary key and seven indexes. Unlike
 * ARTGRPLDD, it derives from the non-generic Table. InitFields assigns every field object, and
 * InitIndexes then passes those objects, or lambdas that read them per row, to the index builders.
 * That is why InitIndexes relies on InitFields having run first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ARTIKBAR : Table
{
    public FieldString DEBNR;
    public FieldLong BESTPARTNR;
    public FieldString ARTNR;
    public FieldShort EXS1;
    public FieldShort EXS2;
    public FieldShort EXS3;
    public FieldShort S1;
    public FieldShort S2;
    public FieldShort S3;
    public FieldString BARCODE;
    public FieldString ARTTXT;
    public FieldString EXARTNR;
    public FieldDouble KLANTPRIJS;
    public FieldString VEILGRP;
    public FieldString LAYOUT;
    public FieldString VERZORGING;
    public FieldDouble RETPRIJS;
    public FieldInteger AANTALPBOS;
    public FieldString EAN;
    public FieldInteger EXUNIEKID;
    public FieldInteger UNIEKID;
    public FieldDate CREATIE;
    public FieldString EXTRAINFO;

    public IndexBTree _EXUNIEKID;
    public IndexBTree _UNIEKID;
    public IndexBTree _ARTNR;
    public IndexBTree _EXART;
    public IndexBTree _DEBNR;
    public IndexBTree _DEBNREXART;
    public IndexBTree _BARCODE;

    public ARTIKBAR()
    {
        Name = "ARTIKBAR";
    }

    /// <summary>
    /// UNIEKID alone identifies a row, and _UNIEKID indexes the same column on its own.
    /// </summary>
    public override Field[] GetPrimaryKey() => [UNIEKID];

    public override void InitFields()
    {
        DEBNR = String("DEBNR", 6);
        BESTPARTNR = Long("BESTPARTNR");
        ARTNR = String("ARTNR", 10);
        EXS1 = Short("EXS1");
        EXS2 = Short("EXS2");
        EXS3 = Short("EXS3");
        S1 = Short("S1");
        S2 = Short("S2");
        S3 = Short("S3");
        BARCODE = String("BARCODE", 20);
        ARTTXT = String("ARTTXT", 100);
        EXARTNR = String("EXARTNR", 15);
        KLANTPRIJS = Double("KLANTPRIJS");
        VEILGRP = String("VEILGRP", 4);
        LAYOUT = String("LAYOUT", 8);
        VERZORGING = String("VERZORGING", 20);
        RETPRIJS = Double("RETPRIJS", 2);
        AANTALPBOS = Integer("AANTALPBOS");
        EAN = String("EAN", 13);
        EXUNIEKID = Integer("EXUNIEKID");
        UNIEKID = Integer("UNIEKID");
        CREATIE = Date("CREATIE");
        EXTRAINFO = String("EXTRAINFO", 30);
    }

    public override void InitIndexes()
    {
        _EXUNIEKID = Index("EXUNIEKID", false)._(EXUNIEKID);
        _UNIEKID = Index("UNIEKID", false)._(UNIEKID);
        // _ARTNR and _DEBNR hold the same five columns. They differ only in whether ARTNR or DEBNR
        // leads the key.
        _ARTNR = Index("ARTNR", false)._(ARTNR)._(DEBNR)._(S1)._(S2)._(S3);
        // These key parts are computed for each row r rather than taken directly from a field:
        // each value goes through TRIM and then PADR with a fixed width. The widths 6 and 15 equal
        // the declared lengths of DEBNR and EXARTNR, while ARTTXT, which is declared with length
        // 100, gets 50.
        _EXART = Index("EXART", false)
            ._(r => PADR(TRIM(DEBNR[r]), 6))
            ._(r => PADR(TRIM(EXARTNR[r]), 15))
            ._(r => PADR(TRIM(ARTTXT[r]), 50))
            ._(S1)._(S2)._(S3);
        _DEBNR = Index("DEBNR", false)._(DEBNR)._(ARTNR)._(S1)._(S2)._(S3);
        // Uses the same three computed parts as _EXART but ends with EXS1 and EXS2 instead of S1,
        // S2 and S3.
        _DEBNREXART = Index("DEBNREXART", false)
            ._(r => PADR(TRIM(DEBNR[r]), 6))
            ._(r => PADR(TRIM(EXARTNR[r]), 15))
            ._(r => PADR(TRIM(ARTTXT[r]), 50))
            ._(EXS1)._(EXS2);
        _BARCODE = Index("BARCODE", false)._(BARCODE);
    }
}
