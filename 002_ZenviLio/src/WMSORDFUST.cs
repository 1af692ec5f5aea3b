/*
 * Describes the WMSORDFUST table: seven fields, a single-field index on BARCODE and a composite
 * index of WMSID followed by FUSTCODE. Like WMSORDEXT, its constructor calls SetExportDebug(true).
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class WMSORDFUST : Table
{
   public FieldLong     WMSID;
   public FieldLong     BARCODE;
   public FieldString   FUSTCODE;
   public FieldDateTime CREATED;
   public FieldString   USERID;
   public FieldShort    WMSPOS;
   public FieldDouble CalculatedVolume;

   public IndexBTree _BARCODE;
   public IndexBTree _WMSID;

   public WMSORDFUST()
   {
      Name  = "WMSORDFUST";
      SetExportDebug(true);
   }

   public override void InitFields()
   {
      WMSID = Long("WMSID");
      BARCODE = Long("BARCODE");
      FUSTCODE = String("FUSTCODE", 6);
      CREATED = DateTime("CREATED");
      USERID = String("USERID", 8);
      WMSPOS = Short("WMSPOS");
      CalculatedVolume = Double("CalculatedVolume", decimals: 2);
   }

   public override void InitIndexes()
   {
      _BARCODE = Index("BARCODE").    _(BARCODE);
      // This composite key pairs WMSID with FUSTCODE, whereas WMSORDCANCEL pairs WMSID with
      // BARCODE.
      _WMSID = Index("WMSID").    _(WMSID).   _(FUSTCODE);
   }
}
