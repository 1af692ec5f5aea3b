/*
 * Declares the VeilingHandling table, which pairs a VeilingCode with a HandlingCode and a
 * PriceConfigType under an Id primary key. It links HandlingCode to the HANDLING table through the
 * Handling relation.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio;

public class VeilingHandling: Table<VeilingHandling>
{
    public Relation Handling;

    public FieldPrimaryKey Id;
    public FieldShort HandlingCode;
    public FieldString VeilingCode;
    public FieldInteger PriceConfigType;

    public VeilingHandling()
    {
        Name = "VeilingHandling";
    }
    
    public override Field[] GetPrimaryKey() => [ Id ];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        HandlingCode = Short("HandlingCode");
        VeilingCode = String("VeilingCode", 6);
        PriceConfigType = Integer("PriceConfigType");
    }

    /// <summary>
    /// This method reads HandlingCode, so InitFields must run first, or a null field would become
    /// the source key. The relation matches HandlingCode against HANDLING.HANDCOD and points to a
    /// single HANDLING row.
    /// </summary>
    public override void InitRelations()
    {
        Handling = RelationToOne<HANDLING>("Handling")
            .WithSourceKeys([ HandlingCode ])
            .WithTargetKeys([
                (HANDLING h) => h.HANDCOD
            ]);
    }
}
