/*
 * Describes the ARTVOLUME table, which holds VOLUME, VOLUMELOS and VolumeKilo figures and content
 * counts such as INHPLAAT, INHKAR, InhDoos and InhKolli for an ARTNR and an ARTGRPCOD. Its primary
 * key combines ARTNR, ARTGRPCOD and CHRONO. Four indexes let rows be read by article or by group,
 * in CHRONO order or in S1 to S7 sort order. The fields are declared nullable because InitFields
 * assigns them and the constructor does not.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ARTVOLUME : Table
{
    // Velden
    public FieldString? ARTNR;
    public FieldString? ARTGRPCOD;
    public FieldString? VEILCOD;
    public FieldString? KWEKCOD;
    public FieldShort? S1;
    public FieldShort? S2;
    public FieldShort? S3;
    public FieldShort? S4;
    public FieldShort? S5;
    public FieldShort? S6;
    public FieldShort? S7;
    public FieldDouble? VOLUME;
    public FieldInteger? CHRONO;
    public FieldDouble? VOLUMELOS;
    public FieldInteger? INHPLAAT;
    public FieldInteger? INHKAR;
    public FieldBoolean? FIXEDVOL;
    public FieldString? FUSTCODE;
    public FieldInteger? InhDoos;
    public FieldInteger? FustenInDoos;
    public FieldInteger? InhKolli;
    public FieldDouble? VolumeKilo;
    public FieldString? KwekerEan;
    public FieldShort? FeatureCode;
    public FieldString? VolumeFustCode;

    // Indexen
    public IndexBTree? _ARTGRPCOD;
    public IndexBTree? _ARTNR;
    public IndexBTree? _ARTNRSORT;
    public IndexBTree? _ARTGRPSORT;

    // Relaties

    public ARTVOLUME()
    {
        Name = "ARTVOLUME";
    }

    public override Field[] GetPrimaryKey()
    {
        // The null-forgiving operators only silence nullable warnings; if InitFields has not run,
        // the array holds nulls.
        return [ARTNR!, ARTGRPCOD!, CHRONO!];
    }

    public override void InitFields()
    {
        ARTNR = String("ARTNR", 10);
        ARTGRPCOD = String("ARTGRPCOD", 8);
        VEILCOD = String("VEILCOD", 6);
        KWEKCOD = String("KWEKCOD", 6);
        S1 = Short("S1");
        S2 = Short("S2");
        S3 = Short("S3");
        S4 = Short("S4");
        S5 = Short("S5");
        S6 = Short("S6");
        S7 = Short("S7");
        // The three volume doubles pass 5 here, where the price and percentage doubles in the
        // other tables pass 2.
        VOLUME = Double("VOLUME", 5);
        CHRONO = Integer("CHRONO");
        VOLUMELOS = Double("VOLUMELOS", 5);
        INHPLAAT = Integer("INHPLAAT");
        INHKAR = Integer("INHKAR");
        FIXEDVOL = Boolean("FIXEDVOL");
        FUSTCODE = String("FUSTCODE", 6);
        InhDoos = Integer("InhDoos");
        FustenInDoos = Integer("FustenInDoos");
        InhKolli = Integer("InhKolli");
        VolumeKilo = Double("VolumeKilo", 5);
        KwekerEan = String("KwekerEan", 16);
        FeatureCode = Short("FeatureCode");
        VolumeFustCode = String("VolumeFustCode", 6);
    }

    public override void InitIndexes()
    {
        _ARTGRPCOD = Index("ARTGRPCOD")._(ARTGRPCOD!)._(CHRONO!);
        _ARTNR = Index("ARTNR")._(ARTNR!)._(CHRONO!);
        // Covers all seven sort fields, unlike the ARTOPSLAG indexes, which stop at S3.
        _ARTNRSORT = Index("ARTNRSORT")._(ARTNR!)._(S1!)._(S2!)._(S3!)._(S4!)._(S5!)._(S6!)._(S7!);
        _ARTGRPSORT = Index("ARTGRPSORT")._(ARTGRPCOD!)._(S1!)._(S2!)._(S3!)._(S4!)._(S5!)._(S6!)._(S7!);
    }
}
