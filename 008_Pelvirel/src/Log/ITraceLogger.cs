/*
 * Extends ITrace with a Log method, so an implementer has to provide both WriteLine and Log.
 */
namespace Pelvirel.Log
{
    public interface ITraceLogger:ITrace
    {
        void Log(string txt);
    }

}
