namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HISTINI : DecoratedDbTable, IStronglyTypedDbTable
{
    public HISTINI() : base(null) { }
    public HISTINI(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);
    
    public string ININAME
    {
        get => FieldGetC("ININAME");
        set => FieldPut("ININAME", value);
    }

    public string SETTING
    {
        get => FieldGetC("SETTING");
        set => FieldPut("SETTING", value);
    }

    public string OLDVALUE
    {
        get => FieldGetMemo("OLDVALUE");
        set => FieldPut("OLDVALUE", value);
    }

    public string NEWVALUE
    {
        get => FieldGetMemo("NEWVALUE");
        set => FieldPut("NEWVALUE", value);
    }

    public string USERID
    {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }

    ///	<summary>
    ///	Datum/tijd waarop de wijziging is opgeslagen
    ///	</summary>
    public DateTime MODIFYTIME
    {
        get => FieldGetTS("MODIFYTIME");
        set => FieldPut("MODIFYTIME", value);
    }

    ///	<summary>
    ///	Opmerking bij wijziging, bijv. toegevoegd of geupdate
    ///	</summary>
    public string OPMERKING
    {
        get => FieldGetMemo("OPMERKING");
        set => FieldPut("OPMERKING", value);
    }

    ///	<summary>
    ///	Ini-sectie, bijv. Afroep, Read-Only, Program, Customer
    ///	</summary>
    public string SECTION
    {
        get => FieldGetC("SECTION");
        set => FieldPut("SECTION", value);
    }

    ///	<summary>
    ///	Unieke identifier die wijziging van de AFRINI/GEBRINI bestanden identificeert, ook bij nieuwe computer/environment
    ///	</summary>
    public string USERINI
    {
        get => FieldGetC("USERINI");
        set => FieldPut("USERINI", value);
    }

    ///	<summary>
    ///	Het volledige pad waarop AFR070.INI werd aangetroffen
    ///	</summary>
    public string FULLPATH
    {
        get => FieldGetMemo("FULLPATH");
        set => FieldPut("FULLPATH", value);
    }

    ///	<summary>
    ///	De langere uitleg bij de parameter
    ///	</summary>
    public string INITXT
    {
        get => FieldGetC("INITXT");
        set => FieldPut("INITXT", value);
    }

    public string WEBSHOPID
    {
        get => FieldGetC("WEBSHOPID");
        set => FieldPut("WEBSHOPID", value);
    }

    public bool SetOrderFast_ININAME() => SetOrderFast("ININAME");

    public bool SetOrderFast_SETTING() => SetOrderFast("SETTING");

    public bool SetOrderFast_USERINI() => SetOrderFast("USERINI");

    /// <summary>
    /// USERINIMOD has no matching property; it is only an order name, used again by
    /// Seek_USERINIMOD.
    /// </summary>
    public bool SetOrderFast_USERINIMOD() => SetOrderFast("USERINIMOD");

    public bool Seek_ININAME(SeekString ininame, DateTime? modifytime = null)
    {
        SetOrderFast("ININAME");
        return SeekIgnoreNullValues("ininame", ininame,
            "modifytime", modifytime);
    }

    /// <summary>
    /// The SETTING order is keyed first by ininame, then by setting and modifytime. Calling
    /// Seek_SETTING(name) with the rest omitted passes setting=null and modifytime=null.
    /// </summary>
    public bool Seek_SETTING(SeekString ininame, 
        SeekString? setting = null, DateTime? modifytime = null)
    {
        SetOrderFast("SETTING");
        return SeekIgnoreNullValues("ininame", ininame, "setting", setting,
            "modifytime", modifytime);
    }

    /// <summary>
    /// Same shape as Seek_SETTING but under the USERINI order, with userini as the second key.
    /// </summary>
    public bool Seek_USERINI(SeekString ininame, 
        SeekString? userini = null, DateTime? modifytime = null)
    {
        SetOrderFast("USERINI");
        return SeekIgnoreNullValues("ininame", ininame, "userini", userini,
            "modifytime", modifytime);
    }

    /// <summary>
    /// Here userini is the first key, no ininame is passed, and modifytime optionally narrows the
    /// seek.
    /// </summary>
    public bool Seek_USERINIMOD(SeekString userini, DateTime? modifytime = null)
    {
        SetOrderFast("USERINIMOD");
        return SeekIgnoreNullValues("userini", userini,
            "modifytime", modifytime);
    }


}
