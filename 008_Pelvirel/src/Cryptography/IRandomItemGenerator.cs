/*
 * Contract for a generator that fills Result each time Generate is called.
 */
namespace Pelvirel.Cryptography
{
    public interface IRandomItemGenerator<T>
    {
        T Result { get; }

        void Generate();
    }
}
