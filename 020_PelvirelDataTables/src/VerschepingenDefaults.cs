/*
 * Typed wrapper over an eighteen-column table keyed by an Int64 ID. Identifiers come in three
 * widths: Int64 through FieldGetLI, Int32 through FieldGetI and Int16 through FieldGetSI. The two
 * times are TimeSpan values read with FieldGetT, and the rest are strings read with FieldGetC. The
 * column names are mixed case, such as "VertrekTijd", unlike the upper-case names of the other
 * tables here, and they are passed exactly as written.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VerschepingenDefaults(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VerschepingenDefaults() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int64 ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }
    public string Desc
    {
        get => FieldGetC("Desc");
        set => FieldPut("Desc", value);
    }
    public TimeSpan VertrekTijd
    {
        get => FieldGetT("VertrekTijd");
        set => FieldPut("VertrekTijd", value);
    }
    public TimeSpan AankomstTijd
    {
        get => FieldGetT("AankomstTijd");
        set => FieldPut("AankomstTijd", value);
    }
    /// <summary>
    /// TussenPersoonID, InklaarderID and LeverlocatieID share ID's Int64 width and are read with
    /// FieldGetLI.
    /// </summary>
    public Int64 TussenPersoonID
    {
        get => FieldGetLI("TussenPersoonID");
        set => FieldPut("TussenPersoonID", value);
    }
    public Int64 InklaarderID
    {
        get => FieldGetLI("InklaarderID");
        set => FieldPut("InklaarderID", value);
    }
    public Int16 VervoersCode
    {
        get => FieldGetSI("VervoersCode");
        set => FieldPut("VervoersCode", value);
    }
    public string TransportDrager
    {
        get => FieldGetC("TransportDrager");
        set => FieldPut("TransportDrager", value);
    }
    /// <summary>
    /// Port IDs are Int16 through FieldGetSI while airport IDs are Int32 through FieldGetI, so
    /// values outside -32768 to 32767 cannot be assigned to the port properties.
    /// </summary>
    public Int16 HavenVertrekID
    {
        get => FieldGetSI("HavenVertrekID");
        set => FieldPut("HavenVertrekID", value);
    }
    public Int16 HavenAankomstID
    {
        get => FieldGetSI("HavenAankomstID");
        set => FieldPut("HavenAankomstID", value);
    }
    public Int32 AirportVertrekID
    {
        get => FieldGetI("AirportVertrekID");
        set => FieldPut("AirportVertrekID", value);
    }
    public Int32 AirportAankomstID
    {
        get => FieldGetI("AirportAankomstID");
        set => FieldPut("AirportAankomstID", value);
    }
    public string LandCode
    {
        get => FieldGetC("LandCode");
        set => FieldPut("LandCode", value);
    }
    public string ExpeditieLocatie
    {
        get => FieldGetC("ExpeditieLocatie");
        set => FieldPut("ExpeditieLocatie", value);
    }
    public string IncoTermCode
    {
        get => FieldGetC("IncoTermCode");
        set => FieldPut("IncoTermCode", value);
    }
    public string LaadTransporteur
    {
        get => FieldGetC("LaadTransporteur");
        set => FieldPut("LaadTransporteur", value);
    }
    public string LosTransporteur
    {
        get => FieldGetC("LosTransporteur");
        set => FieldPut("LosTransporteur", value);
    }
    public Int64 LeverlocatieID
    {
        get => FieldGetLI("LeverlocatieID");
        set => FieldPut("LeverlocatieID", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_ID() => SetOrderFast("ID");

    #endregion

    #region Seeks

    /// <summary>
    /// Takes an Int64 that matches the ID property's width and selects the ID index before the
    /// lookup.
    /// </summary>
    public bool Seek_ID(Int64 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(nameof(id), id);
    }

    #endregion
}
