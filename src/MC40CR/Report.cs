/*
 * Carries a one-byte report ID and its byte buffer as event data.
 */
using System;

namespace MC40CR
{
    public class report : System.EventArgs
    {
      public readonly byte reportID;
      public readonly byte[] reportBuff;
      public report(byte id,byte[] arrayBuff)
      {
        reportID = id;
        reportBuff = arrayBuff;
      }
    }
}
