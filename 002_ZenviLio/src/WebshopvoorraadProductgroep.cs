/*
 * Declares the WebshopvoorraadProductgroep table, which pairs a six-character VOORCOD with a
 * six-character CELCOD under an integer Id, with three ascending indexes.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WebshopvoorraadProductgroep : Table<WebshopvoorraadProductgroep>
  {
    public FieldInteger Id;
    public FieldString VOORCOD;
    public FieldString CELCOD;

    #region Indexes
    public IndexBTree _ID;
    public IndexBTree _CELCOD;
    public IndexBTree _VOORCODCELCOD;
    #endregion

    #region Constructor
    public WebshopvoorraadProductgroep() => Name = "WebshopvoorraadProductgroep";
    #endregion

    #region InitFields & InitIndexes
    public override void InitFields()
    {
      Id = Integer("Id");
      VOORCOD = String("VOORCOD", 6);
      CELCOD = String("CELCOD", 6);
    }
    public override void InitIndexes()
    {
      _ID = Index("ID")._(Id, Direction.Ascending);
      _CELCOD = Index("CELCOD")._(CELCOD, Direction.Ascending);
      // CELCOD is keyed alone above and second after VOORCOD here, so both a CELCOD lookup and a
      // VOORCOD plus CELCOD lookup have an ordered index.
      _VOORCODCELCOD = Index("VOORCODCELCOD")._(VOORCOD, Direction.Ascending)._(CELCOD, Direction.Ascending);
    }
    #endregion
  }
}
