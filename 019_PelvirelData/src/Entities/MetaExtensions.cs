using Pelvirel.Data.Meta;

namespace Pelvirel.Data.Entities;

/// <summary>
/// What the entity layer reads from the schema model beyond what the model itself offers.
/// </summary>
internal static class MetaExtensions
{
    extension(Relation relation)
    {
        /// <summary>
        /// The name of the table the relation points to.
        /// </summary>
        public string To => relation.Table?.Schema?.Tables.Get(relation.TargetType)?.Name ?? relation.TargetType?.Name;

        /// <summary>
        /// A relation the database does not enforce is checked by SaveChanges, unless the
        /// context's ForeignKeyConstraintOptions turns that off.
        /// </summary>
        public bool ForeignKeyConstraintsEnabled => !relation.ConstraintsInDatabase;
    }

    extension(Tables tables)
    {
        /// <summary>
        /// The table known under the given alias (Get looks up both names and aliases).
        /// </summary>
        public Table GetByAlias(string alias) => tables.Get(alias);
    }

    extension(SequenceId sequenceId)
    {
        /// <summary>
        /// The sequence is a numbered config counter rather than a named sequence.
        /// </summary>
        public bool HasConfigId() => sequenceId.Id.HasValue;
    }

    extension(Type type)
    {
        /// <summary>
        /// The attributes of the type, its base types and the interfaces it implements.
        /// </summary>
        public IEnumerable<T> GetCustomAttributesIncludingBaseInterfaces<T>() where T : Attribute
            => type.GetCustomAttributes(typeof(T), true).Cast<T>()
                .Concat(type.GetInterfaces().SelectMany(i => i.GetCustomAttributes(typeof(T), true).Cast<T>()));
    }
}
