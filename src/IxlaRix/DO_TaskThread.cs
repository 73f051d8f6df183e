/*
 * Passes a byte buffer sized for DO_Cnt outputs to GetDo about once per millisecond on its own
 * thread. It stops when Terminated is set or the call returns nonzero, and that code stays in ret.
 */
using System;
using System.Threading;

namespace IxlaRix
{
    public class DO_TaskThread
    {
        public Thread Thread = null;
        public bool Terminated = false;
        public int DO_Cnt = 0;
        public UInt16 Slave_Cnt_ID = 0;
        public UInt16 DoByteCnt = 0;
        public UInt16 DO_OffsetByte = 0;
        public byte[] DoData = null;

        public int ret = 0;
        public DO_TaskThread()
        {
            Thread = new Thread(DO_TaskRoutine);
        }

        public void DO_TaskRoutine()
        {
            // DoByteCnt is recomputed as DO_Cnt rounded up to whole bytes when the thread starts,
            // replacing any earlier value. DO_Cnt 0 gives an empty buffer, and the loop then only
            // sleeps.
            DoByteCnt = (UInt16)(DO_Cnt / 8);
            if ((DO_Cnt % 8) > 0)
                DoByteCnt++;

            DoData = new byte[DoByteCnt];

            Terminated = false;
            while (Terminated == false)
            {
                if (DO_Cnt > 0)
                {
                    ret = Source.VCAT.GetDo(CalteRix.FormMain.MasterID, Slave_Cnt_ID, DO_OffsetByte, DoByteCnt, DoData);
                    if (ret != 0)
                    {
                        Terminated = true;
                        return;
                    }
                }
                Thread.Sleep(1);
            }
        }
    }
}
