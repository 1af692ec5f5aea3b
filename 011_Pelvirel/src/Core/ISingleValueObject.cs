namespace Pelvirel.Core;

public interface ISingleValueObject<T> : ISingleValueObject
{
    T Value { get; }

    /// <summary>
    /// This method is only reachable through ISingleValueObject, and a value-type T comes back
    /// boxed.
    /// </summary>
    object ISingleValueObject.GetValueAsObject() => Value;
}
