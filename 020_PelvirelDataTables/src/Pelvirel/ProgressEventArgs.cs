/*
 * Carries a read-only percentage and a callback ID for progress events; the one-argument
 * constructor leaves CallbackID at 0.
 */
namespace Pelvirel;


public class ProgressEventArgs : EventArgs
{
    private int m_percent;
    private int m_callbackId;
    public ProgressEventArgs(int percent)
    {
        this.m_percent = percent;
    }
    public ProgressEventArgs(int percent, int id)
    {
        this.m_percent = percent;
        this.m_callbackId = id;
    }
    public int Percent
    {
        get { return this.m_percent; }
    }
    public int CallbackID
    {
        get { return m_callbackId; }
    }
}
