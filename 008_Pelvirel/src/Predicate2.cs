/*
 * Two-argument predicate that tests a pair of objects of types S and T.
 */
namespace Pelvirel
{
    public delegate bool Predicate2<S, T>(S obj1, T obj2);
}
