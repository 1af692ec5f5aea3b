/*
 * Declares the PartijHandling table with a primary key Id, a long PartijNr, a five-character
 * HandlingCode, a double HandlingPrijs and an integer PriceConfigType, plus a to-one relation
 * matching HandlingCode against HANDLING_ on HANDLING.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PartijHandling : Table<PartijHandling>
{
    // Relations
    public Relation Handling;

    // Fields
    public FieldPrimaryKey Id;
    public FieldLong PartijNr;
    public FieldString HandlingCode;
    public FieldDouble HandlingPrijs;
    public FieldInteger PriceConfigType;

    public PartijHandling()
    {
        Name = "PartijHandling";
    }

    public override Field[] GetPrimaryKey() => [Id];

    public override void InitFields()
    {
        Id = PrimaryKeyAndIndex("Id");
        PartijNr = Long("PartijNr");
        HandlingCode = String("HandlingCode", 5);
        HandlingPrijs = Double("HandlingPrijs", 2);
        PriceConfigType = Integer("PriceConfigType");
    }

    public override void InitRelations()
    {
        // Reads HandlingCode, which InitFields assigns, so InitFields must run before
        // InitRelations.
        Handling = RelationToOne<HANDLING>("Handling")
            .WithSourceKeys(HandlingCode)
            .WithTargetKeys((Expression<Func<HANDLING, Field>>) (h => h.HANDLING_));
    }
}
