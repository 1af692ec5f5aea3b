/*
 * Gives typed access to the three columns of a wrapped DbTable through FieldGetI, FieldGetC and
 * FieldPut; unlike the neighbouring tables it defines no order or seek helpers.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KEURMERK : DecoratedDbTable, IStronglyTypedDbTable
{
    public KEURMERK() : base(null)
    {
    }

    public KEURMERK(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int POSITIE
    {
        // Positie van de code in de lijst;
        get => FieldGetI("POSITIE");
        set => FieldPut("POSITIE", value);
    }

    public int CODE
    {
        // Keurmerkcode
        get => FieldGetI("CODE");
        set => FieldPut("CODE", value);
    }

    public string OMSCHRIJVING
    {
        // omschrijving
        get => FieldGetC("OMSCHRIJVING");
        set => FieldPut("OMSCHRIJVING", value);
    }
}
