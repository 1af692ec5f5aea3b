/*
 * Describes the KostenDragerPerAfdelingPerFinAdmin table: three string codes under an Id created
 * through PrimaryKeyAndIndex. The class overrides InitRelations and InitIndexes but declares
 * nothing in either.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;
public class KostenDragerPerAfdelingPerFinAdmin : Table<KostenDragerPerAfdelingPerFinAdmin> {
    public FieldPrimaryKey Id;
    public FieldString     AfdelingCode;
    public FieldString     FinAdminCode;
    public FieldString     KostenDrager;
    public KostenDragerPerAfdelingPerFinAdmin() => Name = "KostenDragerPerAfdelingPerFinAdmin";
    public override void InitFields()  {
        // Id is the only field created through PrimaryKeyAndIndex; every other class here builds
        // its key from ordinary fields.
        Id           = PrimaryKeyAndIndex("Id");
        AfdelingCode = String("AfdelingCode", 1);
        FinAdminCode = String("FinAdminCode", 3);
        KostenDrager = String("KostenDrager", 10);
    }
    /// <summary>
    /// Declares no relations, so nothing here links AfdelingCode or FinAdminCode to another table.
    /// </summary>
    public override void InitRelations() {
    }
    public override void InitIndexes() {
    }
}
