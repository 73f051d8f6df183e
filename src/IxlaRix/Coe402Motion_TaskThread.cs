/*
 * Moves one CiA 402 axis back and forth between Pos1 and Pos2 as absolute point-to-point moves on
 * a dedicated thread. Each leg issues the move, reads the statusword, waits for the target-reached
 * bit and then continues. Suspend, Terminated and the motion values are plain fields that the
 * caller sets. Any nonzero return code ends the thread and is left in ret.
 */
using System;
using System.Threading;

namespace IxlaRix
{
    public class Coe402Motion_TaskThread
    {
 	    public bool Terminated = false;
        public Thread Thread = null;
        public int ret = 0;
        public int SleepTime = 0;
        public bool INP = false;
        public Int32 Pos1 = 0;
        public Int32 Pos2 = 0;
        public uint Acc = 0;
        public uint Dec = 0;
        public uint MaxVel = 0;
        public uint AxisID = 0;
        public UInt16 Status = 0;
        public bool Suspend = true;
        public int Option = 0;



        public Coe402Motion_TaskThread()
        {
            this.Thread = new Thread(TaskRoutine);
        }

        public void TaskRoutine()
        {
            this.Terminated = false;
            while (this.Terminated == false)
            {
                // Option is passed as the move option. MaxVel, Acc and Dec are read again on every
                // leg, so a change takes effect on the next move.
                this.ret = Source.NexCoeMotion.NEC_CoE402PtpA(this.AxisID, ((uint)this.Option),  this.Pos1, this.MaxVel, this.Acc, this.Dec);

                if (this.ret != 0)
                {
                    return;
                }

                this.ret = Source.NexCoeMotion.NEC_CoE402GetStatusWord(this.AxisID, ref this.Status);
                if (this.ret != 0)
                {
                    return;
                }

                // In CiA 402, statusword bit 10 is target reached, and this loop holds until it is
                // 1. While Suspend is false the status is not re-read, so the loop spins until
                // Suspend turns true again or Terminated is set.
                while ((((this.Status >> 10) & 1) < 1) )
                {
                    // Terminated leaves this wait, and the thread ends after the dwell below
                    // without the next move.
                    if (this.Terminated == true)
                    {
                        break;
                    }
                    if (this.Suspend == true)
                    {
                        this.ret = Source.NexCoeMotion.NEC_CoE402GetStatusWord(this.AxisID, ref this.Status);
                        if (this.ret != 0)
                        {
                            return;
                        }
                        Thread.Sleep(10);
                    }
                }
                // Dwells at Pos1 for SleepTime milliseconds (0 by default) before the return leg.
                Thread.Sleep(this.SleepTime);
                if (this.Terminated == true)
                {
                    return;
                }
                this.ret = Source.NexCoeMotion.NEC_CoE402PtpA(this.AxisID, ((uint)this.Option), this.Pos2, this.MaxVel, this.Acc, this.Dec);
                if (this.ret != 0)
                {
                    return;
                }

                this.ret = Source.NexCoeMotion.NEC_CoE402GetStatusWord(this.AxisID, ref this.Status);
                if (this.ret != 0)
                {
                    return;
                }

                // After this second wait, a set Terminated makes the outer while end instead of
                // starting another cycle.
                while ((((this.Status >> 10) & 1) < 1))
                {
                    if (this.Terminated == true)
                    {
                        break;
                    }
                    if (this.Suspend == true)
                    {
                        this.ret = Source.NexCoeMotion.NEC_CoE402GetStatusWord(this.AxisID, ref this.Status);
                        if (this.ret != 0)
                        {
                            return;
                        }
                        Thread.Sleep(10);
                    }
                }
            }

        }
    }
}
