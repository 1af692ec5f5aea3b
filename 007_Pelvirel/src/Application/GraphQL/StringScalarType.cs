/*
 * Maps a value object that wraps a string to a GraphQL scalar carried as a string literal, with
 * subclasses giving the name and Parse. Incoming literals and deserialized strings become value
 * objects through Parse. Outgoing value objects become their Value, both as a literal and as a
 * serialized result. Binding is explicit, so the runtime type is not bound to this scalar
 * implicitly.
 */
using HotChocolate.Language;
using HotChocolate.Types;

namespace Pelvirel.Application.GraphQL
{
    public abstract class StringScalarType<T> : ScalarType<T, StringValueNode>
        where T : Pelvirel.Core.ISingleValueObject<string>
    {
        protected StringScalarType(string name)
          : base(name, BindingBehavior.Explicit)
        {
        }

        #region Instance Methods

        protected abstract T Parse(string value);

        #endregion

        public override IValueNode ParseResult(object? resultValue)
        {
            if (resultValue is string s)
            {
                return new StringValueNode(s);
            }

            // Other values go to the base object overload of ParseValue rather than this typed
            // one.
            return ParseValue(resultValue);
        }

        protected override T ParseLiteral(StringValueNode valueSyntax)
        {
            return Parse(valueSyntax.Value);
        }

        protected override StringValueNode ParseValue(T runtimeValue)
        {
            return new StringValueNode(runtimeValue.Value);
        }

        /// <summary>
        /// Serialize and Deserialize only pass through to the base implementation.
        /// </summary>
        public override object Serialize(object? runtimeValue)
        {
            return base.Serialize(runtimeValue);
        }

        public override object? Deserialize(object? resultValue)
        {
            return base.Deserialize(resultValue);
        }

        public override bool TryDeserialize(object? resultValue, out object? runtimeValue)
        {
            // Only strings deserialize. An empty string still reaches Parse, so the subclass
            // decides whether it is acceptable.
            if (resultValue is string s)
            {
                runtimeValue = Parse(s);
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
            if (runtimeValue is T valueObject)
            {
                resultValue = valueObject.Value;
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
