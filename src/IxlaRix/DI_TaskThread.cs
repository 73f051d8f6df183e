/*
 * Reads a slave's digital inputs into DiData about once per millisecond on its own thread. It
 * stops when Terminated is set or a read fails, and the failing code stays in ret.
 */
using System;
using System.Threading;

namespace IxlaRix
{
    public class DI_TaskThread
    {
        public bool Terminated = false;
        public Thread Thread = null;
        public int DI_Cnt = 0;
        public UInt16 DI_OffsetByte = 0;
        public UInt16 Slave_Cnt_ID = 0;
        public byte[] DiData = null;
        public int ret = 0;
        public DI_TaskThread()
        {
            Thread = new Thread(DI_TaskRoutine);
        }

        public void DI_TaskRoutine()
        {
            UInt16 DiByteCnt = 0;
            // The byte count is DI_Cnt rounded up to whole bytes. For example, DI_Cnt 12 gives
            // 12/8 = 1, plus 1 for the remainder of 4, so 2 bytes. DI_Cnt is read only here for
            // sizing, so set it before starting.
            DiByteCnt = (UInt16)(DI_Cnt / 8);
            if ((DI_Cnt % 8) > 0)
                DiByteCnt++;
            DiData = new byte[DiByteCnt];

            Terminated = false;
            while (Terminated == false)
            {
                if (DI_Cnt > 0)
                {
                    ret = Source.VCAT.GetDi(CalteRix.FormMain.MasterID, Slave_Cnt_ID, DI_OffsetByte, DiByteCnt, DiData);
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
