/*
 * Declares a generator whose Generate call produces a value of type T that Result then exposes.
 */
namespace Pelvirel.Cryptography;

public interface IRandomItemGenerator<T>
    {
        void Generate();
        T Result { get; }
    }
