/*
 * Typed view of rows holding an ID, a BestelPartijNr, a Datum, a BestSub string, two InkoopPrijs
 * values and twenty numbered Prijsgroep values, all read and written by column name through the
 * base accessors. Two indexes are exposed: ID for single-key seeks and BestelPartijNr for a
 * composite seek whose later keys are optional. Every Seek switches the active order to its index
 * before searching and leaves it there.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BerekendeBestelWaarden : DecoratedDbTable, IStronglyTypedDbTable
{
    public BerekendeBestelWaarden()
        : base(null)
    {
    }

    public BerekendeBestelWaarden(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public long ID { get => FieldGetLI("ID"); set => FieldPut("ID", value); }

    public long BestelPartijNr { get => FieldGetLI("BestelPartijNr"); set => FieldPut("BestelPartijNr", value); }

    public DateTime Datum { get => FieldGetTS("Datum"); set => FieldPut("Datum", value); }

    /// <summary>
    /// Every double column here is read with FieldGetF, and each setter writes under the same
    /// column name as its getter. Renaming a column means changing both strings.
    /// </summary>
    public double InkoopPrijs { get => FieldGetF("InkoopPrijs"); set => FieldPut("InkoopPrijs", value); }

    public double InkoopPrijsInclusief { get => FieldGetF("InkoopPrijsInclusief"); set => FieldPut("InkoopPrijsInclusief", value); }

    public string BestSub { get => FieldGetC("BestSub"); set => FieldPut("BestSub", value); }

    /// <summary>
    /// Prijsgroep1 through Prijsgroep20 are twenty separate properties, and this class offers no
    /// indexed access to them.
    /// </summary>
    public double Prijsgroep1 { get => FieldGetF("Prijsgroep1"); set => FieldPut("Prijsgroep1", value); }

    public double Prijsgroep2 { get => FieldGetF("Prijsgroep2"); set => FieldPut("Prijsgroep2", value); }

    public double Prijsgroep3 { get => FieldGetF("Prijsgroep3"); set => FieldPut("Prijsgroep3", value); }

    public double Prijsgroep4 { get => FieldGetF("Prijsgroep4"); set => FieldPut("Prijsgroep4", value); }

    public double Prijsgroep5 { get => FieldGetF("Prijsgroep5"); set => FieldPut("Prijsgroep5", value); }

    public double Prijsgroep6 { get => FieldGetF("Prijsgroep6"); set => FieldPut("Prijsgroep6", value); }

    public double Prijsgroep7 { get => FieldGetF("Prijsgroep7"); set => FieldPut("Prijsgroep7", value); }

    public double Prijsgroep8 { get => FieldGetF("Prijsgroep8"); set => FieldPut("Prijsgroep8", value); }

    public double Prijsgroep9 { get => FieldGetF("Prijsgroep9"); set => FieldPut("Prijsgroep9", value); }

    public double Prijsgroep10 { get => FieldGetF("Prijsgroep10"); set => FieldPut("Prijsgroep10", value); }

    public double Prijsgroep11 { get => FieldGetF("Prijsgroep11"); set => FieldPut("Prijsgroep11", value); }

    public double Prijsgroep12 { get => FieldGetF("Prijsgroep12"); set => FieldPut("Prijsgroep12", value); }

    public double Prijsgroep13 { get => FieldGetF("Prijsgroep13"); set => FieldPut("Prijsgroep13", value); }

    public double Prijsgroep14 { get => FieldGetF("Prijsgroep14"); set => FieldPut("Prijsgroep14", value); }

    public double Prijsgroep15 { get => FieldGetF("Prijsgroep15"); set => FieldPut("Prijsgroep15", value); }

    public double Prijsgroep16 { get => FieldGetF("Prijsgroep16"); set => FieldPut("Prijsgroep16", value); }

    public double Prijsgroep17 { get => FieldGetF("Prijsgroep17"); set => FieldPut("Prijsgroep17", value); }

    public double Prijsgroep18 { get => FieldGetF("Prijsgroep18"); set => FieldPut("Prijsgroep18", value); }

    public double Prijsgroep19 { get => FieldGetF("Prijsgroep19"); set => FieldPut("Prijsgroep19", value); }

    public double Prijsgroep20 { get => FieldGetF("Prijsgroep20"); set => FieldPut("Prijsgroep20", value); }

    public bool SetOrderFast_ID()
    {
        return base.SetOrderFast("ID");
    }

    public bool SetOrderFast_BestelPartijNr()
    {
        return base.SetOrderFast("BestelPartijNr");
    }

    /// <summary>
    /// The key is a long, matching the ID property's type.
    /// </summary>
    public bool Seek_ID(long id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(new object[2] { "id", id });
    }

    /// <summary>
    /// An omitted datum or bestsub ends up as a null reference in its slot, and a supplied datum
    /// boxes as a plain DateTime. Seek_BestelPartijNr(100) sends {"bestelpartijnr", 100L, "datum",
    /// null, "bestsub", null}.
    /// </summary>
    public bool Seek_BestelPartijNr(long bestelpartijnr, DateTime? datum = null, SeekString? bestsub = null)
    {
        SetOrderFast("BestelPartijNr");
        // Slot order follows the parameters, so a call that names bestsub but not datum leaves the
        // datum slot null between the other two.
        return SeekIgnoreNullValues(new object[6] { "bestelpartijnr", bestelpartijnr, "datum", datum, "bestsub", bestsub });
    }
}
