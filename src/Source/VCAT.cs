using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Source
{
    /// <summary>
    /// Static P/Invoke surface over VCAT.dll with no instance state; the class has default
    /// (internal) access. The DLL is loaded on the first call to any entry point, not at startup,
    /// so a missing DLL shows up then as DllNotFoundException and a missing export as
    /// EntryPointNotFoundException. No DllImport here sets CallingConvention or CharSet, so every
    /// binding uses the platform default convention and ANSI marshalling for string arguments.
    /// </summary>
    class VCAT
    {
        //------------------------------------------
        // Define constants
        //------------------------------------------
        public const string ECM_DLL = "VCAT.dll";

        /// <summary>No error.</summary>
        public const int ECERR_SUCCESS = 0;
        /// <summary>Windows system error.</summary>
        public const int ECERR_WIN32_ERROR = -1;
        /// <summary>The Nic index is error.</summary>
        public const int ECERR_NIC_INDEX = -2;
        /// <summary>The master ID is error.</summary>
        public const int ECERR_MASTER_ID = -3;
        /// <summary>Time out for EC-Master IPC.</summary>
        public const int ECERR_IPC_TIMEOUT = -4;
        /// <summary>Failed to search remote procedure.</summary>
        public const int ECERR_CREATE_SERVICE = -5;
        /// <summary>Failed to create communication socket.</summary>
        public const int ECERR_CREATE_SOCKET = -6;
        /// <summary>Failed to connect to server.</summary>
        public const int ECERR_SERVER_CONNECT_FAILED = -7;
        /// <summary>Time out for driver response.</summary>
        public const int ECERR_DRIVER_RESPONSE_TIMEOUT = -8;
        /// <summary>The buffer size is not as expected.</summary>
        public const int ECERR_DATA_BUFFER_SIZE = -11;
        /// <summary>Time out for reading or writing the EtherCAT slave EEPROM.</summary>
        public const int ECERR_ESC_EEPROM_TIMEOUT = -12;
        /// <summary>Failed to read or write the EtherCAT slave EEPROM</summary>
        public const int ECERR_ESC_EEPROM_BUSY = -13;
        /// <summary>Failed to read or write the EtherCAT slave EEPROM</summary>
        public const int ECERR_ESC_EEPROM_ERROR = -14;
        /// <summary>The slave count is error.</summary>
        public const int ECERR_SLAVE_COUNT = -15;
        /// <summary>Data length is not as expected.</summary>
        public const int ECERR_DATA_LEN = -16;
        /// <summary>The network description file is error.</summary>
        public const int ECERR_LOAD_NETWORK_DESC_FILE = -17;
        /// <summary>The master has been inited.</summary>
        public const int ECERR_MASTER_ALREADY_CREATED = -18;
        /// <summary>The command of master may not exceed 100.</summary>
        public const int ECERR_TOO_MUCH_INIT_CMD = -19;
        /// <summary>The command size may not exceed 100.</summary>
        public const int ECERR_INIT_CMD_DATA_SIZE = -20;
        /// <summary>The file name is overlength(max= 128).</summary>
        public const int ECERR_FILE_NAME_LEN = -21;
        /// <summary>Driver not found.</summary>
        public const int ECERR_DRIVER_NOT_FOUND = -22;
        /// <summary>Time out while waiting for a state.</summary>
        public const int ECERR_WAIT_STATE_TIMEOUT = -23;
        /// <summary>The process image data size is error.</summary>
        public const int ECERR_PROC_IMG_DATA_SIZE = -24;

        // RTX error code
        /// <summary>RTX : Error base address definition</summary>
        public const int ECEER_RT_BASE = -10000;
        /// <summary>RTX : Windows system error in RTX</summary>
        public const int ECEER_RT_WIN32 = -10001;
        /// <summary>RTX :MAC Address setting error</summary>
        public const int ECEER_RT_MAC_ADDRESS = -10002;
        /// <summary>RTX :Open the network interface error </summary>
        public const int ECEER_RT_RX_SOCKET = -10003;
        /// <summary>RTX :Index error belong to Ethernet </summary>
        public const int ECEER_RT_NIC_INDEX = -10004;
        /// <summary>RTX :Master command overflow</summary>
        public const int ECERR_RT_MASTER_INIT_CMD_OVERFLOW = -10005;
        /// <summary>RTX :Reception queue overflow</summary>
        public const int ECERR_RT_RECV_QUEUE_OVERFLOW = -10006;
        /// <summary>RTX :Transmition queue overflow </summary>
        public const int ECERR_RT_SEND_INFO_QUEUE_OVERFLOW = -10007;
        /// <summary>RTX :Parameter unknow</summary>
        public const int ECERR_RT_PARAMETER_UNKNOWN = -10008;
        /// <summary>RTX :EtherCAT master not inited</summary>
        public const int ECERR_RT_MASTER_NOT_INIT = -10009;
        /// <summary>RTX :Receive timeout</summary>
        public const int ECERR_RT_RECV_TIMEOUT = -10010;
        /// <summary>RTX :Asynchronous communication timeout</summary>
        public const int ECERR_RT_ASYNC_COMMU_TIMEOUT = -10011;
        /// <summary>RTX :Transmition frame size error </summary>
        public const int ECERR_RT_SEND_FRAME_SIZE = -10012;
        /// <summary>RTX :Parameter value error </summary>
        public const int ECERR_RT_PARAMETER_VALUE = -10013;
        /// <summary>RTX :CMD fifo or state api CMD fifo overflow</summary>
        public const int ECERR_RT_MASTER_INIT_CMD_FULL = -10014;
        /// <summary>RTX :Operating state of master error,not allow.</summary>
        public const int ECERR_RT_MASTER_STATE = -10015;
        /// <summary>RTX :Create Slaves error.</summary>
        public const int ECERR_RT_CREATE_SLAVE = -10016;
        /// <summary>RTX :Index error.</summary>
        public const int ECERR_RT_SLAVE_INDEX = -10017;
        /// <summary>RTX :Unexcepted error.</summary>
        public const int ECERR_RT_UNEXCEPTED = -10018;
        /// <summary>RTX :Memory addr read error in RTX.</summary>
        public const int ECERR_RT_MEM_ACCESS_VIOLATION = -10019;
        /// <summary>RTX :Slave type error.</summary>
        public const int ECERR_RT_SLAVE_TYPE = -10020;
        /// <summary>RTX :Slave Digital Io invalid range.</summary>
        public const int ECERR_RT_DIO_RANGE = -10021;
        /// <summary>RTX :Master network interface card error.</summary>
        public const int ECERR_RT_NIC_INIT = -10022;

        /// <summary>
        /// Returns void, so the driver reports no error code for this call.
        /// </summary>
        [DllImport(ECM_DLL)]
        public static extern void EnableAPITrace(int Mode);

        /// <summary>
        /// Returns a plain int and takes no arguments or out parameters.
        /// </summary>
        [DllImport(ECM_DLL)]
        public static extern int GetSelfInstanceCount();
        //------------------------------------------
        // Define APIs
        //------------------------------------------

        /// <summary>
        /// Create a file name list of master for use by a client.
        /// </summary>
        /// <returns>0:success.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 CreateRemoteService();

        /// <summary>
        /// Destroy the file name list of master for use by a client.
        /// </summary>
        /// <returns>0:success.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 DestoryRemoteService();

        /// <summary>
        /// Get the number of available VCAT virtual nics for EtherCAT.
        /// </summary>
        /// <returns>Number of nics.</returns>
        [DllImport(ECM_DLL)]
        public static extern UInt16 GetAvailableDriverCount();

        /// <summary>
        /// Start the VCAT driver.
        /// </summary>
        /// <returns></returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 StartDriver();

        /// <summary>
        /// Stop VCAT driver.
        /// </summary>
        [DllImport(ECM_DLL)]
        public static extern void StopDriver();

        /// <summary>
        /// Set the EtherCAT parameters.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="ParaNum">The parameter number. Details refer to the description in NEC_PARA_ET_Define</param>
        /// <param name="ParaData">The parameter value.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SetParameter(UInt16 MasterId, UInt16 ParaNum, UInt32 ParaData);

        /// <summary>
        /// Get the EtherCAT parameters.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="ParaNum">Indicates the parameter no. Details refer to the description in NEC_PARA_ET_Define</param>
        /// <param name="ParaData">Point to the return value.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetParameter(UInt16 MasterId, UInt16 ParaNum, ref UInt32 ParaData);



        /// <summary>
        /// Connect to the network driver.The initial communication mechanism commands（API interface）.
        /// </summary>
        /// <param name="ServerName">File name list of master for use by a client.</param>
        /// <returns>0:success.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 OpenConnectionToServer([MarshalAs(UnmanagedType.LPStr)]String ServerName);


        /// <summary>
        /// Close the connection to the driver.VCAT driver support process isolation, with multiple contacts to the service to
        /// a master within the process. Close you the current connection in contact with the EC-Master service interface.
        /// </summary>
        /// <returns>0:success.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 CloseConnectionToServer();



        /// <summary>
        /// Get the instance name of network card resource to use by EtherCAT.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="AvailableNicCount">The number of Nics.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetAvailableNicForEcEx(UInt16 MasterId, ref Int32 AvailableNicCount);

        /// <summary>
        /// Get the detailed information of network card.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="NicIndex">Network card index NIC index.</param>
        /// <param name="PNicInfo">NIC information.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetNicInfoEx(UInt16 MasterId, UInt16 NicIndex, ref NICI PNicInfo);



        /// <summary>
        /// Scan the EtherCAT slaves on the EtherCAT network.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="NicIndex">Network card index NIC index.</param>
        /// <param name="Mode">Scan mode.</param>
        /// <param name="TimerInterval">Sampling interval. If the timing mode, the parameter is valid.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 ECScanStart(
             UInt16 MasterId,                    //IN:Master ID of EtherCAT
             UInt16 NicIndex,                            //IN:Network card index NIC index
             Int32 Mode,                         //IN:Scan mode
             Int32 TimerInterval                //IN:Sampling interval

             );

        /// <summary>
        /// Stop the scanning thread ECScanStart started.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 ECScanStop(
            UInt16 MasterId);                    //IN:Master ID of EtherCAT

        /// <summary>
        /// Get the count of slaves.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="SlaveCount">The slave count.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetEcsCount(
             UInt16 MasterId,                    //IN:Master ID of EtherCAT                       
             ref Int32 SlaveCount          //OUT:The count of slaves
             );

        /// <summary>
        /// Get the slave status.
        /// </summary>
        /// <param name="MasterId">The master ID of EtherCAT.</param>
        /// <param name="SlavePhyAddr">Slave physical address based on master network configuration.</param>
        /// <param name="PEcSlaveInfo">Slave state information.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetEcsInfo(
           UInt16 MasterId,                    //IN:Master ID of EtherCAT
           UInt16 SlavePhyAddr,                //IN:Slave physical address
           ref ECSI PEcSlaveInfo             //IN:Slave state information
           );



        //------------------------------------------
        // Slave network topology
        //------------------------------------------
        /// <summary>
        /// Get the slave network topology.
        /// </summary>
        /// <param name="MasterId">The Master ID of EtherCAT.</param>
        /// <param name="AvgTimesOfPdelay">The average number of test cable delays.</param>
        /// <param name="pNetTopology">Slave network information.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetNetworkTopology(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 AvgTimesOfPdelay,            //IN:The average number of test cable delays 
            ref NetTopology_T pNetTopology      //IN:slave network information
            );



        //------------------------------------------
        // Access slave memory
        //------------------------------------------

        /// <summary>
        /// Get the data from the slave memory.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlavePhyAddr">Slave physical address.</param>
        /// <param name="Offset">Address of memory or offset.</param>
        /// <param name="Data">Data buffer.</param>
        /// <param name="DataSizeOfByte">Data buffer size, 1 ~ 1700.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetLocalMemory(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlavePhyAddr,                //IN:Slave physical address
            UInt16 Offset,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            Byte[] Data,                      //IN:Data buffer
            UInt16 DataSizeOfByte             //IN:Data buffer size,1 ~ 1700
            );

        /// <summary>
        /// Set the data of slave memory.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlavePhyAddr">Slave physical address.</param>
        /// <param name="Offset">Address of memory or offset.</param>
        /// <param name="Data">Data buffer.</param>
        /// <param name="DataSizeOfByte">Data buffer size, 1 ~ 1700.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SetLocalMemory(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlavePhyAddr,                //IN:Slave physical address
            UInt16 Offset,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            Byte[] Data,                      //IN:Data buffer
            UInt16 DataSizeOfByte             //IN:Data buffer size,1 ~ 1700
            );


        /// <summary>
        /// Read slave equipment memory in batch mode.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT ID.</param>
        /// <param name="StartSlavePhyAddr">Physical start address of the slave.</param>
        /// <param name="SlaveCount">Number of slaves should be operated. Specifies the total number of required operating. If all slaves operating please the appropriate set to maximum.</param>
        /// <param name="Offset">Address of memory or offset.</param>
        /// <param name="Data">Data buffer.</param>
        /// <param name="DataSizeOfByte">Size of the memory. Maximum 1486.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetLocalMemoryEx(
           UInt16 MasterId,                    //IN:Master ID of EtherCAT
           UInt16 StartSlavePhyAddr,           //IN:Physical start address of the slave
           UInt16 SlaveCount,                  //IN:Number of slaves should operating
           UInt16 Offset,                      //IN:Address of memory or offset.
           ref Byte Data,                    //IN:Data buffer
           UInt16 DataSizeOfByte               //IN:Size of the memory. Maximum 1486.
           );





        //------------------------------------------
        // Access slave EEPROM
        //------------------------------------------

        /// <summary>
        /// Get EtherCAT slave EEPROM
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlavePhyAddr">Slave physical address.</param>
        /// <param name="Offset_16BIT">EEPROM address offset. 16-bit offset address.</param>
        /// <param name="DataL">Data low byte of data information.</param>
        /// <param name="DataH">Information on the high-byte data information.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetEscEEPROM(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlavePhyAddr,                //IN:Slave physical address
            UInt16 Offset_16BIT,                //IN:EEPROM address offset. 16-bit offset address.
            ref Int32 DataL,          //OUT:Data low byte of data information
            ref Int32 DataH
            );

        /// <summary>
        /// Set the mode of a slave.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveIndex">Index of slave.</param>
        /// <param name="Mode">Mode value.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 CHOP_MODE(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveIndex,                //IN:Index of slave
            UInt32 Mode                //IN:Mode value
            );


        //------------------------------------------
        // Digital I/O
        //------------------------------------------

        /// <summary>
        /// Set the digital output of the device.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveAddr">Slave physical address.</param>
        /// <param name="Offset">Offset address of the digital input / output.</param>
        /// <param name="SizeByte">Digital input / output of bytes needed.</param>
        /// <param name="DoData">Data buffer.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SetDo(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveAddr,                   //IN:Slave physical address
            UInt16 Offset,                      //IN:Offset address of the digital input/output
            UInt16 SizeByte,                    //IN:Digital input / output of bytes needed
            byte[] DoData                     //IN:Data buffer
            );

        /// <summary>
        /// Read digital output of the device. EL2008 device for example.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveAddr">Slave physical address.</param>
        /// <param name="Offset">Offset address of the digital input / output.</param>
        /// <param name="SizeByte">Digital input / output of bytes needed.</param>
        /// <param name="DoData">Data buffer.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetDo(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveAddr,                   //IN:Slave physical address
            UInt16 Offset,                      //IN:Offset address of the digital input/output
            UInt16 SizeByte,                    //IN:Digital input / output of bytes needed
            byte[] DoData                     //OUT:Data buffer
            );

        /// <summary>
        /// Read digital input of the device.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveAddr">Slave physical address.</param>
        /// <param name="Offset">Offset address of the digital input / output.</param>
        /// <param name="SizeByte">Digital input / output of bytes needed.</param>
        /// <param name="DiData">Data buffer.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetDi(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveAddr,                   //IN:Slave physical address
            UInt16 Offset,                      //IN:Offset address of the digital input/output
            UInt16 SizeByte,                    //IN:Digital input / output of bytes needed
            byte[] DiData                     //OUT:Data buffer
            );

        /// <summary>
        /// Read the data of the digital modules.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveAddr">Slave physical address.</param>
        /// <param name="DoData">Digital input / output control data. According to the number of digital input / output configurations to specify the lengths used.</param>
        /// <param name="DoDataSizeByte">Digital input / output of bytes needed.</param>
        /// <param name="DiData">Digital input data. According to the number of digital input / output configurations to specify the lengths needed.</param>
        /// <param name="DiDataSizeByte">Digital input / output of bytes needed.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SetDoGetDi(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveAddr,                   //IN:Slave physical address
            byte[] DoData,                    //IN:Digital input / output control data. According to the number of digital input / output configurations to specify the lengths used
            Int32 DoDataSizeByte,              //IN:Digital input / output of bytes needed
            byte[] DiData,                    //OUT:Digital input data. According to the number of digital input / output configurations to specify the lengths needed.
            Int32 DiDataSizeByte                 //IN:Digital input / output of bytes needed
            );


        //------------------------------------------
        // Control network
        //------------------------------------------

        /// <summary>
        /// Start the network in a more secure way.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="ConfigurationFile">Initialize the various files. If not set, does not set the form can be used NULL.</param>
        /// <param name="Option">Start options. The field to use is 0. Can also set the amount of delay start.</param>
        /// <param name="TimeoutMs">Limit on time for the brief process.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 StartNetEx(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            [MarshalAs(UnmanagedType.LPStr)]String ConfigurationFile,  //IN:Initialize the various files
            Int32 Option,                    //IN:Start options
            Int32 TimeoutMs                  //IN:Limit time for the process

            );


        /// <summary>
        /// Stop the network in a more secure way.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="TimeoutMs">Limit on time for the brief process. </param>
        /// <returns>The error code of the function is as follows:</returns>

        [DllImport(ECM_DLL)]
        public static extern Int32 StopNet(
          UInt16 MasterId,                    //IN:Master ID of EtherCAT
          Int32 TimeoutMs                            //IN:Limit on time for the brief process
          );


        /// <summary>
        /// Returns the current state of the network.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="State">When the network state 1:EC_STATE_NONE  2:EC_STATE_INIT 4:EC_STATE_PRE_OP 8:EC_STATE_SAFE_OP 16:EC_STATE_OP.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetNetState(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT  
            ref UInt16 State          //OUT:When the network state
            );


        /// <summary>
        /// Get the state of the appointed slave
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveIndex">Index of slave.</param>
        /// <param name="StateArr">Return the string of the state.</param>
        /// <param name="ArrLen">Length of the StateArr.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetSlaveState(
            UInt16 MasterId,                           //IN:Master ID of EtherCAT.
            UInt16 SlaveIndex,                           //IN:Index of slave.
            Byte[] StateArr,                           //OUT:Return the string of the state.
            ref UInt16 ArrLen                          //OUT:Length of the StateArr.
            );

        /// <summary>
        /// Get the reason when network operation fails.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Code">Error code, for processing procedures.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetStateError(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            ref Int32 Code            //OUT:Error code, for processing procedures
            );

        /// <summary>
        /// Get the error information.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="ErrMsg_128_len">Get the error information.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetErrorMsg(
            UInt16 MasterId,                    //IN:master id of EtherCAT
            StringBuilder ErrMsg_128_len        //OUT:get the error infomation
            );



        //------------------------------------------
        // Operating process image
        //------------------------------------------

        /// <summary>
        /// Write data to a process image or read process image data.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="RW">Read or write flag.</param>
        /// <param name="Offset">In the process image to write the offset or to begin reading.</param>
        /// <param name="Data">Data to be read or written.</param>
        /// <param name="Size">Write or read the data size.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 RWProcessImage(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 RW,                          //IN:Read or write flag
            UInt16 Offset,                      //IN:In the process image to write the offset or to begin reading
            byte[] Data,                      //IN/OUT:Data to be read or written
            UInt16 Size                       //IN:write or read the data size
            );

        /// <summary>
        /// Get the state of the process image.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SizeOfInputByte">Number of input data bytes.</param>
        /// <param name="SizeOfOutputByte">Number of output data bytes.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetProcessImageSize(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            ref UInt16 SizeOfInputByte,       //IN:Number of input data bytes
            ref UInt16 SizeOfOutputByte       //IN:Number of output data bytes
            );


        /// <summary>
        /// Process read and write specified from the station process image data.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveIndex">Physical slave index.</param>
        /// <param name="RW">Read or write flag.</param>
        /// <param name="Offset">The process image offset address of operating begins.</param>
        /// <param name="Data">Point to the data to be read or written.</param>
        /// <param name="Size">Operating data byte size.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 RWSlaveProcessImage(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveIndex,                   //IN:Physical slave index
            UInt16 RW,                          //IN:Read-send data flag
            UInt16 Offset,                      //IN:The process image offset address of operating begins
            byte[] Data,                      //IN/OUT:Data to be read or written
            UInt16 Size                         //IN:Operating data byte size
            );




        /// <summary>
        /// Get the slave information.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Type"></param>
        /// <param name="Info"></param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL, EntryPoint = "GetRtInfo")]
        public static extern Int32 GetRtInfoSlave(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            Int32 Type,
            ref RT_SLAVE_INFOMATIONS Info
            );
        /// <summary>
        /// Get the master information.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Type"></param>
        /// <param name="Info"></param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL, EntryPoint = "GetRtInfo")]
        public static extern Int32 GetRtInfoMaster(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            Int32 Type,
            ref RT_MASTER_INFOMATIONS Info
            );
        /// <summary>
        /// Get the network statistics information.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Type"></param>
        /// <param name="Info"></param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL, EntryPoint = "GetRtInfo")]
        public static extern Int32 GetRtInfoNETWORK_STATISTICS(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            Int32 Type,
            ref RT_NETWORK_STATISTICS_INFOMATIONS Info
            );

        /// <summary>
        /// Sending data through EtherCAT.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Cmd">EtherCAT transmit command attributes. Such as EC_CMD_TYPE_FPRD.</param>
        /// <param name="Adp">Slave autological address or configured station address.</param>
        /// <param name="Ado">Physical read offset address within slave.</param>
        /// <param name="Len">Requested length for reading in bytes.</param>
        /// <param name="Data">Point to a pointer to data buffer for writing data to slave.</param>
        /// <param name="ReturnDataPtr">Point to a structure receiving that buffer. Read frame from the slave data.</param>
        /// <param name="ReturnWkc">The resulting working counter.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SendDatagram(
                     UInt16 MasterId,                    //IN:Master ID of EtherCAT
                     Byte Cmd,                           //IN:EtherCAT transmit command attributes
                     UInt16 Adp,                         //IN:Slave autological address or configured station address.
                     UInt16 Ado,                         //IN:Physical read offset address within slave.
                     UInt16 Len,                         //IN:Requested length for reading in bytes.
                     byte[] Data,                      //IN:Point to a pointer to data buffer for writing data to slave.
                     byte[] ReturnDataPtr,             //OUT:Point to a structure receiving that buffer. Read frame from the slave data.
                     ref UInt16 ReturnWkc              //OUT:The resulting working counter.
                     );


        /// <summary>
        /// Download slave configuration information in a secure manner through EtherCAT.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveIndex">Physical address of the slave. byte order to network .</param>
        /// <param name="Index">Index.byte order to network.</param>
        /// <param name="SubIndex">Subindex.</param>
        /// <param name="CtrlFlag">Control flags.</param>
        /// <param name="DataLenByte">Specifies how preset buffer length and returns the actual bytes read or written SDO data size.</param>
        /// <param name="DataPtr">Points the data buffer.</param>
        /// <param name="AbortCode">Obtained if the function fails reasons.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SDODownloadEx(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveIndex,                  //IN:Physical slave index
            UInt16 Index,                       //IN:Index
            Byte SubIndex,                      //IN:Subindex
            Byte CtrlFlag,                      //IN:Control flags,Timeout retry flag,send data
            UInt32 DataLenByte,                 //IN:Wanted to read or write to the SDO data size
            byte[] DataPtr,           //IN:Points the data buffer
            ref UInt32 AbortCode      //OUT:Failed to return the reasons
            );

        /// <summary>
        /// Upload slave configuration information in a secure manner through EtherCAT.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="SlaveIndex">Physical address of the slave. byte order to network .</param>
        /// <param name="Index">Index.byte order to network.</param>
        /// <param name="SubIndex">Subindex.</param>
        /// <param name="CtrlFlag">Control flags.</param>
        /// <param name="DataLenByte">Specifies how preset buffer length and returns the actual bytes read or written SDO data size.</param>
        /// <param name="DataPtr">Points the data buffer.</param>
        /// <param name="AbortCode">Obtained if the function fails reasons.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 SDOUploadEx(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            UInt16 SlaveIndex,                  //IN:Physical slave index
            UInt16 Index,                       //IN:Index
            Byte SubIndex,                      //IN:Subindex
            Byte CtrlFlag,                      //IN:Control flags,Timeout retry flag,send data
            UInt32 DataLenByte,                 //IN:Wanted to read or write to the SDO data size
            byte[] DataPtr,           //IN:Points the data buffer
            ref UInt32 AbortCode      //OUT:Failed to return the reasons

            );


        /// <summary>
        /// Get the current running master type.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="Type">EC-Master type。</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 GetMasterType(
            UInt16 MasterId,                    //IN: Master ID of EtherCAT
            ref UInt16 Type          //OUT:EC-Master type
            );



        /// <summary>
        /// Load the network interface of RTX.
        /// </summary>
        /// <param name="RtxFileName">The path to the RTX.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 LoadRtxApp(String RtxFileName);

        /// <summary>
        /// Load the configuration file.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="ConfigurationFile">Configuration file path.</param>
        /// <param name="Option">Load option.</param>
        /// <returns></returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 LoadNetConfig(
            UInt16 MasterId,                    //IN:Master ID of EtherCAT
            [MarshalAs(UnmanagedType.LPStr)]String ConfigurationFile,  //IN:Configuration file path
            UInt32 Option                       //IN:Load option

            );

        //--------------------------------------------
        // Control Master
        //--------------------------------------------
        /// <summary>
        /// Deal with target master state and get current master state.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="TargetState">Target master state.</param>
        /// <param name="CurrentState">Current master state.</param>
        /// <returns>The error code of the function is as follows:</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 CtrlMasterState(
                    UInt16 MasterId,                    //IN: Master ID of EtherCAT
                    Int16 TargetState,                  //IN: Target master state
                    ref Int16 CurrentState    //OUT:Current master state
                    );

        /// <summary>
        /// Start the RTX API master.Cyclic sending and receiving of EtherCAT frames.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <param name="NicIndex">Master corresponding to the network card Nic number.</param>
        /// <param name="Mode">System clock precision levels, the system-dependent.</param>
        /// <param name="CycleTime">RTX real-time applications cycle time.</param>
        /// <returns>The error code of the function is as follows.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 StartMaster(
            UInt16 MasterId,                    //IN: Master ID of EtherCAT
            UInt16 NicIndex,                    //IN: Master corresponding to the network card Nic number
            Int32 Mode,                         //IN: System clock precision levels, the system-dependent
            Int32 CycleTime                    //IN: RTX real-time applications cycle time
            );

        /// <summary>
        /// Stop the RTX AP master.
        /// </summary>
        /// <param name="MasterId">Master ID of EtherCAT.</param>
        /// <returns>The error code of the function is as follows.</returns>
        [DllImport(ECM_DLL)]
        public static extern Int32 StopMaster(
            UInt16 MasterId                    //IN: Master ID of EtherCAT
            );

        /// <summary>
        /// Takes the product code as Int32, so the int PRODUCT_CODE_ fields below pass without a
        /// cast. This differs from SetParameter, whose UInt16 ParaNum needs one.
        /// </summary>
        [DllImport(ECM_DLL)]
        public static extern Int32 vary_life(
            UInt16 MasterId,                    //IN: Master ID of EtherCAT
            Int32 SoftwareProductCode           //IN: Software Product Code
            );



        /// <summary>
        /// Kernel32.dll functions.
        /// </summary>
        /// <param name="Destination">Destination address.</param>
        /// <param name="Source">Source address.</param>
        /// <param name="Length">Address length.</param>
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);


        /// <summary>
        /// Get the name of an error code.
        /// </summary>
        /// <param name="Code">Error code.</param>
        /// <returns>Error name followed by the code.</returns>
        public static string ErrorCodeMessage(int Code)
        {
            // Every branch of the switch, including default, assigns message, so this starting
            // value never reaches the caller.
            string message = "";
            // Case labels must be distinct constants. Adding a new ECERR_ constant that reuses an
            // existing value and giving it its own case stops this switch from compiling. Order
            // does not matter, so the -23 and -24 cases placed after the RT block still match.
            switch (Code)
            {
                // Success is formatted like any other code, so the result is "No Error!(0)" rather
                // than an empty string.
                case ECERR_SUCCESS: message = "No Error!"; break;
                // Codes from -1 upward to -24 are the general driver and IPC errors. Their labels
                // are the constant names themselves, so renaming a constant does not change the
                // text shown.
                case ECERR_WIN32_ERROR: message = "ECERR_WIN32_ERROR!"; break;
                case ECERR_NIC_INDEX: message = "ECERR_NIC_INDEX!"; break;
                case ECERR_MASTER_ID: message = "ECERR_MASTER_ID!"; break;
                case ECERR_IPC_TIMEOUT: message = "ECERR_IPC_TIMEOUT"; break;
                case ECERR_CREATE_SERVICE: message = " ECERR_CREATE_SERVICE"; break;
                case ECERR_CREATE_SOCKET: message = "ECERR_CREATE_SOCKET"; break;
                case ECERR_SERVER_CONNECT_FAILED: message = "ECERR_SERVER_CONNECT_FAILED"; break;
                case ECERR_DRIVER_RESPONSE_TIMEOUT: message = "ECERR_DRIVER_RESPONSE_TIMEOUT"; break;
                case ECERR_DATA_BUFFER_SIZE: message = "ECERR_DATA_BUFFER_SIZE"; break;
                case ECERR_ESC_EEPROM_TIMEOUT: message = "ECERR_ESC_EEPROM_TIMEOUT"; break;
                case ECERR_ESC_EEPROM_BUSY: message = "ECERR_ESC_EEPROM_BUSY"; break;
                case ECERR_ESC_EEPROM_ERROR: message = "ECERR_ESC_EEPROM_ERROR"; break;
                case ECERR_SLAVE_COUNT: message = "ECERR_SLAVE_COUNT"; break;
                case ECERR_DATA_LEN: message = "ECERR_DATA_LEN"; break;
                case ECERR_LOAD_NETWORK_DESC_FILE: message = "ECERR_LOAD_NETWORK_DESC_FILE"; break;
                case ECERR_MASTER_ALREADY_CREATED: message = "ECERR_MASTER_ALREADY_CREATED"; break;
                case ECERR_TOO_MUCH_INIT_CMD: message = "ECERR_TOO_MUCH_INIT_CMD"; break;
                case ECERR_INIT_CMD_DATA_SIZE: message = "ECERR_INIT_CMD_DATA_SIZE"; break;
                case ECERR_FILE_NAME_LEN: message = "ECERR_FILE_NAME_LEN"; break;
                case ECERR_DRIVER_NOT_FOUND: message = "ECERR_DRIVER_NOT_FOUND"; break;
                // The base value -10000 has its own case. A result of exactly -10000 therefore
                // prints "ECEER_RT_BASE(-10000)" and not the unknown-code text.
                case ECEER_RT_BASE: message = "ECEER_RT_BASE"; break;
                // The RT codes count down from -10001. Only the values that have a case below get
                // a name; the rest fall through to default.
                case ECEER_RT_WIN32: message = "ECEER_RT_WIN32"; break;
                case ECEER_RT_MAC_ADDRESS: message = "ECEER_RT_MAC_ADDRESS"; break;
                case ECEER_RT_RX_SOCKET: message = "ECEER_RT_RX_SOCKET"; break;
                case ECEER_RT_NIC_INDEX: message = "ECEER_RT_NIC_INDEX"; break;
                case ECERR_RT_MASTER_INIT_CMD_OVERFLOW: message = "ECERR_RT_MASTER_INIT_CMD_OVERFLOW"; break;
                case ECERR_RT_RECV_QUEUE_OVERFLOW: message = "ECERR_RT_RECV_QUEUE_OVERFLOW"; break;
                case ECERR_RT_SEND_INFO_QUEUE_OVERFLOW: message = "ECERR_RT_SEND_INFO_QUEUE_OVERFLOW"; break;
                case ECERR_RT_PARAMETER_UNKNOWN: message = "ECERR_RT_PARAMETER_UNKNOWN"; break;
                case ECERR_RT_MASTER_NOT_INIT: message = "ECERR_RT_MASTER_NOT_INIT"; break;
                case ECERR_RT_RECV_TIMEOUT: message = "ECERR_RT_RECV_TIMEOUT"; break;
                case ECERR_RT_ASYNC_COMMU_TIMEOUT: message = "ECERR_RT_ASYNC_COMMU_TIMEOUT"; break;
                case ECERR_RT_SEND_FRAME_SIZE: message = "ECERR_RT_SEND_FRAME_SIZE"; break;
                case ECERR_RT_PARAMETER_VALUE: message = "ECERR_RT_PARAMETER_VALUE"; break;
                // These two general codes come after the RT block but still match by value.
                case ECERR_WAIT_STATE_TIMEOUT: message = "ECERR_WAIT_STATE_TIMEOUT"; break;
                case ECERR_PROC_IMG_DATA_SIZE: message = "ECERR_PROC_IMG_DATA_SIZE"; break;
                // Any value without a case lands here, including positive numbers and RT codes
                // that have no case. The numeric code is still appended, so no information is
                // lost: 5 becomes "Unknow Error!(5)".
                default: message = "Unknow Error!"; break;
            }
            // The raw code is always appended, so two codes with the same label can still be told
            // apart. For example, -10003 gives "ECEER_RT_RX_SOCKET(-10003)". Int32.ToString() uses
            // the current culture's number format, so the minus sign follows the thread culture.
            message = message + "(" + Code.ToString() + ")";
            // Never returns null. The result always ends with "(code)".
            return message;
        }


        // EC-MASTER type.
        public static int RT_INFO_SLAVE = 0;
        /// <summary>
        /// Type values for the three GetRtInfo bindings, which all resolve to the same native
        /// GetRtInfo export. The struct passed by ref differs per binding, and Type is the only
        /// argument that can tell the native side which layout to fill. Pair RT_INFO_SLAVE with
        /// GetRtInfoSlave, RT_INFO_MASTER with GetRtInfoMaster, and RT_INFO_NETWORK_STATISTICS with
        /// GetRtInfoNETWORK_STATISTICS. These are static fields, not const, so they can be
        /// reassigned at runtime and cannot be used as switch case labels.
        /// </summary>
        public static int RT_INFO_MASTER = 1;
        /// <summary>
        /// Value 2 belongs only with the RT_NETWORK_STATISTICS_INFOMATIONS overload.
        /// </summary>
        public static int RT_INFO_NETWORK_STATISTICS = 2;

        /// <summary>
        /// Master type values are int fields. GetMasterType writes a UInt16, which widens
        /// implicitly when compared with these, so no cast is needed on that side.
        /// </summary>
        public static int MASTER_TYPE_WIN32 = 0;
        /// <summary>
        /// Values 0, 1 and 2 are distinct, so a single equality test is enough to choose a branch.
        /// </summary>
        public static int MASTER_TYPE_RTX = 1;
        /// <summary>
        /// Like the fields above, this is not readonly; assigning to it changes the value for the
        /// whole process.
        /// </summary>
        public static int MASTER_TYPE_CARD = 2;

        /// <summary>
        /// SWP_SUCCESS shares the value 0 with ECERR_SUCCESS. A result of 0 passed to
        /// ErrorCodeMessage therefore prints "No Error!(0)".
        /// </summary>
        public static int SWP_SUCCESS = 0;
        /// <summary>
        /// SWP_FAILED shares the value -1 with ECERR_WIN32_ERROR. ErrorCodeMessage would label this
        /// value "ECERR_WIN32_ERROR!(-1)".
        /// </summary>
        public static int SWP_FAILED = -1;
        /// <summary>
        /// Static field initializers run in textual order, so this copies SWP_SUCCESS only because
        /// it is declared after it. The copy is taken once. Later assignments to SWP_SUCCESS do not
        /// change LICNESE_PASS.
        /// </summary>
        public static int LICNESE_PASS = SWP_SUCCESS;
        /// <summary>
        /// Must stay below SWP_FAILED. If moved above it, this would read SWP_FAILED before its
        /// initializer runs and get 0 instead of -1, which would make LICENSE_ILLEGAL equal to
        /// LICNESE_PASS.
        /// </summary>
        public static int LICENSE_ILLEGAL = SWP_FAILED;


        /// <summary>
        /// ParaNum values for SetParameter and GetParameter. Those bindings take ParaNum as UInt16
        /// and these fields are non-const int, so each call needs an explicit (UInt16) cast. The
        /// range is in microseconds: 100 is 0.1 ms and 1000000 is 1 s, and both fit in the UInt32
        /// ParaData.
        /// </summary>
        public static int NEC_PARA_S_ECM_CYCLETIMEUS = 0;	   // Rang:100 ~ 1000000 us
        /// <summary>
        /// Parameter numbers are not contiguous. 0 to 2 form one group and 100 to 101 another, so
        /// do not iterate over them as a range.
        /// </summary>
        public static int NEC_PARA_S_NIC_INDEX = 1;	   // Default:0  description :Only write enabled. Indicates the ordinal reference Nic. Nic is obtained alone.
        /// <summary>
        /// The frame type values named in the range are not defined in this class. Values passed as
        /// ParaData must come from wherever those EC_FRAME_TYPE_ names are defined.
        /// </summary>
        public static int NEC_PARA_S_FRAME_TYPE = 2;	   // Default:EC_FRAME_TYPE_802_3	 Rang:EC_FRAME_TYPE_802_3, EC_FRAME_TYPE_802_3_SNAP, EC_FRAME_TYPE_ETHER_II, EC_FRAME_TYPE_CUSTOMIZED_II

        /// <summary>
        /// The range is in microseconds: 25000 is 25 ms and 4000000 is 4 s. The upper bound fits in
        /// the UInt32 ParaData.
        /// </summary>
        public static int NEC_PARA_ECM_RECV_TIMEOUT_US = 100;	   // Rang:25000 ~ 4000000
        /// <summary>
        /// The link error mode values named here are not defined in this class. ParaData must carry
        /// one of them as a UInt32.
        /// </summary>
        public static int NEC_PARA_ECM_LINK_ERR_MODE = 101;	   //  Default:EC_LINK_ERROR_AUTO_RECOVER Rang:EC_LINK_ERROR_NONE, EC_LINK_ERROR_AUTO_RECOVER, EC_LINK_ERROR_RECOVER_AFTER_OP, EC_LINK_ERROR_RECOVER_AFTER_STOP

        // Software product code.
        public static int PRODUCT_CODE_ECM = 1;   //Software product code (AP mode)
        /// <summary>
        /// Product codes are int, matching the Int32 parameter of vary_life. The two fields shown
        /// are 1 and 255.
        /// </summary>
        public static int PRODUCT_CODE_END = 255;   //End Number
    }
}
