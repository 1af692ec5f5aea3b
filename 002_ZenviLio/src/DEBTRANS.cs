/*
 * Defines DEBTRANS, which gives each DEBNR a TRANSPTR code, prices, staffel keys, tax and finance
 * codes and cost amounts. The constructor sets the table name and an export condition. InitFields
 * then creates the fields, and InitIndexes builds three indexes from them, two of which normalise
 * their text keys by trimming and padding.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class DEBTRANS : Table
  {
    public DEBTRANS() 
    { 
      Name = "DEBTRANS"; 
      // Passes false, null and an SQL condition that matches only rows whose debnr appears in
      // _debnrs.
      SetExportDebug(false, null, "debnr in (select debnr from _debnrs)");
    }
    public FieldString DEBNR, TRANSPTR;
    public FieldDouble PALETPRIJS, BASISPRIJS;
    public FieldInteger STAFFELKEY;
    public FieldBoolean TRANSLEVER;
    public FieldDouble FIXED1, FIXED2;
    public FieldShort AANSTAFKEY;
    public FieldString FINDEBNR, BTWNRDEB;
    public FieldBoolean BTWOK;
    public FieldString FINCODE, GROEPNR;
    public FieldBoolean PRNTOPFACT;
    public FieldShort ToonVoorZoekTransporteur;
    public FieldDouble PrijsVolumeDrager;
    public FieldDouble AantalCCIsPallet, HANDLINGKOSTEN, PHYTOKOSTEN;
    public override void InitFields()
    {
      DEBNR = String("DEBNR", 6);
      TRANSPTR = String("TRANSPTR", 6);
      PALETPRIJS = Double("PALETPRIJS", 2);
      BASISPRIJS = Double("BASISPRIJS", 2);
      STAFFELKEY = Integer("STAFFELKEY");
      TRANSLEVER = Boolean("TRANSLEVER");
      FIXED1 = Double("FIXED1", 2);
      FIXED2 = Double("FIXED2", 2);
      AANSTAFKEY = Short("AANSTAFKEY");
      FINDEBNR = String("FINDEBNR", 10);
      BTWNRDEB = String("BTWNRDEB", 20);
      BTWOK = Boolean("BTWOK");
      FINCODE = String("FINCODE", 10);
      GROEPNR = String("GROEPNR", 3);
      PRNTOPFACT = Boolean("PRNTOPFACT");
      ToonVoorZoekTransporteur = Short("ToonVoorZoekTransporteur");
      PrijsVolumeDrager = Double("PrijsVolumeDrager", 2);
      AantalCCIsPallet = Double("AantalCCIsPallet", 2);
      HANDLINGKOSTEN = Double("HANDLINGKOSTEN", 2);
      PHYTOKOSTEN = Double("PHYTOKOSTEN", 2);
    }
    public IndexBTree _DEBNR, _TRANSPTR, _TRANSLEVER;
    public override void InitIndexes()
    {
      // DEBNR is trimmed and then left-padded to 6, so " 7" and "7" share the key "     7",
      // followed by TRANSPTR; this is the same DEBNR key shape that DEBSORT uses.
      _DEBNR = Index("DEBNR").AddExpression(r => PADL(TRIM(DEBNR[r]), 6)).Add(TRANSPTR);
      // TRANSPTR is right-padded instead, so "AB" becomes "AB    ". Keys used to search this index
      // must be built the same way.
      _TRANSPTR = Index("TRANSPTR").AddExpression(r => PADR(TRIM(TRANSPTR[r]), 6));
      // Unlike _DEBNR, this index adds DEBNR as stored, without trimming or padding, followed by
      // the TRANSLEVER flag.
      _TRANSLEVER = Index("TRANSLEVER").Add(DEBNR).Add(TRANSLEVER);
    }
  }
}
