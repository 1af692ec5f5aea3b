/*
 * Declares the WEBVOORRD table, keyed and indexed by VOORCOD alone, with two kinds of lettered
 * text columns: String TEXT_ fields declared with 50 and Memo ALGTEXT_ fields. Both lettered sets
 * run from D to M and from O to R, and the memo set adds ALGTEXT_NL, which has no TEXT_
 * counterpart. The layout tracks WEBVRDGRP closely: both tables have VOORCOD, VOORTXT, the same
 * TEXT_ letters, VOLGORDE and NOSHOWSHOPNAV.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Web stock per stock code.
/// </summary>
public class WEBVOORRD : Table<WEBVOORRD>
{
    /// <summary>
    /// WBVRDGRPCD is declared with 6, the same argument as VOORCOD in WEBVRDGRP, which that table
    /// uses as its key.
    /// </summary>
    public FieldString VOORCOD, VOORTXT, TEXT_D, TEXT_E, TEXT_F, TEXT_G, TEXT_H, TEXT_I, TEXT_J, TEXT_K, TEXT_L, WBVRDGRPCD, TEXT_M, TEXT_O, TEXT_P, TEXT_Q, TEXT_R;
    public FieldMemo ALGTEXT_D, ALGTEXT_E, ALGTEXT_F, ALGTEXT_G, ALGTEXT_H, ALGTEXT_I, ALGTEXT_J, ALGTEXT_K, ALGTEXT_L, ALGTEXT_NL, ALGTEXT_M, ALGTEXT_O, ALGTEXT_P, ALGTEXT_Q, ALGTEXT_R;
    public FieldShort VOLGORDE;
    public FieldInteger OPENTIJD;
    public FieldBoolean NEGEERX, NOSHOWSHOPNAV, HideForWebCommissionScreen;

    public IndexBTree _VOORCOD;

    public WEBVOORRD()
    {
        Name = "WEBVOORRD";
    }

    public override void InitFields()
    {
        VOORCOD = String("VOORCOD", 6);
        VOORTXT = String("VOORTXT", 30);
        ALGTEXT_D = Memo("ALGTEXT_D");
        ALGTEXT_E = Memo("ALGTEXT_E");
        ALGTEXT_F = Memo("ALGTEXT_F");
        ALGTEXT_G = Memo("ALGTEXT_G");
        ALGTEXT_H = Memo("ALGTEXT_H");
        ALGTEXT_I = Memo("ALGTEXT_I");
        ALGTEXT_J = Memo("ALGTEXT_J");
        ALGTEXT_K = Memo("ALGTEXT_K");
        ALGTEXT_L = Memo("ALGTEXT_L");
        TEXT_D = String("TEXT_D", 50);
        TEXT_E = String("TEXT_E", 50);
        // ALGTEXT_NL is registered between TEXT_E and TEXT_F; the order of these calls does not
        // follow the letters.
        ALGTEXT_NL = Memo("ALGTEXT_NL");
        TEXT_F = String("TEXT_F", 50);
        TEXT_G = String("TEXT_G", 50);
        TEXT_H = String("TEXT_H", 50);
        TEXT_I = String("TEXT_I", 50);
        TEXT_J = String("TEXT_J", 50);
        TEXT_K = String("TEXT_K", 50);
        TEXT_L = String("TEXT_L", 50);
        VOLGORDE = Short("VOLGORDE");
        WBVRDGRPCD = String("WBVRDGRPCD", 6);
        OPENTIJD = Integer("OPENTIJD");
        TEXT_M = String("TEXT_M", 50);
        TEXT_O = String("TEXT_O", 50);
        TEXT_P = String("TEXT_P", 50);
        TEXT_Q = String("TEXT_Q", 50);
        TEXT_R = String("TEXT_R", 50);
        ALGTEXT_M = Memo("ALGTEXT_M");
        ALGTEXT_O = Memo("ALGTEXT_O");
        ALGTEXT_P = Memo("ALGTEXT_P");
        ALGTEXT_Q = Memo("ALGTEXT_Q");
        ALGTEXT_R = Memo("ALGTEXT_R");
        // NEGEERX, NOSHOWSHOPNAV and HideForWebCommissionScreen are the only boolean fields and
        // are registered last.
        NEGEERX = Boolean("NEGEERX");
        NOSHOWSHOPNAV = Boolean("NOSHOWSHOPNAV");
        HideForWebCommissionScreen = Boolean("HideForWebCommissionScreen");
    }

    public override Field[] GetPrimaryKey() => [VOORCOD];

    public override void InitIndexes()
    {
        _VOORCOD = Index("VOORCOD")._(VOORCOD);
    }
}
