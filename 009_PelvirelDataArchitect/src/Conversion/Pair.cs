namespace Pelvirel.Conversion
{
    /// <summary>
    /// Makes pairs of values that compare equal when both values are equal, e.g. as a grouping key.
    /// </summary>
    public static class Pair
    {
        public static Tuple<A, B> New<A, B>(A first, B second)
        {
            return Tuple.Create(first, second);
        }
    }
}
