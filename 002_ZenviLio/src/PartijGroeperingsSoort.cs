/*
 * Declares the PartijGroeperingsSoort table: three string columns of lengths 30, 6 and 300, Id as
 * primary key, and an index named Id over it.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class PartijGroeperingsSoort : Table<PartijGroeperingsSoort>
{
    // Fields
    public FieldString Id;
    public FieldString VoorCod;
    public FieldString AttributesToGroupBy;
    // Indexes
    public IndexBTree _Id;

    public PartijGroeperingsSoort()
    {
        Name = "PartijGroeperingsSoort";
    }



    public override Field[] GetPrimaryKey()
    {
        return [Id];
    }

    public override void InitFields()
    {
        Id = String("Id", 30);
        VoorCod = String("VoorCod", 6);
        AttributesToGroupBy = String("AttributesToGroupBy", 300);
    }

    public override void InitIndexes()
    {
        // Reads the Id field that InitFields assigns, so InitFields has to run first.
        this._Id = Index("Id").@_(Id);
    }
}
