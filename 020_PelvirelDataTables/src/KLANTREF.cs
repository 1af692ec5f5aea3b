/*
 * Exposes the columns of one table as string properties over a wrapped Pelvirel.DbTable. Each
 * property reads with FieldGetC and writes with FieldPut under the column's name. A single index,
 * KLANTREF, can be selected on its own or through Seek_KLANTREF. That method selects the index and
 * then seeks by debnr with an optional klantref.
 */
namespace Pelvirel.Data.Tables;
using Pelvirel.Data.Common;
using System.Linq.Expressions;

public class KLANTREF: DecoratedDbTable, IStronglyTypedDbTable {
   /// <summary>
   /// The wrapped table starts as null until SetDecorated or the other constructor supplies one.
   /// </summary>
   public KLANTREF() : base(null!) {
   }
   public KLANTREF( Pelvirel.DbTable decorated) : base(decorated) {
   }
   public void SetDecorated( Pelvirel.DbTable decorated) {
      base.Set(decorated);
   }
   /// <summary>
   /// The trailing underscore is required because C# does not allow a member to share its enclosing
   /// class's name; the column itself is still addressed as KLANTREF.
   /// </summary>
   public string KLANTREF_ {
      get => base.FieldGetC("KLANTREF");
      set => base.FieldPut("KLANTREF", value);
   }
   public string EMAIL {
      get => base.FieldGetC("EMAIL");
      set => base.FieldPut("EMAIL", value);
   }
   public string BEDRIJFSNAAM {
      get => base.FieldGetC("BEDRIJFSNAAM");
      set => base.FieldPut("BEDRIJFSNAAM", value);
   }
   public string CONTACTPERS {
      get => base.FieldGetC("CONTACTPERS");
      set => base.FieldPut("CONTACTPERS", value);
   }
   public string STRAAT {
      get => base.FieldGetC("STRAAT");
      set => base.FieldPut("STRAAT", value);
   }
   public string HUISNR {
      get => base.FieldGetC("HUISNR");
      set => base.FieldPut("HUISNR", value);
   }
   public string POSTCODE {
      get => base.FieldGetC("POSTCODE");
      set => base.FieldPut("POSTCODE", value);
   }
   public string STAD {
      get => base.FieldGetC("STAD");
      set => base.FieldPut("STAD", value);
   }
   public string TEL1 {
      get => base.FieldGetC("TEL1");
      set => base.FieldPut("TEL1", value);
   }
   public string TEL2 {
      get => base.FieldGetC("TEL2");
      set => base.FieldPut("TEL2", value);
   }
   public string PROVINCIE {
      get => base.FieldGetC("PROVINCIE");
      set => base.FieldPut("PROVINCIE", value);
   }
   public string LAND {
      get => base.FieldGetC("LAND");
      set => base.FieldPut("LAND", value);
   }
   public string INITIALS {
      get => base.FieldGetC("INITIALS");
      set => base.FieldPut("INITIALS", value);
   }
   public string AANHEF {
      get => base.FieldGetC("AANHEF");
      set => base.FieldPut("AANHEF", value);
   }
   /// <summary>
   /// DEBNR is the leading key of the KLANTREF index used by Seek_KLANTREF below.
   /// </summary>
   public string DEBNR {
      get => base.FieldGetC("DEBNR");
      set => base.FieldPut("DEBNR", value);
   }
   public bool SetOrderFast_KLANTREF() {
      return SetOrderFast("KLANTREF");
   }
   /// <summary>
   /// Although the index is named KLANTREF, its first key is debnr; calling Seek_KLANTREF(d) sends
   /// debnr=d and klantref=null.
   /// </summary>
   public bool Seek_KLANTREF( Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? klantref = null){
      ((Pelvirel.DbTable)this).SetOrderFast("KLANTREF");
      return base.SeekIgnoreNullValues( "debnr", debnr, "klantref", klantref);
   }
}
