/*
 * Declares the table named "CEL" on the generic Table<CEL> base, with CELCOD as its primary key.
 * The constructor names the table, and InitFields creates about thirty fields: codes, several
 * 50-wide text columns and flags. InitIndexes then builds four indexes from those fields, so it
 * depends on InitFields having run first. Two of the indexes cover CELCOD. One uses a trimmed,
 * left-padded key and the other the raw stored value.
 */
using DbFieldType = Pelvirel.Data.Common.DbFieldType;
using Direction = Pelvirel.Data.Meta.Direction;
using Field = Pelvirel.Data.Meta.Field;
using FieldBoolean = Pelvirel.Data.Meta.FieldBoolean;
using FieldInteger = Pelvirel.Data.Meta.FieldInteger;
using FieldLong = Pelvirel.Data.Meta.FieldLong;
using FieldShort = Pelvirel.Data.Meta.FieldShort;
using FieldString = Pelvirel.Data.Meta.FieldString;
using IndexBTree = Pelvirel.Data.Meta.IndexBTree;
using System;

namespace ZenviLio;

public class CEL : Pelvirel.Data.Meta.Table<CEL>
{
   /// <summary>CEL record</summary>
   public FieldString CELCOD;

   /// <summary>CEL record</summary>
   public FieldShort CELLOG;

   /// <summary>CEL record</summary>
   public FieldString CELTXT;

   /// <summary>CEL record</summary>
   public FieldString TEXT_D;

   /// <summary>CEL record</summary>
   public FieldString TEXT_E;

   /// <summary>CEL record</summary>
   public FieldString TEXT_F;

   /// <summary>CEL record</summary>
   public FieldInteger LOCCODE;

   /// <summary>CEL record</summary>
   public FieldString LEVCODE;

   /// <summary>CEL record</summary>
   public FieldString EXCODE;

   /// <summary>CEL record</summary>
   public FieldString TEXT_G;

   /// <summary>CEL record</summary>
   public FieldString TEXT_H;

   /// <summary>CEL record</summary>
   public FieldString TEXT_I;

   /// <summary>CEL record</summary>
   public FieldString TEXT_J;

   /// <summary>CEL record</summary>
   public FieldString TEXT_K;

   /// <summary>CEL record</summary>
   public FieldString TEXT_L;

   /// <summary>CEL record</summary>
   public FieldString ECHTECODE;

   /// <summary>CEL record</summary>
   public FieldInteger OUDSTAF;

   /// <summary>CEL record</summary>
   public FieldString PRODSOORT;

   /// <summary>CEL record</summary>
   public FieldBoolean HIDDEN;

   /// <summary>CEL record</summary>
   public FieldLong HOOFDPGID;

   /// <summary>CEL record</summary>
   public FieldString TEXT_M;

   /// <summary>CEL record</summary>
   public FieldString TEXT_O;

   /// <summary>CEL record</summary>
   public FieldString TEXT_P;

   /// <summary>CEL record</summary>
   public FieldString TEXT_Q;

   /// <summary>CEL record</summary>
   public FieldString TEXT_R;

   /// <summary>CEL record</summary>
   public FieldBoolean NOVOORVERD;

   /// <summary>CEL record</summary>
   public FieldInteger OUDCORR;

   /// <summary>CEL record</summary>
   public FieldBoolean CCFAV;

   /// <summary>CEL record</summary>
   public FieldBoolean WebshopToonOnderliggendeArtikelgroepen;

   /// <summary>CEL record</summary>
   public FieldInteger WebshopVolgorde;

   /// <summary>CEL record</summary>
   public FieldBoolean Inactief;

   /// <summary>CEL record</summary>
   public FieldString VerdeelInfo;

   /// <summary>CEL index</summary>
   public IndexBTree _CELCOD;

   /// <summary>CEL index</summary>
   public IndexBTree _LEVCODE;

   /// <summary>CEL index</summary>
   public IndexBTree _LOCCODE;

   /// <summary>CEL index</summary>
   public IndexBTree _CELCODREAL;

   /// <summary>
   /// This matches the literal 6 passed for CELCOD in InitFields and in the PADL width of the
   /// _CELCOD index. Those lines do not read this constant, so all three values must be kept equal
   /// by hand.
   /// </summary>
   public const int CELCODLENGTH = 6;

   public CEL()
   {
      Name = "CEL";
   }

   /// <summary>CEL primary key: CELCOD</summary>
   public override Field[] GetPrimaryKey()
   {
      // Builds a new one-element array on each call. CELCOD is the only key column.
      return new Field[] { CELCOD };
   }

   /// <summary>CEL</summary>
   public override void InitFields()
   {
      CELCOD = String("CELCOD", 6, null, null);
      CELLOG = Short("CELLOG", null, null);
      CELTXT = String("CELTXT", 30, null, null);
      TEXT_D = String("TEXT_D", 50, null, null);
      TEXT_E = String("TEXT_E", 50, null, null);
      TEXT_F = String("TEXT_F", 50, null, null);
      LOCCODE = Integer("LOCCODE", null, null, null);
      LEVCODE = String("LEVCODE", 6, null, null);
      EXCODE = String("EXCODE", 20, null, null);
      TEXT_G = String("TEXT_G", 50, null, null);
      TEXT_H = String("TEXT_H", 50, null, null);
      TEXT_I = String("TEXT_I", 50, null, null);
      TEXT_J = String("TEXT_J", 50, null, null);
      TEXT_K = String("TEXT_K", 50, null, null);
      TEXT_L = String("TEXT_L", 50, null, null);
      ECHTECODE = String("ECHTECODE", 6, null, null);
      OUDSTAF = Integer("OUDSTAF", null, null, null);
      PRODSOORT = String("PRODSOORT", 1, null, null);
      HIDDEN = Boolean("HIDDEN", null, null);
      HOOFDPGID = Long("HOOFDPGID", null, null, null);
      TEXT_M = String("TEXT_M", 50, null, null);
      TEXT_O = String("TEXT_O", 50, null, null);
      TEXT_P = String("TEXT_P", 50, null, null);
      TEXT_Q = String("TEXT_Q", 50, null, null);
      TEXT_R = String("TEXT_R", 50, null, null);
      NOVOORVERD = Boolean("NOVOORVERD", null, null);
      OUDCORR = Integer("OUDCORR", null, null, null);
      CCFAV = Boolean("CCFAV", null, null);
      // This field and Inactief are the only ones that pass a non-null second argument. Here it is
      // true, and for Inactief it is false.
      WebshopToonOnderliggendeArtikelgroepen = Boolean("WebshopToonOnderliggendeArtikelgroepen", true, null);
      WebshopVolgorde = Integer("WebshopVolgorde", null, null, null);
      Inactief = Boolean("Inactief", false, null);
      VerdeelInfo = String("VerdeelInfo", 50, null, null);
   }

   /// <summary>CEL</summary>
   public override void InitIndexes()
   {
      // The key is computed per record: CELCOD is trimmed and then left-padded to width 6. A short
      // code such as "AB" is therefore stored right-aligned in six characters, so codes of
      // different lengths sort by their right-aligned form rather than character by character from
      // the left.
      _CELCOD = Index("CELCOD").
         _(r => PADL(TRIM(CELCOD[r]), 6));
      // This is a composite key. Rows are ordered by LEVCODE first, and rows with the same LEVCODE
      // are then ordered by EXCODE.
      _LEVCODE = Index("LEVCODE").
         _(LEVCODE).
         _(EXCODE);
      _LOCCODE = Index("LOCCODE").
         _(LOCCODE);
      // Unlike _CELCOD, this index uses the stored CELCOD value unchanged. It gives lookups and
      // ordering on the exact text without trimming or padding.
      _CELCODREAL = Index("CELCODREAL").
         _(CELCOD);
   }
}
