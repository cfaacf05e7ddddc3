/*
 * Carries a one-byte report ID and the caller's own byte array as event arguments.
 */
using System;

namespace DC100MR
{
    public class report : EventArgs
    {
        public readonly byte reportID;
        public readonly byte[] reportBuff;
        public report(byte id, byte[] arrayBuff)
        {
            reportID = id;
            reportBuff = arrayBuff;
        }
    }
}
