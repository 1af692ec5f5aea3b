/*
 * Declares the FSQRField table on the generic base: an ID from PrimaryKeyAndIndex, a Long
 * FSQRConfiguratieID that is not nullable, and two Integers, FSQRKey and Volgorde.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSQRField : Pelvirel.Data.Meta.Table<FSQRField> {

    public FieldPrimaryKey ID;
    public FieldLong FSQRConfiguratieID;
    public FieldInteger FSQRKey;
    public FieldInteger Volgorde;

    public IndexBTree _FSQRConfiguratieID;
    
    public FSQRField() {
      Name = "FSQRField";
    }
	
    public override void InitFields() {
      ID = PrimaryKeyAndIndex("ID");
      // The two nulls are passed as they are, and nullable: false declares the field not nullable.
      // The _FSQRConfiguratieID index then orders rows by this value.
      FSQRConfiguratieID = Long("FSQRConfiguratieID", null, null, nullable: false);
      FSQRKey = Integer("FSQRKey");
      Volgorde = Integer("Volgorde");
    }

    public override Field[] GetPrimaryKey() => new Field[] { ID };

    public override void InitIndexes() {
      _FSQRConfiguratieID = Index("FSQRConfiguratieID", Direction.Ascending).@_(FSQRConfiguratieID);
    }

  }
}
