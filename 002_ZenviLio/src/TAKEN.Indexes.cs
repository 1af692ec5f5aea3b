using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class TAKEN
{
    /// <summary>
    /// The indexes as the typed wrapper seeks them (Seek_NAME takes the keys in index order).
    /// </summary>
    public override void InitIndexes()
    {
        _CODE = Index("CODE")._(CODE)._(TODODATE)._(TODOTIME);
        _DEBNR = Index("DEBNR")._(DEBNR);
        _REGDATE = Index("REGDATE")._(REGDATE);
        _TODODATE = Index("TODODATE")._(UITGEVOERD)._(TODODATE)._(TODOTIME);
    }
}
