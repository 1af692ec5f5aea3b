/*
 * Holds one process activity record: process name, IP address, process id, operation code and
 * thread number, set once by the constructor and read-only to callers.
 */
namespace Pelvirel.Data
{
    public class Activity
    {
        public string IPAdres { get; private set; }
        public string Proces { get; private set; }
        public ushort OperationCode { get; private set; }
        public uint ThreadNumber { get; private set; }
        public int PID { get; private set; }

        public Activity(string proces, string ipadres, int pid, ushort operationCode, uint ulThreadNumber)
        {
            this.IPAdres = ipadres;
            this.Proces = proces;
            this.OperationCode = operationCode;
            this.ThreadNumber = ulThreadNumber;
            this.PID = pid;
        }
    }
}
