/*
 * Declares P/Invoke bindings to the native ecxp.dll and a helper that turns its integer status
 * codes into text. The bindings pass only integer ids, indexes and out-parameters, never a handle,
 * so all parsed data and the "buffers" that the reset, parser and find calls fill live inside the
 * native library between calls. Callers read results through ref ints and StringBuilders that the
 * native code writes into, and check the returned int against the NESI_ constants. A typical
 * pattern is to read a count first and then fetch each item by an index in that range.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Source
{
  /// <summary>
  /// Static-only container. It holds no managed state, so any state between calls belongs to the
  /// loaded DLL and is shared by every caller in the process.
  /// </summary>
  internal class ecxpesi
  {
    /// <summary>
    /// Status values returned by the int-returning bindings. Zero means success and the failures
    /// are negative, which ErrorCodeMessage relies on to name them.
    /// </summary>
    public const int NESI_NO_ERROR = 0;
    public const int NESI_FILE_NOT_FOUND = -1;
    public const int NESI_DEVICE_NOT_FOUND = -2;
    public const int NESI_INVALID_DEVICE_ID = -3;
    public const int NESI_UNKNOWN_DEVICE = -4;
    /// <summary>
    /// Bare file name, so the Windows loader searches its usual paths for it. The DLL is loaded on
    /// the first call to any binding, not when the class is first touched, so a missing DLL shows
    /// up as a DllNotFoundException at that call.
    /// </summary>
    private const string ecxp_DLL = "ecxp.dll";

    /// <summary>
    /// No CharSet or EntryPoint is given on any import, so each C# method name must match the
    /// native export exactly and strings marshal as ANSI. Renaming a method here breaks its binding
    /// at run time.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern void nesi_resetEsiBuffer ();
    [DllImport(ecxp_DLL)]
    public static extern void nesi_resetDevicesBuffer ();
    [DllImport(ecxp_DLL)]
    public static extern void nesi_resetModulesBuffer ();

    /// <summary>
    /// The managed string is marshaled as a read-only ANSI copy. The returned int is one of the
    /// NESI_ codes, such as NESI_FILE_NOT_FOUND.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_parserToBuffer (string FileName);

    /// <summary>
    /// All three identifiers must match for the call to count as a find; the result is a status
    /// code, not a device id.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_findDeviceAndPutToBuffer (int VendorId, int ProductCode, int RevisionNo);

    /// <summary>
    /// ModuleIdent is unsigned, so identifiers above int.MaxValue pass through unchanged as 32
    /// bits.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_findModuleAndPutToBuffer (int VendorId, uint ModuleIdent);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_GetDeviceCount ();

    /// <summary>
    /// The StringBuilder acts as an output buffer. The caller must give it enough Capacity before
    /// the call, because the native side writes into a buffer of that size and the text is copied
    /// back afterwards.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceName (int DeviceId, StringBuilder ReturnDeviceName);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleName (int ModuleId, StringBuilder ModuleName);

    /// <summary>
    /// Every ref int is passed by address, so the native code can overwrite it. The two Cnt outputs
    /// give the sizes of the index ranges that the next two calls take.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceSlots
    (
    int DeviceId, StringBuilder SlotName, StringBuilder IdentifyModuleBy, ref int MaxInstances, ref int MinInstances, ref int SlotPdoInc, ref int SlotIdxInc,
    ref int ModuleClassCnt, ref int ModulePdoGroupCnt
    );

    /// <summary>
    /// ModuleClassIndex should stay below the ModuleClassCnt returned by nesi_getDeviceSlots for
    /// the same DeviceId.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceSlotsModuleClass (int DeviceId, int ModuleClassIndex, StringBuilder ModuleClassName, StringBuilder ModuleClass);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceSlotsModulePdoGroup (int DeviceId, int ModulePdoGroupIndex, ref int Alignment, ref int RxPdo, ref int TxPdo);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceInfoData (int DeviceId, StringBuilder DevicePhysics, StringBuilder DeviceType);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleInfoData (int ModuleId, ref int ModulePdoGroup, StringBuilder ModuleClass, StringBuilder ModuleType);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceLogicReadWriteMode (int DeviceId, ref int LogicReadWriteMode);

    /// <summary>
    /// The count returned here bounds the index passed to nesi_getDeviceFmmuInfoData.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceFmmuCount (int DeviceId, ref int FmmuNumber);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceFmmuInfoData (int DeviceId, int SyncManagerIndex, StringBuilder Name, ref int OpOnly);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceSyncManagerCount (int DeviceId, ref int SyncManagerNumber);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceSyncManagerInfoData (int DeviceId, int SyncManagerIndex, StringBuilder Type,
    ref int Enable, ref int ControlByte, ref int StartAddress, ref int DefaultSize);

    /// <summary>
    /// RxPdoCount and TxPdoCount bound the index passed to the Rx and Tx info calls below. The
    /// module variant follows the same pattern with a ModuleId.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDevicePdoCount (int DeviceId, ref int RxPdoCount, ref int TxPdoCount);

    //Modules
    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModulePdoCount (int MoudleId, ref int RxPdoCount, ref int TxPdoCount);

    /// <summary>
    /// RxPdoEntryCount comes back by ref and bounds RxPdoEntryIndex in
    /// nesi_getDeviceRxPdoEntryInfoData. This gives a three-level walk: PDO count, then each PDO,
    /// then each of its entries.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceRxPdoInfoData (int DeviceId, int RxPdoIndex, ref int RxPdoEntryCount,
    ref int Sm, ref int Mandatory, ref int Fixed, ref int Index, StringBuilder PdoName);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleRxPdoInfoData (int ModuleId, int RxPdoIndex, ref int RxPdoEntryCount,
    ref int Sm, ref int Mandatory, ref int Fixed, ref int Index, StringBuilder PdoName);


    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceTxPdoInfoData (int DeviceId, int TxPdoIndex, ref int TxPdoEntryCount,
    ref int Sm, ref int Mandatory, ref int Fixed, ref int Index, StringBuilder PdoName);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleTxPdoInfoData (int ModuleId, int TxPdoIndex, ref int TxPdoEntryCount,
    ref int Sm, ref int Mandatory, ref int Fixed, ref int Index, StringBuilder PdoName);


    /// <summary>
    /// This call takes both the PDO index and the entry index, so it must be called with a PDO
    /// index already checked against the count.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceRxPdoEntryInfoData (int DeviceId, int RxPdoIndex, int RxPdoEntryIndex,
    ref int EntryBitLen, StringBuilder EntryDataType, ref int EntryIndex, ref int EntrySubIndex, StringBuilder EntryName);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleRxPdoEntryInfoData (int ModuleId, int RxPdoIndex, int RxPdoEntryIndex,
    ref int EntryBitLen, StringBuilder EntryDataType, ref int EntryIndex, ref int EntrySubIndex, StringBuilder EntryName);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDeviceTxPdoEntryInfoData (int DeviceId, int TxPdoIndex, int TxPdoEntryIndex,
    ref int EntryBitLen, StringBuilder EntryDataType, ref int EntryIndex, ref int EntrySubIndex, StringBuilder EntryName);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleTxPdoEntryInfoData (int ModuleId, int TxPdoIndex, int TxPdoEntryIndex,
    ref int EntryBitLen, StringBuilder EntryDataType, ref int EntryIndex, ref int EntrySubIndex, StringBuilder EntryName);

    /// <summary>
    /// InitCmdCnt bounds InitCmdIndex in nesi_getMailBoxInitCmdData. The other outputs are written
    /// as ints, not booleans.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getMailBoxInfo (int DeviceId, ref int PdoAssign, ref int PdoConfig, ref int SdoInfo,
    ref int CompleteAccess, ref int SegmentedSdo, ref int InitCmdCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getMailBoxInitCmdData (int DeviceId, int InitCmdIndex,
    StringBuilder Transition, StringBuilder Comment, StringBuilder Data, ref int Index, ref int SubIndex);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionary_DataTypeCount (int DeviceId, ref int DataTypeCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleDictionary_DataTypeCount (int ModuleId, ref int DataTypeCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionary_ObjectCount (int DeviceId, ref int ObjCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleDictionary_ObjectCount (int ModuleId, ref int ObjCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getChannelInfoCnt (int DeviceId, ref int CH_Cnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getModuleChannelInfoCnt (int ModuleId, ref int CH_Cnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getChannelInfoData (int DeviceId, int CH_Index, ref int ProfileNo, ref int AddInfo);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleChannelInfoData (int ModuleId, int CH_Index, ref int ProfileNo, ref int AddInfo);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getProfileNo (int DeviceId, ref int ProfileNo);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleProfileNo (int ModuleId, ref int ProfileNo);

    /// <summary>
    /// SubItemCnt bounds the SubIndex passed to the matching SubIteimData call for the same
    /// DataTypeIndex.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionaryDataTypeData (int DeviceId, int DataTypeIndex, StringBuilder Name,
    ref int BitSize, ref int SubItemCnt);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleDictionaryDataTypeData (int ModuleId, int DataTypeIndex, StringBuilder Name,
    ref int BitSize, ref int SubItemCnt);

    /// <summary>
    /// The misspelled name is kept as it stands, because it doubles as the native entry point name.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionaryDataType_SubIteimData (int DeviceId, int DataTypeIndex, int SubIndex,
    ref int SubIdx, StringBuilder Type, StringBuilder Name, ref int BitSize, ref int BitOffset, StringBuilder Flag_Access);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleDictionaryDataType_SubIteimData (int ModuleId, int DataTypeIndex, int SubIndex,
    ref int SubIdx, StringBuilder Type, StringBuilder Name, ref int BitSize, ref int BitOffset, StringBuilder Flag_Access);

    /// <summary>
    /// ObjDefaultValue is a 32-bit int, so the native side can only report defaults that fit in
    /// that size.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionaryObjectData (int DeviceId, int ObjectIndex, ref int SubItemCnt,
    ref int ObjIndex, ref int ObjDefaultValue, StringBuilder Type, StringBuilder Name, ref int BitSize, StringBuilder Flag_Access);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleDictionaryObjectData (int ModuleId, int ObjectIndex, ref int SubItemCnt,
    ref int ObjIndex, ref int ObjDefaultValue, StringBuilder Type, StringBuilder Name, ref int BitSize, StringBuilder Flag_Access);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDictionaryObjectSubItemData (int DeviceId, int ObjectIndex, int SubIndex, StringBuilder Name,
    ref int DefaultValue);

    [DllImport (ecxp_DLL)]
    public static extern int nesi_getModuleDictionaryObjectSubItemData (int ModuleId, int ObjectIndex, int SubIndex, StringBuilder Name,
    ref int DefaultValue);

    /// <summary>
    /// OpModeCnt bounds OpModeIndex in nesi_getDC_OpModeData.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDC_OpModeCount (int DeviceId, ref int OpModeCnt);

    [DllImport(ecxp_DLL)]
    public static extern int nesi_getDC_OpModeData (int DeviceId, int OpModeIndex,
    StringBuilder Name, StringBuilder Desc, ref int AssignActivate, ref int CycleTimeSync0, ref int ShiftTimeSync0);

    /// <summary>
    /// ByteSize is returned by ref beside two text buffers, and both StringBuilders need enough
    /// capacity for the native side to write into.
    /// </summary>
    [DllImport(ecxp_DLL)]
    public static extern int nesi_getEEPROM_Data (int DeviceId, ref int ByteSize, StringBuilder ConfigData, StringBuilder BootStrap);

    /// <summary>
    /// Maps a status code to display text. Only the five NESI_ values get their own message; any
    /// other value, positive or negative, falls to the default. For example, -2 gives
    /// "NESI_DEVICE_NOT_FOUND!" and 7 gives "Unknow Error!".
    /// </summary>
    public static string ErrorCodeMessage (int Code)
    {
      // This initial value is always replaced, because every case, including the default, assigns
      // rv before the switch ends.
      string rv = "";
      switch (Code)
      {
        case NESI_NO_ERROR:
          rv = "No Error!";
          break;

        case NESI_FILE_NOT_FOUND:
          rv = "NESI_FILE_NOT_FOUND!";
          break;

        case NESI_DEVICE_NOT_FOUND:
          rv = "NESI_DEVICE_NOT_FOUND!";
          break;

        case NESI_INVALID_DEVICE_ID:
          rv = "NESI_INVALID_DEVICE_ID!";
          break;

        case NESI_UNKNOWN_DEVICE:
          rv = "NESI_UNKNOWN_DEVICE!";
          break;

        // This branch also catches any new code the native library adds, until a case is added for
        // it here.
        default:
          rv = "Unknow Error!";
          break;
      }
      return (rv);
    }
  }
}
