/*
 * Plain value types with no methods: RT_SLAVE_INFOMATIONS wraps one SLAVE_DETAIL, which embeds a
 * SLAVE_INFO, and SDO_T stands alone.
 */
namespace Source
{
	public struct RT_SLAVE_INFOMATIONS{
		public SLAVE_DETAIL slave;
	}
	
	
	public struct SLAVE_DETAIL{
		public SLAVE_INFO info;
		
		public ushort appType;
		
		public ushort totalInitCmdCnt;
		
		public ushort currState;
        public ushort targetState;
        public ushort subState;
		
		public ushort __SlaveIndex;
		
        public ushort SendByteMasterProcImgOfs;
        public ushort SendByteLen;
        
        public ushort RecvByteMasterProcImgOfs;
        public ushort RecvByteLen;
	}
	
	public struct SLAVE_INFO{
		public ushort autoIncAddr;
        public ushort configAddr;
        public uint vendorId;
        public uint productCode;
        public uint revisionNo;
        public uint serialNo;
	}
	
	public struct SDO_T{
		public ushort index;
        public byte subIndex; 
        
        public byte ctrlFlag;

		/// <summary>
		/// Copies of this struct share this array, since only the reference is copied; dataLenByte
		/// is stored separately, and nothing here ties it to the array's length.
		/// </summary>
		public byte[] dataPtr;
        public ushort dataLenByte;

        public ushort status;

        public int abortCode;
	}
}
