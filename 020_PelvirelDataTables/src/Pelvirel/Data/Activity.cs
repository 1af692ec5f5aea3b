/*
 * Immutable record of one activity: process name, IP address, operation code, thread number and
 * process ID. The constructor sets all of them once, and they are read-only afterwards.
 */
namespace Pelvirel.Data
{
    public class Activity
    {
        public string IPAdres
        {
            get;
            private set;
        }

        public string Proces
        {
            get;
            private set;
        }

        public ushort OperationCode
        {
            get;
            private set;
        }

        public uint ThreadNumber
        {
            get;
            private set;
        }

        public int PID
        {
            get;
            private set;
        }

        /// <summary>
        /// Argument order differs from property order: process comes before IP address, and PID
        /// comes before operation code and thread number.
        /// </summary>
        public Activity(string proces, string ipadres, int pid, ushort operationCode, uint ulThreadNumber)
        {
            IPAdres = ipadres;
            Proces = proces;
            OperationCode = operationCode;
            ThreadNumber = ulThreadNumber;
            PID = pid;
        }
    }
}
