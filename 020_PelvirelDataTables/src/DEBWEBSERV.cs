/*
 * Wraps a table that is looked up by DEBNR and whose columns are mostly bool flags, alongside a
 * few integer, string, date and memo columns. Each property reads with the FieldGet helper
 * matching its type and writes back with FieldPut under the same column name. The only index
 * offered is DEBNR. SetOrderFast_DEBNR selects it, and Seek_DEBNR selects it again itself before
 * looking up one DEBNR value, so the two can be called in any order.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class DEBWEBSERV : DecoratedDbTable, IStronglyTypedDbTable
{
    public DEBWEBSERV() : base() {}
    
    public DEBWEBSERV(Pelvirel.DbTable? decorated) : base(decorated) {}
    
    /// <summary>
    /// Hands a table, or null, to base.Set after construction, for instances made with the
    /// parameterless constructor.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable? decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Every setter calls FieldPut with a value of a different static type, so the compiler picks
    /// the FieldPut overload from the property's type. Changing a property's type changes which
    /// overload is used.
    /// </summary>
    public string DEBNR
    {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    /// <summary>
    /// ADVPRGRP and AANTTYPE are Int32 columns read through FieldGetI.
    /// </summary>
    public Int32 ADVPRGRP
    {
        get => FieldGetI("ADVPRGRP");
        set => FieldPut("ADVPRGRP", value);
    }

    public Int32 AANTTYPE
    {
        get => FieldGetI("AANTTYPE");
        set => FieldPut("AANTTYPE", value);
    }

    public bool COMDETAIL
    {
        get => FieldGetL("COMDETAIL");
        set => FieldPut("COMDETAIL", value);
    }

    public bool NOVERIDVPF
    {
        get => FieldGetL("NOVERIDVPF");
        set => FieldPut("NOVERIDVPF", value);
    }

    public bool MINSUPET
    {
        get => FieldGetL("MINSUPET");
        set => FieldPut("MINSUPET", value);
    }

    public bool COMREALART
    {
        get => FieldGetL("COMREALART");
        set => FieldPut("COMREALART", value);
    }

    public bool NOVEIDVPFL
    {
        get => FieldGetL("NOVEIDVPFL");
        set => FieldPut("NOVEIDVPFL", value);
    }

    public bool WSBARZENDEN
    {
        get => FieldGetL("WSBARZENDEN");
        set => FieldPut("WSBARZENDEN", value);
    }

    public bool WMSDATA
    {
        get => FieldGetL("WMSDATA");
        set => FieldPut("WMSDATA", value);
    }

    /// <summary>
    /// ARTNRVOLG is a character column read with FieldGetC, like DEBNR, not with FieldGetMemo like
    /// PriceFieldsByStem.
    /// </summary>
    public string ARTNRVOLG
    {
        get => FieldGetC("ARTNRVOLG");
        set => FieldPut("ARTNRVOLG", value);
    }

    public bool WSPRSGRP
    {
        get => FieldGetL("WSPRSGRP");
        set => FieldPut("WSPRSGRP", value);
    }

    public string EIGKWEKEAN
    {
        get => FieldGetC("EIGKWEKEAN");
        set => FieldPut("EIGKWEKEAN", value);
    }

    public bool XMLKOPEN
    {
        get => FieldGetL("XMLKOPEN");
        set => FieldPut("XMLKOPEN", value);
    }

    /// <summary>
    /// This is the only date column here. It is read with FieldGetD into a DateTime.
    /// </summary>
    public DateTime KPLOGDATE
    {
        get => FieldGetD("KPLOGDATE");
        set => FieldPut("KPLOGDATE", value);
    }

    public bool HOOFDEIND
    {
        get => FieldGetL("HOOFDEIND");
        set => FieldPut("HOOFDEIND", value);
    }

    public bool DIRECORDNR
    {
        get => FieldGetL("DIRECORDNR");
        set => FieldPut("DIRECORDNR", value);
    }

    public bool VERDTODAY
    {
        get => FieldGetL("VERDTODAY");
        set => FieldPut("VERDTODAY", value);
    }

    public bool KOPEREAN
    {
        get => FieldGetL("KOPEREAN");
        set => FieldPut("KOPEREAN", value);
    }

    public bool ET07VEIPQ
    {
        get => FieldGetL("ET07VEIPQ");
        set => FieldPut("ET07VEIPQ", value);
    }

    /// <summary>
    /// A plain character column read with FieldGetC. Its value gets no other handling in this
    /// class.
    /// </summary>
    public string APIKEY
    {
        get => FieldGetC("APIKEY");
        set => FieldPut("APIKEY", value);
    }

    public bool ZSORTKENK
    {
        get => FieldGetL("ZSORTKENK");
        set => FieldPut("ZSORTKENK", value);
    }

    public bool EINDPRSVAL
    {
        get => FieldGetL("EINDPRSVAL");
        set => FieldPut("EINDPRSVAL", value);
    }

    /// <summary>
    /// From here on, column names are long and mixed case. The getter and setter strings must match
    /// the table exactly, because nothing checks them at compile time.
    /// </summary>
    public bool LOGALLEVERSCHILLEN
    {
        get => FieldGetL("LOGALLEVERSCHILLEN");
        set => FieldPut("LOGALLEVERSCHILLEN", value);
    }  

    public bool BestellijstWebserviceEindklant
    {
        get => FieldGetL("BestellijstWebserviceEindklant");
        set => FieldPut("BestellijstWebserviceEindklant", value);
    }

    public bool GebruikKoppelingAlternatiefHoofdDebiteur
    {
        get => FieldGetL("GebruikKoppelingAlternatiefHoofdDebiteur");
        set => FieldPut("GebruikKoppelingAlternatiefHoofdDebiteur", value);
    }

    /// <summary>
    /// An Int16 column, so it is read through FieldGetSI. A value above 32767 cannot be assigned
    /// without an explicit cast, because the setter takes an Int16.
    /// </summary>
    public Int16 WebDelivMaxDagenVooruit
    {
        get => FieldGetSI("WebDelivMaxDagenVooruit");
        set => FieldPut("WebDelivMaxDagenVooruit", value);
    }

    public bool EndUserPartyNameOpslaan
    {
        get => FieldGetL("EndUserPartyNameOpslaan");
        set => FieldPut("EndUserPartyNameOpslaan", value);
    }

    public bool CBSGoederenCodeSturen
    {
        get => FieldGetL("CBSGoederenCodeSturen");
        set => FieldPut("CBSGoederenCodeSturen", value);
    }

    public bool BestellingIdZenden
    {
        get => FieldGetL("BestellingIdZenden");
        set => FieldPut("BestellingIdZenden", value);
    }

    public bool NoSendPurchasePrice
    {
        get => FieldGetL("NoSendPurchasePrice");
        set => FieldPut("NoSendPurchasePrice", value);
    }

    /// <summary>
    /// An Int64 column read with FieldGetLI. Bool columns in this class use FieldGetL instead.
    /// </summary>
    public Int64 KaartNummer
    {
        get => FieldGetLI("KaartNummer");
        set => FieldPut("KaartNummer", value);
    }

    public bool AcceptUserId
    {
        get => FieldGetL("AcceptUserId");
        set => FieldPut("AcceptUserId", value);
    }

    public bool WinkelWagenOpmerkingOvernemen
    {
        get => FieldGetL("WinkelWagenOpmerkingOvernemen");
        set => FieldPut("WinkelWagenOpmerkingOvernemen", value);
    }

    public bool OntvangenPartijLocatieOpslaan
    {
        get => FieldGetL("OntvangenPartijLocatieOpslaan");
        set => FieldPut("OntvangenPartijLocatieOpslaan", value);
    }
    
    public bool OntvangenEindPrijsInValAlsVerkprijs
    {
        get => FieldGetL("OntvangenEindPrijsInValAlsVerkprijs");
        set => FieldPut("OntvangenEindPrijsInValAlsVerkprijs", value);
    }

    public bool DebinetVPrijsgroepAlsBasisprijs
    {
        get => FieldGetL("DebinetVPrijsgroepAlsBasisprijs");
        set => FieldPut("DebinetVPrijsgroepAlsBasisprijs", value);
    }

    public bool DelivWithFirstForOrdNr
    {
        get => FieldGetL("DelivWithFirstForOrdNr");
        set => FieldPut("DelivWithFirstForOrdNr", value);
    }
    
    /// <summary>
    /// A memo column, read with FieldGetMemo rather than FieldGetC. Writing uses the same FieldPut
    /// call as character columns.
    /// </summary>
    public string PriceFieldsByStem
    {
        get => FieldGetMemo("PriceFieldsByStem");
        set => FieldPut("PriceFieldsByStem", value);
    }
    
    public bool NoDefaultValuesForSortCodes
	{
		get => FieldGetL("NoDefaultValuesForSortCodes");
		set => FieldPut("NoDefaultValuesForSortCodes", value);
	}
	
	public bool OrderNumFirstAfterDeparture
	{
		get => FieldGetL("OrderNumFirstAfterDeparture");
		set => FieldPut("OrderNumFirstAfterDeparture", value);
	}

	public bool SendColorNrAsS50
	{
	    get => FieldGetL("SendColorNrAsS50");
	    set => FieldPut("SendColorNrAsS50", value);
	}
	
    public bool NoMinimumPrices
    {
        get => FieldGetL("NoMinimumPrices");
        set => FieldPut("NoMinimumPrices", value);
    }

    /// <summary>
    /// New flags follow the same pattern: a bool property over FieldGetL and FieldPut, with the
    /// column name written identically in both accessors.
    /// </summary>
    public bool OnlyOffers
    {
        get => FieldGetL("OnlyOffers");
        set => FieldPut("OnlyOffers", value);
    }
	
    
    #region Order and Seek methods
    /// <summary>
    /// Sorteert de tabel op 'DEBNR'.
    /// </summary>
    /// <returns>Waar als het sorteren succesvol is.</returns>
    public bool SetOrderFast_DEBNR()
    {
        return SetOrderFast("DEBNR");
    }

    /// <summary>
    /// Zoekt op 'DEBNR'.
    /// </summary>
    /// <param name="debnr">zoek waarde.</param>
    /// <returns>Waar als het zoeken succesvol is.</returns>
    public bool Seek_DEBNR(SeekString debnr)
    {
        SetOrderFast("DEBNR");
        return this.SeekIgnoreNullValues(["debnr", debnr]);     
    }
    #endregion
}
