/*
 * Declares the PARTIJMARK table, keyed and indexed by INETAANB alone, with one TEXT column, a set
 * of lettered TEXT_ columns and several boolean flags. The lettered set runs from D to M and from
 * O to R. This is the same letter set as the TEXT_ columns of WEBVOORRD and WEBVRDGRP, so a change
 * to the letters touches each of those tables separately.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Lot markings by internet offer code.
/// </summary>
public class PARTIJMARK : Table<PARTIJMARK>
{
    public FieldString INETAANB, TEXT, TEXT_D, TEXT_E, TEXT_F, TEXT_G, TEXT_H, TEXT_I, TEXT_J, TEXT_K, TEXT_L, TEXT_M, AFDELING, PREFIX, TEXT_O, TEXT_P, TEXT_Q, TEXT_R;
    public FieldInteger ONDERKLEUR, KLEUR, SpecialeDatumsSchema, SECONDARYKLEUR, Volgorde, Code;
    public FieldBoolean ISSPEC, ToonInVoorraadMenu, WebshopNavigatie, WebshopFilter, NietOpWebshopTonen, ToonInBestellijstMenu;

    public IndexBTree _INETAANB;

    public PARTIJMARK()
    {
        Name = "PARTIJMARK";
    }

    public override void InitFields()
    {
        // INETAANB is declared with argument 1, while
        // PartijMarkeringAutorisatie.PartijMarkInetAanb, whose name points to this column, is
        // declared with 50.
        INETAANB = String("INETAANB", 1);
        TEXT = String("TEXT", 50);
        TEXT_D = String("TEXT_D", 50);
        TEXT_E = String("TEXT_E", 50);
        TEXT_F = String("TEXT_F", 50);
        TEXT_G = String("TEXT_G", 50);
        TEXT_H = String("TEXT_H", 50);
        TEXT_I = String("TEXT_I", 50);
        TEXT_J = String("TEXT_J", 50);
        TEXT_K = String("TEXT_K", 50);
        TEXT_L = String("TEXT_L", 50);
        TEXT_M = String("TEXT_M", 50);
        ONDERKLEUR = Integer("ONDERKLEUR");
        KLEUR = Integer("KLEUR");
        ISSPEC = Boolean("ISSPEC");
        AFDELING = String("AFDELING", 1);
        PREFIX = String("PREFIX", 3);
        ToonInVoorraadMenu = Boolean("ToonInVoorraadMenu");
        SpecialeDatumsSchema = Integer("SpecialeDatumsSchema");
        WebshopNavigatie = Boolean("WebshopNavigatie");
        WebshopFilter = Boolean("WebshopFilter");
        SECONDARYKLEUR = Integer("SECONDARYKLEUR");
        NietOpWebshopTonen = Boolean("NietOpWebshopTonen");
        // TEXT_O to TEXT_R are registered after the flags rather than next to TEXT_M; the calls
        // run in this order, not in letter order.
        TEXT_O = String("TEXT_O", 50);
        TEXT_P = String("TEXT_P", 50);
        TEXT_Q = String("TEXT_Q", 50);
        TEXT_R = String("TEXT_R", 50);
        // Volgorde and Code are plain Integer fields, and no index here includes them.
        Volgorde = Integer("Volgorde");
        Code = Integer("Code");
        ToonInBestellijstMenu = Boolean("ToonInBestellijstMenu");
    }

    public override Field[] GetPrimaryKey() => [INETAANB];

    public override void InitIndexes()
    {
        _INETAANB = Index("INETAANB")._(INETAANB);
    }
}
