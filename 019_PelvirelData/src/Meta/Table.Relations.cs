using System.Reflection;

namespace Pelvirel.Data.Meta;

public partial class Table
{
    private readonly List<Relation> declaredRelations = new();

    internal void AddDeclaredRelation(Relation relation)
    {
        declaredRelations.Add(relation);
    }

    /// <summary>
    /// Puts the relations declared in InitRelations into Relations; one without a name takes the
    /// name of the field or property of this table that holds it.
    /// </summary>
    internal void CollectRelations()
    {
        if (declaredRelations.Count == 0)
        {
            return;
        }

        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (FieldInfo fi in GetType().GetFields(flags).Where(f => f.FieldType == typeof(Relation)))
        {
            if (fi.GetValue(this) is Relation r && r.Name == null)
            {
                r.Name = fi.Name;
            }
        }

        foreach (PropertyInfo pi in GetType().GetProperties(flags).Where(p => p.PropertyType == typeof(Relation) && p.GetIndexParameters().Length == 0 && p.CanRead))
        {
            if (pi.GetValue(this) is Relation r && r.Name == null)
            {
                r.Name = pi.Name;
            }
        }

        foreach (Relation r in declaredRelations.Where(r => r.Name != null))
        {
            Relations[r.Name] = r;
            if (r.AliasName != null)
            {
                AliasRelations[r.AliasName] = r;
            }
        }

        declaredRelations.Clear();
    }
}
