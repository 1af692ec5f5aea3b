/*
 * Defines the WMSORDCANCEL table, whose InitFields creates nine fields and whose InitIndexes then
 * builds three B-tree indexes from them. InitIndexes reads the field members that InitFields
 * assigns, so it relies on InitFields having run first; otherwise the index builders would get
 * null members.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class WMSORDCANCEL : Table
{
   public FieldLong    WMSID;
   public FieldLong    BARCODE;
   public FieldString  HOSTID;
   public FieldString  GROEPNUMMER;
   public FieldString  SUBORDERNUMMER;
   public FieldString  PARTIJNUMMER;
   public FieldDateTime EXPORT;
   public FieldString  USERID;
   public FieldDateTime CREATED;
   public IndexBTree _WMSID;
   public IndexBTree _BARCODE;
   public IndexBTree _EXPORT;

   public WMSORDCANCEL()
   {
      Name = "WMSORDCANCEL";
   }
   
   public override void InitFields()
   {
      WMSID =                  Long("WMSID",                           null);
      BARCODE =                Long("BARCODE",                           null  );
      
      HOSTID =                   String("HOSTID",                      50    );
      GROEPNUMMER =             String("GROEPNUMMER",                      50    );
      SUBORDERNUMMER =             String("SUBORDERNUMMER",                      50    );
      PARTIJNUMMER =             String("PARTIJNUMMER",                  20    );
      // EXPORT is given System.DateTime.MinValue as a second argument, while CREATED below gets
      // none.
      EXPORT =               DateTime("EXPORT", System.DateTime.MinValue);
      USERID =                   String("USERID",                              8);
      CREATED =              DateTime("CREATED");
   }

   public override void InitIndexes()
   {
      _BARCODE =     Index("BARCODE").           _(BARCODE);
      // This is a composite key of WMSID followed by BARCODE. The BARCODE and EXPORT indexes each
      // cover a single field.
      _WMSID =    Index("WMSID").          _(WMSID).           _(BARCODE);
      _EXPORT =   Index("EXPORT").          _(EXPORT);
   }
}
