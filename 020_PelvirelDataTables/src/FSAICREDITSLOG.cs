#pragma warning disable CS1591
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed wrapper over the AI credit usage log. Each record stores the before and after values of
/// the monthly and purchased credit counters.
/// </summary>
public class FSAICREDITSLOG : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// No decorated table is set until SetDecorated is called.
    /// </summary>
    public FSAICREDITSLOG()
        :base( null )
    {}

    public FSAICREDITSLOG( Pelvirel.DbTable decorated )
        :base( decorated )
    {}

    public void SetDecorated( Pelvirel.DbTable? decorated) 
    {
        Set( decorated );
    }

    /// <summary> Lengte: 50
    /// Label: Credit account</summary>
    public string USERID
    {
        get { return FieldGetC("USERID"); }
        set { FieldPut("USERID", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Credit eindgebruiker</summary>
    public string ENDUSERID
    {
        get { return FieldGetC("ENDUSERID"); }
        set { FieldPut("ENDUSERID", value ); }
    }

    /// <summary> Label: Gebruikte Credit type</summary>
    public short TYPE
    {
        // Stored as a short integer, as is FEEDBACK.
        get { return FieldGetSI("TYPE"); }
        set { FieldPut("TYPE", value ); }
    }

    /// <summary> Label: Datum en tijd (GMT)</summary>
    public DateTime LOGDAT
    {
        // Stored as GMT according to the label.
        get { return FieldGetTS("LOGDAT"); }
        set { FieldPut("LOGDAT", value ); }
    }

    /// <summary> Lengte: 15
    /// Label: Gerelateerd debiteurnummer</summary>
    public string DEBNR
    {
        get { return FieldGetC("DEBNR"); }
        set { FieldPut("DEBNR", value ); }
    }

    /// <summary> Label: Conversation ID</summary>
    public Guid CONVERSATIONID
    {
        get { return FieldGetG("CONVERSATIONID"); }
        set { FieldPut("CONVERSATIONID", value ); }
    }

    /// <summary> Label: Probleemnummer</summary>
    public long PROBID
    {
        get { return FieldGetLI("PROBID"); }
        set { FieldPut("PROBID", value ); }
    }

    /// <summary> Label: ID commissie</summary>
    public long COMMID
    {
        get { return FieldGetLI("COMMID"); }
        set { FieldPut("COMMID", value ); }
    }

    /// <summary> Label: Verbruik maandelijks oude waarde</summary>
    public int MONTHLYUSEDOLD
    {
        // Usage is the difference between old and new values. For example, MONTHLYUSEDOLD 40 and
        // MONTHLYUSEDNEW 43 means 3 monthly credits were used.
        get { return FieldGetI("MONTHLYUSEDOLD"); }
        set { FieldPut("MONTHLYUSEDOLD", value ); }
    }

    /// <summary> Label: Verbruik maandelijks nieuwe waarde</summary>
    public int MONTHLYUSEDNEW
    {
        get { return FieldGetI("MONTHLYUSEDNEW"); }
        set { FieldPut("MONTHLYUSEDNEW", value ); }
    }

    /// <summary> Label: Verbruik bijgekocht oude waarde</summary>
    public int BOUGHTUSEDOLD
    {
        // Purchased credits are kept apart from monthly ones, so one log record can change either
        // counter or both.
        get { return FieldGetI("BOUGHTUSEDOLD"); }
        set { FieldPut("BOUGHTUSEDOLD", value ); }
    }

    /// <summary> Label: Verbruik bijgekocht nieuwe waarde</summary>
    public int BOUGHTUSEDNEW
    {
        get { return FieldGetI("BOUGHTUSEDNEW"); }
        set { FieldPut("BOUGHTUSEDNEW", value ); }
    }

    /// <summary> Lengte: 50
    /// Label: Details</summary>
    public string DETAILS
    {
        get { return FieldGetC("DETAILS"); }
        set { FieldPut("DETAILS", value ); }
    }

    /// <summary> Label: Feedback van de klant</summary>
    public short FEEDBACK
    {
        get { return FieldGetSI("FEEDBACK"); }
        set { FieldPut("FEEDBACK", value ); }
    }

    /// <summary> Label: Tekst van de toelichting bij de generatie</summary>
    public string FEEDBACKTXT
    {
        get { return FieldGetMemo("FEEDBACKTXT"); }
        set { FieldPut("FEEDBACKTXT", value ); }
    }

    /// <summary>
    /// set order op index DEBNR
    /// </summary>
    public bool SetOrderFast_DEBNR()
    {
        return base.SetOrderFast("DEBNR");
    }
    /// <summary>
    /// set order op index CONVERSATIONID
    /// </summary>
    public bool SetOrderFast_CONVERSATIONID()
    {
        // Sets the order on the conversation index, which is keyed by a Guid field.
        return base.SetOrderFast("CONVERSATIONID");
    }
    /// <summary>
    /// set order op index PROBID
    /// </summary>
    public bool SetOrderFast_PROBID()
    {
        return base.SetOrderFast("PROBID");
    }
    /// <summary>
    /// set order op index COMMID
    /// </summary>
    public bool SetOrderFast_COMMID()
    {
        return base.SetOrderFast("COMMID");
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
        this.SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr);
    }

    /// <summary>
    /// Takes an object rather than a Guid. Whatever is passed goes to the seek unchanged, so its
    /// type must match the indexed Guid field.
    /// </summary>
    public bool Seek_CONVERSATIONID(object conversationid)
    {
        this.SetOrderFast("CONVERSATIONID");
        return SeekIgnoreNullValues("conversationid", conversationid);
    }

    public bool Seek_PROBID(long probid)
    {
        // PROBID and COMMID are separate single-part indexes. Each seek switches to its own order
        // and leaves it active.
        this.SetOrderFast("PROBID");
        return SeekIgnoreNullValues("probid", probid);
    }

    public bool Seek_COMMID(long commid)
    {
        this.SetOrderFast("COMMID");
        return SeekIgnoreNullValues("commid", commid);
    }
}
