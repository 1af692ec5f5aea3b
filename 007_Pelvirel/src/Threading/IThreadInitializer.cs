/*
 * Paired Initialize and Uninitialize calls, with no arguments and no result.
 */
namespace Pelvirel.Threading
{
    public interface IThreadInitializer
    {
        void Initialize();

        void Uninitialize();
    }
}
