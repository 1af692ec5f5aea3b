/*
 * Declares a tracer that can switch its output to a new log file.
 */
namespace Pelvirel;

  public interface ITracer
    {
        void GoToNewLogFile();
    }
