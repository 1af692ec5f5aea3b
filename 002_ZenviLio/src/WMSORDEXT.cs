/*
 * Describes the WMSORDEXT table. The constructor sets its Name and calls SetExportDebug(true),
 * InitFields declares 29 fields, and InitIndexes puts single-field B-tree indexes on BARCODE,
 * EXBARCODE and EXPORT. WMSID is stored but, unlike in WMSORDCANCEL and WMSORDFUST, it is not
 * indexed here. Every field name is passed as a string literal, so renaming a C# member does not
 * change the name handed to the field builders.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class WMSORDEXT : Table
{
   public FieldLong        WMSID;
   public FieldLong        BARCODE;
   public FieldLong        EXBARCODE;
   public FieldString      GROEPNR;
   public FieldMemo        GROEPTXT;
   public FieldDateTime    VERTREK;
   public FieldBoolean     INPAK;
   public FieldString      INPAKM;
   public FieldMemo        INPAKNOT;
   public FieldShort       HUBCODE;
   public FieldString      HUBTXT;
   public FieldString      KENTEKEN;
   public FieldString      DEBNR;
   public FieldString      DEBIDENT;
   public FieldString      TRANSPTR;
   public FieldString      TRANSTXT;
   public FieldString      ROUTE;
   public FieldDateTime    CREATED;
   public FieldString      USERID;
   public FieldString      HOSTNAAM;
   public FieldString      ACTIVERING;
   public FieldDateTime    EXPORT;
   public FieldString      SUBORDNR;
   public FieldShort       PRINTBOSLABEL;
   public FieldDouble      RETAILPRIJS;
   public FieldInteger     BOSINHOUD;
   public FieldShort       INPAKKLASSE;
   public FieldBoolean     Luchtvracht;
   public FieldDouble OrderRegelVolumeM3;

   public IndexBTree _BARCODE;
   public IndexBTree _EXBARCODE;
   public IndexBTree _EXPORT;

   public WMSORDEXT()
   {
      Name  = "WMSORDEXT";
      // This call is made in the constructor next to Name. WMSORDFUST makes the same call, and
      // WMSORDCANCEL does not.
      SetExportDebug(true);
   }
   
   public override void InitFields()
   {
      WMSID =                   Long("WMSID");
      BARCODE =                 Long("BARCODE");
      EXBARCODE =               Long("EXBARCODE");
      GROEPNR =                 String("GROEPNR",      50     );
      // GROEPTXT and INPAKNOT are Memo fields, so unlike the String fields they take no size
      // argument.
      GROEPTXT =                Memo("GROEPTXT"  );
      VERTREK =                 DateTime("VERTREK"  );
      INPAK =                   Boolean("INPAK"   );
      // String sizes vary widely in this table, from 1 for ACTIVERING and 2 for INPAKM up to 50
      // for GROEPNR and SUBORDNR.
      INPAKM =                  String("INPAKM",          2);
      INPAKNOT =                Memo("INPAKNOT");
      HUBCODE =                 Short("HUBCODE"  );
      HUBTXT =                  String("HUBTXT",          20);
      KENTEKEN =                String("KENTEKEN",        20);
      DEBNR =                   String("DEBNR",           6);
      DEBIDENT =                String("DEBIDENT",        30);
      TRANSPTR =                String("TRANSPTR",        6 );
      TRANSTXT =                String("TRANSTXT",        30);
      ROUTE =                   String("ROUTE",            6);
      CREATED =                 DateTime("CREATED"  );
      USERID =                  String("USERID",           8);
      HOSTNAAM =                String("HOSTNAAM",         20);
      ACTIVERING =              String("ACTIVERING",       1    );
      EXPORT =                  DateTime("EXPORT");
      SUBORDNR =                String("SUBORDNR",      50  );
      PRINTBOSLABEL =           Short("PRINTBOSLABEL"  );
      // RETAILPRIJS is declared with decimals: 2, whereas OrderRegelVolumeM3 below uses decimals:
      // 15. Changing either count changes the declaration for that field only.
      RETAILPRIJS =             Double("RETAILPRIJS", decimals: 2);
      BOSINHOUD =               Integer("BOSINHOUD"  );
      INPAKKLASSE =             Short("INPAKKLASSE"  );
      // Luchtvracht and OrderRegelVolumeM3 keep mixed-case names, unlike the upper-case fields
      // above. The literal passed here is what the builder receives, whatever the C# member is
      // called.
      Luchtvracht =             Boolean("Luchtvracht");
      OrderRegelVolumeM3 =      Double("OrderRegelVolumeM3", decimals: 15);
   }

   public override void InitIndexes()
   {
      // Each of the three indexes covers exactly one field. Lookups by WMSID therefore have no
      // index in this table.
      _BARCODE =     Index("BARCODE").           _(BARCODE);
      _EXBARCODE =   Index("EXBARCODE").           _(EXBARCODE);
      _EXPORT =   Index("EXPORT").          _(EXPORT);
   }
}
