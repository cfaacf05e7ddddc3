/*
 * Event arguments carrying a report ID and its byte buffer, stored as given without copying.
 */
using System;

namespace ATS420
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
