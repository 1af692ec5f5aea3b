/*
 * Holds one operation record (user and machine names, operation code, thread number), which the
 * constructor sets and outside code can only read.
 */
using System;

namespace Pelvirel
{
    public class Activity
    {
        public string PCName { get; private set; } = null;
        public string UserName { get; private set; } = null;
        public ushort OperationCode { get; private set; } = 0;
        public uint ThreadNumber { get; private set; } = 0;

        /// <summary>
        /// The user name comes before the machine name, the reverse of the property order, and
        /// every argument, including null, is stored as given.
        /// </summary>
        public Activity(String userName, String pcname, ushort operationCode, uint ulThreadNumber)
        {
            PCName = pcname;
            UserName = userName;
            OperationCode = operationCode;
            ThreadNumber = ulThreadNumber;
        } // end of constructor
    } // enn of class Activity
} // end of namespace Pelvirel
