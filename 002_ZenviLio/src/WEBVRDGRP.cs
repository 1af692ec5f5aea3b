/*
 * Declares the WEBVRDGRP table, keyed and indexed by VOORCOD, with VOORTXT and lettered TEXT_
 * columns from D to M and from O to R like WEBVOORRD, but with no memo columns. It also has two
 * Short fields, VOLGORDE and ZOEKVOLGORDE, and a KLEUR integer; no index here includes any of
 * them.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Web stock groups per stock code.
/// </summary>
public class WEBVRDGRP : Table<WEBVRDGRP>
{
    public FieldString VOORCOD, VOORTXT, TEXT_D, TEXT_E, TEXT_F, TEXT_G, TEXT_H, TEXT_I, TEXT_J, TEXT_K, TEXT_L, TEXT_M, TEXT_O, TEXT_P, TEXT_Q, TEXT_R;
    public FieldShort VOLGORDE, ZOEKVOLGORDE;
    public FieldBoolean NOSHOWSHOPNAV;
    public FieldInteger KLEUR;

    public IndexBTree _VOORCOD;

    public WEBVRDGRP()
    {
        Name = "WEBVRDGRP";
    }

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        VOORTXT = String("VOORTXT", 30);
        TEXT_D = String("TEXT_D", 50);
        TEXT_E = String("TEXT_E", 50);
        TEXT_F = String("TEXT_F", 50);
        TEXT_G = String("TEXT_G", 50);
        TEXT_H = String("TEXT_H", 50);
        TEXT_I = String("TEXT_I", 50);
        TEXT_J = String("TEXT_J", 50);
        TEXT_K = String("TEXT_K", 50);
        TEXT_L = String("TEXT_L", 50);
        VOLGORDE = Short("VOLGORDE");
        TEXT_M = String("TEXT_M", 50);
        TEXT_O = String("TEXT_O", 50);
        TEXT_P = String("TEXT_P", 50);
        TEXT_Q = String("TEXT_Q", 50);
        TEXT_R = String("TEXT_R", 50);
        NOSHOWSHOPNAV = Boolean("NOSHOWSHOPNAV");
        KLEUR = Integer("KLEUR");
        // ZOEKVOLGORDE is registered last, after KLEUR.
        ZOEKVOLGORDE = Short("ZOEKVOLGORDE");
    }

    public override Field[] GetPrimaryKey() => [VOORCOD];

    public override void InitIndexes()
    {
        _VOORCOD = Index("VOORCOD")._(VOORCOD);
    }
}
