using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over the daily cash-register closing: totals as recorded, totals as counted, and
/// the count of each coin and note.
/// </summary>
public class KassaDagafsluiting : DecoratedDbTable, IStronglyTypedDbTable
{
    public KassaDagafsluiting() : base(null)
    {
    }

    public KassaDagafsluiting(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public Int64 ID
    {
        // ID van de afsluiting
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public DateTime DatumTijd
    {
        // Datum en tijd wanneer de dagafsluiting is gemaakt.
        get => FieldGetTS("DatumTijd");
        set => FieldPut("DatumTijd", value);
    }

    public string User
    {
        // De gebruikersnaam.
        get => FieldGetC("User");
        set => FieldPut("User", value);
    }

    public string FinancieleAdministratie
    {
        // Administratie die afgesloten wordt
        get => FieldGetC("FinancieleAdministratie");
        set => FieldPut("FinancieleAdministratie", value);
    }

    /// <summary>
    /// Amounts are stored as double, so comparing the recorded and counted totals exactly can
    /// differ by rounding.
    /// </summary>
    public double TotaalContanteBetalingen
    {
        // Totaal van de betalingen in cash
        get => FieldGetF("TotaalContanteBetalingen");
        set => FieldPut("TotaalContanteBetalingen", value);
    }

    /// <summary>
    /// The counted cash total next to TotaalContanteBetalingen; the difference between them is the
    /// till variance.
    /// </summary>
    public double TotaalContanteBetalingenKassa
    {
        // Het opgetelde bedrag wat geteld is in de cash lade.
        get => FieldGetF("TotaalContanteBetalingenKassa");
        set => FieldPut("TotaalContanteBetalingenKassa", value);
    }

    public double TotaalPinBetalingen
    {
        // Totaal van de betalingen via PIN
        get => FieldGetF("TotaalPinBetalingen");
        set => FieldPut("TotaalPinBetalingen", value);
    }

    /// <summary>
    /// Counted card total, set against TotaalPinBetalingen in the same way.
    /// </summary>
    public double TotaalPinBetalingenKassa
    {
        // Het opgetelde bedrag wat geteld is van de pinbetalingen.
        get => FieldGetF("TotaalPinBetalingenKassa");
        set => FieldPut("TotaalPinBetalingenKassa", value);
    }

    /// <summary>
    /// Cent1 to Euro500 hold piece counts, not amounts; the cash sum multiplies each by its face
    /// value, for example Cent50 = 3 and Euro10 = 2 give 1.50 + 20.00 = 21.50.
    /// </summary>
    public int Cent1
    {
        // Aantal 1 centstuk in de cash
        get => FieldGetI("Cent1");
        set => FieldPut("Cent1", value);
    }

    public int Cent2
    {
        // Aantal twee centstuk in de cash
        get => FieldGetI("Cent2");
        set => FieldPut("Cent2", value);
    }

    public int Cent5
    {
        // Aantal vijf centstuk in de cash
        get => FieldGetI("Cent5");
        set => FieldPut("Cent5", value);
    }

    public int Cent10
    {
        // Aantal tien centstuk in de cash
        get => FieldGetI("Cent10");
        set => FieldPut("Cent10", value);
    }

    public int Cent20
    {
        // Aantal twintig centstuk in de cash
        get => FieldGetI("Cent20");
        set => FieldPut("Cent20", value);
    }

    public int Cent50
    {
        // Aantal vijftig centstuk in de cash
        get => FieldGetI("Cent50");
        set => FieldPut("Cent50", value);
    }

    /// <summary>
    /// Euro1 and Euro2 are coins, while Euro5 and upward are notes, as the field comments say.
    /// </summary>
    public int Euro1
    {
        // Aantal één euro stuk in de cash
        get => FieldGetI("Euro1");
        set => FieldPut("Euro1", value);
    }

    public int Euro2
    {
        // Aantal twee euro stuk in de cash
        get => FieldGetI("Euro2");
        set => FieldPut("Euro2", value);
    }

    public int Euro5
    {
        // Aantal biljetten vijf euro
        get => FieldGetI("Euro5");
        set => FieldPut("Euro5", value);
    }

    public int Euro10
    {
        // Aantal biljetten tien euro
        get => FieldGetI("Euro10");
        set => FieldPut("Euro10", value);
    }

    public int Euro20
    {
        // Aantal biljetten twintig euro
        get => FieldGetI("Euro20");
        set => FieldPut("Euro20", value);
    }

    public int Euro50
    {
        // Aantal biljetten vijftig euro
        get => FieldGetI("Euro50");
        set => FieldPut("Euro50", value);
    }

    public int Euro100
    {
        // Aantal biljetten honderd euro
        get => FieldGetI("Euro100");
        set => FieldPut("Euro100", value);
    }

    public int Euro200
    {
        // Aantal biljetten tweehonderd euro
        get => FieldGetI("Euro200");
        set => FieldPut("Euro200", value);
    }

    public int Euro500
    {
        // Aantal biljetten vijfhonderd euro
        get => FieldGetI("Euro500");
        set => FieldPut("Euro500", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }
    /// <summary>
    /// Sets the order on FinancieleAdministratie so closings are read per financial administration.
    /// </summary>
    public bool SetOrderFast_FinancieleAdministratie()
    {
        return SetOrderFast("FinancieleAdministratie");
    }

    public bool Seek_ID(Int64 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
    /// <summary>
    /// Seeks the first closing for an administration; later closings for the same administration
    /// come after it in this order.
    /// </summary>
    public bool Seek_FinancieleAdministratie(SeekString financieleadministratie)
    {
        SetOrderFast("FinancieleAdministratie");
        return SeekIgnoreNullValues("financieleadministratie", financieleadministratie);
    }
}
