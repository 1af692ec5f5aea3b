#if !NETCOREAPP
namespace System.Collections.Generic
{
    /// <summary>
    /// net48 lacks ReferenceEqualityComparer (.NET 5): equality by reference, as there.
    /// </summary>
    internal sealed class ReferenceEqualityComparer : IEqualityComparer<object>, System.Collections.IEqualityComparer
    {
        public static ReferenceEqualityComparer Instance { get; } = new ReferenceEqualityComparer();

        private ReferenceEqualityComparer()
        {
        }

        public new bool Equals(object x, object y) => ReferenceEquals(x, y);

        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}
#endif
