/*
 * Declares the table named "CELZOEK", whose rows each pair a CELCOD with a ZOEKWOORD. InitFields
 * creates the two fields, and InitIndexes then builds an index on CELCOD from them. CELCOD here is
 * declared with 6, the same as CEL's CELCOD.
 */
using Direction = Pelvirel.Data.Meta.Direction;
using Field = Pelvirel.Data.Meta.Field;
using FieldString = Pelvirel.Data.Meta.FieldString;
using IndexBTree = Pelvirel.Data.Meta.IndexBTree;
using Table = Pelvirel.Data.Meta.Table;

namespace ZenviLio;

public class CELZOEK : Table
{
   /// <summary>
   /// ZOEKWOORD's field declaration reads this constant, so changing it changes that field
   /// directly.
   /// </summary>
   public const int ZOEKWOORDLENGTE = 32;

   /// <summary>CELZOEK record</summary>
   public FieldString CELCOD;

   /// <summary>CELZOEK record</summary>
   public FieldString ZOEKWOORD;

   /// <summary>CELZOEK index</summary>
   public IndexBTree _CELCOD;

   public CELZOEK()
   {
      Name = "CELZOEK";
   }

   /// <summary>CELZOEK</summary>
   public override void InitFields()
   {
      CELCOD = String("CELCOD", 6, null, null);
      ZOEKWOORD = String("ZOEKWOORD", ZOEKWOORDLENGTE, null, null);
   }

   /// <summary>CELZOEK</summary>
   public override void InitIndexes()
   {
      _CELCOD = Index("CELCOD").
         _(CELCOD);
   }
}
