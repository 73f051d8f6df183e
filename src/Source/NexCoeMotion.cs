using System;
using System.Runtime.InteropServices;

namespace Source
{
    /// <summary>
    /// P/Invoke wrapper around the CiA402 motion library. Every import returns an int status code,
    /// 0 on success.
    /// </summary>
    class NexCoeMotion
    {
        #region Dll_Path
        private const string NexCoeMotion_DLL = "NexCoeMotion.dll";
        #endregion

        #region Motion function
        /// <summary>
        /// Absolute point-to-point move of one axis to Pos.
        /// </summary>
        [DllImport(NexCoeMotion_DLL, EntryPoint = "NEC_CoE402PtpA")]
        public static extern int NEC_CoE402PtpA(uint AxisID, uint Option, int Pos, uint MaxVel, uint Acc, uint Dec);

        /// <summary>
        /// Reads the CiA402 status word; bit 10 is target reached.
        /// </summary>
        [DllImport(NexCoeMotion_DLL, EntryPoint = "NEC_CoE402GetStatusWord")]
        public static extern int NEC_CoE402GetStatusWord(uint AxisID, ref UInt16 Status);
        #endregion
    }
}
