/*
 * Maps a value object that wraps a long to a GraphQL scalar carried as an integer literal.
 * Subclasses give the name and Parse, which builds the value object from a long; literals are read
 * with ToInt64, results are written from Value, and binding is explicit.
 */
using HotChocolate.Language;
using HotChocolate.Types;

namespace Pelvirel.Application.GraphQL
{
    public abstract class LongScalarType<T> : ScalarType<T, IntValueNode>
        where T : Pelvirel.Core.ISingleValueObject<long>
    {
        protected LongScalarType(string name)
          : base(name, BindingBehavior.Explicit)
        {
        }

        #region Instance Methods

        protected abstract T Parse(long value);

        #endregion

        public override IValueNode ParseResult(object? resultValue)
        {
            // A boxed int does not match this test, so an int-typed result goes to the base
            // ParseValue instead of becoming a literal here.
            if (resultValue is long longValue)
            {
                return new IntValueNode(longValue);
            }

            return ParseValue(resultValue);
        }

        protected override T ParseLiteral(IntValueNode valueSyntax)
        {
            return Parse(valueSyntax.ToInt64());
        }

        protected override IntValueNode ParseValue(T runtimeValue)
        {
            return new IntValueNode(runtimeValue.Value);
        }

        public override bool TryDeserialize(object? resultValue, out object? runtimeValue)
        {
            if (resultValue is long longValue)
            {
                // Only a boxed long deserializes; for example, 5 boxed as an int returns false.
                runtimeValue = Parse(longValue);
                return true;
            }
            else
            {
                runtimeValue = null;
                return false;
            }
        }

        public override bool TrySerialize(object? runtimeValue, out object? resultValue)
        {
            if (runtimeValue is T longValue)
            {
                resultValue = longValue.Value;
                return true;
            }
            else
            {
                resultValue = null;
                return false;
            }
        }
    }
}
