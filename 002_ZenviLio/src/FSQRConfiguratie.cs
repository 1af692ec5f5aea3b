/*
 * Declares the FSQRConfiguratie table on the generic Table<FSQRConfiguratie> base, with an ID from
 * PrimaryKeyAndIndex and a 50-wide Omschrijving.
 */
namespace ZenviLio {
    using System;
    using Pelvirel.Data.Meta;

  public class FSQRConfiguratie : Pelvirel.Data.Meta.Table<FSQRConfiguratie> {

    public FieldPrimaryKey ID;
    public FieldString Omschrijving;

    public FSQRConfiguratie() {
      Name = "FSQRConfiguratie";
    }
	
    public override void InitFields() {
      ID = PrimaryKeyAndIndex("ID");
      Omschrijving = String("Omschrijving", 50);
    }

    public override Field[] GetPrimaryKey() => new Field[] { ID };

    /// <summary>
    /// This method is empty because the only index-related call is PrimaryKeyAndIndex in
    /// InitFields, and Omschrijving has no index.
    /// </summary>
    public override void InitIndexes() {
    }
  }
}
