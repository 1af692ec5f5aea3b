using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Sort values of a web service lot filter (HoofdID), numbered by DetailNr.
/// </summary>
public class WebservicePartijFilterDetails : Table<WebservicePartijFilterDetails>
{
    public FieldLong DetailNr, HoofdID;
    public FieldString SortCode, SortWaarde, SortTxt;

    public IndexBTree _HoofdID, _DetailNr;

    public WebservicePartijFilterDetails()
    {
        Name = "WebservicePartijFilterDetails";
    }

    public override void InitFields()
    {
        // SortCode holds 20 characters, SortWaarde only 6 and SortTxt 50.
        DetailNr = Long("DetailNr");
        HoofdID = Long("HoofdID");
        SortCode = String("SortCode", 20);
        SortWaarde = String("SortWaarde", 6);
        SortTxt = String("SortTxt", 50);
    }

    /// <summary>
    /// No primary key is declared; details are reached through HoofdID.
    /// </summary>
    public override void InitIndexes()
    {
        _HoofdID = Index("HoofdID")._(HoofdID);
        _DetailNr = Index("DetailNr")._(DetailNr);
    }
}
