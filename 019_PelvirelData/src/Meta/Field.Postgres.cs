namespace Pelvirel.Data.Meta;

public partial class Field
{
    /// <summary>
    /// The database computes the column (GENERATED ALWAYS); it is never written.
    /// </summary>
    public bool GeneratedAlways { get; set; }

    public bool IsPrimaryKey => this is FieldPrimaryKey;
}

/// <summary>
/// Table model helpers for making tables from other tables.
/// </summary>
public static class TableFactory
{
    /// <summary>
    /// Gives the fields of dest the default values of the fields of the same name in source.
    /// </summary>
    public static void CopyDefaultValues(Table source, Table dest)
    {
        foreach (Field sourceField in source.GetAllFields().Where(f => f.HasDefaultValue()))
        {
            dest.GetField(sourceField.Name)?.SetDefaultValue(sourceField, false);
        }
    }
}
