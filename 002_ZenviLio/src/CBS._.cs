using DbFieldType = Pelvirel.Data.Common.DbFieldType;
using Direction = Pelvirel.Data.Meta.Direction;
using Field = Pelvirel.Data.Meta.Field;
using FieldDate = Pelvirel.Data.Meta.FieldDate;
using FieldDateTime = Pelvirel.Data.Meta.FieldDateTime;
using FieldDouble = Pelvirel.Data.Meta.FieldDouble;
using FieldLong = Pelvirel.Data.Meta.FieldLong;
using FieldShort = Pelvirel.Data.Meta.FieldShort;
using FieldString = Pelvirel.Data.Meta.FieldString;
using IndexBTree = Pelvirel.Data.Meta.IndexBTree;
using IRecordValues = Pelvirel.Data.Common.IRecordValues;
using System;
using System.Linq.Expressions;
using Table = Pelvirel.Data.Meta.Table;

namespace ZenviLio;

/// <summary>
/// Trade statistics records, one per date, country, debtor and code combination as keyed by the CBS
/// index.
/// </summary>
public class CBS : Table
{
   /// <summary>CBS record</summary>
   public FieldDate DATUM;

   /// <summary>CBS record - Jaar</summary>
   public FieldShort JAAR;

   /// <summary>CBS record - Maand</summary>
   public FieldShort MAAND;

   /// <summary>CBS record - Code v/h land</summary>
   public FieldString LANDCOD;

   /// <summary>CBS record - Debiteurnr, altijd 6 lang</summary>
   public FieldString DEBNR;

   /// <summary>CBS record</summary>
   public FieldShort VERVCOD;

   /// <summary>CBS record</summary>
   public FieldShort STATCOD;

   /// <summary>CBS record</summary>
   public FieldShort TRANCOD;

   /// <summary>CBS record</summary>
   public FieldString STATNR;

   /// <summary>CBS record</summary>
   public FieldDouble NETTO;

   /// <summary>CBS record</summary>
   public FieldDouble WAARDE;

   /// <summary>CBS record - Aantal stuks</summary>
   public FieldLong TOTSTUKS;

   /// <summary>CBS record</summary>
   public FieldShort VERKGEBIED;

   /// <summary>CBS record</summary>
   public FieldShort SPLITSCOD;

   /// <summary>CBS record - Valutacode</summary>
   public FieldString VALCOD;

   /// <summary>CBS record - Koers van Euro naar de in valcod genoemde valuta</summary>
   public FieldDouble KOERS;

   /// <summary>CBS record</summary>
   public FieldString FINADMIN;

   /// <summary>CBS record - De datum wanneer we deze data naar het CBS verzonden hebben</summary>
   public FieldDateTime VERZONDEN;

   /// <summary>CBS record - CBS - Landcode van herkomstland</summary>
   public FieldString LandVanHerkomst;

   /// <summary>CBS index</summary>
   public IndexBTree _CBS;

   /// <summary>CBS index</summary>
   public IndexBTree _Datum;

   public CBS()
   {
      Name = "CBS";

      // Exports from this table run with debug off; 30 and the filter "datum >= {0}" are passed as
      // they stand, the filter comparing DATUM against a supplied value.
      SetExportDebug(false, 30, "datum >= {0}");
   }

   /// <summary>CBS</summary>
   public override void InitFields()
   {
      // Field order and widths define the stored layout; DEBNR is declared 6 wide to match the
      // padding used in the CBS index.
      DATUM = Date("DATUM", null);
      JAAR = Short("JAAR", null, null);
      MAAND = Short("MAAND", null, null);
      LANDCOD = String("LANDCOD", 6, null, null);
      DEBNR = String("DEBNR", 6, null, null);
      VERVCOD = Short("VERVCOD", 0, null);
      STATCOD = Short("STATCOD", 0, null);
      TRANCOD = Short("TRANCOD", 0, null);
      STATNR = String("STATNR", 10, null, null);
      NETTO = Double("NETTO", 2, null, null);
      WAARDE = Double("WAARDE", 2, null, null);
      TOTSTUKS = Long("TOTSTUKS", null, null, null);
      VERKGEBIED = Short("VERKGEBIED", null, null);
      SPLITSCOD = Short("SPLITSCOD", null, null);
      VALCOD = String("VALCOD", 6, null, null);
      // KOERS keeps 5 decimals where the money fields keep 2, so conversion rates are not rounded
      // to cents.
      KOERS = Double("KOERS", 5, null, null);
      FINADMIN = String("FINADMIN", 3, null, null);
      VERZONDEN = DateTime("VERZONDEN", null, null);
      LandVanHerkomst = String("LandVanHerkomst", 6, null, null);
   }

   /// <summary>CBS</summary>
   public override void InitIndexes()
   {
      // Composite key: DTOS turns DATUM into a sortable date string, the codes are trimmed and
      // left-padded to 6 so shorter codes still line up, and the three shorts become 4-wide
      // strings. Changing any width reorders every key and needs a rebuild.
      _CBS =
               Index("CBS").
                  _(r => DTOS(DATUM[r])).
                  _(r => PADL(TRIM(LANDCOD[r]), 6)).
                  _(r => PADL(TRIM(DEBNR[r]), 6)).
                  _(r => STR(VERVCOD[r], 4)).
                  _(r => STR(STATCOD[r], 4)).
                  _(r => STR(TRANCOD[r], 4)).
                  _(STATNR);
      // Plain date index for range scans on DATUM alone, such as the export filter on datum.
      _Datum = Index("DATUM").
                  _(DATUM);
   }
}
