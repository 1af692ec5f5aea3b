using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Pelvirel.Data.Linq
{
    /// <summary>
    /// A relation as AdsQueryFormatter joins it: To is the target table (its class is named after
    /// it), OuterKeys are the declaring table's key fields and InnerKeys the target's, pairwise, each
    /// as a member access on a parameter of the table class, so the formatter writes them under the
    /// join's aliases.
    /// </summary>
    internal static class RelationJoinKeys
    {
        extension(Meta.Relation relation)
        {
            public string To => relation.TargetType?.Name;

            public IEnumerable<Expression> OuterKeys
                => relation.SourceKeys.Select(f => (Expression)Expression.PropertyOrField(Expression.Parameter(relation.Table.GetType(), "o"), f.Name));

            public IEnumerable<Expression> InnerKeys
                => relation.TargetKeysFields != null
                    ? relation.TargetKeysFields.Select(f => (Expression)Expression.PropertyOrField(Expression.Parameter(relation.TargetType, "t"), f.Name))
                    : relation.TargetKeys.Select(k => k.Body);
        }
    }
}
