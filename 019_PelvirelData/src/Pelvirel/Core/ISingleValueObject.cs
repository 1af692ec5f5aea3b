namespace Pelvirel.Core;

/// <summary>
/// A marker interface for non-generic single-value types. To actually use a single-value type, it must implement <see cref="ISingleValueObject{T}"/>.
/// </summary>
/// <remarks>
/// This is necessary to work around the limitation of generic types not being allowed in switch expressions.
/// Therefore, this interface allows only acting on single-value types, without having to know the exact type arguments.
/// </remarks>
public interface ISingleValueObject
{
    /// <summary>
    /// Gets the value of the object as an object (boxed).
    /// </summary>
    object GetValueAsObject();
}

/// <summary>
/// A marker interface for single-value types.
/// </summary>
/// <typeparam name="T">The type of the value.</typeparam>
public interface ISingleValueObject<T> : ISingleValueObject
{
    /// <summary>
    /// Gets the value.
    /// </summary>
    T Value { get; }

    // Define GetValueAsObject() here, so that implementing types do not need to implement it themselves.
    object ISingleValueObject.GetValueAsObject() => Value!;
}
