/*
 * Declares a box that shows a single message string passed in as melding.
 */
namespace Pelvirel;

public interface IMeldingBoxBase
    {
        void Show(string melding);
    }
