/*
 * Declares the CommTrelloLink table, which links an FSProbID to a TrelloShortURL, indexes each
 * column separately and makes the pair of both its primary key.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class CommTrelloLink : Table<CommTrelloLink>
{
    public FieldLong FSProbID;
    public FieldString TrelloShortURL;
    public CommTrelloLink()
    {
        Name = "CommTrelloLink";
    }

    public override void InitFields()
    {
        FSProbID = Long("FSProbID");
        TrelloShortURL = String("TrelloShortURL", length: 30);
    }

    public IndexBTree _FSProbID;
    public IndexBTree _TrelloShortURL;
    public override void InitIndexes()
    {

        _FSProbID = Index("FSProbID").
            _(FSProbID, Direction.Asc);
        
        _TrelloShortURL = Index("TrelloShortUrl").
            _(TrelloShortURL, Direction.Asc);

    }

    public override Field[] GetPrimaryKey()
    {
        // The key order is FSProbID then TrelloShortURL, and together they identify a row. The
        // same FSProbID can therefore appear with several short URLs.
        return [FSProbID, TrelloShortURL ];
    }
}
