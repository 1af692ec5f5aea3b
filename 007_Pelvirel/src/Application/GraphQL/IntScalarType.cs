/*
 * Maps a value object that wraps an int to a GraphQL scalar carried as an integer literal.
 * Subclasses supply only the name and Parse, which turns a raw int into the value object, and
 * every inbound path goes through Parse while every outbound path reads Value. Binding is
 * explicit, so the runtime type is not bound to this scalar implicitly.
 */
using HotChocolate.Language;
using HotChocolate.Types;

namespace Pelvirel.Application.GraphQL
{
    public abstract class IntScalarType<T> : ScalarType<T, IntValueNode>
        where T : Pelvirel.Core.ISingleValueObject<int>
    {
        protected IntScalarType(string name)
          : base(name, BindingBehavior.Explicit)
        {
        }

        #region Instance Methods

        protected abstract T Parse(int value);

        #endregion

        public override IValueNode ParseResult(object? resultValue)
        {
            if (resultValue is int intValue)
            {
                return new IntValueNode(intValue);
            }

            // Other values go to the base object overload of ParseValue rather than this typed
            // one.
            return ParseValue(resultValue);
        }

        protected override T ParseLiteral(IntValueNode valueSyntax)
        {
            return Parse(valueSyntax.ToInt32());
        }

        protected override IntValueNode ParseValue(T runtimeValue)
        {
            return new IntValueNode(runtimeValue.Value);
        }

        public override bool TryDeserialize(object? resultValue, out object? runtimeValue)
        {
            if (resultValue is int intValue)
            {
                // Only a boxed int deserializes; a long or a string fails here rather than being
                // converted.
                runtimeValue = Parse(intValue);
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
            if (runtimeValue is T intValue)
            {
                resultValue = intValue.Value;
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
