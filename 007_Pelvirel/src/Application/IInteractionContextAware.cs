/*
 * Receives notice when an interaction's context changes, continues or completes.
 */
namespace Pelvirel.Application
{
    public interface IInteractionContextAware
    {
        void OnInteractionContextChanged(Interaction context);

        void OnInteractionContinued();

        void OnInteractionCompleted();
    }
}
