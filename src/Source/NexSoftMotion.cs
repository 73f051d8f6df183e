/*
 * Declares the managed entry points into the native NexEM.dll motion library together with the
 * numeric constants its calls take. The EM_PA_* and EM_INTP_* values are parameter numbers for the
 * parameter set and get calls, and the OPT_* values are bit flags ORed into Option arguments.
 * Every imported call returns a uint status, and ErrorCodeMessage turns a code into text. The
 * Basic region holds library and network start and stop, and the later regions act on single axes,
 * interpolation groups, gear pairs and homing.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Source
{
    class NexSoftMotion
    {
        #region  MotionParam
        /// <summary>
        /// These are parameter numbers, not values, and they are sparse (0-5, 32-35, 64-67,
        /// 96-100); a constant int in range converts implicitly to the ushort ParaNum arguments.
        /// </summary>
        public const int EM_PA_PTP_ACC = 1;             //PTP Acceleration
        public const int EM_PA_PTP_DEC = 2;             //PTP Deceleration
        public const int EM_PA_PTP_VS = 4;              //PTP Start Velocity
        public const int EM_PA_PTP_VM = 0;              //PTP Max. Velocity
        public const int EM_PA_PTP_VE = 5;              //PTP End Velocity
        public const int EM_PA_JOG_VM = 32;             //JOG Max. Velocity
        public const int EM_PA_JOG_ACC = 33;            //JOG Acceleration
        public const int EM_PA_JOG_VS = 35;             //JOG Start Velocity
        public const int EM_PA_SD_DEC = 64;             //Stop Deceleration
        public const int EM_PA_SD_VE = 66;              //Stop End Velocity
        public const int EM_PA_EMG_DEC = 67;            //EMG Stop Deceleration
        public const int EM_PA_HOMING_METHOD = 96;      //Homing method
        public const int EM_PA_HOMING_SPEED = 97;       //Speed during search for switch (pulse/sec)
        public const int EM_PA_HOMING_CREEP_SPEED = 98; //Speed during search of zero (pulse/sec)
        public const int EM_PA_HOMING_ACC = 99;         //Homing acceleration (pulse/sec/sec)
        public const int EM_PA_HOMING_OFFSET = 100;     //Offset to set zero ppoint
        public const int MC_STS_CS = 16;                //Status: Axis communication ready
        public const int MC_STS_ERR = 17;               //Status: Axis error
        public const int MC_STS_ACC = 18;               //Status: Axis acceleration
        public const int MC_STS_MV = 19;                //Status: Axis constant velocity
        public const int MC_STS_DEC = 20;               //Status: Axis deceleration
        #endregion

        #region  ApiParam
        /// <summary>
        /// Option bits combine with |, e.g. OPT_SYNC | OPT_REL gives 0x3; several constants share a
        /// value (OPT_SYNC, OPT_POSITIVE and OPT_POSCMD are all 1), so a bit means what the
        /// receiving call defines.
        /// </summary>
        public const int OPT_SYNC = 0x00000001;         //Synchronous Start
        public const int OPT_REL = 0x00000002;          //Relative Position
        public const int OPT_MV = 0x00000010;           //Constant speed motion
        public const int OPT_EV = 0x00000020;           //Start constant velocity
        public const int EM_INTP_ACC = 1;               //Interpolation Acc.
        public const int EM_INTP_DEC = 2;               //Interpolation Dec.
        public const int EM_INTP_VS = 3;                //Interpolation start speed
        public const int EM_INTP_VM = 4;                //Interpolation max. speed
        public const int EM_INTP_VE = 5;                //Interpolation end speed
        public const int EM_PA_MEACC = 6;               //Manual Execute Speed for Encoder Correction Acc
        public const int EM_PA_MEDEC = 7;               //Manual Execute Speed for Encoder Correction Dec
        public const int OPT_DEC = 0x00000002;          //Interpolation Dec. will not execute when Endvel =0
        public const int OPT_POSITIVE = 0x00000001;     //Following motor to positive direction
        public const int OPT_POSCMD = 0x00000001;       //Following position command
        /// <summary>
        /// These flags are uint because OPT_IOF, 0x80000000, is bit 31 and does not fit in int;
        /// OPT_IMV | OPT_IAC gives 0x30000000 for the uint Option of NexM_HomeEx.
        /// </summary>
        public const uint OPT_WMC = 0x00010000;         //HomeEx() Option: Change HOMING_METHOD ,HOMING_SPEED ,HOMING_CREEP_SPEED in Method 2
        public const uint OPT_MTD = 0x08000000;         //Change HOMING_METHOD in HomEx()
        public const uint OPT_IMV = 0x10000000;         //Include "Maximun speed in HomeEx()
        public const uint OPT_IAC = 0x20000000;         //Include "Acceleration" in HomeEx()
        public const uint OPT_IZV = 0x40000000;         //Include "Zero speed" in HomeEx()
        public const uint OPT_IOF = 0x80000000;    //Include "Offset" in HomeEx()
        #endregion

        #region Dll_Path        
        /// <summary>
        /// The library is located by file name through the normal DLL search when the first
        /// imported function is called, so a missing file raises DllNotFoundException at that call,
        /// not at startup.
        /// </summary>
        private const string NexEM_DLL = "NexEM.dll";
        #endregion

        #region  Basic function    
        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetDllVersion")]
        public static extern uint NexM_GetDllVersion();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_Initial")]
        public static extern uint NexM_Initial();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_Close")]
        public static extern uint NexM_Close();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_RtSetParameter")]
        public static extern uint NexM_RtSetParameter(ushort MasterId, ushort ParaNum, int ParaData);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_MapCoeAxesArray")]
        public static extern uint NexM_MapCoeAxesArray(ushort MasterId, ushort NumElementsOfArray, ref EcCiA402MapInfo_T SlaveInfoArray);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_MapCoeAxis")]
        public static extern uint NexM_MapCoeAxis(ushort MasterId, ref EcCiA402MapInfo_T SlaveInfo);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_StartNetwork")]
        public static extern uint NexM_StartNetwork();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_StopNetwork")]
        public static extern uint NexM_StopNetwork();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetRtPorcessId")]
        public static extern uint NexM_GetRtPorcessId(ref uint pProcessID);
        #endregion

        #region  Setting function          
        [DllImport(NexEM_DLL, EntryPoint = "NexM_SetAxisPara")]
        public static extern uint NexM_SetAxisPara(ushort AxisIndex, ushort ParaNum, int ParaVal);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetAxisPara")]
        public static extern uint NexM_GetAxisPara(ushort AxisIndex, ushort ParaNum, ref int ParaVal);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_FaultReset")]
        public static extern uint NexM_FaultReset(ushort AxisIndex);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_ServoOn")]
        public static extern uint NexM_ServoOn(ushort AxisIndex, bool OnOff);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_ClrIoEvnt")]
        public static extern uint NexM_ClrIoEvnt(ushort AxisIndex, ushort IoEvnt);
        #endregion  

        #region  Status function          
        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetActualPosition")]
        public static extern uint NexM_GetActualPosition(ushort AxisIndex,ref int Position);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetCommandPosition")]
        public static extern uint NexM_GetCommandPosition(ushort AxisIndex, ref int Position);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetMotionSts")]
        public static extern uint NexM_GetMotionSts(ushort AxisIndex, ref ushort MotionSts);
        #endregion  

        #region  Point-to-Point motion
        [DllImport(NexEM_DLL, EntryPoint = "NexM_Ptp")]
        public static extern uint NexM_Ptp(ushort AxisIndex, Int32 Position, uint Option, Int32 MaxVel);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_Jog")]
        public static extern uint NexM_Jog(ushort AxisIndex, uint Option, Int32 MaxVel);

        /// <summary>
        /// Unlike NexM_EmgStop, this call takes an option word and a deceleration value.
        /// </summary>
        [DllImport(NexEM_DLL, EntryPoint = "NexM_Stop")]
        public static extern uint NexM_Stop(ushort AxisIndex, uint Option, Int32 Dec);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_EmgStop")]
        public static extern uint NexM_EmgStop(ushort AxisIndex);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_EmgStopAll")]
        public static extern uint NexM_EmgStopAll();
        #endregion

        #region  Interpolation motion
        [DllImport(NexEM_DLL, EntryPoint = "NexM_SetIntplator")]
        public static extern uint NexM_SetIntplator(ushort IntpIndex, ushort Dimension, ref ushort AxisIndexArr);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_ReleaseIntplator")]
        public static extern uint NexM_ReleaseIntplator(ushort IntpIndex);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_ReleaseIntpAll")]
        public static extern uint NexM_ReleaseIntpAll();

        [DllImport(NexEM_DLL, EntryPoint = "NexM_SetIntpPara")]
        public static extern uint NexM_SetIntpPara(ushort IntpIndex, ushort ParaNum, Int32 ParaVal);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_GetIntpPara")]
        public static extern uint NexM_GetIntpPara(ushort IntpIndex, ushort ParaNum, ref Int32 ParaVal);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_Line")]
        public static extern uint NexM_Line(ushort IntpIndex, ulong ActAxes, ref Int32 pPosition, uint Option, Int32 MaxVel, Int32 EndVel);
        #endregion  

        #region  Electronic gear 
        [DllImport(NexEM_DLL, EntryPoint = "NexM_EnableSyncMotion")]
        public static extern uint NexM_EnableSyncMotion(bool OnOff);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_SetGearAxis")]
        public static extern uint NexM_SetGearAxis(ushort SlvAxIndex, ushort MtrAxIndex, char FollowDir, char FollowCmd);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_SetGearRatio")]
        public static extern uint NexM_SetGearRatio(ushort SlvAxIndex, Int32 MtrAxPos, Int32 SlvAxPos);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_StartGearAxis")]
        public static extern uint NexM_StartGearAxis(ushort TopMtrAxIndex, ulong ActAxes);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_ReleaseGearAxis")]
        public static extern uint NexM_ReleaseGearAxis(ulong GearAxes);
        #endregion

        #region Homing
        [DllImport(NexEM_DLL, EntryPoint = "NexM_Home")]
        public static extern uint NexM_Home(ushort AxisIndex, ushort Option);

        [DllImport(NexEM_DLL, EntryPoint = "NexM_HomeEx")]
        public static extern uint NexM_HomeEx(ushort AxisIndex, uint Option, char Method, Int32 Offset, uint MaxVel, uint ZeroVel, uint Acc);
        #endregion

        #region Return Error Message
        //Return Error Message
        public static String ErrorCodeMessage(Int32 Code)
        {
            // Only code 0 maps to "No Error!"; every other code, positive or negative, yields the
            // same generic text, so the text alone does not tell failures apart.
            String ReString = "";
            switch (Code)
            {
                case 0:
                    ReString = "No Error!";
                    break;
                default:
                    ReString = "Unknow Error!";
                    break;
            }
            return ReString;
        }
        #endregion
    }
}
