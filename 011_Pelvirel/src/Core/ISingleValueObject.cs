namespace Pelvirel.Core;

public interface ISingleValueObject<T> : ISingleValueObject
{
    T Value { get; }

    /// <summary>
    /// This method is only reachable through ISingleValueObject, and a value-type T comes back
    /// boxed. net48 has no default interface members: there the implementer writes it.
    /// </summary>
#if NET
    object ISingleValueObject.GetValueAsObject() => Value;
#endif
}
