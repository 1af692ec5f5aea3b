/*
 * Describes a foreign key from a table's columns to columns of a referenced relation, with update
 * and delete actions, match mode and deferrability. It can be built in one call through either
 * full constructor, or stepwise: the name-only constructor creates an empty shell, the nested
 * builder's WithFields fills in the local columns and registers the constraint on the table, and
 * WithReferencesTo then sets the referenced relation. AreEqual compares every part, so two
 * constraints match only when all attributes and both column lists agree in order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Meta
{
    public class ForeignKeyConstraint : IConstraint
    {
        public string Name { get; private set; }
        public RelationName Table { get; private set; }
        public IList<string> Fields { get; private set; }
        public RelationName ReferencedTableName { get; private set; }
        public IList<string> ReferencedFields { get; private set; }
        public ConstraintAction OnUpdate { get; set; }
        public ConstraintAction OnDelete { get; set; }
        public ConstraintMatch Match { get; set; }
        /// <summary>
        /// A public field rather than a property; the third constructor never sets it, so such
        /// constraints keep NotDeferrable until it is changed.
        /// </summary>
        public ConstraintDeferrability Deferrability = ConstraintDeferrability.NotDeferrable;

        public ForeignKeyConstraint(RelationName table, string name, string[] fields, RelationName referencedTable, string[] referencedFields, ConstraintAction onUpdate = ConstraintAction.NoAction, ConstraintAction onDelete = ConstraintAction.NoAction, ConstraintMatch match = ConstraintMatch.Simple, ConstraintDeferrability deferrability = ConstraintDeferrability.NotDeferrable)
        { 
            Table = table;
            // Names are lower-cased, so constraints named "FK_A" and "fk_a" end up with the same
            // Name; a null name throws here.
            Name = name.ToLowerInvariant();
            Fields = fields;
            ReferencedTableName = referencedTable;
            ReferencedFields = referencedFields;
            OnUpdate = onUpdate;
            OnDelete = onDelete;
            Match = match;
            Deferrability = deferrability;
        }

        /// <summary>
        /// Single-column form: the local column is taken as the field's lower-case name, while the
        /// referenced column is stored exactly as given.
        /// </summary>
        public ForeignKeyConstraint(Table table, string name, Field field, RelationName referencedTable, string referencedField, ConstraintAction onUpdate = ConstraintAction.NoAction, ConstraintAction onDelete = ConstraintAction.NoAction, ConstraintMatch match = ConstraintMatch.Simple, ConstraintDeferrability deferrability = ConstraintDeferrability.NotDeferrable) : this(table.GetRelationName(), name, new[] { field.NameLower }, referencedTable, new[] { referencedField }, onUpdate, onDelete, match, deferrability)
        {
        }

        /// <summary>
        /// Starting shell for the builder: both column lists are empty and the referenced relation
        /// has an empty name until WithFields and WithReferencesTo fill them.
        /// </summary>
        public ForeignKeyConstraint(Table table, string name, ConstraintAction onUpdate = ConstraintAction.NoAction, ConstraintAction onDelete = ConstraintAction.NoAction, ConstraintMatch match = ConstraintMatch.Simple)
        {
            Table = table.GetRelationName();
            Name = name.ToLowerInvariant();
            Fields = new List<string>();
            ReferencedFields = new List<string>();
            ReferencedTableName = new RelationName("");
            OnUpdate = onUpdate;
            OnDelete = onDelete;
            Match = match;
        }

        public static bool AreEqual(ForeignKeyConstraint x, ForeignKeyConstraint y)
        {
            // SequenceEqual is order-sensitive, so columns (a, b) and (b, a) do not match; names
            // and columns are compared with ordinal string equality.
            return x.Name == y.Name && 
                x.Table == y.Table && 
                x.ReferencedTableName == y.ReferencedTableName &&
                x.Fields.SequenceEqual(y.Fields) && 
                x.ReferencedFields.SequenceEqual(y.ReferencedFields) && 
                x.OnUpdate == y.OnUpdate && 
                x.OnDelete == y.OnDelete && 
                x.Match == y.Match && 
                x.Deferrability == y.Deferrability;
        }

        public class ForeignKeyConstraintBuilder
        {
            private ForeignKeyConstraint _fkc;
            private Table _table;

            public ForeignKeyConstraintBuilder(Table table, ForeignKeyConstraint fkc)
            {
                _table = table;
                _fkc = fkc;
            }

            public ForeignKeyConstraintBuilder WithFields(params Field[] fields)
            {
                // Replaces any previous column list with the fields' lower-case names.
                _fkc.Fields = fields.Select(f => f.NameLower).ToList();
                // An empty name is derived from the columns, e.g. fields A and B give
                // GetValidName("fk_a_b").
                if (string.IsNullOrEmpty(_fkc.Name))
                    _fkc.Name = RelationName.GetValidName("fk_" + string.Join("_", _fkc.Fields));
                // Registration happens here, so the constraint is already on the table under its
                // final name before WithReferencesTo runs.
                _table.ForeignKeyConstraints.Add(_fkc.Name, _fkc);
                return this;
            }

            public ForeignKeyConstraint WithReferencesTo(RelationName referencedTable, params string[] fields)
            {
                // Ends the chain by returning the constraint itself rather than the builder.
                _fkc.ReferencedTableName = referencedTable;
                _fkc.ReferencedFields = fields;
                return _fkc;
            }
        }
    }
}
