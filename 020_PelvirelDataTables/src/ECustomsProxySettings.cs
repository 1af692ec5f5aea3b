/*
 * Exposes a table's columns as typed properties over a wrapped Pelvirel.DbTable, reading each
 * through a type-specific FieldGet call and writing through FieldPut by name. Rows can be ordered
 * and sought by ID or by ECustomsProxyTypeId. Each Seek method sets its order, then passes its
 * single value to SeekIgnoreNullValues and returns that result. The table is supplied either to
 * the constructor or later through SetDecorated.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Built without a table, the base gets null, and the ! only silences the nullable warning.
/// SetDecorated then binds one.
/// </summary>
public class ECustomsProxySettings : DecoratedDbTable, IStronglyTypedDbTable
{
    // Constructors
    public ECustomsProxySettings() : base(null!)
    {
    }

    public ECustomsProxySettings(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    // Methods
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        // Forwards to the base class's Set, binding a table to an instance built with the
        // parameterless constructor.
        Set(decorated);
    }

    // Fields
    public long ID
    {
        // ID is a long read with FieldGetLI. It is one of the two columns with its own order
        // below.
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public short ECustomsProxyTypeId
    {
        // Short column read with FieldGetSI, the same getter ProxyVersie uses. It also backs the
        // second order.
        get => FieldGetSI("ECustomsProxyTypeId");
        set => FieldPut("ECustomsProxyTypeId", value);
    }

    public string Client
    {
        get => FieldGetC("Client");
        set => FieldPut("Client", value);
    }

    public string BaseUrl
    {
        get => FieldGetC("BaseUrl");
        set => FieldPut("BaseUrl", value);
    }

    public string UserName
    {
        get => FieldGetC("UserName");
        set => FieldPut("UserName", value);
    }

    public string Password
    {
        // Text column read with FieldGetC like any other string property. This holds for every
        // credential-named column in this class.
        get => FieldGetC("Password");
        set => FieldPut("Password", value);
    }

    public string ProfielCode
    {
        get => FieldGetC("ProfielCode");
        set => FieldPut("ProfielCode", value);
    }

    public string BaseUrlVervolgProxy
    {
        get => FieldGetC("BaseUrlVervolgProxy");
        set => FieldPut("BaseUrlVervolgProxy", value);
    }

    public string UserNameVervolgProxy
    {
        get => FieldGetC("UserNameVervolgProxy");
        set => FieldPut("UserNameVervolgProxy", value);
    }

    public string PasswordVervolgProxy
    {
        get => FieldGetC("PasswordVervolgProxy");
        set => FieldPut("PasswordVervolgProxy", value);
    }

    public bool TestOmgeving
    {
        // Bool column read with FieldGetL; PopServerSSL follows the same pattern.
        get => FieldGetL("TestOmgeving");
        set => FieldPut("TestOmgeving", value);
    }

    public string BijlagenEmailAdres
    {
        get => FieldGetC("BijlagenEmailAdres");
        set => FieldPut("BijlagenEmailAdres", value);
    }

    public string PopServerOphalenDocumenten
    {
        get => FieldGetC("PopServerOphalenDocumenten");
        set => FieldPut("PopServerOphalenDocumenten", value);
    }

    public string PopServerGebruikersnaam
    {
        get => FieldGetC("PopServerGebruikersnaam");
        set => FieldPut("PopServerGebruikersnaam", value);
    }

    public string PopServerWachtwoord
    {
        get => FieldGetC("PopServerWachtwoord");
        set => FieldPut("PopServerWachtwoord", value);
    }

    public bool PopServerSSL
    {
        get => FieldGetL("PopServerSSL");
        set => FieldPut("PopServerSSL", value);
    }

    public short ProxyVersie
    {
        get => FieldGetSI("ProxyVersie");
        set => FieldPut("ProxyVersie", value);
    }

    public string ClientSecret
    {
        get => FieldGetC("ClientSecret");
        set => FieldPut("ClientSecret", value);
    }

    // Order-based navigation
    public bool SetOrderFast_ID()
    {
        // Selects the ID order and returns SetOrderFast's bool. Seek_ID sets this order itself.
        return SetOrderFast("ID");
    }

    public bool SetOrderFast_ECustomsProxyTypeId()
    {
        return SetOrderFast("ECustomsProxyTypeId");
    }

    // Strongly-typed Seek-methods
    public bool Seek_ID(long id)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("ID");
        // id is a non-nullable long, so the array ["id", id] never carries a null key part.
        return SeekIgnoreNullValues(
        [
            "id", id
        ]);
    }

    public bool Seek_ECustomsProxyTypeId(short ecustomsproxytypeid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("ECustomsProxyTypeId");
        // The short is placed after its key name, e.g. Seek_ECustomsProxyTypeId(2) sends
        // ["ecustomsproxytypeid", 2] after the ECustomsProxyTypeId order has been set.
        return SeekIgnoreNullValues(
        [
            "ecustomsproxytypeid", ecustomsproxytypeid
        ]);
    }
}
