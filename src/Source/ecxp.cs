/*
 * Declares the managed side of the native ecxp.dll library: state-transition and error-code
 * constants, structs laid out for marshaling, P/Invoke entry points, and one helper that turns a
 * status code into text. Callers fill a struct and pass it by ref to a set or push function, or
 * pass a struct to a get function, which copies native values back into the same variable. All but
 * two of the functions return an int. The EXCP_ codes name the zero and negative values that
 * ErrorCodeMessage can describe. The class itself has no fields, so any state these calls share
 * lives inside the native library.
 */
using System;
using System.Runtime.InteropServices;


namespace Source
{
    public class ecxp
    {
        public const int TRANS_IP = 0;     /* Init -> PreOp */
        public const int TRANS_PS = 1;     /* PreOp -> SafeOp */
        public const int TRANS_PI = 2;     /* PreOp -> Init */
        public const int TRANS_SP = 3;     /* SafeOp -> PreOp */
        public const int TRANS_SO = 4;     /* SafeOp -> Op */
        public const int TRANS_SI = 5;     /* SafeOp -> Init */
        public const int TRANS_OS = 6;     /* Op -> SafeOp*/
        public const int TRANS_OP = 7;     /* Op -> PreOp*/
        public const int TRANS_OI = 8;     /* Op -> Init*/
        public const int TRANS_IB = 9;     /* Init -> Boot*/
        public const int TRANS_BI = 10;    /* Boot -> Init*/
        public const int TRANS_II = 11;     /* Init -> Init*/
        public const int TRANS_PP = 12;     /* PreOp -> PreOp*/
        public const int TRANS_SS = 13;     /* SafeOp -> SafeOp*/

        private const int MAX_DATA_LEN = 32;
        /// <summary>
        /// MAX_STR_LEN sizes every inline string buffer in the structs below. With the default ANSI
        /// struct marshaling each buffer is 128 bytes, so at most 127 characters survive, plus the
        /// terminator, and longer text is cut off.
        /// </summary>
        private const int MAX_STR_LEN = 128;
        private const int MAX_NAME_LEN = 64;
        private const int MAX_TRANSITION = 8;
        /// <summary>
        /// Lengths of the init command tables the program keeps; the driver takes at most 100
        /// master commands (VCAT.ECERR_TOO_MUCH_INIT_CMD).
        /// </summary>
        public const int MasterInitCmdMaxCnt = 100;
        public const int SlaveInitCmdMaxCnt = 100;

        /// <summary>
        /// Every DllImport below binds to this file name. The runtime resolves it through its
        /// normal native library search when a function is first called.
        /// </summary>
        public const string ecxp_DLL = "ecxp.dll";

        /* EXCP Error code */
        public const int EXCP_SUCCESS = 0;
        /// <summary>
        /// Zero means success and every failure is negative. ErrorCodeMessage maps each of these
        /// values, so a new code added here also needs a case there.
        /// </summary>
        public const int EXCP_XML_PARSE_FAILED = -1;
        public const int EXCP_OPEN_FILE = -2;
        public const int EXCP_ENTRY_NOT_EXIST = -3;
        public const int EXCP_SLAVE_INDEX = -4;
        public const int EXCP_TAG_NAME = -5;
        public const int EXCP_ARRAY_LENGTH = -6;
        public const int EXCP_SLAVE_EMPTY = -7;
        public const int EXCP_SM_INDEX = -8;
        public const int EXCP_FRAME_EMPTY = -9;
        public const int EXCP_INSTANCE_NOT_EXIST = -10;
        public const int EXCP_TRANSITION_LEN = -11;

        /// <summary>
        /// Without a StructLayout attribute the struct uses sequential layout, so the field order
        /// and sizes here define the memory block the native side reads and writes. Reordering a
        /// field shifts every later offset. Destination and Source must be 6-byte arrays and
        /// EtherType a 2-byte array, because an array shorter than its SizeConst makes marshaling
        /// throw.
        /// </summary>
        public struct InfoDataEx
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String Name;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Destination;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] Source;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] EtherType;
        };

        /// <summary>
        /// The same sequential-layout rule applies here: two 4-byte ints sit between the Name
        /// buffer and Physics, and Physics must hold four bytes before the struct is passed.
        /// </summary>
        public struct SlaveInfoDataEx
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String Name;
            [MarshalAs(UnmanagedType.I4)]
            public int PhysAddr;
            [MarshalAs(UnmanagedType.I4)]
            public int AutoIncAddr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Physics;

            [MarshalAs(UnmanagedType.I4)]
            public int VendorId;
            [MarshalAs(UnmanagedType.I4)]
            public int ProductCode;
            [MarshalAs(UnmanagedType.I4)]
            public int RevisionNo;
            [MarshalAs(UnmanagedType.I4)]
            public int SerialNo;
            [MarshalAs(UnmanagedType.I4)]
            public int Pdelay;


            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String ProductRevision;
        };

        /// <summary>
        /// Transition is an inline block of 12 ushorts whatever __TransArrLen holds, and
        /// __TransArrLen travels as a separate int ahead of it. Validate is embedded by value, so
        /// its fields are marshaled inline at the end of this struct rather than through a pointer.
        /// </summary>
        public struct ECatCmdTypeEx
        {
            [MarshalAs(UnmanagedType.I4)]
            public int __TransArrLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public ushort[] Transition;
            [MarshalAs(UnmanagedType.I4)]
            public int BeforeSlave;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String Comment;
            [MarshalAs(UnmanagedType.I4)]
            public int Requires;
            /// <summary>
            /// Cmd is marshaled as a single byte, unlike the 4-byte ints around it, so the native
            /// struct must also declare a one-byte field here or every later offset will differ.
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public byte Cmd;
            [MarshalAs(UnmanagedType.I4)]
            public int Addr;
            [MarshalAs(UnmanagedType.I4)]
            public int DataLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String Data;
            [MarshalAs(UnmanagedType.I4)]
            public int Cnt;
            [MarshalAs(UnmanagedType.I4)]
            public int Retries;
            public ValidateDataEx Validate;
        };

        /// <summary>
        /// The __isExist and __isMaskExist flags are plain 4-byte ints rather than bool, so any
        /// value the caller sets crosses unchanged.
        /// </summary>
        public struct ValidateDataEx
        {
            [MarshalAs(UnmanagedType.I4)]
            public int __isExist;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String Data;
            [MarshalAs(UnmanagedType.I4)]
            public int __isMaskExist;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_STR_LEN)]
            public String DataMask;
            [MarshalAs(UnmanagedType.I4)]
            public int ValiTimeout;
        };


        /// <summary>
        /// This function takes no arguments and returns nothing, so the caller gets no status back
        /// from it.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern void neni_resetEniDataStruct();


        /// <summary>
        /// The path is marshaled as an ANSI string under the default DllImport settings, so
        /// characters outside the current code page may be replaced.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_parser(string FileName);

        /// <summary>
        /// The managed name differs from the export: calls bind to the native symbol
        /// neni_getMasterInfo2. Renaming either side without updating EntryPoint breaks the binding
        /// at the first call.
        /// </summary>
        [DllImport(ecxp_DLL, EntryPoint = "neni_getMasterInfo2")]
        public static extern int neni_getMasterInfoEx(ref  InfoDataEx pInfo);

        /// <summary>
        /// Both ints go by reference, so the caller supplies two variables. Their current values
        /// are passed in, and anything the native side writes is visible in them afterward.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_getMasterMailboxStates(ref int StartAddress, ref int Count);

        [DllImport(ecxp_DLL)]
        public static extern int neni_getMasterInitCmdCounts();

        /// <summary>
        /// The struct contains strings and arrays, so it is not blittable and a ref parameter
        /// marshals it both in and out. After the call the caller's copy holds whatever the native
        /// code wrote into it.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_getMasterInitCmdEx(int Index, ref ECatCmdTypeEx PECCmd);


        [DllImport(ecxp_DLL)]
        public static extern int neni_getSlavesCount();
        /// <summary>
        /// Like the master getter, the struct makes a full round trip, so its inline Name and
        /// ProductRevision buffers come back truncated to 127 characters.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_getSlaveInfoEx(int Index, ref SlaveInfoDataEx PInfo);
        /// <summary>
        /// TagName is passed as an ANSI string, and Index goes through unchanged.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_checkSlaveTagCounts(int Index, String TagName);
        [DllImport(ecxp_DLL)]
        public static extern int neni_outputEniXmlFile(string FileName);


        [DllImport(ecxp_DLL)]
        public static extern int neni_setMasterInfo(ref InfoDataEx PInfo);
        [DllImport(ecxp_DLL)]
        public static extern int neni_setMasterMailboxStates(int StartAddr, int Count);
        [DllImport(ecxp_DLL)]
        public static extern int neni_setMasterEoE(int MaxPorts, int MaxFrames, int MaxMAC);
        /// <summary>
        /// Passing by ref lets the native side overwrite the caller's struct, so the caller's
        /// variable holds the reset values after the call.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_resetInitCmd(ref ECatCmdTypeEx PCmd);
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushMasterInitCmd(ref ECatCmdTypeEx PCmd);

        /// <summary>
        /// This function returns void, unlike its neighbours, so the caller gets no status back
        /// from it.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern void neni_resetSlaveInfo(ref SlaveInfoDataEx PInfo);
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlave(ref SlaveInfoDataEx PInfo);
        [DllImport(ecxp_DLL)]
        public static extern int neni_setSlave_ProcessData(
                int SendBitStart,
                int SendBitLength,
                int RecvBitStart,
                int RecvBitLength
                );

        /// <summary>
        /// PdoArr is a blittable int array, passed as a pointer to its first element with no length
        /// attached. PdoArrLen is the only count the native side receives, so it must not exceed
        /// PdoArr.Length.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_setSlave_ProcessData_sm(
                int SmIndex,
                byte Type,
                int MinSize,
                int MaxSize,
                int DefaultSize,
                int StartAddress,
                int ControlByte,
                int Enable,
                int Virtual,
                int[] PdoArr,
                int PdoArrLen
                );
        /// <summary>
        /// The Rx and Tx variants share one signature, so swapping them still compiles; only the
        /// entry point name decides which list receives the PDO.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_PushSlave_ProcessData_RxPdo(
                 int Sm,
                 int Mandatory,
                 int Fixed,
                 int Index,
                 String PdoName,
                 int LcId
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_PushSlave_ProcessData_TxPdo(
                 int Sm,
                 int Mandatory,
                 int Fixed,
                 int Index,
                 String PdoName,
                 int LcId
            );
        /// <summary>
        /// The Rx and Tx entry functions share one signature, so calling the wrong one still
        /// compiles. DataType is passed as text, not as a numeric code.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_PushSlave_ProcessData_RxPdoEntry(
                 int RxPdoIndex,
                 int Index,
                 int SubIndex,
                 int BitLen,
                 String Name,
                 int LcId,
                 String DataType
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_PushSlave_ProcessData_TxPdoEntry(
                 int TxPdoIndex,
                 int Index,
                 int SubIndex,
                 int BitLen,
                 String Name,
                 int LcId,
                 String DataType
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_setSlave_Mailbox(
                 int SendStart,
                 int SendLength,
                 int RecvStart,
                 int RecvLength,
                 int RecvPollTime,
                 int RecvStatusBitAddr
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_setSlave_MailboxBootstrap(
                 int SendStart,
                 int SendLength,
                 int RecvStart,
                 int RecvLength,
                 int RecvPollTime,
                 int RecvStatusBitAddr
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlave_MailboxProtocol(
                 String Protocol
            );
        /// <summary>
        /// TransitionArr is passed as a pointer like PdoArr. TransitionLen counts ushort elements,
        /// not bytes, and is the native side's only bound on the array.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlave_MailboxCoEInitCmd(
                int att_Fixed,
                int att_CompleteAccess,
                ushort[] TransitionArr,
                int TransitionLen,
                String Comment,
                int Timeout,
                int Ccs,
                int Index,
                int SubIndex,
                String Data,
                int Disabled
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlave_MailboxCoEProfileChannelInfo(
                int ProfileNo,
                int AddInfo,
                String DisplayName
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlaveInitCmd(ref ECatCmdTypeEx PCmd);

        /// <summary>
        /// Port is a single byte, while Att_Selected and PhyAddr are 4-byte ints.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushSlavePreviousPort(
                int Att_Selected,
                byte Port,
                int PhyAddr
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_SetSlaveDC(
                int ReferenceClock,
                int CycleTime0,
                int CycleTime1,
                int ShiftTime
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_pushCyclic(
                String Comment,
                int CycleTime,
                int Priority,
                String TaskId
            );
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushCyclic_Frame(
                String Comment
            );
        /// <summary>
        /// StateInBits crosses as one byte, while Cmd is a full int here, unlike the byte Cmd field
        /// in ECatCmdTypeEx.
        /// </summary>
        [DllImport(ecxp_DLL)]
        public static extern int neni_pushCyclic_FrameCmd(
                byte StateInBits,
                String Comment,
                int Cmd,
                int Addr,
                int DataLength,
                String Data,
                int Cnt,
                int InputOffs,
                int OutputOffs
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_setProcessImage_io(
                int Input_0__output_1,
                int ByteSize
            );

        [DllImport(ecxp_DLL)]
        public static extern int neni_pushProcessImage_io_variable(
                int Input_0__output_1,
                String Name,
                String Comment,
                String DataType,
                int BitSize,
                int BitOffs
            );

        /// <summary>
        /// The method returns fixed text for each EXCP_ code: 0 gives "No Error!", -1 through -5
        /// give readable sentences, and -6 through -11 give their own constant names. Every other
        /// value, positive ones included, falls to the default. Because of that default the empty
        /// initial string is never returned; for example, -12 yields "Unknow Error!".
        /// </summary>
        public static String ErrorCodeMessage(int Code)
        {
            String Message = "";

            // The case labels use the constants rather than literals, so changing a code's value
            // above keeps its message attached.
            switch (Code)
            {
                case EXCP_SUCCESS:
                    Message = "No Error!";
                    break;
                case EXCP_XML_PARSE_FAILED:
                    Message = "XML PARSE FAILED!";
                    break;
                case EXCP_OPEN_FILE:
                    Message = "OPEN FILE ERROR!";
                    break;
                case EXCP_ENTRY_NOT_EXIST:
                    Message = "ENTRY NOT EXIST!";
                    break;
                case EXCP_SLAVE_INDEX:
                    Message = "SLAVE INDEX ERROR!";
                    break;
                case EXCP_TAG_NAME:
                    Message = "TAG NAME ERROR!";
                    break;
                case EXCP_ARRAY_LENGTH:
                    Message = "EXCP_ARRAY_LENGTH";
                    break;
                case EXCP_SLAVE_EMPTY:
                    Message = "EXCP_SLAVE_EMPTY";
                    break;
                case EXCP_SM_INDEX:
                    Message = "EXCP_SM_INDEX";
                    break;
                case EXCP_FRAME_EMPTY:
                    Message = "EXCP_FRAME_EMPTY";
                    break;
                case EXCP_INSTANCE_NOT_EXIST:
                    Message = "EXCP_INSTANCE_NOT_EXIST";
                    break;
                case EXCP_TRANSITION_LEN:
                    Message = "EXCP_TRANSITION_LEN";
                    break;
                default:
                    Message = "Unknow Error!";
                    break;
            }
            return Message;
        }
    }
}
