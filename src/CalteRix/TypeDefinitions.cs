/*
 * Declares the enums and plain data structs that hold slave device description data and master
 * state in CalteRix, plus structs in Source, some with marshalling attributes for native interop.
 * Nested structs form a tree: a Profile holds a Dictionary, whose Objects and DataTypes arrays the
 * sub-parameters dialog walks to build its grid. The structs are public fields only, with no
 * constructors or checks, so array fields start null. No code here ties count fields such as
 * RxPdoCnt or OpModeCnt to the length of the arrays beside them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using Source;

namespace CalteRix
{
    /// <summary>
    /// Implicit values run from 0 to 4 in declaration order.
    /// </summary>
    enum ImgLstForTreeView
    {
        Master,
        NIC,
        SlaveDevice,
        Delete,
        SlaveModule
    };
    /// <summary>
    /// Numbering starts at 1, so DI_Module is 2 and MO_Module is 9; a zeroed value matches no
    /// member.
    /// </summary>
    enum Module_Type_Define
    {
        Unknown = 1,
        DI_Module,
        DO_Module,
        DIO_Module,
        Coupler_Module,
        AI_Module,
        AO_Module,
        AIO_Moule,
        MO_Module
    };
    /// <summary>
    /// Each member's value is the character code of its letter, so PortA is 65 and PortD is 68.
    /// </summary>
    enum PrevPortDefine
    {
        PortA = 'A',
        PortB = 'B',
        PortC = 'C',
        PortD = 'D'
    }
    /// <summary>
    /// Implicit values 0 to 3, STATE_STOPPED being the default of a zeroed field.
    /// </summary>
    enum State_Machine_Define
    {
        STATE_STOPPED,
        STATE_OPERATIONAL,
        STATE_ERROR,
        STATE_SLAVE_RETRY
    }
    /// <summary>
    /// Inputs is 0 and Outputs is 1.
    /// </summary>
    enum MasterProcessImageIO_Define
    {
        Inputs,
        Outputs
    }
    #region 结构体定义
    #region 模板XML文件
    #region 模块链接文件
    /// <summary>
    /// Per-slave record combining module counts, FMMU and sync manager arrays, PDO lists, mailbox
    /// commands, slots, DC op modes and EEPROM data.
    /// </summary>
    public struct DIO_SlaveModuleInfo
    {
        //模块数量
        public int DI_Cnt;
        public int DO_Cnt;
        public int AI_Cnt;
        public int AO_Cnt;
        public int AxisCnt;
        public int CouplerModulerCnt;

        public int FmmuCnt;
        public int SyncManagerCnt;
        public int MailBoxInitCmdCnt;
        //PDO数量
        public int RxPdoCnt;
        public int TxPdoCnt;

        /// <summary>
        /// Each array here has a separate count field; callers must keep the two in step
        /// themselves.
        /// </summary>
        public Fmmu[] Fmmu;
        public SyncManager[] Sm;

        //Device型号索引
        public Profile Profile;
        public int ProfileNo;
        public int LogicReadWriteMode;

        //PDO结构
        public Pdo[] RxPdo;
        public Pdo[] TxPdo;

        //初始节点命令
        public MailBox MailBox;
        //动态槽为模块PDO赋值
        public Slots Slots;

        //分布时钟初始化.
        public DC DC;

        //EEPROM
        public EEPROM EEPROM;
        //for E-Bus slave the 证明模块发送的PDO
        public int ProcessData_SendBitStart;
        public int ProcessData_SendBitLength;
        //for E-Bus slave the 证明模块接收的PDO
        public int ProcessData_RecvBitStart;
        public int ProcessData_RecvBitLength;
        //初始化命令--只限于支持--Cfg Only模块并且
        public UInt16 FmmuSet_InitCmd_OutPhyStarrAddr;
        public UInt16 FmmuSet_InitCmd_InPhyStarrAddr;
    }
    public struct Fmmu
    {
        public string Name;
        public int OpOnly;
    }
    public struct EEPROM
    {
        public int ByteSize;
        public string ConfigData;
        public string BootStrap;
    }
    #endregion
    #region 设备类型定位及支持模块
    /// <summary>
    /// Shares the count, PDO and profile fields of DIO_SlaveModuleInfo, and adds the module
    /// identity and DI/DO offsets; it has no FMMU, mailbox, slot or DC data.
    /// </summary>
    public struct DIO_SlaveDeviceModuleInfo
    {
        public ModuleIdentfy ModuleIdentfy;

        //模块数量
        public int DI_Cnt;
        public int DO_Cnt;
        public int AI_Cnt;
        public int AO_Cnt;
        public int AxisCnt;

        //IO数据起始为止
        public int Offset_DI;
        public int Offset_DO;

        //PDO数量
        public int RxPdoCnt;
        public int TxPdoCnt;


        //Device型号索引
        public Profile Profile;
        public int ProfileNo;

        //PDO结构
        public Pdo[] RxPdo;
        public Pdo[] TxPdo;
    }
    public struct ModuleIdentfy
    {
        public int ModulePdoGroup;
        public ulong ModuleIdent;
        public string ModuleClass;
        public string Name;
        public string Type;
    }
    /// <summary>
    /// CH_InfoCnt is kept apart from the CH_Info array length.
    /// </summary>
    public struct Profile//
    {
        public int CH_InfoCnt;
        public ChannelInfo[] CH_Info;
        public Dictionary Dict;
    }
    public struct Dictionary
    {
        public Dictionary_Objects Objects;
        public Dictionary_DataTypes DataTypes;
    }

    public struct Dictionary_Objects
    {
        public Dictionary_Object[] Object;
    }

    /// <summary>
    /// The dialog matches Type, ignoring case, against Dictionary_DataType.Name, and treats
    /// SubItem.Length minus one as the array element count, so 5 entries give 4 elements.
    /// </summary>
    public struct Dictionary_Object
    {
        public int Index;
        public int DefaultValue;
        public string Name;
        public string Type;
        public int BitSize;
        public string Flag_Access;
        public string Flag_PdoMapping;
        public string PdoMapping;
        public Dictionary_Objects_SubItem[] SubItem;
    }
    public struct Dictionary_Objects_SubItem
    {
        public string Name;
        public int DefaultValue;
    }

    public struct Dictionary_DataTypes
    {
        public Dictionary_DataType[] DataType;
    }
    public struct Dictionary_DataType
    {
        public string Name;
        public int BitSize;
        public Dictionary_DataType_SubItem[] subItem;
    }
    /// <summary>
    /// The dialog shows SubIdx and uses it as the SDO sub-index; Type is looked up for the byte
    /// length, equals "REAL" for floats and contains "arr" for an array member, and a "w" in
    /// Flag_Access makes the row editable.
    /// </summary>
    public struct Dictionary_DataType_SubItem
    {
        public int SubIdx;
        public string Name;
        public string Type;
        public int BitSize;
        public int BitOffs;
        public string Flag_Access;
    }
    /// <summary>
    /// EntryCnt is stored beside the Entry array; nothing here derives one from the other.
    /// </summary>
    public struct Pdo
    {
        public int Sm;
        public int Mandatory;
        public int Fixed;
        public int Index;
        public string PdoName;
        public int EntryCnt;
        public Entry[] Entry;
    }

    public struct Entry
    {
        public int BitLen;
        public string DataType;
        public int Index;
        public int SubIndex;
        public string EntryName;
    }

    #endregion
    #region 模块数据字典--XMl
    public struct ChannelInfo
    {
        public int ProfileNo;
        public int AddInfo;
    }
    #region 配FMMU
    public struct Fmmu_InitCmd_Data
    {
        public int LogicalStartAddr;//NOTE:所有参数转换后为8字节对齐的地址到时转换nLA留有一个Byte的冗余 确保该变量信息内存和Buffer连续无错位
        public ushort Length;
        public byte LogicalStartBit;
        public byte LogicalStopBit;
        public ushort PhyStarrAddr;
        public byte PhyStartBit;
        public byte Type;
        public byte Activate;
        public int reserved;
    }

    #endregion
    #region 配Sync Manager
    public struct SyncManager_InitCmd_Data
    {
        public int PhysicalStartAddress;
        public ushort Length;
        public byte ControlRegister;
        public byte StatusRegister;
        public byte Activate;
        public byte PDI_Control;
    }
    #endregion
    #region 初始化为节点命令
    public struct MailBox
    {
        public int PdoConfig;
        public int PdoAssign;
        public int SdoInfo;
        public int CompleteAccess;
        public int SegmentedSdo;//暂时未用上
        public MailBox_InitCmd[] MailBoxInitCmd;
    }
    public struct MailBox_InitCmd
    {
        public string Transition;
        //NOTE:Index在XML中为String类型(16进制)
        //NOTE:SubIndex在XML中为String类型(16进制)
        public int Index;//NOTE:在EEPROM_X的XML中无有此属性(构造时赋0)
        public int SubIndex;//NOTE:在EEPROM_X的XML中无有此属性(构造时赋0)
        public string Data;
        public string Comment;//NOTE:在EEPROM_X的XML中无有此属性(构造时赋NULL)
    }
    #endregion
    #region 激活DC，设置参数
    /// <summary>
    /// OpModeCnt is stored separately from the OpMode array length.
    /// </summary>
    public struct DC
    {
        public OpMode[] OpMode;
        public int OpModeCnt;
    }

    public struct OpMode
    {
        public string Name;
        public string Desc;
        public int AssignActivate;
        public int CycleTimeSync0;
        public int ShiftTimeSync0;
    }
    #endregion
    #region 配置动态槽
    /// <summary>
    /// ModuleClassCnt and ModulePdoGroupCnt accompany the ModuleClass and ModulePdoGroup arrays.
    /// </summary>
    public struct Slots
    {
        public string IdentifyModuleBy;
        public string SlotName;
        public int SlotPdoIncrement;
        public int SlotIndexIncrement;
        public int MaxInstances;
        public int MinInstances;
        public int ModuleClassCnt;
        public int ModulePdoGroupCnt;
        public ModuleClass[] ModuleClass;
        public ModulePdoGroup[] ModulePdoGroup;
    }
    public struct ModuleClass
    {
        public string Class;
        public string Name;
    }
    public struct ModulePdoGroup
    {
        public int TxPdo;
        public int RxPdo;
        public int Alignment;
    }
    public struct MasterCyclicInfo
    {
        public string Comment;
        public int Priority;
        public int CycleTime;
        public string TaskId;
    }
    #endregion
    #endregion
    #endregion
    #region DLL启动:配置包括EtherCAT Mastr配置和初始状态
    #region MasterMailboxStatesNA--判断对从站的状态
    public struct MasterMailboxStates
    {
        public int Address;
        public int Cnt;
    }
    #endregion
    #endregion
    #region 从站信息
    #region 模块的综合信息
    public struct MO_SlaveModuleInfo
    {
        public int Axis_Cnt;
        public int SyncManageCnt;
        public SyncManager[] Sm;
    }

    public struct AIO_SlaveModuleInfo
    {
        public int AI_Cnt;
        public int AO_Cnt;
        public int SyncManageCnt;
        public SyncManager[] Sm;
    }

    /// <summary>
    /// SmPdoCnt accompanies SmPdoArray.
    /// </summary>
    public struct SyncManager
    {
        public string Type;
        public int Enable;
        public int ControlByte;
        public int StartAddress;
        public int DefaultSize;
        public int SmPdoCnt;
        public int[] SmPdoArray;
        public int smBitLength;
    }
    #endregion
    #endregion
    #region DLL属性--EtherCAT Master 属性
    #region MasterProcessImageStatesNA--同步过程数据起始点
    public struct ProcessImage
    {
        public string Name;
        public string DataType;
        public int BitSize;
        public int BitOffset;
        public int ItemIndex;
    }
    #endregion
    #region MasterStateNA-状态机包括运行,停止和故障等状态
    /// <summary>
    /// Starts at 1, so PREOP is 2, SAFEOP 3, OPERATION 4, BOOT 5 and ERROR 6; 0 matches no state.
    /// </summary>
    enum MasterState
    {
        ECM_STA_INIT = 0x01,
        ECM_STA_PREOP,
        ECM_STA_SAFEOP,
        ECM_STA_OPERATION,
        ECM_STA_BOOT,
        ECM_STA_ERROR
    }
    #endregion
    #endregion
    #endregion
}

namespace Source
{
    #region DLL启动:配置包括EtherCAT Mastr配置和初始状态
    public struct EcCiA402MapInfo_T
    {
        public UInt16 TypeOfSlave;
        public UInt16 SlaveAddr;
    }
    #endregion
    #region DLL属性
    #region UDLL属性--适配器属性
    #region 适配器结构属性
    /// <summary>
    /// Sequential layout with fixed inline buffers: each string takes 128 characters in the native
    /// struct, and longer strings are cut to leave room for the terminator; Mac is an inline 6-byte
    /// array, and a shorter managed array makes marshalling fail.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NICI
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string Description;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Mac;
    }
    #endregion
    #endregion
    #region DLL属性--EtherCAT Master 属性
    /// <summary>
    /// Plain fields with no layout attribute, so the C# default sequential layout applies.
    /// </summary>
    public struct ECSI
    {
        public uint vendorId;
        public uint productCode;
        public uint revisionNo;
        public uint serialNo;
        public byte escType;
        public byte escRevision;
        public ushort escBuild;
        public byte escFmmuCnt;
        public byte escSmCnt;
        public byte escPrecessRamSize;
        public byte escPortDesc;
    }//适配器的工作状态
    #region RT_MASTER_INFORM
    public struct MASTER_DETAIL
    {
        public UInt16 totalSlaves;
        public UInt16 totalInitCmds;
    }
    /// <summary>
    /// Wraps one MASTER_DETAIL value.
    /// </summary>
    public struct RT_MASTER_INFOMATIONS
    {
        public MASTER_DETAIL master;
    }
    #endregion
    #region RT_MASTER_STATE_NA-- 状态机&&网络包统计信息）
    public struct NETWORK_STATISTICS
    {
        public uint FrameSendCount;
        public uint FrameRecvCount;//单位(##.##)FPS
        public uint ErrFrameLostCount;//单位(##.##)(%)
        public uint ErrRecvUnknownFrame;
    }
    /// <summary>
    /// Wraps one NETWORK_STATISTICS value.
    /// </summary>
    public struct RT_NETWORK_STATISTICS_INFOMATIONS
    {
        public NETWORK_STATISTICS nws;
    }
    #endregion
    #region MasterStructDC--Master中拓扑包括节点数和父亲端口号和延时
    /// <summary>
    /// Native size is two 16-bit counts, two 256-byte arrays and 256 32-bit values: 2 + 2 + 256 +
    /// 256 + 1024 = 1540 bytes; each array must hold its full 256 entries, or marshalling fails.
    /// </summary>
    public struct NetTopology_T
    {
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 SlaveCount;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 Revserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] SlaveParent;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] SlaveParentPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public UInt32[] SlavePdelay;
    }
    #endregion
    #endregion
    #endregion
}
