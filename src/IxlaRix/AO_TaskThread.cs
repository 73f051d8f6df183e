/*
 * Idles in a one-millisecond polling loop that ends when Terminated is set, or when AO_Cnt is
 * positive and ret is nonzero; this class itself never writes ret.
 */
using System;
using System.Threading;

namespace IxlaRix
{
    public class AO_TaskThread
    {
        public bool Terminated = false;
        public Thread Thread = null;
        public int AO_Cnt = 0;
        public UInt16 Slave_Cnt_ID = 0;
        public int ret = 0;

        public AO_TaskThread()
        {
            // The thread is created unstarted; callers start it through the Thread field.
            Thread = new Thread(AO_TaskRoutine);
        }

        public void AO_TaskRoutine()
        {
            Terminated = false;
            while (Terminated == false)
            {
                if (AO_Cnt > 0)
                {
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
