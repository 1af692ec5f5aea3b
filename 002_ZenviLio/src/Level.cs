/*
 * Maps the Level table: Id, Omschrijving and Creatie columns, with Id as primary key and as the
 * only key of its one B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class Level : Table<Level>
{
    public FieldInteger Id;
    public FieldString Omschrijving;
    public FieldDateTime Creatie;

    public IndexBTree _Id;

    public override Field[] GetPrimaryKey() => [Id];

    public Level()
    {
        Name = "Level";
    }

    public override void InitFields()
    {
        // Unlike the Id of LevDebExportBarcode, this Id is not marked as an identity column.
        Id = Integer(nameof(Id));
        Omschrijving = String(nameof(Omschrijving), 25);
        Creatie = DateTime(nameof(Creatie));
    }

    public override void InitIndexes()
    {
        _Id = Index()._(Id);
    }
}
